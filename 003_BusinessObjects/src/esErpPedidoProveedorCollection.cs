/*
 * Typed EntitySpaces collection base for ErpPedidoProveedor entities: when a query is hooked up,
 * InitQuery routes its load results to OnQueryLoaded and gives it the collection's connection, so
 * loaded rows fill this collection. The other members wrap base calls and cast their results to
 * ErpPedidoProveedor.
 */
using System;
using System.Data;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPedidoProveedorCollection : EntitySpaces.Core.esEntityCollection
	{
		public esErpPedidoProveedorCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpPedidoProveedorCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpPedidoProveedorQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			// The query runs on the same connection the collection uses.
			query.es.Connection = ((IEntityCollection)this).Connection;	
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result table gives false; one or more loaded rows give true.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(EntitySpaces.Interfaces.esDynamicQuery query)
		{
			this.InitQuery(query as esErpPedidoProveedorQuery);
		}
		#endregion
		
		virtual public ErpPedidoProveedor DetachEntity(ErpPedidoProveedor entity)
		{
			return base.DetachEntity(entity) as ErpPedidoProveedor;
		}
		
		virtual public ErpPedidoProveedor AttachEntity(ErpPedidoProveedor entity)
		{
			return base.AttachEntity(entity) as ErpPedidoProveedor;
		}
		
		virtual public void Combine(ErpPedidoProveedorCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpPedidoProveedor this[int index]
		{
			get
			{
				// The "as" cast yields null if the stored element is not an ErpPedidoProveedor.
				return base[index] as ErpPedidoProveedor;
			}
		}
		
		public override System.Type GetEntityType()
		{
			return typeof(ErpPedidoProveedor);
		}
	}
}
