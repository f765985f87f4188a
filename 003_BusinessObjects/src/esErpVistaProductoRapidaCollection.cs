/*
 * Abstract base for the ProductoRapida view collection, giving typed wrappers over the
 * EntitySpaces collection members. InitQuery hooks a query to the collection, and its load
 * callback fills the collection from the returned table.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]	
	public abstract class esErpVistaProductoRapidaCollection : esEntityCollection
	{
		public esErpVistaProductoRapidaCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
		    return "ErpVistaProductoRapidaCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaProductoRapidaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Populates the collection from the table, then returns true only if at least one row was
		/// loaded. An empty result returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
            this.PopulateCollection(table);
            
            return (this.RowCount > 0) ? true : false;
		}
	
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast passes null to InitQuery if the query is of another type.
			this.InitQuery(query as esErpVistaProductoRapidaQuery);
		}
		#endregion
		
		
		public virtual ErpVistaProductoRapida DetachEntity(ErpVistaProductoRapida entity)
		{
			return base.DetachEntity(entity) as ErpVistaProductoRapida;
		}
		
		public virtual ErpVistaProductoRapida AttachEntity(ErpVistaProductoRapida entity)
		{
			return base.AttachEntity(entity) as ErpVistaProductoRapida;
		}
		
		public virtual void Combine(ErpVistaProductoRapidaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity. The as cast turns an item of another
		/// type into null.
		/// </summary>
		new public ErpVistaProductoRapida this[int index]
		{
			get
			{
				return base[index] as ErpVistaProductoRapida;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaProductoRapida);
		}
	}
}
