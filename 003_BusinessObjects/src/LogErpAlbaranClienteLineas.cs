/*
 * Represents one row of the lines log table as an EntitySpaces entity and links it to its parent
 * LogErpAlbaranCliente record through IdLogfk. The parent property loads the parent lazily on
 * first read, using this entity's connection name, and registers it with SetPreSave. At save time
 * ApplyPreSaveKeys then copies the parent's current Id into IdLogfk. GetDynamicQuery, Query and
 * Load share one cached query field, and QueryReset clears it so that the next access builds a
 * fresh query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Newtonsoft.Json;

namespace BusinessObjects
{
    [Serializable]
    public class LogErpAlbaranClienteLineas : esLogErpAlbaranClienteLineas
    {
        /// <summary>
        /// Null until first use or after QueryReset, and replaced outright by Load, so any
        /// conditions set on an earlier query are lost.
        /// </summary>
        private LogErpAlbaranClienteLineasQuery query;

        /// <summary>
        /// Maps to LogErpAlbaranCliente.Id
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public LogErpAlbaranCliente UpToLogErpAlbaranClienteByIdLogfk
        {
            get
            {
                // Loads at most once. A cached parent is returned as is, and when IdLogfk is null
                // there is nothing to look up, so the getter returns null.
                if (_UpToLogErpAlbaranClienteByIdLogfk == null && IdLogfk != null)
                {
                    _UpToLogErpAlbaranClienteByIdLogfk = new LogErpAlbaranCliente();
                    // The parent is read through the same named connection as this row rather than
                    // the default one.
                    _UpToLogErpAlbaranClienteByIdLogfk.es.Connection.Name = this.es.Connection.Name;
                    // Registers the cached parent under this key so ApplyPreSaveKeys can take its
                    // Id when this row is saved.
                    this.SetPreSave("UpToLogErpAlbaranClienteByIdLogfk", _UpToLogErpAlbaranClienteByIdLogfk);
                    _UpToLogErpAlbaranClienteByIdLogfk.Query.Where(_UpToLogErpAlbaranClienteByIdLogfk.Query.Id == this.IdLogfk);
                    // The Load result is ignored, so an Id with no matching row still leaves an
                    // empty parent object cached and returned.
                    _UpToLogErpAlbaranClienteByIdLogfk.Query.Load();
                }

                return _UpToLogErpAlbaranClienteByIdLogfk;
            }
            
            set
            {
                // Drops any earlier registration first, so a replaced or cleared parent is not
                // applied at save time.
                this.RemovePreSave("UpToLogErpAlbaranClienteByIdLogfk");
                

                if (value == null)
                {
                    this.IdLogfk = null;
                    this._UpToLogErpAlbaranClienteByIdLogfk = null;
                }
                else
                {
                    // Copies the key now. If the parent's Id changes later, ApplyPreSaveKeys
                    // copies the new value again before save.
                    this.IdLogfk = value.Id;
                    this._UpToLogErpAlbaranClienteByIdLogfk = value;
                    this.SetPreSave("UpToLogErpAlbaranClienteByIdLogfk", _UpToLogErpAlbaranClienteByIdLogfk);
                }
            }
        }

        #region Private

		/// <summary>
		/// Returns an empty list, so no child collections are exposed as hierarchical properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props; 
		}
        
        /// <summary>
        /// Skipped for deleted rows. Otherwise the cached parent's Id overwrites IdLogfk, so an Id
        /// the parent gets after assignment still reaches this row.
        /// </summary>
        protected override void ApplyPreSaveKeys()
        {
            if (!this.es.IsDeleted)
            {
                // LogErpAlbaranCliente
                if (this._UpToLogErpAlbaranClienteByIdLogfk != null)
                {
                    this.IdLogfk = this._UpToLogErpAlbaranClienteByIdLogfk.Id;
                }
            }
        }

        protected override void ApplyPostSaveKeys()
        {
        }

        protected override void ApplyPostOneSaveKeys()
        {
        }

        
        #endregion
		
        #region Constructor

        public LogErpAlbaranClienteLineas() {}
        /// <summary>
        /// Wraps an existing DataRow; the collection uses this constructor when it fills itself
        /// from a query.
        /// </summary>
        public LogErpAlbaranClienteLineas(DataRow row) : base(row) {}
        
        #endregion

        #region IMetadata Members

        protected override IMetadata Meta 
        {
            get { return LogErpAlbaranClienteLineasMetadata.Meta(); }
        }

        #endregion

        #region Query Logic
        
        protected override esLogErpAlbaranClienteLineasQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new LogErpAlbaranClienteLineasQuery();
                this.InitQuery(query);
            }
            return this.query;
        }
        
        [System.ComponentModel.Browsable(false)]
        public LogErpAlbaranClienteLineasQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new LogErpAlbaranClienteLineasQuery();
                    this.InitQuery(query);
                }
                return this.query;
            }
        }

        public void QueryReset()
        {
            this.query = null;
        }

		/// <summary>
		/// Replaces the cached query with the caller's, binds it to this entity through InitQuery,
		/// then returns the bool result of its Load.
		/// </summary>
		public bool Load(LogErpAlbaranClienteLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
        #endregion
    }
}
