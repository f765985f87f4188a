/*
 * Represents one row of the product chart view and lets the caller build and run a query that
 * fills it. Query and GetDynamicQuery create the query lazily in one shared field; Load(query)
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
	public class VistaGraficoProducto : esVistaGraficoProducto
	{
		/// <summary>
		/// Null until first use or after QueryReset.
		/// </summary>
		private VistaGraficoProductoQuery query;
		
		#region Custom
		#endregion
		
		public VistaGraficoProducto()
		{
			
		}
	
		public VistaGraficoProducto(DataRow row) : base(row)
		{
		}
	
		#region Properties
		
		override protected IMetadata Meta
		{
			get { return VistaGraficoProductoMetadata.Meta(); }
		}


		#endregion
	
		#region Query Logic
		
		protected override esVistaGraficoProductoQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new VistaGraficoProductoQuery();
				this.InitQuery(query);
			}
			
			return query;	
		}
		
		[BrowsableAttribute( false )]
		public VistaGraficoProductoQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new VistaGraficoProductoQuery();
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
		/// The field is set before InitQuery so that Query.Load() runs this exact query.
		/// </summary>
		public bool Load(VistaGraficoProductoQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			
			return Query.Load();
		}
		#endregion

	}
}
