using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_DEPARTAMENTOS' table
	/// </summary>
	
	[Serializable]
	public abstract class esErpDepartamentosCollection : esEntityCollection
	{
		public esErpDepartamentosCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpDepartamentosCollection";
		}		
		
		#region FillCollection
		
		/// <summary>
		/// Initializes the query instance using an already instantiated esErpDepartamentosQuery object. This method insures the connections
		/// are the same and all the necessary properties are hooked up.
		/// </summary>
		/// <param name="query">Instantiated esErpDepartamentosQuery object</param>
		protected void InitQuery(esErpDepartamentosQuery query)
		{
            query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when at least one row was loaded; an empty result still clears the
		/// collection and returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable  table)
        {
        	this.PopulateCollection(table);
            return this.RowCount > 0;
        }
		#endregion
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// If the query is not an esErpDepartamentosQuery, the cast yields null and InitQuery
			// throws when it touches query.
			this.InitQuery(query as esErpDepartamentosQuery);
		}
		
		#region Casting Helpers
		public virtual ErpDepartamentos DetachEntity(ErpDepartamentos entity)
		{
			return base.DetachEntity(entity) as ErpDepartamentos;
		}
		
		public virtual ErpDepartamentos AttachEntity(ErpDepartamentos entity)
		{
			return base.AttachEntity(entity) as ErpDepartamentos;
		}
		
		public virtual void Combine(ErpDepartamentosCollection collection)
		{
			base.Combine(collection);
		}
	
		
		/// <summary>
		/// This hides the base indexer, and the as-cast returns null for any element that is not an
		/// ErpDepartamentos.
		/// </summary>
		new public ErpDepartamentos this[int index]
		{
			get
			{
				return base[index] as ErpDepartamentos;
			}
		}
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpDepartamentos);
		}
	}
}
