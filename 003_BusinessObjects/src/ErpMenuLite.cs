using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    /// <summary>
    /// Concrete light-menu entity; binds ErpMenuLiteMetadata and a cached query.
    /// </summary>
    [Serializable]
	public class ErpMenuLite : esErpMenuLite
	{
	    private ErpMenuLiteQuery query;
		public ErpMenuLite()
		{	
		}

		public ErpMenuLite(DataRow row) : base(row)
		{	
		}
		

		protected override IMetadata Meta
		{
			get { return ErpMenuLiteMetadata.Meta(); }
		}
		
		/// <summary>
		/// Built once and reused; filters accumulate until QueryReset.
		/// </summary>
		protected override esErpMenuLiteQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpMenuLiteQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

        #region Query Logic
        [BrowsableAttribute(false)]
        public ErpMenuLiteQuery Query
        {
            get { return (ErpMenuLiteQuery)this.GetDynamicQuery(); }
        }

        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Replaces the cached query with the caller's and binds it before loading.
        /// </summary>
        public bool Load(ErpMenuLiteQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }		

		#endregion		

        /// <summary>
        /// Used internally by the entity's hierarchical properties.
        /// </summary>
        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            // No related entities; the list is always empty.
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
            return props;
        }

		/// <summary>
		/// Called by ApplyPreSaveKeys
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
				// No Keys to apply
		}
		
		/// <summary>
		/// Called by ApplyPostSaveKeys
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			    // No Keys to apply		
		}
		
		/// <summary>
		/// Called by ApplyPostOneSaveKeys
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
				// No Keys to apply
		}
	}
}
