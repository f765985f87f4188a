/*
 * Entity for one ERP_TIPOPARTE_REGLAS row that links two parents through the nullable foreign keys
 * TiporeglaTipoFk and TiporeglaReglaFk. Each UpTo property loads its parent by key on first read,
 * caches it and registers it with SetPreSave. ApplyPreSaveKeys later copies the parents' key
 * values back into the foreign keys. One query object is kept in the query field and shared by
 * Query, GetDynamicQuery and Load, so conditions added through one are seen by the others until
 * QueryReset drops it.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
    public class ErpTipoparteReglas : esErpTipoparteReglas
    {
        /// <summary>
        /// Shared by Query, GetDynamicQuery and Load; null means the next access builds and
        /// initializes a fresh query.
        /// </summary>
        private ErpTipoparteReglasQuery query;
        #region Parent

        /// <summary>
        /// 1:1 relationship.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpReglasCalidad UpToErpReglasCalidadByTiporeglaReglaFk
        {
            get
            {
                // Loads only when nothing is cached and the key is set; with a null
                // TiporeglaReglaFk the getter returns null without touching the database. Once
                // cached, the object is returned as is on later reads even if TiporeglaReglaFk is
                // changed directly, so switch parents through the setter.
                if ((object)_UpToErpReglasCalidadByTiporeglaReglaFk == null && TiporeglaReglaFk != null)
                {
                    _UpToErpReglasCalidadByTiporeglaReglaFk = new ErpReglasCalidad();
                    // The parent uses the same named connection as this entity, so both read from
                    // the same database.
                    _UpToErpReglasCalidadByTiporeglaReglaFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpReglasCalidadByTiporeglaReglaFk", _UpToErpReglasCalidadByTiporeglaReglaFk);
                    // Filters the parent's query on ReglacalidadId equal to this row's foreign
                    // key; for example, key 7 loads the rule whose ReglacalidadId is 7.
                    _UpToErpReglasCalidadByTiporeglaReglaFk.Query.Where(_UpToErpReglasCalidadByTiporeglaReglaFk.Query.ReglacalidadId == this.TiporeglaReglaFk);
                    _UpToErpReglasCalidadByTiporeglaReglaFk.Query.Load();
                }
                
                return _UpToErpReglasCalidadByTiporeglaReglaFk;
            }

            set
            {
                // Drops any earlier registration first, so only the new parent, or none, stays
                // registered under this name.
                this.RemovePreSave("UpToErpReglasCalidadByTiporeglaReglaFk");
                

                if (value == null)
                {
                    // Clearing the relation also nulls the foreign key, so the link is removed
                    // when the row is saved.
                    this.TiporeglaReglaFk = null;
                    this._UpToErpReglasCalidadByTiporeglaReglaFk = null;
                }
                else
                {
                    // The key is copied right away; if the parent's ReglacalidadId is not yet
                    // assigned, ApplyPreSaveKeys copies it again before saving.
                    this.TiporeglaReglaFk = value.ReglacalidadId;
                    this._UpToErpReglasCalidadByTiporeglaReglaFk = value;
                    this.SetPreSave("UpToErpReglasCalidadByTiporeglaReglaFk", _UpToErpReglasCalidadByTiporeglaReglaFk);
                }
            }
        }
        #endregion
        
        #region UpTo Properties

        /// <summary>
        /// 1:1 relationship.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpTipoParte UpToErpTipoParteByTiporeglaTipoFk
        {
            get
            {
                // Same lazy load as the relation above, keyed on TiporeglaTipoFk against
                // TipoParteId, with the same caching rule.
                if ((object)_UpToErpTipoParteByTiporeglaTipoFk == null && TiporeglaTipoFk != null)
                {
                    _UpToErpTipoParteByTiporeglaTipoFk = new ErpTipoParte();
                    _UpToErpTipoParteByTiporeglaTipoFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpTipoParteByTiporeglaTipoFk", _UpToErpTipoParteByTiporeglaTipoFk);
                    _UpToErpTipoParteByTiporeglaTipoFk.Query.Where(_UpToErpTipoParteByTiporeglaTipoFk.Query.TipoParteId == this.TiporeglaTipoFk);
                    _UpToErpTipoParteByTiporeglaTipoFk.Query.Load();
                }
                
                return _UpToErpTipoParteByTiporeglaTipoFk;
            }
            
            set
            {
                this.RemovePreSave("UpToErpTipoParteByTiporeglaTipoFk");
                

                if (value == null)
                {
                    this.TiporeglaTipoFk = null;
                    this._UpToErpTipoParteByTiporeglaTipoFk = null;
                }
                else
                {
                    this.TiporeglaTipoFk = value.TipoParteId;
                    this._UpToErpTipoParteByTiporeglaTipoFk = value;
                    this.SetPreSave("UpToErpTipoParteByTiporeglaTipoFk", _UpToErpTipoParteByTiporeglaTipoFk);
                }
                
            }
        }
        #endregion
        
        protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            // Returns an empty list, so no child relations are reported for this entity.
            System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
            
            return props;
        }
        
        /// <summary>
        /// Used internally for retrieving AutoIncrementing keys
        /// during hierarchical PreSave.
        /// </summary>
        protected override void ApplyPreSaveKeys()
        {
            // Skipped for deleted rows. For other rows, each cached parent's key overwrites the
            // foreign key; it is read after that parent may have been saved and given an
            // auto-incremented id. Parents never read or set are left alone, so their keys stay as
            // stored.
            if (!this.es.IsDeleted && this._UpToErpReglasCalidadByTiporeglaReglaFk != null)
            {
                this.TiporeglaReglaFk = this._UpToErpReglasCalidadByTiporeglaReglaFk.ReglacalidadId;
            }
            if (!this.es.IsDeleted && this._UpToErpTipoParteByTiporeglaTipoFk != null)
            {
                this.TiporeglaTipoFk = this._UpToErpTipoParteByTiporeglaTipoFk.TipoParteId;
            }
        }
        
        /// <summary>
        /// Used internally for retrieving AutoIncrementing keys
        /// during hierarchical PostSave.
        /// </summary>
        protected override void ApplyPostSaveKeys()
        {
        }
        
        
        protected override void ApplyPostOneSaveKeys()
        {
        }
 
        /// <summary>
        /// Maps to ERP_TIPOPARTE_REGLAS.
        /// </summary>
        public ErpTipoparteReglas()
    : base()
        {
        }
        
        /// <summary>
        /// Maps to ERP_TIPOPARTE_REGLAS.
        /// </summary>
        public ErpTipoparteReglas(DataRow row)
    : base(row)
        {
        }

        protected override IMetadata Meta
        {
            get { return ErpTipoparteReglasMetadata.Meta(); }
        }

        /// <summary>
        /// Returns the same object that Query returns, creating and initializing it on first use.
        /// </summary>
        protected override esErpTipoparteReglasQuery GetDynamicQuery()
        {
            if (this.query == null) 
            {
                this.query = new ErpTipoparteReglasQuery();
                   
                this.InitQuery(query);
            }
            return this.query;
        }

        [System.ComponentModel.Browsable(false)]
        public ErpTipoparteReglasQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpTipoparteReglasQuery();
                    this.InitQuery(this.query);
                }
                
                return this.query;
            }
        }
        
        /// <summary>
        /// Discards the current query and its conditions; the next Query access starts from a new
        /// one.
        /// </summary>
        public void QueryReset() 
        {
            this.query = null;
        }
        
        /// <summary>
        /// Replaces the stored query with the caller's, wires it through InitQuery, then loads it.
        /// The result is that of Query.Load, and the passed query stays stored for later calls.
        /// </summary>
        public bool Load(ErpTipoparteReglasQuery query)
        {
            this.query = query;
            
            this.InitQuery(this.query);
            
            return this.Query.Load();
        }
    }
}
