/*
 * Entity for one ERP_CARACTERISTICAS_VALORES record, keyed by a characteristic id together with a
 * value id. One query is created lazily and cached in _dynamicQuery. GetDynamicQuery, the Query
 * property and Load all share it, so conditions added through any of them apply to the same query
 * until QueryReset drops it or Load replaces it.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	[Serializable]
	public class ErpCaracteristicasValores : esErpCaracteristicasValores
	{
		/// <summary>
		/// Created on first use and wired to this entity by InitQuery; null means the next access
		/// builds a fresh one.
		/// </summary>
		private ErpCaracteristicasValoresQuery _dynamicQuery;

        /// <summary>
        /// Adds no descriptors, so no related collections are exposed as properties.
        /// </summary>
        protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties() {
            System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
            return props;
        }

        /// <summary>
        /// The three save-key hooks are empty, so nothing is copied to or from other objects around
        /// a save.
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

		#region Convenience Methods
	
		public ErpCaracteristicasValores()
		{

		}
	
		public ErpCaracteristicasValores(DataRow row)
			: base(row)
		{

		}
		#endregion
		
		#region Static Quick Access Methods

		#endregion
	 
		#region Private Methods

        #endregion
        
		#region Query Logic
        protected override IMetadata Meta
        {
            // Every entity shares the one metadata instance built when the metadata type
            // initialises.
            get { return ErpCaracteristicasValoresMetadata.Meta(); }
        }
        
        protected override esErpCaracteristicasValoresQuery GetDynamicQuery()
        {
            if (this._dynamicQuery == null)
            {
                this._dynamicQuery = new ErpCaracteristicasValoresQuery();
                this.InitQuery(this._dynamicQuery);
            }
    
            return this._dynamicQuery;
        }      
		
		#region Properties
	
		[BrowsableAttribute( false )]
		public ErpCaracteristicasValoresQuery Query
		{
			get
			{
				if (this._dynamicQuery == null)
				{
					this._dynamicQuery = new ErpCaracteristicasValoresQuery();
					this.InitQuery(this._dynamicQuery);
				}			
	
				return this._dynamicQuery; 
			}
		}
		#endregion
		
		#region Methods
		public void QueryReset()
		{
			// The next Query access then starts a new query with none of the earlier conditions.
			this._dynamicQuery = null;
		}
	
		public bool Load(ErpCaracteristicasValoresQuery query)
		{
			// The given query replaces the cached one and is hooked to this entity, so its rows
			// fill this record. A null query makes InitQuery throw NullReferenceException.
			this._dynamicQuery = query;
			this.InitQuery(this._dynamicQuery);		
			return Query.Load();
		}
		#endregion

		
		#endregion
		
	}
}
