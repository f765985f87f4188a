/*
 * Abstract base for a collection of ErpPedidoCliente entities loaded through
 * esErpPedidoClienteQuery. HookupQuery wires an incoming query to this collection's connection and
 * to OnQueryLoaded, which fills the collection. The typed attach, detach, combine and indexer
 * members forward to the base class and cast the results.
 */
using System;
using System.Data;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPedidoClienteCollection : esEntityCollection
	{
		public esErpPedidoClienteCollection()
		{
		}	 
	
		protected override string GetCollectionName()
		{
			return "ErpPedidoClienteCollection";
		}
	
        #region Query Logic
		protected void InitQuery(esErpPedidoClienteQuery query)
		{			
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when at least one row was loaded; an empty result still runs
		/// PopulateCollection first.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query) 
		{ 
			// A query of another type becomes null through the "as" cast before InitQuery uses it.
			this.InitQuery(query as esErpPedidoClienteQuery);
		}
		#endregion
		
		
		public virtual ErpPedidoCliente DetachEntity(ErpPedidoCliente entity)
		{
			return base.DetachEntity(entity) as ErpPedidoCliente;
		}
		
		public virtual ErpPedidoCliente AttachEntity(ErpPedidoCliente entity)
		{
			return base.AttachEntity(entity) as ErpPedidoCliente;
		}
		
		public virtual void Combine(ErpPedidoClienteCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpPedidoCliente this[int index]
		{
			get
			{
				// Returns null instead of throwing when the stored item is not an
				// ErpPedidoCliente.
				return base[index] as ErpPedidoCliente;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpPedidoCliente);
		}
	}
}
