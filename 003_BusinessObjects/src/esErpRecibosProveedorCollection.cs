/*
 * Base for a collection of ErpRecibosProveedor entities. A dynamic query handed to HookupQuery is
 * wired through InitQuery, so its results land in OnQueryLoaded, which fills the collection from
 * the returned table. The convenience members cast base results to ErpRecibosProveedor.
 */
using System;
using System.Data;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using Newtonsoft.Json;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ErpRecibosProveedor' table
	/// </summary>

	[Serializable]
	public abstract class esErpRecibosProveedorCollection : esEntityCollection
	{
		public esErpRecibosProveedorCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpRecibosProveedorCollection";
		}
		
		protected void InitQuery(esErpRecibosProveedorQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
        }
        
        protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);
            // Unlike the single entity, no row limit applies here; the load reports true only when
            // at least one row was populated.
            return (this.RowCount > 0) ? true : false;
        }
        
		protected override void HookupQuery(esDynamicQuery query)
		{		
			// The as cast expects an esErpRecibosProveedorQuery, whose load callback and
			// connection InitQuery then set.
			this.InitQuery(query as esErpRecibosProveedorQuery);
		}
		
		#region Convenience Methods
		
		public virtual ErpRecibosProveedor DetachEntity(ErpRecibosProveedor entity)
		{
			return base.DetachEntity(entity) as ErpRecibosProveedor;
		}
		
		public virtual ErpRecibosProveedor AttachEntity(ErpRecibosProveedor entity)
		{
			return base.AttachEntity(entity) as ErpRecibosProveedor;
		}
		
		public virtual void Combine(ErpRecibosProveedorCollection collection)
		{
			base.Combine(collection);
		}
		
        new public ErpRecibosProveedor this[int index]
        {
            get
            {
                // The as cast yields null for an element that is not an ErpRecibosProveedor.
                return base[index] as ErpRecibosProveedor;
            }
        }
        
        public override Type GetEntityType()
        {
            return typeof(ErpRecibosProveedor);
        }
		#endregion
		

	}
}
