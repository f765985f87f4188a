/*
 * Entity for one row described by ErpVistaFamiliaDescripcioncompletaMetadata, created empty or
 * from a DataRow. GetDynamicQuery and Query share one query field that is created and initialised
 * on first use. QueryReset sets that field to null, so the next access builds a new query.
 * Load(query) installs and initialises the caller's query, then loads through it.
 */
using System;
using System.Data;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaFamiliaDescripcioncompleta : esErpVistaFamiliaDescripcioncompleta
	{	
		public ErpVistaFamiliaDescripcioncompleta() {}
	
		public ErpVistaFamiliaDescripcioncompleta(DataRow row) : base(row) {}
				
		#region Query Logic
		protected override IMetadata Meta
		{
			get 
			{ 
				return ErpVistaFamiliaDescripcioncompletaMetadata.Meta(); 
			}
		}
		
		protected override esErpVistaFamiliaDescripcioncompletaQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaFamiliaDescripcioncompletaQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		#endregion
				
		#region Query Properties
		
		ErpVistaFamiliaDescripcioncompletaQuery query;
		
		[System.ComponentModel.Browsable(false)]
		public ErpVistaFamiliaDescripcioncompletaQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaFamiliaDescripcioncompletaQuery();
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
		/// Sets and initialises the field first; the Query getter then finds it non-null and hands
		/// back the caller's object.
		/// </summary>
		public bool Load(ErpVistaFamiliaDescripcioncompletaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
	}
}
