/*
 * Zone entity with typed query access and no relations. It has no hierarchical children and empty
 * save-key hooks, so saving it stamps no keys into related entities. Its query is created lazily,
 * replaced by Load and cleared by QueryReset.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using System.Xml.Serialization;
using System.ComponentModel;

using BusinessObjects;
namespace BusinessObjects
{
	[System.Serializable]
	public class ErpZonas : esErpZonas
	{
		
		/// <summary>
		/// No child collections: an empty list is returned.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}
		
		#region ApplyPreSaveKeys
		/// <summary>
		/// The three save-key hooks are empty, so they copy no keys before or after a save.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		#endregion
		
		#region ApplyPostSaveKeys
		protected override void ApplyPostSaveKeys()
		{
		}
		#endregion
		
		#region ApplyPostDeleteOneKeys
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
		public ErpZonas()
		{
		}

		/// <summary>
		/// Wraps an already loaded DataRow; ErpZonasCollection's CreateEntityForCollection calls it
		/// for each row.
		/// </summary>
		public ErpZonas(DataRow row)
			: base(row)
		{
		}
		
		#region Static Quick Access Methods

		#endregion
				
		#region Override Methods

		#endregion		
		
		#region Public Properties
				
		protected override IMetadata Meta { get { return ErpZonasMetadata.Meta(); } }
		
		protected override esErpZonasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				query = new ErpZonasQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		[BrowsableAttribute(false)]
		public ErpZonasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					query = new ErpZonasQuery();
					InitQuery(query);
				}

				return query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Swaps in the caller's query, wires it through InitQuery, then returns that query's Load
		/// result.
		/// </summary>
		public bool Load(ErpZonasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
			
		#endregion
		
		#region Private Methods, Variables
	    private ErpZonasQuery query;

		#endregion	
	}
}
