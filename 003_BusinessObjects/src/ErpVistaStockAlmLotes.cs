/*
 * Entity class for ErpVistaStockAlmLotes rows with typed query access only, without relations or
 * save-key hooks. Its query is created lazily, can be replaced through Load, and is cleared by
 * QueryReset.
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
	public class ErpVistaStockAlmLotes : esErpVistaStockAlmLotes
	{
		public ErpVistaStockAlmLotes()
		{
		}

		/// <summary>
		/// Wraps an already loaded DataRow; ErpVistaStockAlmLotesCollection's
		/// CreateEntityForCollection uses it for every row.
		/// </summary>
		public ErpVistaStockAlmLotes(DataRow row)
			: base(row)
		{
		}
		
		#region Static Quick Access Methods

		#endregion
				
		#region Override Methods

		#endregion		
		
		#region Public Properties
				
		protected override IMetadata Meta { get { return ErpVistaStockAlmLotesMetadata.Meta(); } }
		
		protected override esErpVistaStockAlmLotesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				query = new ErpVistaStockAlmLotesQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		[BrowsableAttribute(false)]
		public ErpVistaStockAlmLotesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					query = new ErpVistaStockAlmLotesQuery();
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
		/// Replaces the current query with the caller's, wires it with InitQuery, and returns that
		/// query's Load result.
		/// </summary>
		public bool Load(ErpVistaStockAlmLotesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
			
		#endregion
		
		#region Private Methods, Variables
	    private ErpVistaStockAlmLotesQuery query;

		#endregion	
	}
}
