/*
 * Maps one stored request record to an entity and wires up its relations by key. Four child
 * collections are built lazily and filtered on PeticionId, and six parent objects are loaded
 * lazily from their foreign-key columns. Each relation is registered under its property-name
 * string, as pre-save for parents and post-save for children. At save time ApplyPreSaveKeys copies
 * parent ids into the key columns, and ApplyPostSaveKeys stamps PeticionId onto newly added
 * children. A single cached query object is shared by GetDynamicQuery, Query, QueryReset and Load.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Entity class on top of the esErpPeticionAlmacen base; all relation handling below uses the
	/// base's es state, SetPreSave/SetPostSave and the column properties such as PeticionId.
	/// </summary>
	[Serializable]
	public class ErpPeticionAlmacen : esErpPeticionAlmacen
	{
		/// <summary>
		/// Enum with a single value, NotaEntrada, equal to 0.
		/// </summary>
		public enum TipoPeticionAlmacen
		{
			NotaEntrada = 0
		}

		/// <summary>
		/// Cache for the child movements; stays null until the getter first runs, and is reset to
		/// null by assigning null to the property.
		/// </summary>
		private ErpMovimientoCollection _ErpMovimientoCollectionByMovimientoPeticionFk;
		[XmlIgnore]
		public ErpMovimientoCollection ErpMovimientoCollectionByMovimientoPeticionFk
		{
			// Builds and caches the collection on the first read only, so later reads return the
			// same object even if PeticionId changes in between.
			get
			{
				if(_ErpMovimientoCollectionByMovimientoPeticionFk == null)
				{
					_ErpMovimientoCollectionByMovimientoPeticionFk = new ErpMovimientoCollection();
					// The child collection uses the same named connection as this entity, so its
					// load runs against the same database.
					_ErpMovimientoCollectionByMovimientoPeticionFk.es.Connection.Name = this.es.Connection.Name;
					// Registers the collection under its own property name; the setter removes it
					// by that exact string, so the two names must stay identical.
					this.SetPostSave("ErpMovimientoCollectionByMovimientoPeticionFk", _ErpMovimientoCollectionByMovimientoPeticionFk);
	
					// A new, unsaved request has no PeticionId, so the collection stays empty and
					// unloaded; children added to it get their key later in ApplyPostSaveKeys.
					if(this.PeticionId != null)
					{
						// Filters on the child key column, e.g. PeticionId 42 loads only the
						// movements whose MovimientoPeticionFk is 42.
						_ErpMovimientoCollectionByMovimientoPeticionFk.Query.Where(_ErpMovimientoCollectionByMovimientoPeticionFk.Query.MovimientoPeticionFk == this.PeticionId);
						_ErpMovimientoCollectionByMovimientoPeticionFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpMovimientoCollectionByMovimientoPeticionFk.fks.Add("movimiento_peticion_fk", this.PeticionId);
					}
				}

				return _ErpMovimientoCollectionByMovimientoPeticionFk;
			}
			
			// Only null is accepted; any other value throws, so the collection cannot be replaced,
			// only dropped so that the next read reloads it.
			set
			{
				if (value != null)
                    throw new Exception("'value' Must be null");
			
				// Dropping an already built collection also removes its post-save registration, so
				// it takes no part in the next save.
				if(_ErpMovimientoCollectionByMovimientoPeticionFk  != null) 
				{ 
					this.RemovePostSave("ErpMovimientoCollectionByMovimientoPeticionFk");
					_ErpMovimientoCollectionByMovimientoPeticionFk = null;
					
				} 
			} 			
		}
		/// <summary>
		/// Same lazy pattern as the movements, for request lines keyed by PeticionLineaPetFk.
		/// </summary>
		private ErpPeticionAlmacenLineasCollection _ErpPeticionAlmacenLineasCollectionByPeticionLineaPetFk;
		[XmlIgnore]
		public ErpPeticionAlmacenLineasCollection ErpPeticionAlmacenLineasCollectionByPeticionLineaPetFk
		{
			get
			{
				if(_ErpPeticionAlmacenLineasCollectionByPeticionLineaPetFk == null)
				{
					_ErpPeticionAlmacenLineasCollectionByPeticionLineaPetFk = new ErpPeticionAlmacenLineasCollection();
					_ErpPeticionAlmacenLineasCollectionByPeticionLineaPetFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPeticionAlmacenLineasCollectionByPeticionLineaPetFk", _ErpPeticionAlmacenLineasCollectionByPeticionLineaPetFk);
	
					if(this.PeticionId != null)
					{
						_ErpPeticionAlmacenLineasCollectionByPeticionLineaPetFk.Query.Where(_ErpPeticionAlmacenLineasCollectionByPeticionLineaPetFk.Query.PeticionLineaPetFk == this.PeticionId);
						_ErpPeticionAlmacenLineasCollectionByPeticionLineaPetFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpPeticionAlmacenLineasCollectionByPeticionLineaPetFk.fks.Add("peticion_linea_pet_fk", this.PeticionId);
					}
				}

				return _ErpPeticionAlmacenLineasCollectionByPeticionLineaPetFk;
			}
			
			set
			{
				if (value != null)
                    throw new Exception("'value' Must be null");
			
				if(_ErpPeticionAlmacenLineasCollectionByPeticionLineaPetFk  != null) 
				{ 
					this.RemovePostSave("ErpPeticionAlmacenLineasCollectionByPeticionLineaPetFk");
					_ErpPeticionAlmacenLineasCollectionByPeticionLineaPetFk = null;
					
				} 
			} 			
		}
		/// <summary>
		/// Regularization parts whose PeticionFk equals this PeticionId.
		/// </summary>
		private ErpPiezasRegularizacionCollection _ErpPiezasRegularizacionCollectionByPeticionFk;
		[XmlIgnore]
		public ErpPiezasRegularizacionCollection ErpPiezasRegularizacionCollectionByPeticionFk
		{
			get
			{
				if(_ErpPiezasRegularizacionCollectionByPeticionFk == null)
				{
					_ErpPiezasRegularizacionCollectionByPeticionFk = new ErpPiezasRegularizacionCollection();
					_ErpPiezasRegularizacionCollectionByPeticionFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPiezasRegularizacionCollectionByPeticionFk", _ErpPiezasRegularizacionCollectionByPeticionFk);
	
					if(this.PeticionId != null)
					{
						_ErpPiezasRegularizacionCollectionByPeticionFk.Query.Where(_ErpPiezasRegularizacionCollectionByPeticionFk.Query.PeticionFk == this.PeticionId);
						_ErpPiezasRegularizacionCollectionByPeticionFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpPiezasRegularizacionCollectionByPeticionFk.fks.Add("peticion_fk", this.PeticionId);
					}
				}

				return _ErpPiezasRegularizacionCollectionByPeticionFk;
			}
			
			set
			{
				if (value != null)
                    throw new Exception("'value' Must be null");
			
				if(_ErpPiezasRegularizacionCollectionByPeticionFk  != null) 
				{ 
					this.RemovePostSave("ErpPiezasRegularizacionCollectionByPeticionFk");
					_ErpPiezasRegularizacionCollectionByPeticionFk = null;
					
				} 
			} 			
		}
		/// <summary>
		/// Same child type as the previous property, but matched on PeticionProvFk instead, so one
		/// part can appear under either relation depending on which column holds this id.
		/// </summary>
		private ErpPiezasRegularizacionCollection _ErpPiezasRegularizacionCollectionByPeticionProvFk;
		[XmlIgnore]
		public ErpPiezasRegularizacionCollection ErpPiezasRegularizacionCollectionByPeticionProvFk
		{
			get
			{
				if(_ErpPiezasRegularizacionCollectionByPeticionProvFk == null)
				{
					_ErpPiezasRegularizacionCollectionByPeticionProvFk = new ErpPiezasRegularizacionCollection();
					_ErpPiezasRegularizacionCollectionByPeticionProvFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPiezasRegularizacionCollectionByPeticionProvFk", _ErpPiezasRegularizacionCollectionByPeticionProvFk);
	
					if(this.PeticionId != null)
					{
						_ErpPiezasRegularizacionCollectionByPeticionProvFk.Query.Where(_ErpPiezasRegularizacionCollectionByPeticionProvFk.Query.PeticionProvFk == this.PeticionId);
						_ErpPiezasRegularizacionCollectionByPeticionProvFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpPiezasRegularizacionCollectionByPeticionProvFk.fks.Add("peticion_prov_fk", this.PeticionId);
					}
				}

				return _ErpPiezasRegularizacionCollectionByPeticionProvFk;
			}
			
			set
			{
				if (value != null)
                    throw new Exception("'value' Must be null");
			
				if(_ErpPiezasRegularizacionCollectionByPeticionProvFk  != null) 
				{ 
					this.RemovePostSave("ErpPiezasRegularizacionCollectionByPeticionProvFk");
					_ErpPiezasRegularizacionCollectionByPeticionProvFk = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Parent department resolved from PeticionDepartamentoSolicitud; read lazily and kept in
		/// sync with that column by the setter.
		/// </summary>
		[XmlIgnore]
		public ErpDepartamentos UpToErpDepartamentosByPeticionDepartamentoSolicitud
		{
			get
			{
				// Loads only when nothing is cached and the key column is set; with a null key the
				// getter returns null.
				if(_UpToErpDepartamentosByPeticionDepartamentoSolicitud == null && PeticionDepartamentoSolicitud != null)
				{
					_UpToErpDepartamentosByPeticionDepartamentoSolicitud = new ErpDepartamentos();
					_UpToErpDepartamentosByPeticionDepartamentoSolicitud.es.Connection.Name = this.es.Connection.Name;
					// Registered as pre-save so that ApplyPreSaveKeys can copy the department id
					// back into the key column before this entity is stored.
					this.SetPreSave("UpToErpDepartamentosByPeticionDepartamentoSolicitud", _UpToErpDepartamentosByPeticionDepartamentoSolicitud);
					_UpToErpDepartamentosByPeticionDepartamentoSolicitud.Query.Where(_UpToErpDepartamentosByPeticionDepartamentoSolicitud.Query.IdDepart == this.PeticionDepartamentoSolicitud);
					// The result of Load is not checked, so if no department row matches, the
					// unloaded object still stays cached and is returned.
					_UpToErpDepartamentosByPeticionDepartamentoSolicitud.Query.Load();
				}

				return _UpToErpDepartamentosByPeticionDepartamentoSolicitud;
			}
			
			set
			{
				// Any earlier registration is removed first, so only the new value, if any, stays
				// registered.
				this.RemovePreSave("UpToErpDepartamentosByPeticionDepartamentoSolicitud");
				

				// Assigning null clears both the cached object and the key column.
				if(value == null)
				{
					this.PeticionDepartamentoSolicitud = null;
					this._UpToErpDepartamentosByPeticionDepartamentoSolicitud = null;
				}
				else
				{
					// The key column follows the given object, e.g. a department with IdDepart 7
					// sets PeticionDepartamentoSolicitud to 7.
					this.PeticionDepartamentoSolicitud = value.IdDepart;
					this._UpToErpDepartamentosByPeticionDepartamentoSolicitud = value;
					this.SetPreSave("UpToErpDepartamentosByPeticionDepartamentoSolicitud", _UpToErpDepartamentosByPeticionDepartamentoSolicitud);
				}
				
			}
		}

		/// <summary>
		/// Dependent referenced by PeticionDependienteFk; same load, cache and set rules as the
		/// department property.
		/// </summary>
		[XmlIgnore]
		public ErpDependientes UpToErpDependientesByPeticionDependienteFk
		{
			get
			{
				if(_UpToErpDependientesByPeticionDependienteFk == null && PeticionDependienteFk != null)
				{
					_UpToErpDependientesByPeticionDependienteFk = new ErpDependientes();
					_UpToErpDependientesByPeticionDependienteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDependientesByPeticionDependienteFk", _UpToErpDependientesByPeticionDependienteFk);
					_UpToErpDependientesByPeticionDependienteFk.Query.Where(_UpToErpDependientesByPeticionDependienteFk.Query.IdDependiente == this.PeticionDependienteFk);
					_UpToErpDependientesByPeticionDependienteFk.Query.Load();
				}

				return _UpToErpDependientesByPeticionDependienteFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpDependientesByPeticionDependienteFk");
				

				if(value == null)
				{
					this.PeticionDependienteFk = null;
					this._UpToErpDependientesByPeticionDependienteFk = null;
				}
				else
				{
					this.PeticionDependienteFk = value.IdDependiente;
					this._UpToErpDependientesByPeticionDependienteFk = value;
					this.SetPreSave("UpToErpDependientesByPeticionDependienteFk", _UpToErpDependientesByPeticionDependienteFk);
				}
				
			}
		}

		/// <summary>
		/// A second ErpDependientes relation, resolved through PeticionDependienteValidaFk.
		/// </summary>
		[XmlIgnore]
		public ErpDependientes UpToErpDependientesByPeticionDependienteValidaFk
		{
			get
			{
				if(_UpToErpDependientesByPeticionDependienteValidaFk == null && PeticionDependienteValidaFk != null)
				{
					_UpToErpDependientesByPeticionDependienteValidaFk = new ErpDependientes();
					_UpToErpDependientesByPeticionDependienteValidaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDependientesByPeticionDependienteValidaFk", _UpToErpDependientesByPeticionDependienteValidaFk);
					_UpToErpDependientesByPeticionDependienteValidaFk.Query.Where(_UpToErpDependientesByPeticionDependienteValidaFk.Query.IdDependiente == this.PeticionDependienteValidaFk);
					_UpToErpDependientesByPeticionDependienteValidaFk.Query.Load();
				}

				return _UpToErpDependientesByPeticionDependienteValidaFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpDependientesByPeticionDependienteValidaFk");
				

				if(value == null)
				{
					this.PeticionDependienteValidaFk = null;
					this._UpToErpDependientesByPeticionDependienteValidaFk = null;
				}
				else
				{
					this.PeticionDependienteValidaFk = value.IdDependiente;
					this._UpToErpDependientesByPeticionDependienteValidaFk = value;
					this.SetPreSave("UpToErpDependientesByPeticionDependienteValidaFk", _UpToErpDependientesByPeticionDependienteValidaFk);
				}
				
			}
		}

		/// <summary>
		/// A third ErpDependientes relation, resolved through PeticionDependienteGeneraFk.
		/// </summary>
		[XmlIgnore]
		public ErpDependientes UpToErpDependientesByPeticionDependienteGeneraFk
		{
			get
			{
				if(_UpToErpDependientesByPeticionDependienteGeneraFk == null && PeticionDependienteGeneraFk != null)
				{
					_UpToErpDependientesByPeticionDependienteGeneraFk = new ErpDependientes();
					_UpToErpDependientesByPeticionDependienteGeneraFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDependientesByPeticionDependienteGeneraFk", _UpToErpDependientesByPeticionDependienteGeneraFk);
					_UpToErpDependientesByPeticionDependienteGeneraFk.Query.Where(_UpToErpDependientesByPeticionDependienteGeneraFk.Query.IdDependiente == this.PeticionDependienteGeneraFk);
					_UpToErpDependientesByPeticionDependienteGeneraFk.Query.Load();
				}

				return _UpToErpDependientesByPeticionDependienteGeneraFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpDependientesByPeticionDependienteGeneraFk");
				

				if(value == null)
				{
					this.PeticionDependienteGeneraFk = null;
					this._UpToErpDependientesByPeticionDependienteGeneraFk = null;
				}
				else
				{
					this.PeticionDependienteGeneraFk = value.IdDependiente;
					this._UpToErpDependientesByPeticionDependienteGeneraFk = value;
					this.SetPreSave("UpToErpDependientesByPeticionDependienteGeneraFk", _UpToErpDependientesByPeticionDependienteGeneraFk);
				}
				
			}
		}

		/// <summary>
		/// A fourth ErpDependientes relation, resolved through PeticionDependienteConfirmaFk.
		/// </summary>
		[XmlIgnore]
		public ErpDependientes UpToErpDependientesByPeticionDependienteConfirmaFk
		{
			get
			{
				if(_UpToErpDependientesByPeticionDependienteConfirmaFk == null && PeticionDependienteConfirmaFk != null)
				{
					_UpToErpDependientesByPeticionDependienteConfirmaFk = new ErpDependientes();
					_UpToErpDependientesByPeticionDependienteConfirmaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDependientesByPeticionDependienteConfirmaFk", _UpToErpDependientesByPeticionDependienteConfirmaFk);
					_UpToErpDependientesByPeticionDependienteConfirmaFk.Query.Where(_UpToErpDependientesByPeticionDependienteConfirmaFk.Query.IdDependiente == this.PeticionDependienteConfirmaFk);
					_UpToErpDependientesByPeticionDependienteConfirmaFk.Query.Load();
				}

				return _UpToErpDependientesByPeticionDependienteConfirmaFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpDependientesByPeticionDependienteConfirmaFk");
				

				if(value == null)
				{
					this.PeticionDependienteConfirmaFk = null;
					this._UpToErpDependientesByPeticionDependienteConfirmaFk = null;
				}
				else
				{
					this.PeticionDependienteConfirmaFk = value.IdDependiente;
					this._UpToErpDependientesByPeticionDependienteConfirmaFk = value;
					this.SetPreSave("UpToErpDependientesByPeticionDependienteConfirmaFk", _UpToErpDependientesByPeticionDependienteConfirmaFk);
				}
				
			}
		}

		/// <summary>
		/// Regularization type referenced by PeticionTipoMovFk, matched against
		/// TipoRegularizacionId.
		/// </summary>
		[XmlIgnore]
		public ErpTipoRegularizacion UpToErpTipoRegularizacionByPeticionTipoMovFk
		{
			get
			{
				if(_UpToErpTipoRegularizacionByPeticionTipoMovFk == null && PeticionTipoMovFk != null)
				{
					_UpToErpTipoRegularizacionByPeticionTipoMovFk = new ErpTipoRegularizacion();
					_UpToErpTipoRegularizacionByPeticionTipoMovFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpTipoRegularizacionByPeticionTipoMovFk", _UpToErpTipoRegularizacionByPeticionTipoMovFk);
					_UpToErpTipoRegularizacionByPeticionTipoMovFk.Query.Where(_UpToErpTipoRegularizacionByPeticionTipoMovFk.Query.TipoRegularizacionId == this.PeticionTipoMovFk);
					_UpToErpTipoRegularizacionByPeticionTipoMovFk.Query.Load();
				}

				return _UpToErpTipoRegularizacionByPeticionTipoMovFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpTipoRegularizacionByPeticionTipoMovFk");
				

				if(value == null)
				{
					this.PeticionTipoMovFk = null;
					this._UpToErpTipoRegularizacionByPeticionTipoMovFk = null;
				}
				else
				{
					this.PeticionTipoMovFk = value.TipoRegularizacionId;
					this._UpToErpTipoRegularizacionByPeticionTipoMovFk = value;
					this.SetPreSave("UpToErpTipoRegularizacionByPeticionTipoMovFk", _UpToErpTipoRegularizacionByPeticionTipoMovFk);
				}
				
			}
		}
		
		/// <summary>
		/// Lists the four child collections with their element types, each paired with a new sample
		/// child instance, for the base class's hierarchical property handling.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpMovimientoCollectionByMovimientoPeticionFk", typeof(ErpMovimientoCollection), new ErpMovimiento()));
			props.Add(new esPropertyDescriptor(this, "ErpPeticionAlmacenLineasCollectionByPeticionLineaPetFk", typeof(ErpPeticionAlmacenLineasCollection), new ErpPeticionAlmacenLineas()));
			props.Add(new esPropertyDescriptor(this, "ErpPiezasRegularizacionCollectionByPeticionFk", typeof(ErpPiezasRegularizacionCollection), new ErpPiezasRegularizacion()));
			props.Add(new esPropertyDescriptor(this, "ErpPiezasRegularizacionCollectionByPeticionProvFk", typeof(ErpPiezasRegularizacionCollection), new ErpPiezasRegularizacion()));
			return props;
		}
		

		/// <summary>
		/// Called before the entity is saved to the database, this methods iterates through all 
		/// the relations and updates the keys
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Deleted entities are skipped; otherwise a cached parent wins, so its id overwrites
			// any value written directly to the key column since the parent was loaded or set.
			if(!this.es.IsDeleted && this._UpToErpDepartamentosByPeticionDepartamentoSolicitud != null)
			{
				this.PeticionDepartamentoSolicitud = this._UpToErpDepartamentosByPeticionDepartamentoSolicitud.IdDepart;
			}
			if(!this.es.IsDeleted && this._UpToErpDependientesByPeticionDependienteFk != null)
			{
				this.PeticionDependienteFk = this._UpToErpDependientesByPeticionDependienteFk.IdDependiente;
			}
			if(!this.es.IsDeleted && this._UpToErpDependientesByPeticionDependienteValidaFk != null)
			{
				this.PeticionDependienteValidaFk = this._UpToErpDependientesByPeticionDependienteValidaFk.IdDependiente;
			}
			if(!this.es.IsDeleted && this._UpToErpDependientesByPeticionDependienteGeneraFk != null)
			{
				this.PeticionDependienteGeneraFk = this._UpToErpDependientesByPeticionDependienteGeneraFk.IdDependiente;
			}
			if(!this.es.IsDeleted && this._UpToErpDependientesByPeticionDependienteConfirmaFk != null)
			{
				this.PeticionDependienteConfirmaFk = this._UpToErpDependientesByPeticionDependienteConfirmaFk.IdDependiente;
			}
			if(!this.es.IsDeleted && this._UpToErpTipoRegularizacionByPeticionTipoMovFk != null)
			{
				this.PeticionTipoMovFk = this._UpToErpTipoRegularizacionByPeticionTipoMovFk.TipoRegularizacionId;
			}
		}
        
		/// <summary>
		/// Called after the entity is saved to the database, this methods iterates through all 
		/// the relations and updates the keys
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// Runs after this entity is stored, when PeticionId holds its key; collections never
			// read stay null and are skipped.
			if(this._ErpMovimientoCollectionByMovimientoPeticionFk != null)
			{
				foreach(ErpMovimiento obj in this._ErpMovimientoCollectionByMovimientoPeticionFk)
				{
					// Only newly added children are stamped, e.g. a line added to a new request
					// saved with id 42 gets PeticionLineaPetFk 42; existing children keep their
					// key.
					if(obj.es.IsAdded)
					{
						obj.MovimientoPeticionFk = this.PeticionId;
					}
				}
			}
			if(this._ErpPeticionAlmacenLineasCollectionByPeticionLineaPetFk != null)
			{
				foreach(ErpPeticionAlmacenLineas obj in this._ErpPeticionAlmacenLineasCollectionByPeticionLineaPetFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PeticionLineaPetFk = this.PeticionId;
					}
				}
			}
			if(this._ErpPiezasRegularizacionCollectionByPeticionFk != null)
			{
				foreach(ErpPiezasRegularizacion obj in this._ErpPiezasRegularizacionCollectionByPeticionFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PeticionFk = this.PeticionId;
					}
				}
			}
			if(this._ErpPiezasRegularizacionCollectionByPeticionProvFk != null)
			{
				foreach(ErpPiezasRegularizacion obj in this._ErpPiezasRegularizacionCollectionByPeticionProvFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PeticionProvFk = this.PeticionId;
					}
				}
			}
		}
				
		/// <summary>
		/// No keys are applied at this stage for this entity.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
	
		#region Who Am I

        /// <summary>
        /// Empty entity; nothing is loaded until a query runs.
        /// </summary>
        public ErpPeticionAlmacen()
		{
		}

        /// <summary>
        /// Builds the entity from an existing data row through the base constructor.
        /// </summary>
        public ErpPeticionAlmacen(DataRow row)
            : base(row)
        {
        }
		
		/// <summary>
		/// Gets the Metadata for this object.
		/// </summary>
		/// <value>The Meta.</value>
		protected override IMetadata Meta
		{
			// Returns the shared metadata from ErpPeticionAlmacenMetadata rather than keeping a
			// copy per instance.
			get
			{
				return ErpPeticionAlmacenMetadata.Meta();
			}
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Shares the query field with the Query property, so both always return the same object
		/// until QueryReset clears it.
		/// </summary>
		protected override esErpPeticionAlmacenQuery GetDynamicQuery()
		{
			if (this.query == null) 
			{
				this.query = new ErpPeticionAlmacenQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// 	Provides access to the query object for this object.
		///		If object does not exist yet it will be created.
		/// </summary>
		[Browsable(false)]
		public ErpPeticionAlmacenQuery Query
		{
			// Creates and initializes the query on first access; conditions added through it build
			// up until the query is reset.
			get 
			{ 
				if(this.query == null)
				{
					this.query = new ErpPeticionAlmacenQuery();
					this.InitQuery(query);
				}
				return this.query; 
			}
		}		

		/// <summary>
		/// Resets the Query Object to promote fresh loads
		/// </summary>
		public void QueryReset()
		{
			// The next access to Query or GetDynamicQuery builds a fresh query without the earlier
			// conditions.
			this.query = null;
		}
		
		
		/// <summary>
		/// Load from the current Query
		/// </summary>
        /// <returns>true if the query loaded any objects</returns>
		public bool Load(ErpPeticionAlmacenQuery query)
		{
			// Replaces any cached query with the given one and initializes it for this entity, so
			// Query below returns it and its result is the load result.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		/// <summary>
		/// Backing field shared by GetDynamicQuery, Query, QueryReset and Load.
		/// </summary>
		private ErpPeticionAlmacenQuery query;
		
	}
}
