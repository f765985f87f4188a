using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    /// <summary>
    /// Concrete employee start-menu entity; supplies metadata and a cached query.
    /// </summary>
    [Serializable]
	public class ErpMenuInicioEmp : esErpMenuInicioEmp
	{
	    private ErpMenuInicioEmpQuery query;
		public ErpMenuInicioEmp()
		{	
		}

		public ErpMenuInicioEmp(DataRow row) : base(row)
		{	
		}
		

		protected override IMetadata Meta
		{
			get { return ErpMenuInicioEmpMetadata.Meta(); }
		}
		
		/// <summary>
		/// Creates the query once and reuses it, so filters added through Query accumulate until
		/// QueryReset.
		/// </summary>
		protected override esErpMenuInicioEmpQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpMenuInicioEmpQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

        #region Query Logic
        [BrowsableAttribute(false)]
        public ErpMenuInicioEmpQuery Query
        {
            get { return (ErpMenuInicioEmpQuery)this.GetDynamicQuery(); }
        }

        /// <summary>
        /// Drops the cached query so the next Query access starts with no filters.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Adopts the caller's query and rebinds it to this entity before loading.
        /// </summary>
        public bool Load(ErpMenuInicioEmpQuery query)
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
            // No related entities, so the list is always empty.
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
