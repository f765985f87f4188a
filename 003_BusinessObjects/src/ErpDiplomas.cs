/*
 * Concrete diploma entity that plugs into the framework. It returns the shared metadata and
 * supplies a cached query wired back to itself. Its save-time key hooks and related-object list
 * are empty, so saving deals only with this row's own columns.
 */
#region Using Directives
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

#endregion

namespace BusinessObjects
{
	[Serializable]
	public class ErpDiplomas : esErpDiplomas
	{

		#region Foreign Key Hierarchical

		#region List of Objects that should be null'ed before pushing into DB
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
	
		#endregion

		#endregion

		protected override void ApplyPreSaveKeys()
		{
			
		}
	
		protected override void ApplyPostSaveKeys()
		{
			
		}

		protected override void ApplyPostOneSaveKeys()
		{
			
		}

		public ErpDiplomas()
		{
		}
		
		public ErpDiplomas(DataRow row)
			: base(row)
		{
		}

		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{ 
				return ErpDiplomasMetadata.Meta(); 
			}
		}
		
		#region Query Logic
		
		/// <summary>
		/// Creates the query once and wires it through InitQuery so that its results populate this
		/// entity; Query returns the same cached object.
		/// </summary>
		protected override esErpDiplomasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDiplomasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		#region Dynamic Query
		[System.ComponentModel.Browsable(false)]
		public ErpDiplomasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDiplomasQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Dropping the cached query means the next Query or GetDynamicQuery access builds a new
		/// query with no earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Adopts the caller's query, points its load callback and connection at this entity, then
		/// loads. Returns true when a row was found; a result of more than one row throws.
		/// </summary>
		public bool Load(ErpDiplomasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		private ErpDiplomasQuery query;
		#endregion
	}
}
