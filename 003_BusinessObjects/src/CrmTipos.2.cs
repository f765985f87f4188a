/*
 * Concrete CrmTipos entity on top of the esCrmTipos base. It supplies the metadata and a
 * CrmTiposQuery that is created lazily and wired through InitQuery, so loaded rows fill this
 * entity. QueryReset drops the cached query, and the next access builds a fresh one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    public class CrmTipos : esCrmTipos
    {
        public CrmTipos()
        {
        }

        public CrmTipos(DataRow row)
            : base(row)
        {
        }

        override protected IMetadata Meta
        {
            get
            {
                return CrmTiposMetadata.Meta();
            }
        }

        /// <summary>
        /// Query below creates the same kind of instance in the same field, so both paths share one
        /// cached query.
        /// </summary>
        override protected esCrmTiposQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new CrmTiposQuery();
                this.InitQuery(query);
            }
            return this.query;
        }

        [Browsable(false)]
        public CrmTiposQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new CrmTiposQuery();
                    base.InitQuery(this.query);
                }
                return this.query;
            }
        }

        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// The caller's query replaces the cached one and is returned by Query on later calls until
        /// QueryReset.
        /// </summary>
        public bool Load(CrmTiposQuery query)
        {
            this.query = query;
            base.InitQuery(this.query);
            return this.Query.Load();
        }

        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            return props;
        }

        /// <summary>
        /// These key hooks are empty, so saving copies no key values between objects.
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

        private CrmTiposQuery query;
    }
}
