/*
 * Abstract typed collection of ErpProductoEmbalaje entities. HookupQuery hands each query to
 * InitQuery, which makes the query run on this collection's connection and send its loaded table
 * to OnQueryLoaded. The remaining members wrap base-class operations with casts to the concrete
 * entity type.
 */
using System;
using System.Data;
using System.Data.SqlClient;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProductoEmbalajeCollection : esEntityCollection
	{
		public esErpProductoEmbalajeCollection()
		{
		}
			
		protected override string GetCollectionName()
		{
			return "ErpProductoEmbalajeCollection";
		}	
		
		#region Query Logic		
		protected void InitQuery(esErpProductoEmbalajeQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}		
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Any number of rows is accepted here; the result is true when at least one row was
			// loaded.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for any other query type, and InitQuery then dereferences
			// it, so only an esErpProductoEmbalajeQuery may be passed.
			this.InitQuery(query as esErpProductoEmbalajeQuery);
		}
		#endregion
				
		#region Properties
		
		public virtual ErpProductoEmbalaje DetachEntity(ErpProductoEmbalaje entity)
		{
			return base.DetachEntity(entity) as ErpProductoEmbalaje;
		}
		
		public virtual ErpProductoEmbalaje AttachEntity(ErpProductoEmbalaje entity)
		{
			return base.AttachEntity(entity) as ErpProductoEmbalaje;
		}
		
		public virtual void Combine(ErpProductoEmbalajeCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the concrete entity type; the as cast gives null if the
		/// item is not an ErpProductoEmbalaje.
		/// </summary>
		public new ErpProductoEmbalaje this[int index]
		{
			get
			{
				return base[index] as ErpProductoEmbalaje;
			}
		}
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpProductoEmbalaje);
		}
	}
}
