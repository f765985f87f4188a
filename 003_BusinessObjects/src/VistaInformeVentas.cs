/*
 * Represents one row of the sales report view and lets the caller build and run a query that fills
 * it. Query and GetDynamicQuery share one lazily created query field; Load(query) installs a
 * caller's query and QueryReset clears it.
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
	public class VistaInformeVentas : esVistaInformeVentas
	{
		/// <summary>
		/// Null until first use or after QueryReset.
		/// </summary>
		private VistaInformeVentasQuery query;
		
		#region Custom
		#endregion
		
		public VistaInformeVentas()
		{
			
		}
	
		public VistaInformeVentas(DataRow row) : base(row)
		{
		}
	
		#region Properties
		
		override protected IMetadata Meta
		{
			get { return VistaInformeVentasMetadata.Meta(); }
		}


		#endregion
	
		#region Query Logic
		
		protected override esVistaInformeVentasQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new VistaInformeVentasQuery();
				this.InitQuery(query);
			}
			
			return query;	
		}
		
		[BrowsableAttribute( false )]
		public VistaInformeVentasQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new VistaInformeVentasQuery();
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
		/// Setting the field before InitQuery makes Query.Load() run this query.
		/// </summary>
		public bool Load(VistaInformeVentasQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			
			return Query.Load();
		}
		#endregion

	}
}
