/*
 * Base collection for VistaPedidoProveedorStockVentas rows. HookupQuery and InitQuery give a query
 * this collection's load callback and connection, and OnQueryLoaded fills the collection from the
 * result table. The typed members narrow framework results to VistaPedidoProveedorStockVentas with
 * as casts.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaPedidoProveedorStockVentasCollection : esEntityCollection
	{
		public esVistaPedidoProveedorStockVentasCollection()
		{

		}
		
		/// <summary>
		/// The name this collection reports to the framework; it is fixed text, not derived from
		/// the type.
		/// </summary>
		protected override string GetCollectionName()
		{
			return "VistaPedidoProveedorStockVentasCollection";
		}	
		
		#region Query Logic
		protected void InitQuery(esVistaPedidoProveedorStockVentasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true when the load produced at least one row.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// Requires an esVistaPedidoProveedorStockVentasQuery; any other query becomes null through
		/// the as cast, and InitQuery then throws NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esVistaPedidoProveedorStockVentasQuery);
		}
		#endregion
				
		#region Methods
		
		virtual public VistaPedidoProveedorStockVentas DetachEntity(VistaPedidoProveedorStockVentas entity)
		{
			return base.DetachEntity(entity) as VistaPedidoProveedorStockVentas;
		}
		
		virtual public VistaPedidoProveedorStockVentas AttachEntity(VistaPedidoProveedorStockVentas entity)
		{
			return base.AttachEntity(entity) as VistaPedidoProveedorStockVentas;
		}
		
		virtual public void Combine(VistaPedidoProveedorStockVentasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity, or null when the stored item is
		/// another type.
		/// </summary>
		new public VistaPedidoProveedorStockVentas this[int index]
		{
			get
			{
				return base[index] as VistaPedidoProveedorStockVentas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(VistaPedidoProveedorStockVentas);
		}
		#endregion
	}		
}
