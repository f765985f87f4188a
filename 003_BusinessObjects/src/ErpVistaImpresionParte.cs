/*
 * Entity object for ErpVistaImpresionParte rows, built empty or from a DataRow, with its metadata.
 * GetDynamicQuery and Query lazily create one query object, pass it through InitQuery, and share
 * it. Load swaps in a caller's query instead. QueryReset clears the cache so the next access
 * builds a new one.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaImpresionParte : esErpVistaImpresionParte
	{
		/// <summary>
		/// Null until first access or after QueryReset.
		/// </summary>
		private ErpVistaImpresionParteQuery query;
		public ErpVistaImpresionParte()
		{
		}
		public ErpVistaImpresionParte(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return ErpVistaImpresionParteMetadata.Meta(); }
		}
		protected override esErpVistaImpresionParteQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaImpresionParteQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}		
		[System.ComponentModel.Browsable(false)]
		public ErpVistaImpresionParteQuery Query
		{
			get{
				if(this.query == null)
				{
					this.query = new ErpVistaImpresionParteQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}		
		public void QueryReset()
		{
			this.query = null;
		}
		public bool Load(ErpVistaImpresionParteQuery query)
		{
			// The caller's query replaces the cached one and is initialized here, so later Query
			// reads return this same query.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	}
}
