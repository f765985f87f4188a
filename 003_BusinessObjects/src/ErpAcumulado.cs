using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    /// <summary>
    /// Encapsulates the 'ERP_Acumulado' table
    /// </summary>

    [Serializable]
    public class ErpAcumulado : esErpAcumulado
    {
        private ErpAcumuladoQuery query;
        
        /// <summary>
        /// Returns an empty list, so this entity exposes no related child objects for hierarchical
        /// binding.
        /// </summary>
        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            
            return props;
        }
        
        /// <summary>
        /// No key propagation is needed before or after saving; these three overrides are
        /// deliberately empty.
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
        
        /// <summary>
        /// Creates a new <see cref="ErpAcumulado"/> instance.
        /// </summary>
        public ErpAcumulado()
            : base()
        {
        }

        /// <summary>
        /// Creates a new <see cref="ErpAcumulado"/> instance.
        /// </summary>
        /// <param name="row">DataRow used to create the new "ErpAcumulado" instance.</param>
        public ErpAcumulado(DataRow row)
            :base (row)
        {
        }
        
        protected override IMetadata Meta
        {
            get
            {
                return ErpAcumuladoMetadata.Meta();
            }
        }
        
        /// <summary>
        /// Creates the query lazily and caches it, so every call on this instance shares the same
        /// query and its conditions.
        /// </summary>
        protected override esErpAcumuladoQuery GetDynamicQuery()
        {
            if(this.query == null)
            {
                this.query = new ErpAcumuladoQuery();
                this.InitQuery(query);
            }
            return query;
        }
        
        /// <summary>
        /// Parameterless property used by DataBinding.
        /// </summary>
        [Browsable(false)]
        public ErpAcumuladoQuery Query
        {
            get
            {
                // Same lazy creation as GetDynamicQuery, so the data-binding property and the
                // dynamic query are one object.
                if(this.query == null)
                {
                    this.query = new ErpAcumuladoQuery();
                    this.InitQuery(query);
                }
                return query;
            }
        }

        /// <summary>
        /// Resets the internal query object of the entity collection
        /// </summary>
        public void QueryReset()
        {
            // The next access to Query builds a fresh query with no conditions.
            this.query = null;
        }

        /// <summary>
        /// esLoadByPrimaryKey
        /// </summary>
        /// <param name="query">Query object without fields</param>
        /// <returns>Returns true if the loadByKeyParameters are valid and the load succeeded, otherwise false</returns>
        public bool Load(ErpAcumuladoQuery query)
        {
            // Replaces the cached query with the caller's one, so any conditions it already holds
            // apply to this load.
            this.query = query;
            this.InitQuery(query);
            return this.Query.Load();
        }
    }
}
