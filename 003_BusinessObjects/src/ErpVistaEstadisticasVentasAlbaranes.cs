/*
 * Entity class for ErpVistaEstadisticasVentasAlbaranes rows with no relations or save-key hooks,
 * only typed query access. Its query is created on first use, can be replaced through Load and is
 * cleared by QueryReset.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using System.Xml.Serialization;
using System.ComponentModel;

using BusinessObjects;
namespace BusinessObjects
{
	[System.Serializable]
	public class ErpVistaEstadisticasVentasAlbaranes : esErpVistaEstadisticasVentasAlbaranes
	{
		public ErpVistaEstadisticasVentasAlbaranes()
		{
		}

		/// <summary>
		/// Builds the entity from an already loaded DataRow; the collection's
		/// CreateEntityForCollection calls this for each row.
		/// </summary>
		public ErpVistaEstadisticasVentasAlbaranes(DataRow row)
			: base(row)
		{
		}
		
		#region Static Quick Access Methods

		#endregion
				
		#region Override Methods

		#endregion		
		
		#region Public Properties
				
		protected override IMetadata Meta { get { return ErpVistaEstadisticasVentasAlbaranesMetadata.Meta(); } }
		
		protected override esErpVistaEstadisticasVentasAlbaranesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				query = new ErpVistaEstadisticasVentasAlbaranesQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		[BrowsableAttribute(false)]
		public ErpVistaEstadisticasVentasAlbaranesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					query = new ErpVistaEstadisticasVentasAlbaranesQuery();
					InitQuery(query);
				}

				return query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the current query with the caller's, wires it through InitQuery, then returns
		/// that query's Load result.
		/// </summary>
		public bool Load(ErpVistaEstadisticasVentasAlbaranesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
			
		#endregion
		
		#region Private Methods, Variables
	    private ErpVistaEstadisticasVentasAlbaranesQuery query;

		#endregion	
	}
}
