/*
 * Concrete entity for one ERP_DEMON_ASINC row, giving the abstract esErpDemonAsinc base its
 * metadata and a cached query. GetDynamicQuery, Query and Load share one query field. A query
 * replaced by Load, or filtered through Query, is what later loads use until QueryReset.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Collections.Generic;
namespace BusinessObjects
{
	[Serializable]
	public class ErpDemonAsinc : esErpDemonAsinc
	{
		private ErpDemonAsincQuery query;
		
		#region Protected Override Methods
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		#endregion
		
		#region Save Related Methods
		
		protected override void ApplyPreSaveKeys()
		{
		}
	    
	    protected override void ApplyPostSaveKeys()
	    {
	    }
	    
	    protected override void ApplyPostOneSaveKeys()
	    {
	    }
	    #endregion
	    
		public ErpDemonAsinc()
		{
		}
		
		public ErpDemonAsinc(DataRow row)
			: base(row) 
		{
		}
		
		#region Data Properties
		protected override IMetadata Meta
		{
			get { return ErpDemonAsincMetadata.Meta(); }
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Supplies the query that the base's dynamic primary-key load filters on id, creating and
		/// wiring it on first use.
		/// </summary>
		protected override esErpDemonAsincQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDemonAsincQuery();
				InitQuery(this.query);
			}
			return this.query;
		}
		
		[BrowsableAttribute(false)]
		public ErpDemonAsincQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDemonAsincQuery();
					InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Clearing the field makes the next access build and wire a new query, dropping any
		/// earlier filters.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		
		/// <summary>
		/// Installs the caller's query, routes its results into this entity and loads through it.
		/// </summary>
		public bool Load(ErpDemonAsincQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		
		#endregion	
	}
}
