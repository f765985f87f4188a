using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Entity over the ERP_VISTA_STOCK_LOTES view; it holds the query it loads through and reuses
	/// it until QueryReset clears it.
	/// </summary>
	[Serializable]
	public class ErpVistaStockLotes : esErpVistaStockLotes
	{
		private ErpVistaStockLotesQuery query;

		public ErpVistaStockLotes()
		{
		}

		public ErpVistaStockLotes(DataRow row) : base(row)
		{
		}

        protected override IMetadata Meta
		{
			get { return ErpVistaStockLotesMetadata.Meta(); }
		}

		/// <summary>
		/// Creates the query only on first use, so repeated calls share one query object and its
		/// load callback.
		/// </summary>
		protected override esErpVistaStockLotesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaStockLotesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpVistaStockLotesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaStockLotesQuery();
					InitQuery(query);
				}

			    return this.query;
			}
		}

        /// <summary>
        /// Releases the ErpVistaStockLotesQuery reference that was added to this instance of ErpVistaStockLotes. 
        /// This QueryReset method is handy when loading a collection using a single instance of ErpVistaStockLotes. 
        /// A new ErpVistaStockLotesQuery instance is created at this time so the same ErpVistaStockLotes instance 
        /// can be loaded over and over again.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }

		/// <summary>
		/// The supplied query replaces any held one and is wired to this entity before loading, so
		/// the results populate this instance.
		/// </summary>
		public bool Load(ErpVistaStockLotesQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

    }
}
