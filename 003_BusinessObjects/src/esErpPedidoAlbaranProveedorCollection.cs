/*
 * Abstract base for a collection of these entities that EntitySpaces fills from dynamic queries.
 * HookupQuery casts an incoming query to the table's query type and wires it to this collection's
 * connection and load callback. The attach, detach, combine and indexer members forward to the
 * base collection and cast the results to the concrete entity type.
 */
using System;
using System.Data;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPedidoAlbaranProveedorCollection : esEntityCollection
	{
		public esErpPedidoAlbaranProveedorCollection()
		{
		}	 
	
		protected override string GetCollectionName()
		{
			return "ErpPedidoAlbaranProveedorCollection";
		}
	
        #region Query Logic
		protected void InitQuery(esErpPedidoAlbaranProveedorQuery query)
		{			
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the table and reports success only when at least one row was
		/// loaded, so an empty result returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query) 
		{ 
			// The "as" cast gives null when the query is of another type.
			this.InitQuery(query as esErpPedidoAlbaranProveedorQuery);
		}
		#endregion
		
		
		public virtual ErpPedidoAlbaranProveedor DetachEntity(ErpPedidoAlbaranProveedor entity)
		{
			return base.DetachEntity(entity) as ErpPedidoAlbaranProveedor;
		}
		
		public virtual ErpPedidoAlbaranProveedor AttachEntity(ErpPedidoAlbaranProveedor entity)
		{
			return base.AttachEntity(entity) as ErpPedidoAlbaranProveedor;
		}
		
		public virtual void Combine(ErpPedidoAlbaranProveedorCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpPedidoAlbaranProveedor this[int index]
		{
			get
			{
				// The "as" cast gives null when the stored item is not the concrete entity type.
				return base[index] as ErpPedidoAlbaranProveedor;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpPedidoAlbaranProveedor);
		}
	}
}
