using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Concrete entity for ERP_CONFI_CFG, adding query access and metadata to the generated base.
	/// </summary>
	[Serializable]
	public class ErpConfiCfg : esErpConfiCfg
	{
		public ErpConfiCfg()
		{
		}
	
		public ErpConfiCfg(DataRow row)
			: base(row)
		{
		}
	
		#region Custom Properties
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Creates the query once and keeps it, so conditions added earlier stay on later loads
		/// until QueryReset is called.
		/// </summary>
		protected override esErpConfiCfgQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpConfiCfgQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		#region GetByQuery
		
        /// <summary>
        /// Replaces any cached query with the caller's and wires it to this entity before loading;
        /// returns whether a row was loaded.
        /// </summary>
        public bool Load(ErpConfiCfgQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }
		#endregion
									
		[BrowsableAttribute(false)]
		public ErpConfiCfgQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpConfiCfgQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}		
		}

		/// <summary>
		/// Drops the cached query so the next access starts with a fresh, unfiltered one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}		
		
        private ErpConfiCfgQuery query;
#endregion
		
		#region Metadata

		/// <summary>
		/// All instances share the one static metadata object.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpConfiCfgMetadata.Meta(); }
		}

		/// <summary>
		/// 	Used internally by the entity's hierarchical properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
        }
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostOneSave.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
	}
}
