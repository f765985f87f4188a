/*
 * Represents one product view row and lets the caller build and run a query that fills it. Query
 * and GetDynamicQuery create the query lazily in one shared field; Load(query) installs a caller's
 * query and QueryReset clears it.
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
	public class VistaProductos : esVistaProductos
	{
		/// <summary>
		/// Null until first use or after QueryReset.
		/// </summary>
		private VistaProductosQuery query;
		
		#region Custom
		#endregion
		
		public VistaProductos()
		{
			
		}
	
		public VistaProductos(DataRow row) : base(row)
		{
		}
	
		#region Properties
		
		override protected IMetadata Meta
		{
			get { return VistaProductosMetadata.Meta(); }
		}


		#endregion
	
		#region Query Logic
		
		protected override esVistaProductosQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new VistaProductosQuery();
				this.InitQuery(query);
			}
			
			return query;	
		}
		
		[BrowsableAttribute( false )]
		public VistaProductosQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new VistaProductosQuery();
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
		public bool Load(VistaProductosQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			
			return Query.Load();
		}
		#endregion

	}
}
