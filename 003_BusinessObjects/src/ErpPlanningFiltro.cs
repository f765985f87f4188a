/*
 * Defines the concrete ErpPlanningFiltro entity, which supplies the metadata and the query object
 * that the abstract base esErpPlanningFiltro relies on. Query and GetDynamicQuery share one cached
 * query field, and each builds the query on first use. InitQuery binds that query to this entity's
 * connection and load callback, so loading through it fills this entity. QueryReset clears the
 * cache so the next access builds a fresh query, and Load swaps in a query supplied by the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPlanningFiltro : esErpPlanningFiltro
	{
		private ErpPlanningFiltroQuery query;
			

		#region Custom Properties
			
		protected override IMetadata Meta
		{
			get
			{
				return ErpPlanningFiltroMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Returns an empty list, so this entity reports no hierarchical child properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		/// <summary>
		/// The three save-key hooks are empty: no key values are copied between related objects
		/// before or after a save.
		/// </summary>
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
		

		/// <summary>
		/// Shares the cached field with Query, so LoadByPrimaryKeyDynamic adds its Where to the
		/// same object that Query returns.
		/// </summary>
		protected override esErpPlanningFiltroQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPlanningFiltroQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpPlanningFiltroQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPlanningFiltroQuery();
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
		/// Replaces any cached query with the caller's query and binds it with InitQuery. Query
		/// then returns that same object, and its Load result tells whether data was found.
		/// </summary>
		public bool Load(ErpPlanningFiltroQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
				
		#region Constructors
		public ErpPlanningFiltro() : base()
		{
		}
		
		public ErpPlanningFiltro(DataRow row) : base(row)
		{
		}
		#endregion
	}
}
