/*
 * Concrete entity for one row of ERP_DATOS_ECONOMICOS_DEPARTAMENTALES. It gives the abstract base
 * its metadata and a lazily built query, and the base does the loading and property access.
 * GetDynamicQuery, Query and Load share one query field, so the filters added through Query are
 * the ones later loads use until QueryReset clears the field.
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
	public class ErpDatosEconomicosDepartamentales : esErpDatosEconomicosDepartamentales
	{
		/// <summary>
		/// Cached query. It stays null until first requested, or after QueryReset, and is then
		/// rebuilt and wired to this entity by InitQuery.
		/// </summary>
		private ErpDatosEconomicosDepartamentalesQuery query;
		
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
	    
		public ErpDatosEconomicosDepartamentales()
		{
		}
		
		public ErpDatosEconomicosDepartamentales(DataRow row)
			: base(row) 
		{
		}
		
		#region Data Properties
		protected override IMetadata Meta
		{
			get { return ErpDatosEconomicosDepartamentalesMetadata.Meta(); }
		}
		#endregion
		
		#region Query Logic
		protected override esErpDatosEconomicosDepartamentalesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDatosEconomicosDepartamentalesQuery();
				InitQuery(this.query);
			}
			return this.query;
		}
		
		[BrowsableAttribute(false)]
		public ErpDatosEconomicosDepartamentalesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDatosEconomicosDepartamentalesQuery();
					InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		
		/// <summary>
		/// Replaces the cached query with the caller's one and wires its load callback and
		/// connection to this entity, so the rows it returns populate this object; Query then
		/// returns this same instance.
		/// </summary>
		public bool Load(ErpDatosEconomicosDepartamentalesQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		
		#endregion	
	}
}
