/*
 * Entity for one row described by ErpVistaFacturasMetadata, built empty or from a DataRow.
 * GetDynamicQuery and Query share one lazily created query field. QueryReset clears that field,
 * and Load(query) installs the caller's query before loading.
 */
using System;
using System.Data;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaFacturas : esErpVistaFacturas
	{	
		public ErpVistaFacturas() {}
	
		public ErpVistaFacturas(DataRow row) : base(row) {}
				
		#region Query Logic
		protected override IMetadata Meta
		{
			get 
			{ 
				return ErpVistaFacturasMetadata.Meta(); 
			}
		}
		
		protected override esErpVistaFacturasQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaFacturasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		#endregion
				
		#region Query Properties
		
		ErpVistaFacturasQuery query;
		
		[System.ComponentModel.Browsable(false)]
		public ErpVistaFacturasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaFacturasQuery();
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
		/// The given query is initialised against this entity before Query returns it, so Load uses
		/// that query and not a new one.
		/// </summary>
		public bool Load(ErpVistaFacturasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
	}
}
