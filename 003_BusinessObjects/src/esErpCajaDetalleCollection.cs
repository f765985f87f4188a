/*
 * Typed base collection for ErpCajaDetalle entities on top of EntitySpaces' esEntityCollection.
 * Queries hooked into it get the collection's connection and a callback, so the rows they load
 * become the collection's entities. The attach, detach, combine and indexer members cast the base
 * results to ErpCajaDetalle.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BusinessObjects;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCajaDetalleCollection : esEntityCollection
	{
		public esErpCajaDetalleCollection() {}

		#region Protected QueryLoader Methods
		
		protected override string GetCollectionName() 
		{
			return "ErpCajaDetalleCollection"; 
		}
		
        protected void InitQuery(esErpCajaDetalleQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
        }
		
		protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);
            // True only when at least one row was put into the collection, so an empty result
            // reports false.
            return (this.RowCount > 0) ? true : false;
        }
        
        
        
        protected override void HookupQuery(esDynamicQuery query)
        {
            // The as cast gives null for any other query type, and InitQuery then fails when it
            // dereferences it.
            this.InitQuery(query as esErpCajaDetalleQuery);
        }
        
        
        
		#endregion
		
		public virtual ErpCajaDetalle DetachEntity(ErpCajaDetalle entity)
		{
		    return base.DetachEntity(entity) as ErpCajaDetalle;
		}
		
		public virtual ErpCajaDetalle AttachEntity(ErpCajaDetalle entity)
		{
		    return base.AttachEntity(entity) as ErpCajaDetalle;
		}
		
		public virtual void Combine(ErpCajaDetalleCollection collection)
		{
		    base.Combine(collection);
		}
		
		public new ErpCajaDetalle this[int index]
		{
			get
			{
				// Gives null when the stored item isn't an ErpCajaDetalle.
				return base[index] as ErpCajaDetalle;
			}
		}
		
		public override Type GetEntityType()
        {
            return typeof(ErpCajaDetalle);
        }
	}
}
