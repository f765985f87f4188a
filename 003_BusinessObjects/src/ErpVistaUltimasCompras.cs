/*
 * Single-row entity for the ERP_VISTA_ULTIMAS_COMPRAS source, plus its concrete query type. The
 * entity creates one query when first needed, wires it to its connection and load callback through
 * InitQuery, and loads through it.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaUltimasCompras : esErpVistaUltimasCompras
	{
		public ErpVistaUltimasCompras()
		{

		}
	
		public ErpVistaUltimasCompras(DataRow row)
			: base(row)
		{

		}

		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaUltimasComprasMetadata.Meta();
			}
		}
		
		override protected esErpVistaUltimasComprasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaUltimasComprasQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}
		
		#region Housekeeping methods
		
		[System.ComponentModel.Browsable(false)]
		public ErpVistaUltimasComprasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaUltimasComprasQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces any cached query with the caller's and wires it so results flow into
		/// OnQueryLoaded, then loads. A result with more than one row throws there.
		/// </summary>
		public bool Load(ErpVistaUltimasComprasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		private ErpVistaUltimasComprasQuery query;
	}

	[Serializable]
	public class ErpVistaUltimasComprasQuery : esErpVistaUltimasComprasQuery
	{
		public ErpVistaUltimasComprasQuery()
		{

		}

		/// <summary>
		/// Sets the alias used when this query is joined into another.
		/// </summary>
		public ErpVistaUltimasComprasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
