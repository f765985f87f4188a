/*
 * Represents one ERP_VIRTUAL_TPV row as an entity. It reads its column layout from
 * ErpVirtualTpvMetadata and loads through a lazily created ErpVirtualTpvQuery, which
 * GetDynamicQuery, Query and Load all keep in one shared field.
 */
using System;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVirtualTpv : esErpVirtualTpv
	{
		public ErpVirtualTpv()
		{
		}
		
		public ErpVirtualTpv(System.Data.DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load; it is null until first use or after
		/// QueryReset.
		/// </summary>
		private ErpVirtualTpvQuery query;

		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			return props;
		}

		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}

		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpVirtualTpvMetadata.Meta();
			}
		}

		protected override esErpVirtualTpvQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVirtualTpvQuery();
				// Initialized right after creation, so the cached query is never handed out
				// unwired.
				this.InitQuery(this.query);
			}

			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpVirtualTpvQuery Query
		{
			get 
			{
				if(this.query == null)
				{
					this.query = new ErpVirtualTpvQuery();
					this.InitQuery(this.query);
				}

				return this.query; 
			}
		}

		/// <summary>
		/// Drops the cached query; the next Query or GetDynamicQuery access builds and initializes
		/// a fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpVirtualTpvQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			// Query returns the field just assigned, so the caller's query is the one that gets
			// loaded.
			return this.Query.Load();
		}
	}
}
