/*
 * Typed base collection for ERP_PRESUP_PEDIDO_CLIENTE entities. HookupQuery gives a query this
 * collection's connection and load callback, and each load fills the collection through
 * PopulateCollection. The rest of the members forward to esEntityCollection and cast their results
 * to ErpPresupPedidoCliente.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;



namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpPresupPedidoClienteCollection : esEntityCollection
	{
		public esErpPresupPedidoClienteCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpPresupPedidoClienteCollection";
		}
	
		#region Query Logic
		
		protected void InitQuery(esErpPresupPedidoClienteQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true if the load produced at least one row, and false if the result was empty.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
		    return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// A query of any other type becomes null through the as cast, and InitQuery then
		/// dereferences it. Only esErpPresupPedidoClienteQuery instances can be hooked up.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)	
		{
			this.InitQuery(query as esErpPresupPedidoClienteQuery);
		}
		
		#endregion
		
			
		/// <summary>
		/// Detaches the specified entity (if any) from the collection and returns it.
		/// </summary>
		/// <returns>BusinessObjects.ErpPresupPedidoCliente</returns>
		public virtual ErpPresupPedidoCliente DetachEntity(ErpPresupPedidoCliente entity)
		{
			return base.DetachEntity(entity) as ErpPresupPedidoCliente;
		}
		
		/// <summary>
		/// Attaches the specified ErpPresupPedidoCliente to ErpPresupPedidoClienteCollection
		/// </summary>
		/// 
		/// <returns>BusinessObjects.ErpPresupPedidoCliente</returns>
		public virtual ErpPresupPedidoCliente AttachEntity(ErpPresupPedidoCliente entity)
		{
			return base.AttachEntity(entity) as ErpPresupPedidoCliente;
		}
		
		/// <summary>
		/// Combines the specified ErpPresupPedidoClienteCollection with this ErpPresupPedidoClienteCollection.
		/// </summary>
		/// <param name="collection">BusinessObjects.ErpPresupPedidoClienteCollection</param>
		public virtual void Combine(ErpPresupPedidoClienteCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Replaces the base indexer with a typed one. An element of another type yields null
		/// because of the as cast.
		/// </summary>
		new public ErpPresupPedidoCliente this[int index]
		{
			get 
			{ 
				return base[index] as ErpPresupPedidoCliente; 
			}
		}
		
		/// <summary>
		/// Reports ErpPresupPedidoCliente as the entity type of this collection.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpPresupPedidoCliente);
		}
		
		
	}
}
