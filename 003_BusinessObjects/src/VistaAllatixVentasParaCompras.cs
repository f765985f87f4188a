/*
 * Represents one row of the view and lets the caller build and run a query that fills it. The
 * Query property and GetDynamicQuery both create the query lazily and keep it in one field, so
 * filters set through Query are the ones the base class runs. Load(query) swaps in a query built
 * by the caller, and QueryReset drops the stored one so the next access starts fresh.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Entity for one row of the VistaAllatixVentasParaCompras view, which holds sales data for
	/// purchasing.
	/// </summary>
	[Serializable]
	public class VistaAllatixVentasParaCompras : esVistaAllatixVentasParaCompras
	{
		/// <summary>
		/// Shared by Query, GetDynamicQuery and Load; null until first use or after QueryReset.
		/// </summary>
		private VistaAllatixVentasParaComprasQuery query;
		
		#region Custom
		#endregion
		
		public VistaAllatixVentasParaCompras()
		{
			
		}
	
		/// <summary>
		/// Wraps an already loaded DataRow, as the collection does for each row it reads.
		/// </summary>
		public VistaAllatixVentasParaCompras(DataRow row) : base(row)
		{
		}
	
		#region Properties
		
		override protected IMetadata Meta
		{
			get { return VistaAllatixVentasParaComprasMetadata.Meta(); }
		}


		#endregion
	
		#region Query Logic
		
		protected override esVistaAllatixVentasParaComprasQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new VistaAllatixVentasParaComprasQuery();
				this.InitQuery(query);
			}
			
			return query;	
		}
		
		[BrowsableAttribute( false )]
		public VistaAllatixVentasParaComprasQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new VistaAllatixVentasParaComprasQuery();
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
		/// The query is stored before InitQuery binds it to this entity, so the Query getter
		/// returns it instead of building a new one.
		/// </summary>
		public bool Load(VistaAllatixVentasParaComprasQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			
			return Query.Load();
		}
		#endregion

	}
}
