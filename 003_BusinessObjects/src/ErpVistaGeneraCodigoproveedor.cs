/*
 * Entity for one row described by ErpVistaGeneraCodigoproveedorMetadata, created empty or from a
 * DataRow. GetDynamicQuery and Query lazily create and initialise a query that both share through
 * one field. QueryReset sets that field back to null, and Load(query) installs the caller's query
 * before loading through it.
 */
using System;
using System.Data;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaGeneraCodigoproveedor : esErpVistaGeneraCodigoproveedor
	{	
		public ErpVistaGeneraCodigoproveedor() {}
	
		public ErpVistaGeneraCodigoproveedor(DataRow row) : base(row) {}
				
		#region Query Logic
		protected override IMetadata Meta
		{
			get 
			{ 
				return ErpVistaGeneraCodigoproveedorMetadata.Meta(); 
			}
		}
		
		protected override esErpVistaGeneraCodigoproveedorQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaGeneraCodigoproveedorQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		#endregion
				
		#region Query Properties
		
		ErpVistaGeneraCodigoproveedorQuery query;
		
		[System.ComponentModel.Browsable(false)]
		public ErpVistaGeneraCodigoproveedorQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaGeneraCodigoproveedorQuery();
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
		/// Sets and initialises the field before calling Query, so the getter finds it non-null and
		/// returns the caller's object for Load.
		/// </summary>
		public bool Load(ErpVistaGeneraCodigoproveedorQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
	}
}
