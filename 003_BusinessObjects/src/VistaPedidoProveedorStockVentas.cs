/*
 * Represents one row of the supplier order, stock and sales view, and lets the caller build and
 * run a query that fills it. Query and GetDynamicQuery lazily create one shared query; Load(query)
 * installs a caller's query and QueryReset clears the stored one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class VistaPedidoProveedorStockVentas : esVistaPedidoProveedorStockVentas
	{
		/// <summary>
		/// Null until first use or after QueryReset.
		/// </summary>
		private VistaPedidoProveedorStockVentasQuery query;
		
		#region Custom
		#endregion
		
		public VistaPedidoProveedorStockVentas()
		{
			
		}
	
		/// <summary>
		/// Used by the collection to wrap each loaded DataRow.
		/// </summary>
		public VistaPedidoProveedorStockVentas(DataRow row) : base(row)
		{
		}
	
		#region Properties
		
		override protected IMetadata Meta
		{
			get { return VistaPedidoProveedorStockVentasMetadata.Meta(); }
		}


		#endregion
	
		#region Query Logic
		
		protected override esVistaPedidoProveedorStockVentasQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new VistaPedidoProveedorStockVentasQuery();
				this.InitQuery(query);
			}
			
			return query;	
		}
		
		[BrowsableAttribute( false )]
		public VistaPedidoProveedorStockVentasQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new VistaPedidoProveedorStockVentasQuery();
					base.InitQuery(query);
				}
				
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// The field is set before InitQuery so that Query.Load() runs the caller's query.
		/// </summary>
		public bool Load(VistaPedidoProveedorStockVentasQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			
			return Query.Load();
		}
		#endregion

	}
}
