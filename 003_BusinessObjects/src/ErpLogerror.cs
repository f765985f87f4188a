/*
 * Completes the ERP_LOGERROR entity. It points the base at the shared ErpLogerrorMetadata instance
 * and keeps one query per entity, created on first need and wired so its results load into this
 * entity. The hierarchy list is empty and the three save-key hooks do nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_LOGERROR' table
	/// </summary>

	[Serializable]
	public partial class ErpLogerror : esErpLogerror
	{
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load. It keeps its conditions between loads until
		/// QueryReset clears it.
		/// </summary>
		private ErpLogerrorQuery query;
		
		public ErpLogerror()
		{
		}
		
		public ErpLogerror(DataRow row)
			: base(row)
		{
		}
	
		
		#region Parameters
		protected override IMetadata Meta
		{
			get
			{
				return ErpLogerrorMetadata.Meta();
			}
		}
		#endregion
		
		#region Query Logic
		protected override esErpLogerrorQuery GetDynamicQuery()
		{
			if(query == null)
			{
				query = new ErpLogerrorQuery();
				this.InitQuery(query);
			}
			
			return query;
		}
		
		/// <summary>
		/// Returns the dynamic query object used to query the database
		/// </summary>
		[Browsable(false)]
		public ErpLogerrorQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new ErpLogerrorQuery();
					this.InitQuery(query);
				}
				
				return query;
			}
		}
		
		/// <summary>
		/// Drops the cached query so conditions added earlier are not reused. The next access
		/// creates a fresh one.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's and wires it to this entity before loading.
		/// Returns true only if a row was found.
		/// </summary>
		public bool Load(ErpLogerrorQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		#endregion
				
		#region Foreign Key Hierarchy
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		#endregion
		
		#region ApplyPreSaveKeys / ApplyPostSaveKeys / OneLevelOfApplyPostSaveKeys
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
	}
}
