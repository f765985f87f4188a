/*
 * Entity for one row of ERP_VISTA_SALDOPROVEEDORES. It takes its metadata from
 * ErpVistaSaldoproveedoresMetadata.Meta() and keeps one lazily built
 * ErpVistaSaldoproveedoresQuery. GetDynamicQuery, Query and Load share that query until QueryReset
 * clears it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaSaldoproveedores : esErpVistaSaldoproveedores
	{
		public ErpVistaSaldoproveedores()
		{
	
		}
	
		public ErpVistaSaldoproveedores(DataRow row) : base(row)
		{
	
		}
		
		#region Query Logic
		override protected IMetadata Meta
		{
			get { return ErpVistaSaldoproveedoresMetadata.Meta(); }
		}
		
		override protected esErpVistaSaldoproveedoresQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaSaldoproveedoresQuery();
				InitQuery(this.query);
			}
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpVistaSaldoproveedoresQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaSaldoproveedoresQuery();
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
		/// Replaces the cached query with the caller's and applies InitQuery to it. It then loads
		/// through Query, which now returns that same instance, so the result is that query's
		/// Load() result.
		/// </summary>
		public bool Load(ErpVistaSaldoproveedoresQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		
		#endregion

		private ErpVistaSaldoproveedoresQuery query;
	}
}
