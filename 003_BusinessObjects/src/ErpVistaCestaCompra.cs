/*
 * Entity for one ErpVistaCestaCompra row, built either empty or from a DataRow, with a single
 * query field that is created lazily and shared by GetDynamicQuery, the Query property, QueryReset
 * and Load(query).
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaCestaCompra : esErpVistaCestaCompra
	{
		private ErpVistaCestaCompraQuery query;

		public ErpVistaCestaCompra()
		{

		}
		
		public ErpVistaCestaCompra(DataRow row) : base(row)
		{

		}

		#region Protected Methods.
		protected override IMetadata Meta
		{
			get { return ErpVistaCestaCompraMetadata.Meta(); }
		}

		protected override esErpVistaCestaCompraQuery GetDynamicQuery()
		{
			if (this.query== null)
			{
				this.query = new ErpVistaCestaCompraQuery();
				this.InitQuery(query);
			}
			return query;
		}
		#endregion
				
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpVistaCestaCompraQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpVistaCestaCompraQuery();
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
		/// Replaces the shared query, runs InitQuery on it and loads through Query, which now
		/// returns that same object.
		/// </summary>
		public bool Load(ErpVistaCestaCompraQuery query)
		{
            this.query = query;
            this.InitQuery(this.query);
            return Query.Load();
        }
		#endregion
		
	}
}
