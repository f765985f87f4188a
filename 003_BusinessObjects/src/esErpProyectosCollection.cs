using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Typed collection of ErpProyectos rows; queries hooked to it fill it through OnQueryLoaded.
	/// </summary>
	[Serializable]
	abstract public class esErpProyectosCollection : esEntityCollection
	{
		public esErpProyectosCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpProyectosCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpProyectosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns false when the query brings back no rows, so an empty result counts as a failed
		/// load.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// If the query is not an esErpProyectosQuery, the cast gives null and InitQuery fails
			// with a NullReferenceException.
			this.InitQuery(query as esErpProyectosQuery);
		}
		#endregion
		
			
		/// <summary>
		/// Detaches and returns a <c>ErpProyectos</c> from the collection.
		/// </summary>
		public virtual ErpProyectos DetachEntity(ErpProyectos entity)
		{
			return base.DetachEntity(entity) as ErpProyectos;
		}
		
		/// <summary>
		/// Attaches a <c>ErpProyectos</c> to this collection and returns it.
		/// </summary>
		public virtual ErpProyectos AttachEntity(ErpProyectos entity)
		{
			return base.AttachEntity(entity) as ErpProyectos;
		}
		
		/// <summary>
		/// Combines the mutually exclusive collection of <c>ErpProyectos</c> into this collection.
		/// </summary>
		public virtual void Combine(ErpProyectosCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpProyectos this[int index]
		{
			get
			{
				// Gives null instead of throwing when the element is not an ErpProyectos.
				return base[index] as ErpProyectos;
			}
		}
		
		
		public override Type GetEntityType()
		{
			return typeof(ErpProyectos);
		}
	}
}
