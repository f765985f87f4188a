/*
 * Concrete entity for one diploma record that owns a single cached query. The query is bound to
 * this entity before it loads, so loading it fills this entity instead of returning rows
 * separately.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.Common;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaDiplomas : esErpVistaDiplomas
	{
		public ErpVistaDiplomas()
		{
		}
		
		public ErpVistaDiplomas(DataRow row) : base(row)
		{	
		}

		#region Query Logic
		protected override IMetadata Meta
		{
			get { return ErpVistaDiplomasMetadata.Meta(); }
		}
		
		/// <summary>
		/// Shares the query field with Query, so the base class and callers always get the same
		/// instance.
		/// </summary>
		protected override esErpVistaDiplomasQuery GetDynamicQuery() 
		{
			if (this.query == null)
			{
				this.query = new ErpVistaDiplomasQuery();
			    this.InitQuery(query);
			}
			return this.query; 
		}
		
		[BrowsableAttribute(false)]
		public ErpVistaDiplomasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaDiplomasQuery();
					this.InitQuery(this.query);
				}
					
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query so that the next access builds and binds a fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpVistaDiplomasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		#region Query Logic
		private ErpVistaDiplomasQuery query;
		#endregion
	}
}
