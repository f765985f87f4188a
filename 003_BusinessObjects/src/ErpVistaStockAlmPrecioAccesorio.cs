/*
 * Concrete entity for one ErpVistaStockAlmPrecioAccesorio record. Its single query object is
 * created lazily, wired to this entity through InitQuery, and shared by GetDynamicQuery, Query and
 * Load.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaStockAlmPrecioAccesorio : esErpVistaStockAlmPrecioAccesorio
	{
		public ErpVistaStockAlmPrecioAccesorio()
		{	

		}
	
		public ErpVistaStockAlmPrecioAccesorio(DataRow row)
			: base(row)
		{	

		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaStockAlmPrecioAccesorioMetadata.Meta();
			}
		}

		#region Query Logic	
		protected override esErpVistaStockAlmPrecioAccesorioQuery GetDynamicQuery()
		{
			// This method and the Query getter fill the same field, so whichever runs first
			// creates the instance that the other one returns.
			if (this.query == null)
			{
				this.query = new ErpVistaStockAlmPrecioAccesorioQuery();
				base.InitQuery(this.query);
			}
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ErpVistaStockAlmPrecioAccesorioQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaStockAlmPrecioAccesorioQuery();
					base.InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			// The next access to Query or GetDynamicQuery then builds and wires a fresh query.
			this.query = null;
		}

		
		public bool Load(ErpVistaStockAlmPrecioAccesorioQuery query)
		{
			// Storing the caller's query first means the Query getter below returns that same
			// object, so the load runs on it.
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		private ErpVistaStockAlmPrecioAccesorioQuery query;
	}
}
