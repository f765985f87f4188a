/*
 * Abstract base for a collection of ErpOfertas entities that ties its queries to itself.
 * HookupQuery passes each query to InitQuery, which shares the collection's connection and sets
 * OnQueryLoaded as the load callback, so the rows a query returns are copied into this collection.
 */
using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpOfertasCollection : esEntityCollection
	{
		public esErpOfertasCollection()
		{

		}
	
		#region Query Logic

		protected override string GetCollectionName()
		{
			return "ErpOfertasCollection";
		}
		
		protected void InitQuery(esErpOfertasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and reports whether any rows arrived; an
		/// empty table gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		#endregion
		
		#region Methods
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for any other query type, and InitQuery would then fail with
			// a NullReferenceException.
			InitQuery(query as esErpOfertasQuery);
		}

		/// <summary>
		/// Detaches an ErpOfertas entity
		/// </summary>
		public virtual ErpOfertas DetachEntity(ErpOfertas entity)
		{
			return base.DetachEntity(entity) as ErpOfertas;
		}

		/// <summary>
		/// Attaches an ErpOfertas entity
		/// </summary>
		public virtual ErpOfertas AttachEntity(ErpOfertas entity)
		{
			return base.AttachEntity(entity) as ErpOfertas;
		}
		
		/// <summary>
		/// Combines two collections
		/// </summary>
		public virtual void Combine(ErpOfertasCollection collection)
		{
			base.Combine(collection);
		}
		#endregion

		#region Indexers
		
		public ErpOfertas this[int index]
		{
			get
			{
				return base[index] as ErpOfertas;
			}
		}		
		#endregion

		#region Overrides
		
		public override Type GetEntityType()
		{
			return typeof(ErpOfertas);
		}
		#endregion
	}
}
