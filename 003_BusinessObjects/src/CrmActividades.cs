/*
 * Gives the CRM_ACTIVIDADES entity navigation properties that turn its foreign key columns into
 * related entities, loaded only when first read, and keeps those columns and entities in step
 * across saves. Each getter builds the related entity on this entity's named connection, filters
 * it on the matching key, loads it once and caches it in a backing field. Each setter writes the
 * related entity's key into the column and replaces the cache. Getters and setters both register
 * the related entity through SetPreSave, and ApplyPreSaveKeys copies the cached entities' keys
 * back into the columns before a save. The entity's query object is created on first use and
 * shared by GetDynamicQuery, Query and Load until QueryReset drops it.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;
namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'CRM_ACTIVIDADES' table
	/// </summary>

	[Serializable]
	public partial class CrmActividades : esCrmActividades
	{
		/// <summary>
		/// Query object shared by Query, GetDynamicQuery and Load; it stays null until one of them
		/// first needs it, and again after QueryReset.
		/// </summary>
		private CrmActividadesQuery query;

		#region Custom Properties
		/// <summary>
		/// Related Appointments row whose UniqueID equals IdAgenda. XmlIgnore keeps this loaded
		/// object out of XML serialization, which carries only the IdAgenda column. Every UpTo
		/// property below follows the same pattern and differs only in the key column and the
		/// related column it matches.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public Appointments UpToAppointmentsByIdAgenda
		{
			get
			{
				// A database query runs only while nothing is cached and the key is set. Once an
				// entity is cached, it is returned as is, even if IdAgenda is later changed
				// directly. When IdAgenda is null the getter returns null and stays ready to load
				// later.
				if(this._UpToAppointmentsByIdAgenda == null
					&& IdAgenda != null					)
				{
					this._UpToAppointmentsByIdAgenda = new Appointments();
					// Copies the connection name so the lookup runs against the same database as
					// this activity.
					this._UpToAppointmentsByIdAgenda.es.Connection.Name = this.es.Connection.Name;
					// Registers the loaded parent under the property's name; the setter uses that
					// same name to remove the registration.
					this.SetPreSave("UpToAppointmentsByIdAgenda", this._UpToAppointmentsByIdAgenda);
					// Filters on the related table's own key. For example, IdAgenda 7 produces
					// WHERE UniqueID = 7.
					this._UpToAppointmentsByIdAgenda.Query.Where(this._UpToAppointmentsByIdAgenda.Query.UniqueID == this.IdAgenda);
					// The result of Load is ignored. If no row matches, the new, unloaded entity
					// is still cached and returned, so a later read does not query again.
					this._UpToAppointmentsByIdAgenda.Query.Load();
				}

				return this._UpToAppointmentsByIdAgenda;
			}
			
			set
			{
				// Drops the earlier registration first, so a replaced or cleared parent is not
				// left registered.
				this.RemovePreSave("UpToAppointmentsByIdAgenda");
				

				// Assigning null clears the foreign key column as well as the cache, which unlinks
				// the activity.
				if(value == null)
				{
					this.IdAgenda = null;
					this._UpToAppointmentsByIdAgenda = null;
				}
				else
				{
					// The key is read from the assigned entity at this moment. ApplyPreSaveKeys
					// reads it again before saving, so a key the parent receives later still
					// reaches this column.
					this.IdAgenda = value.UniqueID;
					this._UpToAppointmentsByIdAgenda = value;
					this.SetPreSave("UpToAppointmentsByIdAgenda", this._UpToAppointmentsByIdAgenda);
				}
				
			}
		}
		
		/// <summary>
		/// Related CRM_ESTADOS row; IdEstado is matched against its Codigo column.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public CrmEstados UpToCrmEstadosByIdEstado
		{
			get
			{
				if(this._UpToCrmEstadosByIdEstado == null
					&& IdEstado != null					)
				{
					this._UpToCrmEstadosByIdEstado = new CrmEstados();
					this._UpToCrmEstadosByIdEstado.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToCrmEstadosByIdEstado", this._UpToCrmEstadosByIdEstado);
					// For example, IdEstado 3 loads the CrmEstados row with Codigo = 3.
					this._UpToCrmEstadosByIdEstado.Query.Where(this._UpToCrmEstadosByIdEstado.Query.Codigo == this.IdEstado);
					this._UpToCrmEstadosByIdEstado.Query.Load();
				}

				return this._UpToCrmEstadosByIdEstado;
			}
			
			set
			{
				this.RemovePreSave("UpToCrmEstadosByIdEstado");
				

				if(value == null)
				{
					this.IdEstado = null;
					this._UpToCrmEstadosByIdEstado = null;
				}
				else
				{
					// Assigning a state writes its Codigo into IdEstado. ApplyPreSaveKeys does not
					// read this reference again, so IdEstado keeps the value copied here.
					this.IdEstado = value.Codigo;
					this._UpToCrmEstadosByIdEstado = value;
					this.SetPreSave("UpToCrmEstadosByIdEstado", this._UpToCrmEstadosByIdEstado);
				}
				
			}
		}
		
		/// <summary>
		/// Related client group; IdSector is matched against the group's IdGrupo, not a column
		/// named after sectors.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public CrmGrupoCliente UpToCrmGrupoClienteByIdSector
		{
			get
			{
				if(this._UpToCrmGrupoClienteByIdSector == null
					&& IdSector != null					)
				{
					this._UpToCrmGrupoClienteByIdSector = new CrmGrupoCliente();
					this._UpToCrmGrupoClienteByIdSector.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToCrmGrupoClienteByIdSector", this._UpToCrmGrupoClienteByIdSector);
					this._UpToCrmGrupoClienteByIdSector.Query.Where(this._UpToCrmGrupoClienteByIdSector.Query.IdGrupo == this.IdSector);
					this._UpToCrmGrupoClienteByIdSector.Query.Load();
				}

				return this._UpToCrmGrupoClienteByIdSector;
			}
			
			set
			{
				this.RemovePreSave("UpToCrmGrupoClienteByIdSector");
				

				if(value == null)
				{
					this.IdSector = null;
					this._UpToCrmGrupoClienteByIdSector = null;
				}
				else
				{
					this.IdSector = value.IdGrupo;
					this._UpToCrmGrupoClienteByIdSector = value;
					this.SetPreSave("UpToCrmGrupoClienteByIdSector", this._UpToCrmGrupoClienteByIdSector);
				}
				
			}
		}
		
		/// <summary>
		/// Related CrmTipos row; IdTIpo is matched against Codigo. The property name keeps the
		/// column's spelling.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public CrmTipos UpToCrmTiposByIdTIpo
		{
			get
			{
				if(this._UpToCrmTiposByIdTIpo == null
					&& IdTIpo != null					)
				{
					this._UpToCrmTiposByIdTIpo = new CrmTipos();
					this._UpToCrmTiposByIdTIpo.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToCrmTiposByIdTIpo", this._UpToCrmTiposByIdTIpo);
					this._UpToCrmTiposByIdTIpo.Query.Where(this._UpToCrmTiposByIdTIpo.Query.Codigo == this.IdTIpo);
					this._UpToCrmTiposByIdTIpo.Query.Load();
				}

				return this._UpToCrmTiposByIdTIpo;
			}
			
			set
			{
				this.RemovePreSave("UpToCrmTiposByIdTIpo");
				

				if(value == null)
				{
					this.IdTIpo = null;
					this._UpToCrmTiposByIdTIpo = null;
				}
				else
				{
					// ApplyPreSaveKeys does not read this reference, so IdTIpo keeps the Codigo
					// copied here.
					this.IdTIpo = value.Codigo;
					this._UpToCrmTiposByIdTIpo = value;
					this.SetPreSave("UpToCrmTiposByIdTIpo", this._UpToCrmTiposByIdTIpo);
				}
				
			}
		}
		
		/// <summary>
		/// Related location; IdUbicacion is matched against CrmUbicaciones.Codigo. ApplyPreSaveKeys
		/// does not read this reference either.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public CrmUbicaciones UpToCrmUbicacionesByIdUbicacion
		{
			get
			{
				if(this._UpToCrmUbicacionesByIdUbicacion == null
					&& IdUbicacion != null					)
				{
					this._UpToCrmUbicacionesByIdUbicacion = new CrmUbicaciones();
					this._UpToCrmUbicacionesByIdUbicacion.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToCrmUbicacionesByIdUbicacion", this._UpToCrmUbicacionesByIdUbicacion);
					this._UpToCrmUbicacionesByIdUbicacion.Query.Where(this._UpToCrmUbicacionesByIdUbicacion.Query.Codigo == this.IdUbicacion);
					this._UpToCrmUbicacionesByIdUbicacion.Query.Load();
				}

				return this._UpToCrmUbicacionesByIdUbicacion;
			}
			
			set
			{
				this.RemovePreSave("UpToCrmUbicacionesByIdUbicacion");
				

				if(value == null)
				{
					this.IdUbicacion = null;
					this._UpToCrmUbicacionesByIdUbicacion = null;
				}
				else
				{
					this.IdUbicacion = value.Codigo;
					this._UpToCrmUbicacionesByIdUbicacion = value;
					this.SetPreSave("UpToCrmUbicacionesByIdUbicacion", this._UpToCrmUbicacionesByIdUbicacion);
				}
				
			}
		}
		
		/// <summary>
		/// Related work area, matched on ErpAreaTrabajo.Id through the AreaTrabajoFk column.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAreaTrabajo UpToErpAreaTrabajoByAreaTrabajoFk
		{
			get
			{
				if(this._UpToErpAreaTrabajoByAreaTrabajoFk == null
					&& AreaTrabajoFk != null					)
				{
					this._UpToErpAreaTrabajoByAreaTrabajoFk = new ErpAreaTrabajo();
					this._UpToErpAreaTrabajoByAreaTrabajoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpAreaTrabajoByAreaTrabajoFk", this._UpToErpAreaTrabajoByAreaTrabajoFk);
					this._UpToErpAreaTrabajoByAreaTrabajoFk.Query.Where(this._UpToErpAreaTrabajoByAreaTrabajoFk.Query.Id == this.AreaTrabajoFk);
					this._UpToErpAreaTrabajoByAreaTrabajoFk.Query.Load();
				}

				return this._UpToErpAreaTrabajoByAreaTrabajoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpAreaTrabajoByAreaTrabajoFk");
				

				if(value == null)
				{
					this.AreaTrabajoFk = null;
					this._UpToErpAreaTrabajoByAreaTrabajoFk = null;
				}
				else
				{
					this.AreaTrabajoFk = value.Id;
					this._UpToErpAreaTrabajoByAreaTrabajoFk = value;
					this.SetPreSave("UpToErpAreaTrabajoByAreaTrabajoFk", this._UpToErpAreaTrabajoByAreaTrabajoFk);
				}
				
			}
		}
		
		/// <summary>
		/// The next four properties each point at ErpObrMaestroEmpleados through a different column
		/// (UsuarioAsigna, IdCreador, UsuarioCrea, IdRealiza). Each has its own cache and its own
		/// SetPreSave name, so the same employee can be loaded more than once, as separate objects.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrMaestroEmpleados UpToErpObrMaestroEmpleadosByUsuarioAsigna
		{
			get
			{
				if(this._UpToErpObrMaestroEmpleadosByUsuarioAsigna == null
					&& UsuarioAsigna != null					)
				{
					this._UpToErpObrMaestroEmpleadosByUsuarioAsigna = new ErpObrMaestroEmpleados();
					this._UpToErpObrMaestroEmpleadosByUsuarioAsigna.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByUsuarioAsigna", this._UpToErpObrMaestroEmpleadosByUsuarioAsigna);
					// UsuarioAsigna holds an employee Id, and it is compared with Id, not with the
					// employee's Codigo.
					this._UpToErpObrMaestroEmpleadosByUsuarioAsigna.Query.Where(this._UpToErpObrMaestroEmpleadosByUsuarioAsigna.Query.Id == this.UsuarioAsigna);
					this._UpToErpObrMaestroEmpleadosByUsuarioAsigna.Query.Load();
				}

				return this._UpToErpObrMaestroEmpleadosByUsuarioAsigna;
			}
			
			set
			{
				this.RemovePreSave("UpToErpObrMaestroEmpleadosByUsuarioAsigna");
				

				if(value == null)
				{
					this.UsuarioAsigna = null;
					this._UpToErpObrMaestroEmpleadosByUsuarioAsigna = null;
				}
				else
				{
					this.UsuarioAsigna = value.Id;
					this._UpToErpObrMaestroEmpleadosByUsuarioAsigna = value;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByUsuarioAsigna", this._UpToErpObrMaestroEmpleadosByUsuarioAsigna);
				}
				
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrMaestroEmpleados UpToErpObrMaestroEmpleadosByIdCreador
		{
			get
			{
				// IdCreador is looked up independently of UsuarioCrea, even when both columns hold
				// the same employee Id.
				if(this._UpToErpObrMaestroEmpleadosByIdCreador == null
					&& IdCreador != null					)
				{
					this._UpToErpObrMaestroEmpleadosByIdCreador = new ErpObrMaestroEmpleados();
					this._UpToErpObrMaestroEmpleadosByIdCreador.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByIdCreador", this._UpToErpObrMaestroEmpleadosByIdCreador);
					this._UpToErpObrMaestroEmpleadosByIdCreador.Query.Where(this._UpToErpObrMaestroEmpleadosByIdCreador.Query.Id == this.IdCreador);
					this._UpToErpObrMaestroEmpleadosByIdCreador.Query.Load();
				}

				return this._UpToErpObrMaestroEmpleadosByIdCreador;
			}
			
			set
			{
				this.RemovePreSave("UpToErpObrMaestroEmpleadosByIdCreador");
				

				if(value == null)
				{
					this.IdCreador = null;
					this._UpToErpObrMaestroEmpleadosByIdCreador = null;
				}
				else
				{
					// Writes the employee's Id into IdCreador. Clearing this property with null
					// leaves UsuarioCrea as it was.
					this.IdCreador = value.Id;
					this._UpToErpObrMaestroEmpleadosByIdCreador = value;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByIdCreador", this._UpToErpObrMaestroEmpleadosByIdCreador);
				}
				
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrMaestroEmpleados UpToErpObrMaestroEmpleadosByUsuarioCrea
		{
			get
			{
				if(this._UpToErpObrMaestroEmpleadosByUsuarioCrea == null
					&& UsuarioCrea != null					)
				{
					this._UpToErpObrMaestroEmpleadosByUsuarioCrea = new ErpObrMaestroEmpleados();
					this._UpToErpObrMaestroEmpleadosByUsuarioCrea.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByUsuarioCrea", this._UpToErpObrMaestroEmpleadosByUsuarioCrea);
					this._UpToErpObrMaestroEmpleadosByUsuarioCrea.Query.Where(this._UpToErpObrMaestroEmpleadosByUsuarioCrea.Query.Id == this.UsuarioCrea);
					this._UpToErpObrMaestroEmpleadosByUsuarioCrea.Query.Load();
				}

				return this._UpToErpObrMaestroEmpleadosByUsuarioCrea;
			}
			
			set
			{
				this.RemovePreSave("UpToErpObrMaestroEmpleadosByUsuarioCrea");
				

				if(value == null)
				{
					this.UsuarioCrea = null;
					this._UpToErpObrMaestroEmpleadosByUsuarioCrea = null;
				}
				else
				{
					this.UsuarioCrea = value.Id;
					this._UpToErpObrMaestroEmpleadosByUsuarioCrea = value;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByUsuarioCrea", this._UpToErpObrMaestroEmpleadosByUsuarioCrea);
				}
				
			}
		}
		
		/// <summary>
		/// Employee stored in IdRealiza, loaded and cached separately from the other three employee
		/// references.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrMaestroEmpleados UpToErpObrMaestroEmpleadosByIdRealiza
		{
			get
			{
				if(this._UpToErpObrMaestroEmpleadosByIdRealiza == null
					&& IdRealiza != null					)
				{
					this._UpToErpObrMaestroEmpleadosByIdRealiza = new ErpObrMaestroEmpleados();
					this._UpToErpObrMaestroEmpleadosByIdRealiza.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByIdRealiza", this._UpToErpObrMaestroEmpleadosByIdRealiza);
					this._UpToErpObrMaestroEmpleadosByIdRealiza.Query.Where(this._UpToErpObrMaestroEmpleadosByIdRealiza.Query.Id == this.IdRealiza);
					this._UpToErpObrMaestroEmpleadosByIdRealiza.Query.Load();
				}

				return this._UpToErpObrMaestroEmpleadosByIdRealiza;
			}
			
			set
			{
				this.RemovePreSave("UpToErpObrMaestroEmpleadosByIdRealiza");
				

				if(value == null)
				{
					this.IdRealiza = null;
					this._UpToErpObrMaestroEmpleadosByIdRealiza = null;
				}
				else
				{
					this.IdRealiza = value.Id;
					this._UpToErpObrMaestroEmpleadosByIdRealiza = value;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByIdRealiza", this._UpToErpObrMaestroEmpleadosByIdRealiza);
				}
				
			}
		}
		
		/// <summary>
		/// Related budget, matched on ErpPresupuesto.PresupuestoId through IdPresupuesto.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPresupuesto UpToErpPresupuestoByIdPresupuesto
		{
			get
			{
				if(this._UpToErpPresupuestoByIdPresupuesto == null
					&& IdPresupuesto != null					)
				{
					this._UpToErpPresupuestoByIdPresupuesto = new ErpPresupuesto();
					this._UpToErpPresupuestoByIdPresupuesto.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPresupuestoByIdPresupuesto", this._UpToErpPresupuestoByIdPresupuesto);
					this._UpToErpPresupuestoByIdPresupuesto.Query.Where(this._UpToErpPresupuestoByIdPresupuesto.Query.PresupuestoId == this.IdPresupuesto);
					this._UpToErpPresupuestoByIdPresupuesto.Query.Load();
				}

				return this._UpToErpPresupuestoByIdPresupuesto;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPresupuestoByIdPresupuesto");
				

				if(value == null)
				{
					this.IdPresupuesto = null;
					this._UpToErpPresupuestoByIdPresupuesto = null;
				}
				else
				{
					// The budget's PresupuestoId is copied now, and copied again by
					// ApplyPreSaveKeys before saving.
					this.IdPresupuesto = value.PresupuestoId;
					this._UpToErpPresupuestoByIdPresupuesto = value;
					this.SetPreSave("UpToErpPresupuestoByIdPresupuesto", this._UpToErpPresupuestoByIdPresupuesto);
				}
				
			}
		}
		#endregion
		
		/// <summary>
		/// Returns an empty list, so no child collections of this entity are exposed as
		/// hierarchical properties.
		/// </summary>
		protected override List< esPropertyDescriptor > GetHierarchicalProperties()
		{
			List< esPropertyDescriptor > props = new List< esPropertyDescriptor >();
			
			return props;
		}
		
		#region ApplyPreSaveKeys
		
		/// <summary>
		/// Copies the keys of the loaded related entities into the foreign key columns before saving.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Each block runs only when the row is not being deleted and its reference has been
			// loaded or assigned. References never read keep their column untouched. The eight
			// blocks cover appointment, client group, work area, the four employee columns and
			// budget. State, type and location keep the value their setters wrote.
			if(!this.es.IsDeleted && this._UpToAppointmentsByIdAgenda != null)
			{
				// Reading the key again at save time picks up a key the parent received after it
				// was assigned here, for example one produced when the parent was saved earlier in
				// the same save sequence.
				this.IdAgenda = this._UpToAppointmentsByIdAgenda.UniqueID;
			}
			if(!this.es.IsDeleted && this._UpToCrmGrupoClienteByIdSector != null)
			{
				this.IdSector = this._UpToCrmGrupoClienteByIdSector.IdGrupo;
			}
			if(!this.es.IsDeleted && this._UpToErpAreaTrabajoByAreaTrabajoFk != null)
			{
				this.AreaTrabajoFk = this._UpToErpAreaTrabajoByAreaTrabajoFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpObrMaestroEmpleadosByUsuarioAsigna != null)
			{
				this.UsuarioAsigna = this._UpToErpObrMaestroEmpleadosByUsuarioAsigna.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpObrMaestroEmpleadosByIdCreador != null)
			{
				this.IdCreador = this._UpToErpObrMaestroEmpleadosByIdCreador.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpObrMaestroEmpleadosByUsuarioCrea != null)
			{
				this.UsuarioCrea = this._UpToErpObrMaestroEmpleadosByUsuarioCrea.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpObrMaestroEmpleadosByIdRealiza != null)
			{
				this.IdRealiza = this._UpToErpObrMaestroEmpleadosByIdRealiza.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpPresupuestoByIdPresupuesto != null)
			{
				this.IdPresupuesto = this._UpToErpPresupuestoByIdPresupuesto.PresupuestoId;
			}
		}
		
		#endregion
		
		
		
		#region ApplyPostSaveKeys
		
		/// <summary>
		/// Called after the Save method, after the ApplyPostSave method. May be useful if you need to use the 
		/// PrimaryKey values to maintain a Multicolumn ForeignKey.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
		#endregion
		
		
		#region ApplyPostOneSaveKeys
	
		/// <summary>
		/// Called after the Save method on a OneToOne relationship. 
		/// May be useful if you need to use the PrimaryKey values to maintain a Multicolumn ForeignKey.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion
	
		/// <summary>
		/// Maps to CRM_ACTIVIDADES.
		/// </summary>
		public CrmActividades()
		{
		}

		/// <summary>
		/// Used internally by the entity framework. Maps to CRM_ACTIVIDADES.
		/// </summary>
		/// <param name="row">Used internally by the entity framework.</param>
		public CrmActividades(DataRow row) : base(row)
		{
		}

   		/// <summary>
		/// Used internally to get the associated IMetadata object.
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return CrmActividadesMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Framework hook that returns the same lazily built query as Query, so both paths share
		/// one object and its conditions.
		/// </summary>
		protected override esCrmActividadesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CrmActividadesQuery();
				// InitQuery ties the new query to this entity before any condition is added, so
				// Query.Load fills this entity.
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Conditions added here accumulate on the shared query across calls until QueryReset is
		/// called.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public CrmActividadesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmActividadesQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the shared query so the next access starts with one that has no conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Loads a single row of via the query.
		/// </summary>
		/// <returns>true if the record could be loaded, otherwise false</returns>
		public bool Load(CrmActividadesQuery query)
		{
			// Replaces the shared query with the caller's, so later calls to Query return this
			// same object and its conditions.
			this.query = query;
			this.InitQuery(this.query);
			// Query returns the field just set, and this loads at most the single row the query
			// describes into this entity.
			return this.Query.Load();
		}
	}
}
