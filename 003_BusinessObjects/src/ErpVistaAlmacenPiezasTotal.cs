/*
 * Provides the concrete entity for the ERP_VISTA_ALMACEN_PIEZAS_TOTAL view, using the same lazy
 * query pattern as the packages entity. One cached ErpVistaAlmacenPiezasTotalQuery is built on
 * first use and wired by the base InitQuery to this entity's load callback and connection. Load
 * replaces the cached query and QueryReset clears it. The query subclass adds only a constructor
 * that sets a join alias.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_ALMACEN_PIEZAS_TOTAL' table
	/// </summary>
	[Serializable]
	public class ErpVistaAlmacenPiezasTotal : esErpVistaAlmacenPiezasTotal
	{	

		#region Static Quick Access Methods
		#endregion

		#region Query Logic		
		protected override IMetadata Meta
		{
			get{ return ErpVistaAlmacenPiezasTotalMetadata.Meta();}
		}	
		
		protected override esErpVistaAlmacenPiezasTotalQuery GetDynamicQuery()
		{
			if(this._dynamicQuery == null)
			{
				this._dynamicQuery = new ErpVistaAlmacenPiezasTotalQuery();
				this.InitQuery(this._dynamicQuery);
			}
			return this._dynamicQuery;
		}
		
		[Browsable(false)]
		public ErpVistaAlmacenPiezasTotalQuery Query
		{
			get
			{
				if(this._dynamicQuery == null)
				{
					this._dynamicQuery = new ErpVistaAlmacenPiezasTotalQuery();
					this.InitQuery(this._dynamicQuery);
				}
				
				return this._dynamicQuery;
			}
		}
		
		public void QueryReset()
		{
			this._dynamicQuery = null;
		}
		
		/// <summary>
		/// The base OnQueryLoaded throws when more than one row comes back, so the query given here
		/// must match at most one row.
		/// </summary>
		public bool Load(ErpVistaAlmacenPiezasTotalQuery query)
		{
			this._dynamicQuery = query;
			this.InitQuery(_dynamicQuery);
			return this.Query.Load();
		}		
		
		private ErpVistaAlmacenPiezasTotalQuery _dynamicQuery;
		#endregion
		
				

		#region Constrcutors
		public ErpVistaAlmacenPiezasTotal() : base()
		{			
		}

		public ErpVistaAlmacenPiezasTotal(DataRow row) : base(row)
		{			
		}
		#endregion

	}
	

	[Serializable]
	public class ErpVistaAlmacenPiezasTotalQuery : esErpVistaAlmacenPiezasTotalQuery
	{
		public ErpVistaAlmacenPiezasTotalQuery()
		{

		}		
		
		public ErpVistaAlmacenPiezasTotalQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
		
	}
}
