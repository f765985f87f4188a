/*
 * Entity for one row described by ErpVistaGeneraCodigoclienteMetadata, built empty or from a
 * DataRow. Its query lives in one field, which GetDynamicQuery and Query create and initialise on
 * first use. QueryReset clears the field, and Load(query) replaces it with the caller's query and
 * loads through it.
 */
using System;
using System.Data;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaGeneraCodigocliente : esErpVistaGeneraCodigocliente
	{	
		public ErpVistaGeneraCodigocliente() {}
	
		public ErpVistaGeneraCodigocliente(DataRow row) : base(row) {}
				
		#region Query Logic
		protected override IMetadata Meta
		{
			get 
			{ 
				return ErpVistaGeneraCodigoclienteMetadata.Meta(); 
			}
		}
		
		protected override esErpVistaGeneraCodigoclienteQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaGeneraCodigoclienteQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		#endregion
				
		#region Query Properties
		
		ErpVistaGeneraCodigoclienteQuery query;
		
		[System.ComponentModel.Browsable(false)]
		public ErpVistaGeneraCodigoclienteQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaGeneraCodigoclienteQuery();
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
		/// Because the field is set and initialised first, the Query getter returns the caller's
		/// query and does not create another.
		/// </summary>
		public bool Load(ErpVistaGeneraCodigoclienteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
	}
}
