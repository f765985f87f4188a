/*
 * Single product-format entity that ties the generated base class to its metadata and to a lazily
 * built query. GetDynamicQuery and Query share the query field, QueryReset clears it and
 * Load(query) replaces it. The hierarchical property list is empty and the save-key overrides do
 * nothing, so this entity exposes no hierarchical properties and copies no keys around a save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public class ErpFormatoProducto : esErpFormatoProducto
    {
        private ErpFormatoProductoQuery query;
        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            return props;
        }

        /// <summary>
        /// Left empty: no related keys are set before a save, after a save or after a single save.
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

        public ErpFormatoProducto()
        {
        }

        public ErpFormatoProducto(DataRow row)
            : base(row)
        {
        }

        #region TrackingSwitch

        protected override IMetadata Meta
        {
            get
            {
                return ErpFormatoProductoMetadata.Meta();
            }
        }

        protected override esErpFormatoProductoQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpFormatoProductoQuery();
                this.InitQuery(this.query);
            }
            return this.query;
        }

        [System.ComponentModel.Browsable(false)]
        public ErpFormatoProductoQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpFormatoProductoQuery();
                    this.InitQuery(this.query);
                }
                return this.query;
            }
        }

        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Replaces the stored query, initialises it for this entity and loads through it.
        /// </summary>
        public bool Load(ErpFormatoProductoQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }
        #endregion
    }
}
