/*
 * Entity class for ErpVistaStockAlm rows, offering only typed query access with no relations or
 * save-key hooks. Its query is built on first use, replaced by Load and dropped by QueryReset.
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
	public class ErpVistaStockAlm : esErpVistaStockAlm
	{
		public ErpVistaStockAlm()
		{
		}

		/// <summary>
		/// Wraps an already loaded DataRow; ErpVistaStockAlmCollection's CreateEntityForCollection
		/// calls it for each row.
		/// </summary>
		public ErpVistaStockAlm(DataRow row)
			: base(row)
		{
		}
		
		#region Static Quick Access Methods

		#endregion
				
		#region Override Methods

		#endregion		
		
		#region Public Properties
				
		protected override IMetadata Meta { get { return ErpVistaStockAlmMetadata.Meta(); } }
		
		protected override esErpVistaStockAlmQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				query = new ErpVistaStockAlmQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		[BrowsableAttribute(false)]
		public ErpVistaStockAlmQuery Query
		{
			get
			{
				if (this.query == null)
				{
					query = new ErpVistaStockAlmQuery();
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
		/// Swaps in the caller's query, hooks it to this entity through InitQuery, then returns
		/// what its Load returns.
		/// </summary>
		public bool Load(ErpVistaStockAlmQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
			
		#endregion
		
		#region Private Methods, Variables
	    private ErpVistaStockAlmQuery query;

		#endregion	
	}
}
