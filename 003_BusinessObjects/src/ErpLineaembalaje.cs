using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    /// <summary>
    /// Packaging line entity. It has no parent or child links, so the save hooks below do nothing.
    /// </summary>
    [Serializable]
    public class ErpLineaembalaje : esErpLineaembalaje
    {
        #region QUERY DYNAMIC

        private ErpLineaembalajeQuery query;

        #endregion
        
        #region PRE/POST SAVE
        /// <summary>
        /// Allows virtual methods to be called
        /// </summary>
        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            // Returns an empty list because this entity exposes no hierarchical child collections.
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

            return props;
        }

        /// <summary>
        /// Called from Save(), validates Params before save.
        /// If params are missing this is where to pull em
        /// </summary>
        protected override void ApplyPreSaveKeys()
        {
        }

        /// <summary>
        /// Called from Save(), ensures FK properties are properly 
        /// added to the collection for Save().
        /// </summary>
        protected override void ApplyPostSaveKeys()
        {
        }

        /// <summary>
        /// Fires after persisting implementing classes object.
        /// </summary>
        protected override void ApplyPostOneSaveKeys()
        {
        } 
        #endregion
	
	#region CONSTRUCTORS
	public ErpLineaembalaje() : base(){}
        public ErpLineaembalaje(DataRow row) : base(row){}
	#endregion
        
        #region QUERY ACCESSOR
        protected override IMetadata Meta
        {
            get { return ErpLineaembalajeMetadata.Meta(); }
        }
        /// <summary>
        /// Creates the query lazily and reuses it until QueryReset is called.
        /// </summary>
        protected override esErpLineaembalajeQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpLineaembalajeQuery();
                this.InitQuery(query);
            }
            return this.query;
        }

        [System.ComponentModel.Browsable(false)]
        public ErpLineaembalajeQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpLineaembalajeQuery();
                    this.InitQuery(query);
                }
                return this.query;
            }
        }
        public void QueryReset() { this.query = null; }

        /// <summary>
        /// Adopts the given query as this entity's query before loading it.
        /// </summary>
        public bool Load(ErpLineaembalajeQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return Query.Load();
        }
        #endregion
    }
}
