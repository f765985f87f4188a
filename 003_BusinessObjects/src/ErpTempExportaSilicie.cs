/*
 * Entity for one row of ERP_Temp_ExportaSilicie, built on esErpTempExportaSilicie, which supplies
 * the typed columns and the one-row load check. It keeps one lazily built
 * ErpTempExportaSilicieQuery that both GetDynamicQuery and Query hand out. Each new query goes
 * through base InitQuery so that its results fill this entity. QueryReset drops the cached query,
 * and Load adopts a query built by the caller.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_Temp_ExportaSilicie' table
	/// </summary>
	[Serializable]
	public class ErpTempExportaSilicie : esErpTempExportaSilicie
	{
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load; null until first use and again after
		/// QueryReset.
		/// </summary>
		private ErpTempExportaSilicieQuery query;
	
		#region Custom Properties
		/// <summary>
		/// Returns an empty list, so this entity exposes no hierarchical child properties.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			
						
			return props;
		}

   		/// <summary>
   		/// The three save-key hooks are empty, so no keys are copied before or after a save.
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
		
		public ErpTempExportaSilicie() : base()
		{
		
		}

		public ErpTempExportaSilicie(DataRow row) : base(row)
		{
		
		}
		
		#region IMetadata
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpTempExportaSilicieMetadata.Meta();
			}
		}
		
		#endregion
		
		#region Query Logic
		protected override esErpTempExportaSilicieQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTempExportaSilicieQuery();
				base.InitQuery(this.query);
			}
			return this.query;
		}
		
		#region Properties
		[BrowsableAttribute( false )]
		public ErpTempExportaSilicieQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTempExportaSilicieQuery();
					base.InitQuery(this.query);
				}
				return this.query;
			}
		}
		#endregion
		
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query with the caller's and wires it to this entity before loading,
		/// so results pass through the base OnQueryLoaded, which throws if more than one row comes
		/// back.
		/// </summary>
		public bool Load(ErpTempExportaSilicieQuery query)
		{
			this.query = query; 
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
	}
}
