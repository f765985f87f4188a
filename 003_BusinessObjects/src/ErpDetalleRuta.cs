/*
 * Represents one ERP_detalle_ruta row and links it to its products, customer, delegation and
 * route. Related objects load lazily on first access, using this row's keys and the same
 * connection name. Each is registered with an EntitySpaces save hook: the parents as pre-save, so
 * ApplyPreSaveKeys can copy their keys in, and the product collection as post-save, so
 * ApplyPostSaveKeys can give new products RutadetalleId. Setting a relation replaces or clears
 * both the cached object and its hook. The query field is shared by GetDynamicQuery, Query, Load
 * and QueryReset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    /// <summary>
    /// Encapsulates the 'ERP_detalle_ruta' table
    /// </summary>

    [Serializable]
    public class ErpDetalleRuta : esErpDetalleRuta
    {
        /// <summary>
        /// Holds the cached product collection; it is null until first read and again after the
        /// property is set to null.
        /// </summary>
        private ErpDetalleRutaProductosCollection _ErpDetalleRutaProductosCollectionByIdDetalleRutaFk;
        private ErpDetalleRutaQuery query;

        public ErpDetalleRuta()
        {
        }

        /// <summary>
        /// Builds the entity from a loaded row; ErpDetalleRutaCollection uses this constructor for
        /// each row it loads.
        /// </summary>
        public ErpDetalleRuta(DataRow row)
            : base(row)
        {
        }

        #region ErpDetalleRutaProductosCollectionByIdDetalleRutaFk - Zero To Many

        /// <summary>
        /// Holds the products whose IdDetalleRutaFk equals RutadetalleId. On an entity with no id
        /// yet, the collection starts empty and unloaded but is still registered for post-save, so
        /// items added to it receive the id once this row is saved.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpDetalleRutaProductosCollection ErpDetalleRutaProductosCollectionByIdDetalleRutaFk
        {
            get
            {
                if(_ErpDetalleRutaProductosCollectionByIdDetalleRutaFk == null)
                {
                    _ErpDetalleRutaProductosCollectionByIdDetalleRutaFk = new ErpDetalleRutaProductosCollection();			
                    _ErpDetalleRutaProductosCollectionByIdDetalleRutaFk.es.Connection.Name = this.es.Connection.Name;					
                    this.SetPostSave("ErpDetalleRutaProductosCollectionByIdDetalleRutaFk", _ErpDetalleRutaProductosCollectionByIdDetalleRutaFk);					
				
                    // Without an id, nothing is queried, and the fks entry that fills the foreign
                    // key on new items is not added either.
                    if(this.RutadetalleId.HasValue)
                    {
                        _ErpDetalleRutaProductosCollectionByIdDetalleRutaFk.Query.Where(_ErpDetalleRutaProductosCollectionByIdDetalleRutaFk.Query.IdDetalleRutaFk == this.RutadetalleId);
                        _ErpDetalleRutaProductosCollectionByIdDetalleRutaFk.Query.Load();
					
                        // Auto hookup Foreign Keys
                        _ErpDetalleRutaProductosCollectionByIdDetalleRutaFk.fks.Add("id_detalle_ruta_fk", this.RutadetalleId);
                    }
                }

                return _ErpDetalleRutaProductosCollectionByIdDetalleRutaFk;
            }
			
            set
            {
                // Only null is accepted; it discards the cached collection and its post-save hook
                // so the next read queries again. Any other value throws.
                if(value != null) throw new Exception("'value' Must be null");
				
                if(_ErpDetalleRutaProductosCollectionByIdDetalleRutaFk != null) 
                {
                    this.RemovePostSave("ErpDetalleRutaProductosCollectionByIdDetalleRutaFk");
                    _ErpDetalleRutaProductosCollectionByIdDetalleRutaFk = null;
                }
            } 
        }
		
        #endregion
		
        #region ErpClienteUpToErpClienteByRutadetalleClienteFk - Many To One
        /// <summary>
        /// Many to One
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpCliente UpToErpClienteByRutadetalleClienteFk
        {
            get
            {
                // Loads the customer only when the foreign key is set and nothing is cached. Once
                // cached, the same object is returned even if RutadetalleClienteFk is changed
                // directly, until the setter replaces it.
                if (_UpToErpClienteByRutadetalleClienteFk == null && RutadetalleClienteFk != null)
                {
                    _UpToErpClienteByRutadetalleClienteFk = new ErpCliente();
                    _UpToErpClienteByRutadetalleClienteFk.es.Connection.Name = this.es.Connection.Name;
                    // The pre-save registration makes the customer part of this entity's save,
                    // ahead of the row itself.
                    this.SetPreSave("UpToErpClienteByRutadetalleClienteFk", _UpToErpClienteByRutadetalleClienteFk);
                    _UpToErpClienteByRutadetalleClienteFk.Query.Where(_UpToErpClienteByRutadetalleClienteFk.Query.ClienteId == this.RutadetalleClienteFk);
                    _UpToErpClienteByRutadetalleClienteFk.Query.Load();
                }

                return _UpToErpClienteByRutadetalleClienteFk;
            }
            
            set
            {
                // The old hook is removed first so at most one object is registered under this
                // name. Null clears both key and cache; otherwise the key is copied from
                // value.ClienteId and value is registered in place of the old one.
                this.RemovePreSave("UpToErpClienteByRutadetalleClienteFk");

                if (value == null)
                {
                    this.RutadetalleClienteFk = null;
                    _UpToErpClienteByRutadetalleClienteFk = null;
                }
                else
                {
                    this.RutadetalleClienteFk = value.ClienteId;
                    _UpToErpClienteByRutadetalleClienteFk = value;
                    this.SetPreSave("UpToErpClienteByRutadetalleClienteFk", _UpToErpClienteByRutadetalleClienteFk);
                }
                
            }
        }
        #endregion

        #region ErpDelegacionesUpToErpDelegacionesByRutadetalleDelegacionFk - Many To One
        /// <summary>
        /// Many to One
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpDelegaciones UpToErpDelegacionesByRutadetalleDelegacionFk
        {
            get
            {
                // Follows the same pattern as the customer: loads by Id only when
                // RutadetalleDelegacionFk is set and nothing is cached.
                if (_UpToErpDelegacionesByRutadetalleDelegacionFk == null && RutadetalleDelegacionFk != null)
                {
                    _UpToErpDelegacionesByRutadetalleDelegacionFk = new ErpDelegaciones();
                    _UpToErpDelegacionesByRutadetalleDelegacionFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpDelegacionesByRutadetalleDelegacionFk", _UpToErpDelegacionesByRutadetalleDelegacionFk);
                    _UpToErpDelegacionesByRutadetalleDelegacionFk.Query.Where(_UpToErpDelegacionesByRutadetalleDelegacionFk.Query.Id == this.RutadetalleDelegacionFk);
                    _UpToErpDelegacionesByRutadetalleDelegacionFk.Query.Load();
                }

                return _UpToErpDelegacionesByRutadetalleDelegacionFk;
            }
            
            set
            {
                // Clearing or replacing the delegation also clears RutadetalleDelegacionFk or sets
                // it from value.Id.
                this.RemovePreSave("UpToErpDelegacionesByRutadetalleDelegacionFk");

                if (value == null)
                {
                    this.RutadetalleDelegacionFk = null;
                    _UpToErpDelegacionesByRutadetalleDelegacionFk = null;
                }
                else
                {
                    this.RutadetalleDelegacionFk = value.Id;
                    _UpToErpDelegacionesByRutadetalleDelegacionFk = value;
                    this.SetPreSave("UpToErpDelegacionesByRutadetalleDelegacionFk", _UpToErpDelegacionesByRutadetalleDelegacionFk);
                }
                
            }
        }
        #endregion

        #region ErpRutasUpToErpRutasByRutadetalleRutaFk - Many To One
        /// <summary>
        /// Many to One
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpRutas UpToErpRutasByRutadetalleRutaFk
        {
            get
            {
                // Follows the same lazy pattern, keyed on RutaId.
                if (_UpToErpRutasByRutadetalleRutaFk == null && RutadetalleRutaFk != null)
                {
                    _UpToErpRutasByRutadetalleRutaFk = new ErpRutas();
                    _UpToErpRutasByRutadetalleRutaFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpRutasByRutadetalleRutaFk", _UpToErpRutasByRutadetalleRutaFk);
                    _UpToErpRutasByRutadetalleRutaFk.Query.Where(_UpToErpRutasByRutadetalleRutaFk.Query.RutaId == this.RutadetalleRutaFk);
                    _UpToErpRutasByRutadetalleRutaFk.Query.Load();
                }

                return _UpToErpRutasByRutadetalleRutaFk;
            }
            
            set
            {
                // Replacing the route copies value.RutaId into RutadetalleRutaFk; null clears it.
                this.RemovePreSave("UpToErpRutasByRutadetalleRutaFk");

                if (value == null)
                {
                    this.RutadetalleRutaFk = null;
                    _UpToErpRutasByRutadetalleRutaFk = null;
                }
                else
                {
                    this.RutadetalleRutaFk = value.RutaId;
                    _UpToErpRutasByRutadetalleRutaFk = value;
                    this.SetPreSave("UpToErpRutasByRutadetalleRutaFk", _UpToErpRutasByRutadetalleRutaFk);
                }
                
            }
        }
        #endregion
        

        #region esGetHierarchicalProperties Method

        /// <summary>
        /// Exposes only the product collection as a child property, with an empty
        /// ErpDetalleRutaProductos as the item template.
        /// </summary>
        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
            props.Add(new esPropertyDescriptor(this, "ErpDetalleRutaProductosCollectionByIdDetalleRutaFk", typeof(ErpDetalleRutaProductosCollection), new ErpDetalleRutaProductos()));
			

            
            return props;
        }
        #endregion

        #region esPostSave Methods
		
        /// <summary>
        /// Runs before this row is saved. It copies each cached parent's key into the matching
        /// foreign key, which picks up keys assigned when a new parent was saved. Parents that were
        /// never read are left alone, and nothing is copied for a deleted row.
        /// </summary>
        protected override void ApplyPreSaveKeys()
        {
            if(!this.es.IsDeleted && this._UpToErpClienteByRutadetalleClienteFk != null)
            {
                this.RutadetalleClienteFk = this._UpToErpClienteByRutadetalleClienteFk.ClienteId;
            }
            if(!this.es.IsDeleted && this._UpToErpDelegacionesByRutadetalleDelegacionFk != null)
            {
                this.RutadetalleDelegacionFk = this._UpToErpDelegacionesByRutadetalleDelegacionFk.Id;
            }
            if(!this.es.IsDeleted && this._UpToErpRutasByRutadetalleRutaFk != null)
            {
                this.RutadetalleRutaFk = this._UpToErpRutasByRutadetalleRutaFk.RutaId;
            }
        }
        
        /// <summary>
        /// Runs after this row is saved. Only products added since the last load receive
        /// RutadetalleId, while existing products keep their current foreign key. Nothing happens
        /// if the collection was never read.
        /// </summary>
        protected override void ApplyPostSaveKeys()
        {
            if(this._ErpDetalleRutaProductosCollectionByIdDetalleRutaFk != null)
            {
                foreach(ErpDetalleRutaProductos obj in this._ErpDetalleRutaProductosCollectionByIdDetalleRutaFk)
                {
                    if(obj.es.IsAdded)
                    {
                        obj.IdDetalleRutaFk = this.RutadetalleId;
                    }
                }
            }
        }
        
        /// <summary>
        /// Left empty, so no keys are applied at this stage.
        /// </summary>
        protected override void ApplyPostOneSaveKeys()
        {
        }
        #endregion

        protected override IMetadata Meta
        {
            get
            {
                return ErpDetalleRutaMetadata.Meta();
            }
        }

        /// <summary>
        /// Shares the query field with Query, so both return the same object until QueryReset or
        /// Load replaces it.
        /// </summary>
        protected override esErpDetalleRutaQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpDetalleRutaQuery();
                this.InitQuery(this.query);
            }
            return this.query;
        }

        [System.ComponentModel.Browsable(false)]
        public ErpDetalleRutaQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpDetalleRutaQuery();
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
        /// Stores and initializes the given query, then loads this entity through it.
        /// </summary>
        public bool Load(ErpDetalleRutaQuery query)
        {
            this.query = query;
            base.InitQuery(this.query);
            return this.Query.Load();
        }
    }
}
