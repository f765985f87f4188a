/*
 * Abstract EntitySpaces collection base for ErpPedidoClienteLineas entities. A query hooked to it
 * gets this collection's connection and a load callback, so loaded rows fill this collection
 * directly, and the rest of the members narrow the base class members to the entity type.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPedidoClienteLineasCollection : EntitySpaces.Core.esEntityCollection
	{
		public esErpPedidoClienteLineasCollection()
		{

		}

		protected override string GetCollectionName()
		{
        	return "ErpPedidoClienteLineasCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpPedidoClienteLineasQuery query)
		{
        	// Query results come back through OnQueryLoaded, which fills this collection instead
        	// of a separate result set.
        	query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns false for an empty result, for example a table with zero rows.
			return (this.RowCount > 0);
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
        	// The `as` cast passes null when the query is not an esErpPedidoClienteLineasQuery.
        	this.InitQuery(query as esErpPedidoClienteLineasQuery);
		}
		#endregion
		
		virtual public ErpPedidoClienteLineas DetachEntity(ErpPedidoClienteLineas entity)
		{
			return base.DetachEntity(entity) as ErpPedidoClienteLineas;
		}
		
		virtual public ErpPedidoClienteLineas AttachEntity(ErpPedidoClienteLineas entity)
		{
			return base.AttachEntity(entity) as ErpPedidoClienteLineas;
		}
		
		virtual public void Combine(ErpPedidoClienteLineasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Indexer hides the base one and yields null when the stored item is not an
		/// ErpPedidoClienteLineas.
		/// </summary>
		public new ErpPedidoClienteLineas this[int index]
		{
			get
			{
				return base[index] as ErpPedidoClienteLineas;
			}
		}
			
		public override System.Type GetEntityType()
		{
        	return typeof(ErpPedidoClienteLineas);
		}
	}
}
