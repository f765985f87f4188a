/*
 * Entity for one row described by ErpVistaFacturaV2Metadata, created empty or wrapped around a
 * DataRow. Its query is created on first use by GetDynamicQuery or Query and kept in one field.
 * QueryReset drops that query, and Load(query) installs a supplied one before loading.
 */
using System;
using System.Data;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaFacturaV2 : esErpVistaFacturaV2
	{	
		public ErpVistaFacturaV2() {}
	
		public ErpVistaFacturaV2(DataRow row) : base(row) {}
				
		#region Query Logic
		protected override IMetadata Meta
		{
			get 
			{ 
				return ErpVistaFacturaV2Metadata.Meta(); 
			}
		}
		
		protected override esErpVistaFacturaV2Query GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaFacturaV2Query();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		#endregion
				
		#region Query Properties
		
		ErpVistaFacturaV2Query query;
		
		[System.ComponentModel.Browsable(false)]
		public ErpVistaFacturaV2Query Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaFacturaV2Query();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query and initialises it before Query.Load runs, so the load uses
		/// the caller's conditions.
		/// </summary>
		public bool Load(ErpVistaFacturaV2Query query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
	}
}
