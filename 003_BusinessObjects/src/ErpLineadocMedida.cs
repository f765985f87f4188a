/*
 * Concrete entity for one ERP_LINEADOC_MEDIDA row, built on esErpLineadocMedida and described by
 * ErpLineadocMedidaMetadata. It keeps a single ErpLineadocMedidaQuery that GetDynamicQuery and
 * Query create on first use and wire through InitQuery, so loading that query fills this entity.
 * QueryReset drops the cached query, and Load adopts a query the caller built.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpLineadocMedida : esErpLineadocMedida
	{
		private ErpLineadocMedidaQuery query;

        /// <summary>
        /// Returns an empty list, so the entity exposes no hierarchical child properties.
        /// </summary>
        protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
        {	
            System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();

            return props;
        }

        /// <summary>
        /// The three save-key hooks do nothing for this entity.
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

		public ErpLineadocMedida()
		{
		}
	
		public ErpLineadocMedida(DataRow row) : base(row) 
		{
		}

        override protected IMetadata Meta
        {
            get{ return ErpLineadocMedidaMetadata.Meta();}
        }

        override protected esErpLineadocMedidaQuery GetDynamicQuery() 
        {
            if (null == this.query)
            {
                this.query = new ErpLineadocMedidaQuery();
                // Points the query's load callback and connection at this entity, so a load
                // populates this object.
                this.InitQuery(this.query);
            }
            return this.query;
        }

		[System.ComponentModel.Browsable(false)]
		public ErpLineadocMedidaQuery Query 
		{
			get
			{
                if (null == this.query)
                {
                    this.query = new ErpLineadocMedidaQuery();
                    this.InitQuery(this.query);
                }

				return this.query;
			}
		}

		/// <summary>
		/// Clearing the field makes the next Query or GetDynamicQuery call build a fresh query,
		/// without the Where clauses added to the old one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

        public bool Load(ErpLineadocMedidaQuery query)
        {
            // The caller's query replaces any cached one and is rewired to this entity before
            // loading, so the results land here.
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }
	}
}
