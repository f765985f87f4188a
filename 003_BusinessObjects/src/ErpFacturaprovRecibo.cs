/*
 * Entity for one ErpFacturaprovRecibo record on the esErpFacturaprovRecibo base, built empty or
 * from a DataRow. It exposes no hierarchical properties, and its pre-save, post-save and
 * post-one-save key hooks have empty bodies. GetDynamicQuery and Query share one query field,
 * creating and initializing it when it is null. QueryReset clears that field, and Load sets it to
 * the caller's query before running it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpFacturaprovRecibo : esErpFacturaprovRecibo
	{
		private ErpFacturaprovReciboQuery query;

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// A fresh empty list is returned on every call.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
		protected override void ApplyPreSaveKeys() 	{ }
		protected override void ApplyPostSaveKeys() { }
		protected override void ApplyPostOneSaveKeys() { }
		
		public ErpFacturaprovRecibo()
		{

		}
	
		public ErpFacturaprovRecibo(DataRow row)
			: base(row)
		{

		}
	
		protected override IMetadata Meta
		{
			get { return BusinessObjects.ErpFacturaprovReciboMetadata.Meta(); }
		}

		
		protected override esErpFacturaprovReciboQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpFacturaprovReciboQuery();
				this.InitQuery(query);
			}

			return this.query;		
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpFacturaprovReciboQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpFacturaprovReciboQuery();
					this.InitQuery(query);
				}
                return query;
   			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpFacturaprovReciboQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		
	}
}
