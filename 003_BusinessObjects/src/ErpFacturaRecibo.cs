/*
 * Entity for one ErpFacturaRecibo record on the esErpFacturaRecibo base, created either empty or
 * from a DataRow. It reports no hierarchical properties, and its three save-key hooks have empty
 * bodies. One query field backs both GetDynamicQuery and Query, which create and initialize it on
 * first use. QueryReset clears it, and Load replaces it with the caller's query before loading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpFacturaRecibo : esErpFacturaRecibo
	{
		private ErpFacturaReciboQuery query;

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// A new empty list is built on each call.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
		protected override void ApplyPreSaveKeys() 	{ }
		protected override void ApplyPostSaveKeys() { }
		protected override void ApplyPostOneSaveKeys() { }
		
		public ErpFacturaRecibo()
		{

		}
	
		public ErpFacturaRecibo(DataRow row)
			: base(row)
		{

		}
	
		protected override IMetadata Meta
		{
			get { return BusinessObjects.ErpFacturaReciboMetadata.Meta(); }
		}

		
		protected override esErpFacturaReciboQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpFacturaReciboQuery();
				this.InitQuery(query);
			}

			return this.query;		
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpFacturaReciboQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpFacturaReciboQuery();
					this.InitQuery(query);
				}
                return query;
   			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpFacturaReciboQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		
	}
}
