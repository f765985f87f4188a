/*
 * Base collection for ErpProveedor entities that wires queries to itself and narrows inherited
 * members to the ErpProveedor type. When a query reaches HookupQuery, InitQuery attaches
 * OnQueryLoaded and this collection's connection, so a loaded DataTable fills this collection.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpProveedorCollection : esEntityCollection
	{
		public esErpProveedorCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
		    return "ErpProveedorCollection";
		}
		
		        
		protected void InitQuery(esErpProveedorQuery query)
		{
		    query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when the loaded table produced at least one row.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for a query that is not an esErpProveedorQuery, and
			// InitQuery then throws NullReferenceException.
			this.InitQuery(query as esErpProveedorQuery);
		}
		
		public virtual ErpProveedor DetachEntity(ErpProveedor entity)
		{
			return base.DetachEntity(entity) as ErpProveedor;
		}
		
		public virtual ErpProveedor AttachEntity(ErpProveedor entity)
		{
			return base.AttachEntity(entity) as ErpProveedor;
		}
		
		public virtual void Combine(ErpProveedorCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpProveedor this[int index]
		{
			get
			{
				return base[index] as ErpProveedor;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpProveedor);
		}
	}
}
