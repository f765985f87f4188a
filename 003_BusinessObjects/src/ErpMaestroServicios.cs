/*
 * Entity for ERP_MAESTRO_SERVICIOS rows, with lazily loaded related objects that take part in
 * Save. Each UpTo property loads one parent row, matched on a key or foreign key, on first read
 * and registers it with SetPreSave. ErpMaestroServiciosCollectionById loads a collection and
 * registers it with SetPostSave. ApplyPreSaveKeys copies each cached parent's key back into the
 * matching foreign key before saving, and ApplyPostSaveKeys stamps this Id onto added items of the
 * collection afterwards. CustomMaximo reads the numerically highest codigo, and the query members
 * share one cached query field as in the collections.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
    public class ErpMaestroServicios : esErpMaestroServicios
    {
        #region QUERY DYNAMIC
        private ErpMaestroServiciosQuery query;

        #endregion
	    #region COLLECTIONS HIERARCHICAL

        /// <summary>
        /// Cached related collection. It is null until first read, and set back to null by
        /// assigning null.
        /// </summary>
        private ErpMaestroServiciosCollection _ErpMaestroServiciosCollectionById;

        /// <summary>
        /// id <-> id
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpMaestroServiciosCollection ErpMaestroServiciosCollectionById
        {
            // The new collection copies this entity's connection name so it reads from the same
            // connection. It is registered under its property name for post-save handling before
            // anything loads.
            get
            {
                if (_ErpMaestroServiciosCollectionById == null)
                {
                    _ErpMaestroServiciosCollectionById = new ErpMaestroServiciosCollection();
                    _ErpMaestroServiciosCollectionById.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpMaestroServiciosCollectionById", _ErpMaestroServiciosCollectionById);
                
                    // Without an Id, the registered collection is returned empty and unloaded.
                    // With an Id, it loads rows whose Id equals this Id.
                    if (this.Id.HasValue) 
                    { 
                        _ErpMaestroServiciosCollectionById.Query.Where(_ErpMaestroServiciosCollectionById.Query.Id == this.Id);
                        _ErpMaestroServiciosCollectionById.Query.Load();
						// Records this Id under "id" in the collection's fks alongside the Where
						// filter.
						_ErpMaestroServiciosCollectionById.fks.Add("id", this.Id);
                    }
                }

                return _ErpMaestroServiciosCollectionById;
            }
            
            set 
            { 
                // Only null is accepted; any other value throws. Assigning null unregisters the
                // collection and clears the cache, so the next read builds and loads a new one.
                if (value != null) throw new Exception("'value' Must be null"); 
                
                if (_ErpMaestroServiciosCollectionById != null) 
                { 
                    this.RemovePostSave("ErpMaestroServiciosCollectionById"); 
                    _ErpMaestroServiciosCollectionById = null;
                } 
            } 
        }        

        /// <summary>
        /// ASSOCIATED ErpMaestroServicios OBJECT USED TO SAVE UpToErpMaestroServiciosById
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpMaestroServicios UpToErpMaestroServiciosById
        {
            // Loads only when nothing is cached and Id has a value. Otherwise it returns the
            // cached object, or null when Id is empty. The loaded object is registered for
            // pre-save under the property name.
            get
            {
                if (_UpToErpMaestroServiciosById == null && this.Id.HasValue)
                {
                    _UpToErpMaestroServiciosById = new ErpMaestroServicios();
                    _UpToErpMaestroServiciosById.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpMaestroServiciosById", _UpToErpMaestroServiciosById);
                        _UpToErpMaestroServiciosById.Query.Where(_UpToErpMaestroServiciosById.Query.Id == this.Id);
                        _UpToErpMaestroServiciosById.Query.Load();
                }
                
                return _UpToErpMaestroServiciosById;
            }
            
            set
            {
                // Unregisters first, so a replaced object is no longer saved with this one. Null
                // clears the key, and a non-null value copies its Id and is registered in its
                // place.
                this.RemovePreSave("UpToErpMaestroServiciosById");
                
				if (value == null)
				{
					this.Id = default(Nullable<int>);
					this._UpToErpMaestroServiciosById = null;
				}
				else
				{
					this.Id = value.Id;
					this._UpToErpMaestroServiciosById = value;
					this.SetPreSave("UpToErpMaestroServiciosById", _UpToErpMaestroServiciosById);
				}
				
			}
		}
		
        /// <summary>
        /// ASSOCIATED ErpProducto OBJECT USED TO SAVE UpToErpProductoByProductoFk
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpProducto UpToErpProductoByProductoFk
        {
            // Same lazy pattern keyed on ProductoFk, matched against ErpProducto.ProductoId.
            // Nothing loads while ProductoFk is empty.
            get
            {
                if (_UpToErpProductoByProductoFk == null && ProductoFk.HasValue)
                {
                    _UpToErpProductoByProductoFk = new ErpProducto();
                    _UpToErpProductoByProductoFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpProductoByProductoFk", _UpToErpProductoByProductoFk);
                        _UpToErpProductoByProductoFk.Query.Where(_UpToErpProductoByProductoFk.Query.ProductoId == this.ProductoFk);
                        _UpToErpProductoByProductoFk.Query.Load();
                }
                
                return _UpToErpProductoByProductoFk;
            }
            
            // Setting null empties ProductoFk. Setting an ErpProducto copies its ProductoId and
            // registers it for pre-save.
            set
            {
                this.RemovePreSave("UpToErpProductoByProductoFk");
                
				if (value == null)
				{
					this.ProductoFk = default(Nullable<int>);
					this._UpToErpProductoByProductoFk = null;
				}
				else
				{
					this.ProductoFk = value.ProductoId;
					this._UpToErpProductoByProductoFk = value;
					this.SetPreSave("UpToErpProductoByProductoFk", _UpToErpProductoByProductoFk);
				}
				
			}
		}
		
        /// <summary>
        /// ASSOCIATED ErpRetencion OBJECT USED TO SAVE UpToErpRetencionByRetencionFk
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpRetencion UpToErpRetencionByRetencionFk
        {
            // Same lazy pattern for ErpRetencion, matched on Id equal to RetencionFk.
            get
            {
                if (_UpToErpRetencionByRetencionFk == null && RetencionFk.HasValue)
                {
                    _UpToErpRetencionByRetencionFk = new ErpRetencion();
                    _UpToErpRetencionByRetencionFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpRetencionByRetencionFk", _UpToErpRetencionByRetencionFk);
                        _UpToErpRetencionByRetencionFk.Query.Where(_UpToErpRetencionByRetencionFk.Query.Id == this.RetencionFk);
                        _UpToErpRetencionByRetencionFk.Query.Load();
                }
                
                return _UpToErpRetencionByRetencionFk;
            }
            
            set
            {
                this.RemovePreSave("UpToErpRetencionByRetencionFk");
                
				if (value == null)
				{
					this.RetencionFk = default(Nullable<int>);
					this._UpToErpRetencionByRetencionFk = null;
				}
				else
				{
					this.RetencionFk = value.Id;
					this._UpToErpRetencionByRetencionFk = value;
					this.SetPreSave("UpToErpRetencionByRetencionFk", _UpToErpRetencionByRetencionFk);
				}
				
			}
		}
		
        /// <summary>
        /// ASSOCIATED ErpSubtipoServicios OBJECT USED TO SAVE UpToErpSubtipoServiciosBySubtipoServicioFk
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpSubtipoServicios UpToErpSubtipoServiciosBySubtipoServicioFk
        {
            // Same lazy pattern for ErpSubtipoServicios, matched on Id equal to SubtipoServicioFk.
            get
            {
                if (_UpToErpSubtipoServiciosBySubtipoServicioFk == null && SubtipoServicioFk.HasValue)
                {
                    _UpToErpSubtipoServiciosBySubtipoServicioFk = new ErpSubtipoServicios();
                    _UpToErpSubtipoServiciosBySubtipoServicioFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpSubtipoServiciosBySubtipoServicioFk", _UpToErpSubtipoServiciosBySubtipoServicioFk);
                        _UpToErpSubtipoServiciosBySubtipoServicioFk.Query.Where(_UpToErpSubtipoServiciosBySubtipoServicioFk.Query.Id == this.SubtipoServicioFk);
                        _UpToErpSubtipoServiciosBySubtipoServicioFk.Query.Load();
                }
                
                return _UpToErpSubtipoServiciosBySubtipoServicioFk;
            }
            
            set
            {
                this.RemovePreSave("UpToErpSubtipoServiciosBySubtipoServicioFk");
                
				if (value == null)
				{
					this.SubtipoServicioFk = default(Nullable<int>);
					this._UpToErpSubtipoServiciosBySubtipoServicioFk = null;
				}
				else
				{
					this.SubtipoServicioFk = value.Id;
					this._UpToErpSubtipoServiciosBySubtipoServicioFk = value;
					this.SetPreSave("UpToErpSubtipoServiciosBySubtipoServicioFk", _UpToErpSubtipoServiciosBySubtipoServicioFk);
				}
				
			}
		}
		
        /// <summary>
        /// ASSOCIATED ErpTipoServicios OBJECT USED TO SAVE UpToErpTipoServiciosByTipoServicioFk
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpTipoServicios UpToErpTipoServiciosByTipoServicioFk
        {
            // Same lazy pattern for ErpTipoServicios, matched on Id equal to TipoServicioFk.
            get
            {
                if (_UpToErpTipoServiciosByTipoServicioFk == null && TipoServicioFk.HasValue)
                {
                    _UpToErpTipoServiciosByTipoServicioFk = new ErpTipoServicios();
                    _UpToErpTipoServiciosByTipoServicioFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpTipoServiciosByTipoServicioFk", _UpToErpTipoServiciosByTipoServicioFk);
                        _UpToErpTipoServiciosByTipoServicioFk.Query.Where(_UpToErpTipoServiciosByTipoServicioFk.Query.Id == this.TipoServicioFk);
                        _UpToErpTipoServiciosByTipoServicioFk.Query.Load();
                }
                
                return _UpToErpTipoServiciosByTipoServicioFk;
            }
            
            set
            {
                this.RemovePreSave("UpToErpTipoServiciosByTipoServicioFk");
                
				if (value == null)
				{
					this.TipoServicioFk = default(Nullable<int>);
					this._UpToErpTipoServiciosByTipoServicioFk = null;
				}
				else
				{
					this.TipoServicioFk = value.Id;
					this._UpToErpTipoServiciosByTipoServicioFk = value;
					this.SetPreSave("UpToErpTipoServiciosByTipoServicioFk", _UpToErpTipoServiciosByTipoServicioFk);
				}
				
			}
		}

        #endregion


        #region CUSTOM LOAD

        /// <summary>
        /// Loads one row holding the highest codigo into this entity. The CAST orders numerically:
        /// with codes "9" and "10", text order would put "9" first, but this picks "10". The single
        /// column is aliased Codigo.
        /// </summary>
        public bool CustomMaximo()
        {
            string sql =
                "select TOP 1 codigo as Codigo from dbo.ERP_MAESTRO_SERVICIOS order by CAST(codigo AS int) desc";

            return this.Load(esQueryType.Text, sql);
        }

        #endregion

        #region PRE/POST SAVE
        /// <summary>
        /// Allows virtual methods to be called
        /// </summary>
        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            // Exposes ErpMaestroServiciosCollectionById as the one hierarchical child property,
            // typed as ErpMaestroServiciosCollection, with a new ErpMaestroServicios passed as its
            // item instance.
            props.Add(new esPropertyDescriptor(this, "ErpMaestroServiciosCollectionById", typeof(ErpMaestroServiciosCollection), new ErpMaestroServicios()));

            return props;
        }

        /// <summary>
        /// Called from Save(), validates Params before save.
        /// If params are missing this is where to pull em
        /// </summary>
        protected override void ApplyPreSaveKeys()
        {
			// For entities not marked deleted, each cached parent's key is copied into the
			// matching foreign key. This picks up the value the parent holds at save time, after
			// it has been saved through pre-save. Parents never read or set stay null and leave
			// their key untouched.
			if(!this.es.IsDeleted && this._UpToErpMaestroServiciosById != null)
			{
				this.Id = this._UpToErpMaestroServiciosById.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpProductoByProductoFk != null)
			{
				this.ProductoFk = this._UpToErpProductoByProductoFk.ProductoId;
			}
			if(!this.es.IsDeleted && this._UpToErpRetencionByRetencionFk != null)
			{
				this.RetencionFk = this._UpToErpRetencionByRetencionFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpSubtipoServiciosBySubtipoServicioFk != null)
			{
				this.SubtipoServicioFk = this._UpToErpSubtipoServiciosBySubtipoServicioFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpTipoServiciosByTipoServicioFk != null)
			{
				this.TipoServicioFk = this._UpToErpTipoServiciosByTipoServicioFk.Id;
			}
        }

        /// <summary>
        /// Called from Save(), ensures FK properties are properly 
        /// added to the collection for Save().
        /// </summary>
        protected override void ApplyPostSaveKeys()
        {
            // Runs only if the collection was ever read.
            if ( _ErpMaestroServiciosCollectionById != null )
            {
                foreach(ErpMaestroServicios obj in _ErpMaestroServiciosCollectionById)
                {
					// Only rows added since loading get this Id; existing rows keep theirs.
					if(obj.es.IsAdded)
					{
						obj.Id = this.Id;
					}
                }
            }
        }

        /// <summary>
        /// Fires after persisting implementing classes object.
        /// </summary>
        protected override void ApplyPostOneSaveKeys()
        {
        } 
        #endregion
	
	    #region CONSTRUCTORS

		public ErpMaestroServicios() : base(){}

        /// <summary>
        /// Wraps an already loaded DataRow instead of starting empty.
        /// </summary>
        public ErpMaestroServicios(DataRow row) : base(row){}
	    #endregion
        
        #region QUERY ACCESSOR
        protected override IMetadata Meta
        {
            get { return ErpMaestroServiciosMetadata.Meta(); }
        }

        /// <summary>
        /// Returns the same cached instance as the Query property. InitQuery is called once, at
        /// creation.
        /// </summary>
        protected override esErpMaestroServiciosQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpMaestroServiciosQuery();
                this.InitQuery(query);
            }
            return this.query;
        }

        /// <summary>
        /// Hidden from designers. Where clauses added here persist until QueryReset or Load(query)
        /// replaces the field.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ErpMaestroServiciosQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpMaestroServiciosQuery();
                    this.InitQuery(query);
                }
                return query;
            }
        }
        /// <summary>
        /// Discards the cached query and its Where clauses. The next access creates a fresh one.
        /// </summary>
        public void QueryReset() { this.query = null; }

        /// <summary>
        /// Assigns the field before InitQuery and before Query is read, so the supplied query is
        /// the one loaded into this entity.
        /// </summary>
        public bool Load(ErpMaestroServiciosQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return Query.Load();
        }
        #endregion
	}
}
