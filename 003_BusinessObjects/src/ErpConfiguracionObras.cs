/*
 * Adds lazily loaded object views of the foreign keys held by one ErpConfiguracionObras row. Six
 * of them point at ErpFamilia rows, one at an ErpObrMaestroGastos row and four at ErpProducto
 * rows. Each getter loads its related row on first read, through a new entity that uses this
 * entity's connection name, and caches it. Each setter writes the key column and the cache
 * together. Both paths register the cached object with SetPreSave under the property's own name,
 * and ApplyPreSaveKeys later copies each cached object's key back into its column. One field holds
 * the entity's query, created lazily and shared by GetDynamicQuery, Query, Load and QueryReset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// The key columns such as FamFinGasto and the cache fields such as
	/// _UpToErpFamiliaByFamFinGasto are not declared in this non-partial class, so they come from
	/// esErpConfiguracionObras or its bases; this class only adds behaviour on top of them.
	/// </summary>
	[Serializable]
	public class ErpConfiguracionObras : esErpConfiguracionObras
	{
        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing this navigation object, so XML output carries
        /// the FamFinGasto key but not the loaded ErpFamilia.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpFamilia UpToErpFamiliaByFamFinGasto
        {
            get
            {
                // Loads only when nothing is cached and the key is set. A null FamFinGasto makes
                // the getter return null without a database read. Once an object is cached, later
                // direct changes to FamFinGasto do not reload it, and ApplyPreSaveKeys copies the
                // cached object's FamiliaId back over that column.
                if(_UpToErpFamiliaByFamFinGasto == null && FamFinGasto != null)
                {
                    _UpToErpFamiliaByFamFinGasto = new ErpFamilia();
				    // Copies the connection name so the lookup runs on the same named connection
				    // as this configuration row.
				    _UpToErpFamiliaByFamFinGasto.es.Connection.Name = this.es.Connection.Name;
                    // Registered before the load, under the same name the setter passes to
                    // RemovePreSave, so both paths refer to one entry.
                    this.SetPreSave("UpToErpFamiliaByFamFinGasto", _UpToErpFamiliaByFamFinGasto);
				    _UpToErpFamiliaByFamFinGasto.Query.Where(_UpToErpFamiliaByFamFinGasto.Query.FamiliaId == this.FamFinGasto);
                    // The new ErpFamilia is cached and returned whether or not a row with that
                    // FamiliaId was found, so a missing row still gives a non-null object.
                    _UpToErpFamiliaByFamFinGasto.Query.Load();
                }

                return _UpToErpFamiliaByFamFinGasto;
            }
			
            set
            {
				// Drops any earlier registration first, so replacing or clearing the related
				// object does not leave the previous one registered.
				this.RemovePreSave("UpToErpFamiliaByFamFinGasto");
				

                if(value == null)
                {
                    // Null clears both the key column and the cache, so the next read returns null
                    // without querying.
                    this.FamFinGasto = null;
                    this._UpToErpFamiliaByFamFinGasto = null;
                }
                else
                {
                    // Example: assigning a family whose FamiliaId is 12 sets FamFinGasto to 12 and
                    // caches that same object, with no database read.
                    this.FamFinGasto = value.FamiliaId;
                    this._UpToErpFamiliaByFamFinGasto = value;
	                this.SetPreSave("UpToErpFamiliaByFamFinGasto", _UpToErpFamiliaByFamFinGasto);
					
                }
				
            }
        }
		
        /// <summary>
        /// Same lazy-load and assign pattern as UpToErpFamiliaByFamFinGasto, keyed by
        /// FamFinManoObra and matched on ErpFamilia.FamiliaId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpFamilia UpToErpFamiliaByFamFinManoObra
        {
            get
            {
                if(_UpToErpFamiliaByFamFinManoObra == null && FamFinManoObra != null)
                {
                    _UpToErpFamiliaByFamFinManoObra = new ErpFamilia();
				    _UpToErpFamiliaByFamFinManoObra.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpFamiliaByFamFinManoObra", _UpToErpFamiliaByFamFinManoObra);
				    _UpToErpFamiliaByFamFinManoObra.Query.Where(_UpToErpFamiliaByFamFinManoObra.Query.FamiliaId == this.FamFinManoObra);
                    // As in the other getters, the object stays cached and non-null even if no
                    // family row matched.
                    _UpToErpFamiliaByFamFinManoObra.Query.Load();
                }

                return _UpToErpFamiliaByFamFinManoObra;
            }
			
            set
            {
				this.RemovePreSave("UpToErpFamiliaByFamFinManoObra");
				

                if(value == null)
                {
                    this.FamFinManoObra = null;
                    this._UpToErpFamiliaByFamFinManoObra = null;
                }
                else
                {
                    this.FamFinManoObra = value.FamiliaId;
                    this._UpToErpFamiliaByFamFinManoObra = value;
	                this.SetPreSave("UpToErpFamiliaByFamFinManoObra", _UpToErpFamiliaByFamFinManoObra);
					
                }
				
            }
        }
		
        /// <summary>
        /// Same pattern, keyed by FamFinMaquinaria against ErpFamilia.FamiliaId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpFamilia UpToErpFamiliaByFamFinMaquinaria
        {
            get
            {
                if(_UpToErpFamiliaByFamFinMaquinaria == null && FamFinMaquinaria != null)
                {
                    _UpToErpFamiliaByFamFinMaquinaria = new ErpFamilia();
				    _UpToErpFamiliaByFamFinMaquinaria.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpFamiliaByFamFinMaquinaria", _UpToErpFamiliaByFamFinMaquinaria);
				    _UpToErpFamiliaByFamFinMaquinaria.Query.Where(_UpToErpFamiliaByFamFinMaquinaria.Query.FamiliaId == this.FamFinMaquinaria);
                    _UpToErpFamiliaByFamFinMaquinaria.Query.Load();
                }

                return _UpToErpFamiliaByFamFinMaquinaria;
            }
			
            set
            {
				this.RemovePreSave("UpToErpFamiliaByFamFinMaquinaria");
				

                if(value == null)
                {
                    this.FamFinMaquinaria = null;
                    this._UpToErpFamiliaByFamFinMaquinaria = null;
                }
                else
                {
                    this.FamFinMaquinaria = value.FamiliaId;
                    this._UpToErpFamiliaByFamFinMaquinaria = value;
	                this.SetPreSave("UpToErpFamiliaByFamFinMaquinaria", _UpToErpFamiliaByFamFinMaquinaria);
					
                }
				
            }
        }
		
        /// <summary>
        /// Same pattern, keyed by FamiIniGasto against ErpFamilia.FamiliaId; the key member is used
        /// with this exact spelling in the getter, the setter and ApplyPreSaveKeys.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpFamilia UpToErpFamiliaByFamiIniGasto
        {
            get
            {
                if(_UpToErpFamiliaByFamiIniGasto == null && FamiIniGasto != null)
                {
                    _UpToErpFamiliaByFamiIniGasto = new ErpFamilia();
				    _UpToErpFamiliaByFamiIniGasto.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpFamiliaByFamiIniGasto", _UpToErpFamiliaByFamiIniGasto);
				    _UpToErpFamiliaByFamiIniGasto.Query.Where(_UpToErpFamiliaByFamiIniGasto.Query.FamiliaId == this.FamiIniGasto);
                    _UpToErpFamiliaByFamiIniGasto.Query.Load();
                }

                return _UpToErpFamiliaByFamiIniGasto;
            }
			
            set
            {
				this.RemovePreSave("UpToErpFamiliaByFamiIniGasto");
				

                if(value == null)
                {
                    this.FamiIniGasto = null;
                    this._UpToErpFamiliaByFamiIniGasto = null;
                }
                else
                {
                    this.FamiIniGasto = value.FamiliaId;
                    this._UpToErpFamiliaByFamiIniGasto = value;
	                this.SetPreSave("UpToErpFamiliaByFamiIniGasto", _UpToErpFamiliaByFamiIniGasto);
					
                }
				
            }
        }
		
        /// <summary>
        /// Same pattern, keyed by FamIniManoObra against ErpFamilia.FamiliaId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpFamilia UpToErpFamiliaByFamIniManoObra
        {
            get
            {
                if(_UpToErpFamiliaByFamIniManoObra == null && FamIniManoObra != null)
                {
                    _UpToErpFamiliaByFamIniManoObra = new ErpFamilia();
				    _UpToErpFamiliaByFamIniManoObra.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpFamiliaByFamIniManoObra", _UpToErpFamiliaByFamIniManoObra);
				    _UpToErpFamiliaByFamIniManoObra.Query.Where(_UpToErpFamiliaByFamIniManoObra.Query.FamiliaId == this.FamIniManoObra);
                    _UpToErpFamiliaByFamIniManoObra.Query.Load();
                }

                return _UpToErpFamiliaByFamIniManoObra;
            }
			
            set
            {
				this.RemovePreSave("UpToErpFamiliaByFamIniManoObra");
				

                if(value == null)
                {
                    this.FamIniManoObra = null;
                    this._UpToErpFamiliaByFamIniManoObra = null;
                }
                else
                {
                    this.FamIniManoObra = value.FamiliaId;
                    this._UpToErpFamiliaByFamIniManoObra = value;
	                this.SetPreSave("UpToErpFamiliaByFamIniManoObra", _UpToErpFamiliaByFamIniManoObra);
					
                }
				
            }
        }
		
        /// <summary>
        /// Same pattern, keyed by FamIniMaquinaria against ErpFamilia.FamiliaId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpFamilia UpToErpFamiliaByFamIniMaquinaria
        {
            get
            {
                if(_UpToErpFamiliaByFamIniMaquinaria == null && FamIniMaquinaria != null)
                {
                    _UpToErpFamiliaByFamIniMaquinaria = new ErpFamilia();
				    _UpToErpFamiliaByFamIniMaquinaria.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpFamiliaByFamIniMaquinaria", _UpToErpFamiliaByFamIniMaquinaria);
				    _UpToErpFamiliaByFamIniMaquinaria.Query.Where(_UpToErpFamiliaByFamIniMaquinaria.Query.FamiliaId == this.FamIniMaquinaria);
                    _UpToErpFamiliaByFamIniMaquinaria.Query.Load();
                }

                return _UpToErpFamiliaByFamIniMaquinaria;
            }
			
            set
            {
				this.RemovePreSave("UpToErpFamiliaByFamIniMaquinaria");
				

                if(value == null)
                {
                    this.FamIniMaquinaria = null;
                    this._UpToErpFamiliaByFamIniMaquinaria = null;
                }
                else
                {
                    this.FamIniMaquinaria = value.FamiliaId;
                    this._UpToErpFamiliaByFamIniMaquinaria = value;
	                this.SetPreSave("UpToErpFamiliaByFamIniMaquinaria", _UpToErpFamiliaByFamIniMaquinaria);
					
                }
				
            }
        }
		
        /// <summary>
        /// Same pattern against ErpObrMaestroGastos, but the related row is matched on its Id
        /// column rather than FamiliaId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpObrMaestroGastos UpToErpObrMaestroGastosByCodGastoFacProv
        {
            get
            {
                if(_UpToErpObrMaestroGastosByCodGastoFacProv == null && CodGastoFacProv != null)
                {
                    _UpToErpObrMaestroGastosByCodGastoFacProv = new ErpObrMaestroGastos();
				    _UpToErpObrMaestroGastosByCodGastoFacProv.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpObrMaestroGastosByCodGastoFacProv", _UpToErpObrMaestroGastosByCodGastoFacProv);
				    // CodGastoFacProv is compared with Id here, and the setter and
				    // ApplyPreSaveKeys copy Id back, so all three places must use the same column.
				    _UpToErpObrMaestroGastosByCodGastoFacProv.Query.Where(_UpToErpObrMaestroGastosByCodGastoFacProv.Query.Id == this.CodGastoFacProv);
                    _UpToErpObrMaestroGastosByCodGastoFacProv.Query.Load();
                }

                return _UpToErpObrMaestroGastosByCodGastoFacProv;
            }
			
            set
            {
				this.RemovePreSave("UpToErpObrMaestroGastosByCodGastoFacProv");
				

                if(value == null)
                {
                    this.CodGastoFacProv = null;
                    this._UpToErpObrMaestroGastosByCodGastoFacProv = null;
                }
                else
                {
                    this.CodGastoFacProv = value.Id;
                    this._UpToErpObrMaestroGastosByCodGastoFacProv = value;
	                this.SetPreSave("UpToErpObrMaestroGastosByCodGastoFacProv", _UpToErpObrMaestroGastosByCodGastoFacProv);
					
                }
				
            }
        }
		
        /// <summary>
        /// Same pattern against ErpProducto, keyed by ArtEmpleado and matched on ProductoId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpProducto UpToErpProductoByArtEmpleado
        {
            get
            {
                if(_UpToErpProductoByArtEmpleado == null && ArtEmpleado != null)
                {
                    _UpToErpProductoByArtEmpleado = new ErpProducto();
				    _UpToErpProductoByArtEmpleado.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpProductoByArtEmpleado", _UpToErpProductoByArtEmpleado);
				    _UpToErpProductoByArtEmpleado.Query.Where(_UpToErpProductoByArtEmpleado.Query.ProductoId == this.ArtEmpleado);
                    _UpToErpProductoByArtEmpleado.Query.Load();
                }

                return _UpToErpProductoByArtEmpleado;
            }
			
            set
            {
				this.RemovePreSave("UpToErpProductoByArtEmpleado");
				

                if(value == null)
                {
                    this.ArtEmpleado = null;
                    this._UpToErpProductoByArtEmpleado = null;
                }
                else
                {
                    this.ArtEmpleado = value.ProductoId;
                    this._UpToErpProductoByArtEmpleado = value;
	                this.SetPreSave("UpToErpProductoByArtEmpleado", _UpToErpProductoByArtEmpleado);
					
                }
				
            }
        }
		
        /// <summary>
        /// Same pattern against ErpProducto, keyed by ArtGastos and matched on ProductoId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpProducto UpToErpProductoByArtGastos
        {
            get
            {
                if(_UpToErpProductoByArtGastos == null && ArtGastos != null)
                {
                    _UpToErpProductoByArtGastos = new ErpProducto();
				    _UpToErpProductoByArtGastos.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpProductoByArtGastos", _UpToErpProductoByArtGastos);
				    _UpToErpProductoByArtGastos.Query.Where(_UpToErpProductoByArtGastos.Query.ProductoId == this.ArtGastos);
                    _UpToErpProductoByArtGastos.Query.Load();
                }

                return _UpToErpProductoByArtGastos;
            }
			
            set
            {
				this.RemovePreSave("UpToErpProductoByArtGastos");
				

                if(value == null)
                {
                    this.ArtGastos = null;
                    this._UpToErpProductoByArtGastos = null;
                }
                else
                {
                    this.ArtGastos = value.ProductoId;
                    this._UpToErpProductoByArtGastos = value;
	                this.SetPreSave("UpToErpProductoByArtGastos", _UpToErpProductoByArtGastos);
					
                }
				
            }
        }
		
        /// <summary>
        /// Same pattern against ErpProducto, keyed by ArtMaquinaria and matched on ProductoId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpProducto UpToErpProductoByArtMaquinaria
        {
            get
            {
                if(_UpToErpProductoByArtMaquinaria == null && ArtMaquinaria != null)
                {
                    _UpToErpProductoByArtMaquinaria = new ErpProducto();
				    _UpToErpProductoByArtMaquinaria.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpProductoByArtMaquinaria", _UpToErpProductoByArtMaquinaria);
				    _UpToErpProductoByArtMaquinaria.Query.Where(_UpToErpProductoByArtMaquinaria.Query.ProductoId == this.ArtMaquinaria);
                    _UpToErpProductoByArtMaquinaria.Query.Load();
                }

                return _UpToErpProductoByArtMaquinaria;
            }
			
            set
            {
				this.RemovePreSave("UpToErpProductoByArtMaquinaria");
				

                if(value == null)
                {
                    this.ArtMaquinaria = null;
                    this._UpToErpProductoByArtMaquinaria = null;
                }
                else
                {
                    this.ArtMaquinaria = value.ProductoId;
                    this._UpToErpProductoByArtMaquinaria = value;
	                this.SetPreSave("UpToErpProductoByArtMaquinaria", _UpToErpProductoByArtMaquinaria);
					
                }
				
            }
        }
		
        /// <summary>
        /// Same pattern against ErpProducto, keyed by ArtTercero and matched on ProductoId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpProducto UpToErpProductoByArtTercero
        {
            get
            {
                if(_UpToErpProductoByArtTercero == null && ArtTercero != null)
                {
                    _UpToErpProductoByArtTercero = new ErpProducto();
				    _UpToErpProductoByArtTercero.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpProductoByArtTercero", _UpToErpProductoByArtTercero);
				    _UpToErpProductoByArtTercero.Query.Where(_UpToErpProductoByArtTercero.Query.ProductoId == this.ArtTercero);
                    _UpToErpProductoByArtTercero.Query.Load();
                }

                return _UpToErpProductoByArtTercero;
            }
			
            set
            {
				this.RemovePreSave("UpToErpProductoByArtTercero");
				

                if(value == null)
                {
                    this.ArtTercero = null;
                    this._UpToErpProductoByArtTercero = null;
                }
                else
                {
                    this.ArtTercero = value.ProductoId;
                    this._UpToErpProductoByArtTercero = value;
	                this.SetPreSave("UpToErpProductoByArtTercero", _UpToErpProductoByArtTercero);
					
                }
				
            }
        }
		

		///////////////////////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		///////////////////////////////////////////////////////////////////////////////////////////////////
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// Always returns a new, empty list, so this entity adds no hierarchical property
			// descriptors.
			List<esPropertyDescriptor> propertyDescriptors = new List<esPropertyDescriptor>();
			
			return propertyDescriptors;
		}

		/// <summary>
		/// Copies the key of each cached related object back into its foreign-key column. Relations
		/// that were never read or assigned have a null cache and are skipped, so their columns
		/// keep their current value. Example: if _UpToErpProductoByArtTercero holds a product whose
		/// ProductoId is now 40, ArtTercero becomes 40 here, even if it was set to something else
		/// directly.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// The IsDeleted test is repeated in all eleven blocks, so for a row marked deleted no
			// key is copied at all.
			if(!this.es.IsDeleted && this._UpToErpFamiliaByFamFinGasto != null)
			{
				this.FamFinGasto = this._UpToErpFamiliaByFamFinGasto.FamiliaId;
			}
			if(!this.es.IsDeleted && this._UpToErpFamiliaByFamFinManoObra != null)
			{
				this.FamFinManoObra = this._UpToErpFamiliaByFamFinManoObra.FamiliaId;
			}
			if(!this.es.IsDeleted && this._UpToErpFamiliaByFamFinMaquinaria != null)
			{
				this.FamFinMaquinaria = this._UpToErpFamiliaByFamFinMaquinaria.FamiliaId;
			}
			if(!this.es.IsDeleted && this._UpToErpFamiliaByFamiIniGasto != null)
			{
				this.FamiIniGasto = this._UpToErpFamiliaByFamiIniGasto.FamiliaId;
			}
			if(!this.es.IsDeleted && this._UpToErpFamiliaByFamIniManoObra != null)
			{
				this.FamIniManoObra = this._UpToErpFamiliaByFamIniManoObra.FamiliaId;
			}
			if(!this.es.IsDeleted && this._UpToErpFamiliaByFamIniMaquinaria != null)
			{
				this.FamIniMaquinaria = this._UpToErpFamiliaByFamIniMaquinaria.FamiliaId;
			}
			// This relation copies Id, not FamiliaId or ProductoId like the others.
			if(!this.es.IsDeleted && this._UpToErpObrMaestroGastosByCodGastoFacProv != null)
			{
				this.CodGastoFacProv = this._UpToErpObrMaestroGastosByCodGastoFacProv.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpProductoByArtEmpleado != null)
			{
				this.ArtEmpleado = this._UpToErpProductoByArtEmpleado.ProductoId;
			}
			if(!this.es.IsDeleted && this._UpToErpProductoByArtGastos != null)
			{
				this.ArtGastos = this._UpToErpProductoByArtGastos.ProductoId;
			}
			if(!this.es.IsDeleted && this._UpToErpProductoByArtMaquinaria != null)
			{
				this.ArtMaquinaria = this._UpToErpProductoByArtMaquinaria.ProductoId;
			}
			if(!this.es.IsDeleted && this._UpToErpProductoByArtTercero != null)
			{
				this.ArtTercero = this._UpToErpProductoByArtTercero.ProductoId;
			}
		}
		
		/// <summary>
		/// Left empty, so nothing is copied back after a save.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
	
		/// <summary>
		/// Also empty; no per-save key handling is added.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		/// <summary>
		/// Creates an entity with no row loaded and no query built yet.
		/// </summary>
		public ErpConfiguracionObras()
		{
		}
	
		/// <summary>
		/// Wraps an existing DataRow; the collection's CreateEntityForCollection builds its
		/// row-backed items through this constructor.
		/// </summary>
		public ErpConfiguracionObras(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
		/// Returns the same metadata as the collection and both query classes.
		/// </summary>
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpConfiguracionObrasMetadata.Meta();
			}
		}
		
		
		/// <summary>
		/// Shares the query field with Query, so both return the same instance until QueryReset
		/// clears it.
		/// </summary>
		protected override esErpConfiguracionObrasQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpConfiguracionObrasQuery();
				// InitQuery runs once, when the query object is created.
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpConfiguracionObrasQuery Query
		{
			get
			{
				// Same lazy creation as GetDynamicQuery; whichever runs first creates the instance
				// the other then returns.
				if(this.query == null)
				{
					this.query = new ErpConfiguracionObrasQuery();
					InitQuery(this.query);
				}
	
				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the Query Property.
		/// </summary>
		public void QueryReset()
		{
			// The next access to Query or GetDynamicQuery builds and initialises a new query,
			// dropping any conditions set on the old one.
			this.query = null;
		}
		
		/// <summary>
		/// Loads a row from the database using the given
		/// ErpConfiguracionObrasQuery.
		/// </summary>
		/// <returns>True if the row is successfully loaded;
		/// otherwise, false.</returns>
		public bool Load(ErpConfiguracionObrasQuery query)
		{
			// The given query replaces the stored one and stays stored after the load, so later
			// reads of Query return it.
			this.query = query;
			InitQuery(this.query);
			// Because the field was just set, Query returns the passed object, and its Load result
			// is returned as is.
			return this.Query.Load();
		}
		
		/// <summary>
		/// The single query instance that GetDynamicQuery, Query, QueryReset and Load read and
		/// replace.
		/// </summary>
		private ErpConfiguracionObrasQuery query;
		
		
	}
}
