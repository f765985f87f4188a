/*
 * Single-row entity class for the ErpEstPanelAlm table. It plugs this entity's metadata into the
 * EntitySpaces base and owns one lazily built query object. GetDynamicQuery, Query and Load all
 * share the private query field, so the base class's primary-key load and any query built by a
 * caller reuse the same instance. Each path wires the query through InitQuery before loading, so
 * the results flow back into this entity.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public class ErpEstPanelAlm : esErpEstPanelAlm
    {
        #region Protected
        /// <summary>
        /// Returns an empty list, so no child collections are exposed as hierarchical properties.
        /// </summary>
        protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();

            return props;
        }
        /// <summary>
        /// The three key hooks are empty: saving this entity copies no keys to or from related
        /// entities.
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

        /// <summary>
        /// Default Constructor
        /// </summary>
        public ErpEstPanelAlm()
        {

        }

        /// <summary>
        /// Used 100% internally by EntitySpaces
        /// </summary>
        public ErpEstPanelAlm(System.Data.DataRow row)
            : base(row)
        {

        }

        #region Properties

        protected override IMetadata Meta
        {
            get { return ErpEstPanelAlmMetadata.Meta(); }
        }
        #endregion

        #region DynamicQuery

        /// <summary>
        /// Called by LoadByPrimaryKeyDynamic in the base class, where this method returns null.
        /// This override builds the query once and wires its load callback and connection.
        /// </summary>
        protected override esErpEstPanelAlmQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpEstPanelAlmQuery();
                this.InitQuery(query);
            }
            return this.query;
        }
        #endregion

        #region Query Logic

        [System.ComponentModel.Browsable(false)]
        public ErpEstPanelAlmQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpEstPanelAlmQuery();
                    this.InitQuery(this.query);
                }

                return this.query;
            }
        }

        /// <summary>
        /// Drops the cached query, so the next Query access builds a new one with no earlier Where
        /// conditions.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Replaces the cached query with the caller's, wires it to this entity, then loads it.
        /// OnQueryLoaded throws if the query matches more than one row.
        /// </summary>
        public bool Load(ErpEstPanelAlmQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }

        private ErpEstPanelAlmQuery query;

        #endregion
    }
}
