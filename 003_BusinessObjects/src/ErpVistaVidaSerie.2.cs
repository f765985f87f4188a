/*
 * Entity for one row of ERP_VISTA_VIDA_SERIE data that builds and caches a single typed query per
 * instance. GetDynamicQuery and Query share one field, so both return the same query until
 * QueryReset clears it. Load adopts a query built by the caller, initialises it through the base,
 * and runs it.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpVistaVidaSerie : esErpVistaVidaSerie
	{
		public ErpVistaVidaSerie()
		{
			
		}
	
		public ErpVistaVidaSerie(DataRow row)
			: base(row)
		{
			
		}
		override protected IMetadata Meta
		{
			get { return BusinessObjects.ErpVistaVidaSerieMetadata.Meta();}
		}			
		
		override protected esErpVistaVidaSerieQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaVidaSerieQuery();
				base.InitQuery(query);
			}
			
			return this.query;
		}			
		
		[System.ComponentModel.Browsable(false)]
		public ErpVistaVidaSerieQuery Query
		{
			get 
			{
				if (this.query == null)
				{
					this.query = new ErpVistaVidaSerieQuery();
					base.InitQuery(query);
				}
				
				return this.query;
			}
		}			
		
		public void QueryReset()
		{
			this.query = null;
		}		
		
		public bool Load(ErpVistaVidaSerieQuery query)
		{
			// Replaces any cached query, so later reads of Query return the caller's query rather
			// than a fresh one.
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpVistaVidaSerieQuery query;
	}
}
