/*
 * Represents one row of the products-with-stock view and lets the caller build and run a query
 * that fills it. The Query property and GetDynamicQuery create the query lazily in one shared
 * field. Load(query) installs a query built by the caller, and QueryReset clears the stored one so
 * the next access builds a new query.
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
	public class VistaProductosConStock : esVistaProductosConStock
	{
		/// <summary>
		/// Null until first use or after QueryReset.
		/// </summary>
		private VistaProductosConStockQuery query;
		
		#region Custom
		#endregion
		
		public VistaProductosConStock()
		{
			
		}
	
		public VistaProductosConStock(DataRow row) : base(row)
		{
		}
	
		#region Properties
		
		override protected IMetadata Meta
		{
			get { return VistaProductosConStockMetadata.Meta(); }
		}


		#endregion
	
		#region Query Logic
		
		protected override esVistaProductosConStockQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new VistaProductosConStockQuery();
				this.InitQuery(query);
			}
			
			return query;	
		}
		
		[BrowsableAttribute( false )]
		public VistaProductosConStockQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new VistaProductosConStockQuery();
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
		public bool Load(VistaProductosConStockQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			
			return Query.Load();
		}
		#endregion

	}
}
