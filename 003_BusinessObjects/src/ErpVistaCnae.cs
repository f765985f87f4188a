/*
 * Single-row business entity for the ERP_VISTA_CNAE view, tying the typed base entity to the
 * metadata singleton and to a lazily built query. GetDynamicQuery and Query share one field, so
 * they return the same instance until QueryReset clears it.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaCnae : esErpVistaCnae
	{		
	
		public ErpVistaCnae()
		{
		}
		
		public ErpVistaCnae(DataRow row)
			: base(row)
		{
		}

		
		protected override IMetadata Meta {	get { return ErpVistaCnaeMetadata.Meta(); } }

		protected override esErpVistaCnaeQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaCnaeQuery();
			    this.InitQuery(this.query);
			}

			return this.query;
		}
	
		[System.ComponentModel.Browsable(false)]
		public ErpVistaCnaeQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaCnaeQuery();
					this.InitQuery(query);
				}
	
				return this.query;
			}
		}
		
		/// <summary>
		/// The next Query access builds a fresh query with no earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Stores the caller's query, hooks its load callback to this entity, then loads; the query
		/// stays stored afterwards.
		/// </summary>
		public bool Load(ErpVistaCnaeQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}    
		
		#region Private Methods, Variables

		private ErpVistaCnaeQuery query;		
		#endregion
	}
}
