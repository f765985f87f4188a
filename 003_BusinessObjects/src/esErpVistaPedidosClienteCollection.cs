/*
 * Abstract base for the ErpVistaPedidosCliente collection. It hooks queries so that their loaded
 * DataTable populates this collection, reports the collection name and entity type, and wraps the
 * base attach, detach, combine and index operations with ErpVistaPedidosCliente typing.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpVistaPedidosClienteCollection : esEntityCollection
	{
		public esErpVistaPedidosClienteCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpVistaPedidosClienteCollection";
		}

		protected void InitQuery(esErpVistaPedidosClienteQuery query)
		{		
			query.OnLoadDelegate = this.OnQueryLoaded;			
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{		
			this.PopulateCollection(table);
			// A successful load with zero rows returns false.
			return this.RowCount > 0 ? true : false;
		}
		
		/// <summary>
		/// The as cast gives null for any query that is not an esErpVistaPedidosClienteQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{			
			this.InitQuery(query as esErpVistaPedidosClienteQuery);
		}
				
			
		public virtual ErpVistaPedidosCliente DetachEntity(ErpVistaPedidosCliente entity)
		{
			return base.DetachEntity(entity) as ErpVistaPedidosCliente;
		}
		
		public virtual ErpVistaPedidosCliente AttachEntity(ErpVistaPedidosCliente entity)
		{
			return base.AttachEntity(entity) as ErpVistaPedidosCliente;
		}
		
		public virtual void Combine(ErpVistaPedidosClienteCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Read-only and hides the base indexer, returning null if an item is not an
		/// ErpVistaPedidosCliente.
		/// </summary>
		new public ErpVistaPedidosCliente this[int index]
		{
			get
			{
				return base[index] as ErpVistaPedidosCliente;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaPedidosCliente);
		}
	}
}
