/*
 * Maps one employee row through EntitySpaces, keyed by Id, and reaches the rows that point to it
 * or that it points to. Each of the 22 child collections is built the first time its property is
 * read. It is filtered on one key column equal to this Id and registered for post-save under the
 * property's name. The three parent references are loaded from this row's key columns and
 * registered for pre-save. ApplyPreSaveKeys copies each cached parent's key into this row, and
 * ApplyPostSaveKeys copies this row's Id into every added child of every collection created so
 * far. A single cached query object is shared by Query, GetDynamicQuery, Load and QueryReset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

		
namespace BusinessObjects
{
	/// <summary>
	/// Serializable allows runtime serialization of the entity. Every navigation property below is
	/// marked XmlIgnore, so XmlSerializer skips them: XML output holds no related rows and does not
	/// trigger their lazy database loads.
	/// </summary>
	[Serializable]
	public class ErpObrMaestroEmpleados : esErpObrMaestroEmpleados
	{
		/// <summary>
		/// Cache for one child relation. It stays null until the matching property is first read,
		/// and ApplyPostSaveKeys skips it while null, so only collections that were actually
		/// touched get keys stamped.
		/// </summary>
		private CrmActividadesCollection _CrmActividadesCollectionByIdCreador;
		/// <summary>
		/// Same element type as the field above but filtered on another column. Each relation needs
		/// its own cache because its rows, its filter and its registered save name all differ.
		/// </summary>
		private CrmActividadesCollection _CrmActividadesCollectionByUsuarioCrea;
		private CrmActividadesCollection _CrmActividadesCollectionByIdRealiza;
		private CrmActividadesCollection _CrmActividadesCollectionByUsuarioAsigna;
		private ErpDetalleProcesosCollection _ErpDetalleProcesosCollectionByOperario;
		private ErpFirmaClientePendienteCollection _ErpFirmaClientePendienteCollectionByFirmaClientePendienteEmpleadoFk;
		private ErpInterventoresTareaCollection _ErpInterventoresTareaCollectionByEmpleadoFk;
		/// <summary>
		/// Three ErpNomina caches, each tied to a different key column. A payroll row that holds
		/// this Id in more than one of those columns is loaded separately into each collection that
		/// is read.
		/// </summary>
		private ErpNominaCollection _ErpNominaCollectionByEmpleadoNominaFk;
		private ErpNominaCollection _ErpNominaCollectionByEmpleadoModificaFk;
		private ErpNominaCollection _ErpNominaCollectionByEmpleadoRealizaFk;
		private ErpObrCargosGastosCollection _ErpObrCargosGastosCollectionByEmpleadoFk;
		private ErpObrCargosManoObraCollection _ErpObrCargosManoObraCollectionByEmpleadoFk;
		private ErpObrCargosMaquinariaCollection _ErpObrCargosMaquinariaCollectionByEmpleadoFk;
		private ErpObrCargosMaterialesCollection _ErpObrCargosMaterialesCollectionByEmpleadoFk;
		private ErpObrCargosTerceroCollection _ErpObrCargosTerceroCollectionByEmpleadoFk;
		private ErpOrdenTrabajoCollection _ErpOrdenTrabajoCollectionByOperario;
		private ErpPartesAvisoCollection _ErpPartesAvisoCollectionByParteUsuarioCreaId;
		private ErpPartesAvisoCollection _ErpPartesAvisoCollectionByParteUsuarioRealizaId;
		private ErpPlantillasMailEmpleadosCollection _ErpPlantillasMailEmpleadosCollectionByEmpFk;
		private ErpProcesosTiempoCollection _ErpProcesosTiempoCollectionByOperario;
		private ErpSeccionesOtCollection _ErpSeccionesOtCollectionByOperario;
		private ErpTareaObraTiempoCollection _ErpTareaObraTiempoCollectionByEmpTareaEmpfk;
		/// <summary>
		/// Shared by Query, GetDynamicQuery, Load and QueryReset. Null means no query exists yet,
		/// and the next access builds and initialises one.
		/// </summary>
		private ErpObrMaestroEmpleadosQuery query;
		
		/// <summary>
		/// Zero argument constructor.
		/// </summary>
		public ErpObrMaestroEmpleados()
		{
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		public ErpObrMaestroEmpleados(System.Data.DataRow row) : base(row)
		{
		}

		#region esErpObrMaestroEmpleadosQuery

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			// Delegates to ErpObrMaestroEmpleadosMetadata.Meta() on every read; the result is not
			// kept on the instance.
			get
			{
				return ErpObrMaestroEmpleadosMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		protected override esErpObrMaestroEmpleadosQuery GetDynamicQuery()
		{
			// Same lazy creation as the Query getter, writing the same field. Whichever runs first
			// creates the query and the other reuses it, so conditions added through Query are the
			// ones this path returns.
			if (this.query == null)
			{
				this.query = new ErpObrMaestroEmpleadosQuery();
				// InitQuery runs only when a query is created here. A query already in the field
				// is handed back without being initialised again.
				base.InitQuery(this.query);
			}
			
			return this.query;
		}

		/// <summary>
		/// Returns an instance of <see cref="esErpObrMaestroEmpleadosQuery"/> which encapsulates all the query logic for a dynamic query past into <see cref="esErpObrMaestroEmpleados.Load(ErpObrMaestroEmpleadosQuery)"/>.
		/// </summary>
		[System.ComponentModel.Browsable(false)] 
		public ErpObrMaestroEmpleadosQuery Query
		{
			// Browsable(false) hides this property from property grids and designers; the getter
			// itself matches GetDynamicQuery.
			get 
			{
				if (this.query == null)
				{
					this.query = new ErpObrMaestroEmpleadosQuery();
					base.InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the internal <see cref="esErpObrMaestroEmpleadosQuery"/> which is used when no instance of a query is past to <see cref="esErpObrMaestroEmpleados.Load(ErpObrMaestroEmpleadosQuery query)"/>. 
		/// </summary>
		public void QueryReset()
		{
			// Dropping the reference discards any Where conditions added so far. The next Query or
			// GetDynamicQuery call builds and initialises a fresh query.
			this.query = null;
		}
		

		/// <summary>
		/// Load an <see cref="esErpObrMaestroEmpleados"/> object from the database using an instance of <see cref="esErpObrMaestroEmpleadosQuery"/>.  Use this overload in special cases only.
		/// </summary>
		/// <param name="query">Specifies a query with all the conditions required to load the object correctly.  This is useful for specifyiung the query manually or in cases where the object
		/// is loaded from a custom stored procedure or when using dynamic SQL.</param>
		/// <returns>Returns true if the object was loaded successfully.</returns>
		public bool Load(ErpObrMaestroEmpleadosQuery query)
		{
			// Replaces the cached query with the caller's. After this call, Query and
			// GetDynamicQuery return the supplied object, conditions included, until QueryReset.
			this.query = query;			
			// Gives the supplied query the same initialisation the lazy getters give to queries
			// they create themselves, before it is used to load.
			base.InitQuery(this.query);
			// The field was just set, so this.Query returns the caller's instance instead of
			// building one. Its Load result is returned unchanged.
			return this.Query.Load();
		}

		#endregion
		
		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public CrmActividadesCollection CrmActividadesCollectionByIdCreador
		{
			// On the first read this creates the collection, gives it this entity's connection
			// name, registers it for post-save and, when Id has a value, loads rows whose
			// IdCreador equals Id. Later reads return the cached collection without querying, so
			// database changes made afterwards stay unseen until the property is set to null and
			// read again.
			get
			{
				if(this._CrmActividadesCollectionByIdCreador == null)
				{
					this._CrmActividadesCollectionByIdCreador = new CrmActividadesCollection();
					// The connection name is copied before any query runs, so the child rows are
					// read through the same named connection as this entity.
					this._CrmActividadesCollectionByIdCreador.es.Connection.Name = this.es.Connection.Name;
					// Registration happens even when Id is null, so children can be added to a
					// new, unsaved employee. The string must match the one passed to
					// RemovePostSave in the setter.
					this.SetPostSave("CrmActividadesCollectionByIdCreador", this._CrmActividadesCollectionByIdCreador);
					
					// With Id null (for example, a new employee) nothing is queried and no fks
					// entry is added. The collection comes back empty, and ApplyPostSaveKeys later
					// fills IdCreador on rows added to it.
					if(this.Id != null)
					{
						this._CrmActividadesCollectionByIdCreador.Query.Where(this._CrmActividadesCollectionByIdCreador.Query.IdCreador == this.Id);
						// Where must be applied before Load, because Load reads only the rows
						// matching the filter. Example: with Id 42, every CrmActividades row with
						// IdCreador 42 is read.
						this._CrmActividadesCollectionByIdCreador.Query.Load();

						// Auto-hookup Foreign Keys
						this._CrmActividadesCollectionByIdCreador.fks.Add("IdCreador", this.Id);
					}
				}

				// Returns the same instance on every read until the setter clears the cache.
				return this._CrmActividadesCollectionByIdCreador;
			}
			
			set
			{
				// Only null is accepted; any other value throws a plain Exception. A collection
				// can be discarded through this setter but never swapped in.
				if (value != null) throw new Exception("'value' Must be null");
		
				// If nothing is cached, assigning null does nothing. Otherwise the post-save
				// registration is dropped and the cache cleared, so unsaved edits in the dropped
				// collection are no longer registered and the next read reloads from the database.
				if(this._CrmActividadesCollectionByIdCreador != null)
				{
					this.RemovePostSave("CrmActividadesCollectionByIdCreador");
					this._CrmActividadesCollectionByIdCreador = null;
					
				}
			} 
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public CrmActividadesCollection CrmActividadesCollectionByUsuarioCrea
		{
			// Same lazy pattern as CrmActividadesCollectionByIdCreador, but filtered and keyed on
			// UsuarioCrea. The two properties share the element type yet hold separate collections
			// and separate registrations.
			get
			{
				if(this._CrmActividadesCollectionByUsuarioCrea == null)
				{
					this._CrmActividadesCollectionByUsuarioCrea = new CrmActividadesCollection();
					this._CrmActividadesCollectionByUsuarioCrea.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("CrmActividadesCollectionByUsuarioCrea", this._CrmActividadesCollectionByUsuarioCrea);
					
					if(this.Id != null)
					{
						// Example: with Id 42, this loads the CrmActividades rows whose
						// UsuarioCrea is 42, and the fks entry records UsuarioCrea as 42.
						this._CrmActividadesCollectionByUsuarioCrea.Query.Where(this._CrmActividadesCollectionByUsuarioCrea.Query.UsuarioCrea == this.Id);
						this._CrmActividadesCollectionByUsuarioCrea.Query.Load();

						// Auto-hookup Foreign Keys
						this._CrmActividadesCollectionByUsuarioCrea.fks.Add("UsuarioCrea", this.Id);
					}
				}

				return this._CrmActividadesCollectionByUsuarioCrea;
			}
			
			set
			{
				if (value != null) throw new Exception("'value' Must be null");
		
				if(this._CrmActividadesCollectionByUsuarioCrea != null)
				{
					// The removal string must equal the name used in SetPostSave above, or the old
					// collection would stay registered after the cache is cleared.
					this.RemovePostSave("CrmActividadesCollectionByUsuarioCrea");
					this._CrmActividadesCollectionByUsuarioCrea = null;
					
				}
			} 
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public CrmActividadesCollection CrmActividadesCollectionByIdRealiza
		{
			// Third CrmActividades relation, filtered and keyed on IdRealiza. Like the others, it
			// is loaded once and then served from the cache.
			get
			{
				if(this._CrmActividadesCollectionByIdRealiza == null)
				{
					this._CrmActividadesCollectionByIdRealiza = new CrmActividadesCollection();
					this._CrmActividadesCollectionByIdRealiza.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("CrmActividadesCollectionByIdRealiza", this._CrmActividadesCollectionByIdRealiza);
					
					if(this.Id != null)
					{
						// A row carrying this Id in several of the CrmActividades key columns
						// appears in each of those collections, each loaded independently.
						this._CrmActividadesCollectionByIdRealiza.Query.Where(this._CrmActividadesCollectionByIdRealiza.Query.IdRealiza == this.Id);
						this._CrmActividadesCollectionByIdRealiza.Query.Load();

						// Auto-hookup Foreign Keys
						this._CrmActividadesCollectionByIdRealiza.fks.Add("IdRealiza", this.Id);
					}
				}

				return this._CrmActividadesCollectionByIdRealiza;
			}
			
			set
			{
				if (value != null) throw new Exception("'value' Must be null");
		
				if(this._CrmActividadesCollectionByIdRealiza != null)
				{
					this.RemovePostSave("CrmActividadesCollectionByIdRealiza");
					this._CrmActividadesCollectionByIdRealiza = null;
					
				}
			} 
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public CrmActividadesCollection CrmActividadesCollectionByUsuarioAsigna
		{
			// Fourth CrmActividades relation, filtered and keyed on UsuarioAsigna. Reading it
			// costs one query the first time and none after that.
			get
			{
				if(this._CrmActividadesCollectionByUsuarioAsigna == null)
				{
					this._CrmActividadesCollectionByUsuarioAsigna = new CrmActividadesCollection();
					this._CrmActividadesCollectionByUsuarioAsigna.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("CrmActividadesCollectionByUsuarioAsigna", this._CrmActividadesCollectionByUsuarioAsigna);
					
					if(this.Id != null)
					{
						this._CrmActividadesCollectionByUsuarioAsigna.Query.Where(this._CrmActividadesCollectionByUsuarioAsigna.Query.UsuarioAsigna == this.Id);
						this._CrmActividadesCollectionByUsuarioAsigna.Query.Load();

						// Auto-hookup Foreign Keys
						this._CrmActividadesCollectionByUsuarioAsigna.fks.Add("UsuarioAsigna", this.Id);
					}
				}

				return this._CrmActividadesCollectionByUsuarioAsigna;
			}
			
			set
			{
				// The guard rejects non-null values in the same way for every collection property
				// in this class.
				if (value != null) throw new Exception("'value' Must be null");
		
				if(this._CrmActividadesCollectionByUsuarioAsigna != null)
				{
					this.RemovePostSave("CrmActividadesCollectionByUsuarioAsigna");
					this._CrmActividadesCollectionByUsuarioAsigna = null;
					
				}
			} 
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpDetalleProcesosCollection ErpDetalleProcesosCollectionByOperario
		{
			// Lazy load of ErpDetalleProcesos rows whose Operario equals Id. The key string given
			// to fks below is written in column form, "operario", unlike the CrmActividades
			// relations; each string should be preserved exactly when editing.
			get
			{
				if(this._ErpDetalleProcesosCollectionByOperario == null)
				{
					this._ErpDetalleProcesosCollectionByOperario = new ErpDetalleProcesosCollection();
					this._ErpDetalleProcesosCollectionByOperario.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpDetalleProcesosCollectionByOperario", this._ErpDetalleProcesosCollectionByOperario);
					
					if(this.Id != null)
					{
						// The filter compares the child's Operario column with Id. This is skipped
						// entirely while Id is null, leaving an empty collection.
						this._ErpDetalleProcesosCollectionByOperario.Query.Where(this._ErpDetalleProcesosCollectionByOperario.Query.Operario == this.Id);
						this._ErpDetalleProcesosCollectionByOperario.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpDetalleProcesosCollectionByOperario.fks.Add("operario", this.Id);
					}
				}

				return this._ErpDetalleProcesosCollectionByOperario;
			}
			
			set
			{
				if (value != null) throw new Exception("'value' Must be null");
		
				if(this._ErpDetalleProcesosCollectionByOperario != null)
				{
					this.RemovePostSave("ErpDetalleProcesosCollectionByOperario");
					this._ErpDetalleProcesosCollectionByOperario = null;
					
				}
			} 
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpFirmaClientePendienteCollection ErpFirmaClientePendienteCollectionByFirmaClientePendienteEmpleadoFk
		{
			// Lazy load of ErpFirmaClientePendiente rows whose FirmaClientePendienteEmpleadoFk
			// equals Id, registered for post-save under the full property name.
			get
			{
				if(this._ErpFirmaClientePendienteCollectionByFirmaClientePendienteEmpleadoFk == null)
				{
					this._ErpFirmaClientePendienteCollectionByFirmaClientePendienteEmpleadoFk = new ErpFirmaClientePendienteCollection();
					this._ErpFirmaClientePendienteCollectionByFirmaClientePendienteEmpleadoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpFirmaClientePendienteCollectionByFirmaClientePendienteEmpleadoFk", this._ErpFirmaClientePendienteCollectionByFirmaClientePendienteEmpleadoFk);
					
					if(this.Id != null)
					{
						// A single query for the matching rows runs only on the first read with a
						// non-null Id.
						this._ErpFirmaClientePendienteCollectionByFirmaClientePendienteEmpleadoFk.Query.Where(this._ErpFirmaClientePendienteCollectionByFirmaClientePendienteEmpleadoFk.Query.FirmaClientePendienteEmpleadoFk == this.Id);
						this._ErpFirmaClientePendienteCollectionByFirmaClientePendienteEmpleadoFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpFirmaClientePendienteCollectionByFirmaClientePendienteEmpleadoFk.fks.Add("firma_cliente_pendiente_empleado_fk", this.Id);
					}
				}

				return this._ErpFirmaClientePendienteCollectionByFirmaClientePendienteEmpleadoFk;
			}
			
			set
			{
				if (value != null) throw new Exception("'value' Must be null");
		
				if(this._ErpFirmaClientePendienteCollectionByFirmaClientePendienteEmpleadoFk != null)
				{
					this.RemovePostSave("ErpFirmaClientePendienteCollectionByFirmaClientePendienteEmpleadoFk");
					this._ErpFirmaClientePendienteCollectionByFirmaClientePendienteEmpleadoFk = null;
					
				}
			} 
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpInterventoresTareaCollection ErpInterventoresTareaCollectionByEmpleadoFk
		{
			// Lazy load of ErpInterventoresTarea rows keyed on EmpleadoFk. Its fks key,
			// "empleado_fk", is also used by the five ErpObrCargos relations below, each on its
			// own child type.
			get
			{
				if(this._ErpInterventoresTareaCollectionByEmpleadoFk == null)
				{
					this._ErpInterventoresTareaCollectionByEmpleadoFk = new ErpInterventoresTareaCollection();
					this._ErpInterventoresTareaCollectionByEmpleadoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpInterventoresTareaCollectionByEmpleadoFk", this._ErpInterventoresTareaCollectionByEmpleadoFk);
					
					if(this.Id != null)
					{
						this._ErpInterventoresTareaCollectionByEmpleadoFk.Query.Where(this._ErpInterventoresTareaCollectionByEmpleadoFk.Query.EmpleadoFk == this.Id);
						this._ErpInterventoresTareaCollectionByEmpleadoFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpInterventoresTareaCollectionByEmpleadoFk.fks.Add("empleado_fk", this.Id);
					}
				}

				return this._ErpInterventoresTareaCollectionByEmpleadoFk;
			}
			
			set
			{
				if (value != null) throw new Exception("'value' Must be null");
		
				if(this._ErpInterventoresTareaCollectionByEmpleadoFk != null)
				{
					this.RemovePostSave("ErpInterventoresTareaCollectionByEmpleadoFk");
					this._ErpInterventoresTareaCollectionByEmpleadoFk = null;
					
				}
			} 
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpNominaCollection ErpNominaCollectionByEmpleadoNominaFk
		{
			// First of three ErpNomina relations; this one filters on EmpleadoNominaFk. Each of
			// the three has its own cache, registration name and filter column.
			get
			{
				if(this._ErpNominaCollectionByEmpleadoNominaFk == null)
				{
					this._ErpNominaCollectionByEmpleadoNominaFk = new ErpNominaCollection();
					this._ErpNominaCollectionByEmpleadoNominaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpNominaCollectionByEmpleadoNominaFk", this._ErpNominaCollectionByEmpleadoNominaFk);
					
					if(this.Id != null)
					{
						// Example: with Id 42, payroll rows whose EmpleadoNominaFk is 42 are
						// loaded here, whatever their other employee columns hold.
						this._ErpNominaCollectionByEmpleadoNominaFk.Query.Where(this._ErpNominaCollectionByEmpleadoNominaFk.Query.EmpleadoNominaFk == this.Id);
						this._ErpNominaCollectionByEmpleadoNominaFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpNominaCollectionByEmpleadoNominaFk.fks.Add("empleado_nomina_fk", this.Id);
					}
				}

				return this._ErpNominaCollectionByEmpleadoNominaFk;
			}
			
			set
			{
				if (value != null) throw new Exception("'value' Must be null");
		
				if(this._ErpNominaCollectionByEmpleadoNominaFk != null)
				{
					this.RemovePostSave("ErpNominaCollectionByEmpleadoNominaFk");
					this._ErpNominaCollectionByEmpleadoNominaFk = null;
					
				}
			} 
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpNominaCollection ErpNominaCollectionByEmpleadoModificaFk
		{
			// Second ErpNomina relation, filtered and keyed on EmpleadoModificaFk.
			get
			{
				if(this._ErpNominaCollectionByEmpleadoModificaFk == null)
				{
					this._ErpNominaCollectionByEmpleadoModificaFk = new ErpNominaCollection();
					this._ErpNominaCollectionByEmpleadoModificaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpNominaCollectionByEmpleadoModificaFk", this._ErpNominaCollectionByEmpleadoModificaFk);
					
					if(this.Id != null)
					{
						this._ErpNominaCollectionByEmpleadoModificaFk.Query.Where(this._ErpNominaCollectionByEmpleadoModificaFk.Query.EmpleadoModificaFk == this.Id);
						this._ErpNominaCollectionByEmpleadoModificaFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpNominaCollectionByEmpleadoModificaFk.fks.Add("empleado_modifica_fk", this.Id);
					}
				}

				return this._ErpNominaCollectionByEmpleadoModificaFk;
			}
			
			set
			{
				if (value != null) throw new Exception("'value' Must be null");
		
				if(this._ErpNominaCollectionByEmpleadoModificaFk != null)
				{
					this.RemovePostSave("ErpNominaCollectionByEmpleadoModificaFk");
					this._ErpNominaCollectionByEmpleadoModificaFk = null;
					
				}
			} 
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpNominaCollection ErpNominaCollectionByEmpleadoRealizaFk
		{
			// Third ErpNomina relation, filtered and keyed on EmpleadoRealizaFk.
			get
			{
				if(this._ErpNominaCollectionByEmpleadoRealizaFk == null)
				{
					this._ErpNominaCollectionByEmpleadoRealizaFk = new ErpNominaCollection();
					this._ErpNominaCollectionByEmpleadoRealizaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpNominaCollectionByEmpleadoRealizaFk", this._ErpNominaCollectionByEmpleadoRealizaFk);
					
					if(this.Id != null)
					{
						this._ErpNominaCollectionByEmpleadoRealizaFk.Query.Where(this._ErpNominaCollectionByEmpleadoRealizaFk.Query.EmpleadoRealizaFk == this.Id);
						this._ErpNominaCollectionByEmpleadoRealizaFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpNominaCollectionByEmpleadoRealizaFk.fks.Add("empleado_realiza_fk", this.Id);
					}
				}

				return this._ErpNominaCollectionByEmpleadoRealizaFk;
			}
			
			set
			{
				// Clearing one ErpNomina relation leaves the other two caches and their
				// registrations untouched.
				if (value != null) throw new Exception("'value' Must be null");
		
				if(this._ErpNominaCollectionByEmpleadoRealizaFk != null)
				{
					this.RemovePostSave("ErpNominaCollectionByEmpleadoRealizaFk");
					this._ErpNominaCollectionByEmpleadoRealizaFk = null;
					
				}
			} 
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrCargosGastosCollection ErpObrCargosGastosCollectionByEmpleadoFk
		{
			// Lazy load of ErpObrCargosGastos rows whose EmpleadoFk equals Id.
			get
			{
				if(this._ErpObrCargosGastosCollectionByEmpleadoFk == null)
				{
					this._ErpObrCargosGastosCollectionByEmpleadoFk = new ErpObrCargosGastosCollection();
					this._ErpObrCargosGastosCollectionByEmpleadoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpObrCargosGastosCollectionByEmpleadoFk", this._ErpObrCargosGastosCollectionByEmpleadoFk);
					
					if(this.Id != null)
					{
						this._ErpObrCargosGastosCollectionByEmpleadoFk.Query.Where(this._ErpObrCargosGastosCollectionByEmpleadoFk.Query.EmpleadoFk == this.Id);
						this._ErpObrCargosGastosCollectionByEmpleadoFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpObrCargosGastosCollectionByEmpleadoFk.fks.Add("empleado_fk", this.Id);
					}
				}

				return this._ErpObrCargosGastosCollectionByEmpleadoFk;
			}
			
			set
			{
				if (value != null) throw new Exception("'value' Must be null");
		
				if(this._ErpObrCargosGastosCollectionByEmpleadoFk != null)
				{
					this.RemovePostSave("ErpObrCargosGastosCollectionByEmpleadoFk");
					this._ErpObrCargosGastosCollectionByEmpleadoFk = null;
					
				}
			} 
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrCargosManoObraCollection ErpObrCargosManoObraCollectionByEmpleadoFk
		{
			// Lazy load of ErpObrCargosManoObra rows whose EmpleadoFk equals Id; same structure as
			// the other ErpObrCargos relations.
			get
			{
				if(this._ErpObrCargosManoObraCollectionByEmpleadoFk == null)
				{
					this._ErpObrCargosManoObraCollectionByEmpleadoFk = new ErpObrCargosManoObraCollection();
					this._ErpObrCargosManoObraCollectionByEmpleadoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpObrCargosManoObraCollectionByEmpleadoFk", this._ErpObrCargosManoObraCollectionByEmpleadoFk);
					
					if(this.Id != null)
					{
						this._ErpObrCargosManoObraCollectionByEmpleadoFk.Query.Where(this._ErpObrCargosManoObraCollectionByEmpleadoFk.Query.EmpleadoFk == this.Id);
						this._ErpObrCargosManoObraCollectionByEmpleadoFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpObrCargosManoObraCollectionByEmpleadoFk.fks.Add("empleado_fk", this.Id);
					}
				}

				return this._ErpObrCargosManoObraCollectionByEmpleadoFk;
			}
			
			set
			{
				if (value != null) throw new Exception("'value' Must be null");
		
				if(this._ErpObrCargosManoObraCollectionByEmpleadoFk != null)
				{
					this.RemovePostSave("ErpObrCargosManoObraCollectionByEmpleadoFk");
					this._ErpObrCargosManoObraCollectionByEmpleadoFk = null;
					
				}
			} 
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrCargosMaquinariaCollection ErpObrCargosMaquinariaCollectionByEmpleadoFk
		{
			// Lazy load of ErpObrCargosMaquinaria rows whose EmpleadoFk equals Id.
			get
			{
				if(this._ErpObrCargosMaquinariaCollectionByEmpleadoFk == null)
				{
					this._ErpObrCargosMaquinariaCollectionByEmpleadoFk = new ErpObrCargosMaquinariaCollection();
					this._ErpObrCargosMaquinariaCollectionByEmpleadoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpObrCargosMaquinariaCollectionByEmpleadoFk", this._ErpObrCargosMaquinariaCollectionByEmpleadoFk);
					
					if(this.Id != null)
					{
						this._ErpObrCargosMaquinariaCollectionByEmpleadoFk.Query.Where(this._ErpObrCargosMaquinariaCollectionByEmpleadoFk.Query.EmpleadoFk == this.Id);
						this._ErpObrCargosMaquinariaCollectionByEmpleadoFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpObrCargosMaquinariaCollectionByEmpleadoFk.fks.Add("empleado_fk", this.Id);
					}
				}

				return this._ErpObrCargosMaquinariaCollectionByEmpleadoFk;
			}
			
			set
			{
				if (value != null) throw new Exception("'value' Must be null");
		
				if(this._ErpObrCargosMaquinariaCollectionByEmpleadoFk != null)
				{
					this.RemovePostSave("ErpObrCargosMaquinariaCollectionByEmpleadoFk");
					this._ErpObrCargosMaquinariaCollectionByEmpleadoFk = null;
					
				}
			} 
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrCargosMaterialesCollection ErpObrCargosMaterialesCollectionByEmpleadoFk
		{
			// Lazy load of ErpObrCargosMateriales rows whose EmpleadoFk equals Id.
			get
			{
				if(this._ErpObrCargosMaterialesCollectionByEmpleadoFk == null)
				{
					this._ErpObrCargosMaterialesCollectionByEmpleadoFk = new ErpObrCargosMaterialesCollection();
					this._ErpObrCargosMaterialesCollectionByEmpleadoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpObrCargosMaterialesCollectionByEmpleadoFk", this._ErpObrCargosMaterialesCollectionByEmpleadoFk);
					
					if(this.Id != null)
					{
						this._ErpObrCargosMaterialesCollectionByEmpleadoFk.Query.Where(this._ErpObrCargosMaterialesCollectionByEmpleadoFk.Query.EmpleadoFk == this.Id);
						this._ErpObrCargosMaterialesCollectionByEmpleadoFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpObrCargosMaterialesCollectionByEmpleadoFk.fks.Add("empleado_fk", this.Id);
					}
				}

				return this._ErpObrCargosMaterialesCollectionByEmpleadoFk;
			}
			
			set
			{
				if (value != null) throw new Exception("'value' Must be null");
		
				if(this._ErpObrCargosMaterialesCollectionByEmpleadoFk != null)
				{
					this.RemovePostSave("ErpObrCargosMaterialesCollectionByEmpleadoFk");
					this._ErpObrCargosMaterialesCollectionByEmpleadoFk = null;
					
				}
			} 
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrCargosTerceroCollection ErpObrCargosTerceroCollectionByEmpleadoFk
		{
			// Lazy load of ErpObrCargosTercero rows whose EmpleadoFk equals Id.
			get
			{
				if(this._ErpObrCargosTerceroCollectionByEmpleadoFk == null)
				{
					this._ErpObrCargosTerceroCollectionByEmpleadoFk = new ErpObrCargosTerceroCollection();
					this._ErpObrCargosTerceroCollectionByEmpleadoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpObrCargosTerceroCollectionByEmpleadoFk", this._ErpObrCargosTerceroCollectionByEmpleadoFk);
					
					if(this.Id != null)
					{
						this._ErpObrCargosTerceroCollectionByEmpleadoFk.Query.Where(this._ErpObrCargosTerceroCollectionByEmpleadoFk.Query.EmpleadoFk == this.Id);
						this._ErpObrCargosTerceroCollectionByEmpleadoFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpObrCargosTerceroCollectionByEmpleadoFk.fks.Add("empleado_fk", this.Id);
					}
				}

				return this._ErpObrCargosTerceroCollectionByEmpleadoFk;
			}
			
			set
			{
				if (value != null) throw new Exception("'value' Must be null");
		
				if(this._ErpObrCargosTerceroCollectionByEmpleadoFk != null)
				{
					this.RemovePostSave("ErpObrCargosTerceroCollectionByEmpleadoFk");
					this._ErpObrCargosTerceroCollectionByEmpleadoFk = null;
					
				}
			} 
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpOrdenTrabajoCollection ErpOrdenTrabajoCollectionByOperario
		{
			// Lazy load of ErpOrdenTrabajo rows whose Operario equals Id. The fks key "operario"
			// matches the other Operario relations.
			get
			{
				if(this._ErpOrdenTrabajoCollectionByOperario == null)
				{
					this._ErpOrdenTrabajoCollectionByOperario = new ErpOrdenTrabajoCollection();
					this._ErpOrdenTrabajoCollectionByOperario.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpOrdenTrabajoCollectionByOperario", this._ErpOrdenTrabajoCollectionByOperario);
					
					if(this.Id != null)
					{
						this._ErpOrdenTrabajoCollectionByOperario.Query.Where(this._ErpOrdenTrabajoCollectionByOperario.Query.Operario == this.Id);
						this._ErpOrdenTrabajoCollectionByOperario.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpOrdenTrabajoCollectionByOperario.fks.Add("operario", this.Id);
					}
				}

				return this._ErpOrdenTrabajoCollectionByOperario;
			}
			
			set
			{
				if (value != null) throw new Exception("'value' Must be null");
		
				if(this._ErpOrdenTrabajoCollectionByOperario != null)
				{
					this.RemovePostSave("ErpOrdenTrabajoCollectionByOperario");
					this._ErpOrdenTrabajoCollectionByOperario = null;
					
				}
			} 
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPartesAvisoCollection ErpPartesAvisoCollectionByParteUsuarioCreaId
		{
			// Lazy load of ErpPartesAviso rows whose ParteUsuarioCreaId equals Id. The fks key
			// below mixes cases ("parte_usuarioCrea_id") and should be kept exactly as written.
			get
			{
				if(this._ErpPartesAvisoCollectionByParteUsuarioCreaId == null)
				{
					this._ErpPartesAvisoCollectionByParteUsuarioCreaId = new ErpPartesAvisoCollection();
					this._ErpPartesAvisoCollectionByParteUsuarioCreaId.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPartesAvisoCollectionByParteUsuarioCreaId", this._ErpPartesAvisoCollectionByParteUsuarioCreaId);
					
					if(this.Id != null)
					{
						this._ErpPartesAvisoCollectionByParteUsuarioCreaId.Query.Where(this._ErpPartesAvisoCollectionByParteUsuarioCreaId.Query.ParteUsuarioCreaId == this.Id);
						this._ErpPartesAvisoCollectionByParteUsuarioCreaId.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpPartesAvisoCollectionByParteUsuarioCreaId.fks.Add("parte_usuarioCrea_id", this.Id);
					}
				}

				return this._ErpPartesAvisoCollectionByParteUsuarioCreaId;
			}
			
			set
			{
				if (value != null) throw new Exception("'value' Must be null");
		
				if(this._ErpPartesAvisoCollectionByParteUsuarioCreaId != null)
				{
					this.RemovePostSave("ErpPartesAvisoCollectionByParteUsuarioCreaId");
					this._ErpPartesAvisoCollectionByParteUsuarioCreaId = null;
					
				}
			} 
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPartesAvisoCollection ErpPartesAvisoCollectionByParteUsuarioRealizaId
		{
			// Second ErpPartesAviso relation, filtered and keyed on ParteUsuarioRealizaId, with
			// its own cache and registration.
			get
			{
				if(this._ErpPartesAvisoCollectionByParteUsuarioRealizaId == null)
				{
					this._ErpPartesAvisoCollectionByParteUsuarioRealizaId = new ErpPartesAvisoCollection();
					this._ErpPartesAvisoCollectionByParteUsuarioRealizaId.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPartesAvisoCollectionByParteUsuarioRealizaId", this._ErpPartesAvisoCollectionByParteUsuarioRealizaId);
					
					if(this.Id != null)
					{
						this._ErpPartesAvisoCollectionByParteUsuarioRealizaId.Query.Where(this._ErpPartesAvisoCollectionByParteUsuarioRealizaId.Query.ParteUsuarioRealizaId == this.Id);
						this._ErpPartesAvisoCollectionByParteUsuarioRealizaId.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpPartesAvisoCollectionByParteUsuarioRealizaId.fks.Add("parte_usuarioRealiza_id", this.Id);
					}
				}

				return this._ErpPartesAvisoCollectionByParteUsuarioRealizaId;
			}
			
			set
			{
				if (value != null) throw new Exception("'value' Must be null");
		
				if(this._ErpPartesAvisoCollectionByParteUsuarioRealizaId != null)
				{
					this.RemovePostSave("ErpPartesAvisoCollectionByParteUsuarioRealizaId");
					this._ErpPartesAvisoCollectionByParteUsuarioRealizaId = null;
					
				}
			} 
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPlantillasMailEmpleadosCollection ErpPlantillasMailEmpleadosCollectionByEmpFk
		{
			// Lazy load of ErpPlantillasMailEmpleados rows whose EmpFk equals Id, registered under
			// this property's name.
			get
			{
				if(this._ErpPlantillasMailEmpleadosCollectionByEmpFk == null)
				{
					this._ErpPlantillasMailEmpleadosCollectionByEmpFk = new ErpPlantillasMailEmpleadosCollection();
					this._ErpPlantillasMailEmpleadosCollectionByEmpFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPlantillasMailEmpleadosCollectionByEmpFk", this._ErpPlantillasMailEmpleadosCollectionByEmpFk);
					
					if(this.Id != null)
					{
						this._ErpPlantillasMailEmpleadosCollectionByEmpFk.Query.Where(this._ErpPlantillasMailEmpleadosCollectionByEmpFk.Query.EmpFk == this.Id);
						this._ErpPlantillasMailEmpleadosCollectionByEmpFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpPlantillasMailEmpleadosCollectionByEmpFk.fks.Add("emp_fk", this.Id);
					}
				}

				return this._ErpPlantillasMailEmpleadosCollectionByEmpFk;
			}
			
			set
			{
				if (value != null) throw new Exception("'value' Must be null");
		
				if(this._ErpPlantillasMailEmpleadosCollectionByEmpFk != null)
				{
					this.RemovePostSave("ErpPlantillasMailEmpleadosCollectionByEmpFk");
					this._ErpPlantillasMailEmpleadosCollectionByEmpFk = null;
					
				}
			} 
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpProcesosTiempoCollection ErpProcesosTiempoCollectionByOperario
		{
			// Lazy load of ErpProcesosTiempo rows whose Operario equals Id.
			get
			{
				if(this._ErpProcesosTiempoCollectionByOperario == null)
				{
					this._ErpProcesosTiempoCollectionByOperario = new ErpProcesosTiempoCollection();
					this._ErpProcesosTiempoCollectionByOperario.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpProcesosTiempoCollectionByOperario", this._ErpProcesosTiempoCollectionByOperario);
					
					if(this.Id != null)
					{
						this._ErpProcesosTiempoCollectionByOperario.Query.Where(this._ErpProcesosTiempoCollectionByOperario.Query.Operario == this.Id);
						this._ErpProcesosTiempoCollectionByOperario.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpProcesosTiempoCollectionByOperario.fks.Add("operario", this.Id);
					}
				}

				return this._ErpProcesosTiempoCollectionByOperario;
			}
			
			set
			{
				if (value != null) throw new Exception("'value' Must be null");
		
				if(this._ErpProcesosTiempoCollectionByOperario != null)
				{
					this.RemovePostSave("ErpProcesosTiempoCollectionByOperario");
					this._ErpProcesosTiempoCollectionByOperario = null;
					
				}
			} 
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpSeccionesOtCollection ErpSeccionesOtCollectionByOperario
		{
			// Lazy load of ErpSeccionesOt rows whose Operario equals Id.
			get
			{
				if(this._ErpSeccionesOtCollectionByOperario == null)
				{
					this._ErpSeccionesOtCollectionByOperario = new ErpSeccionesOtCollection();
					this._ErpSeccionesOtCollectionByOperario.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpSeccionesOtCollectionByOperario", this._ErpSeccionesOtCollectionByOperario);
					
					if(this.Id != null)
					{
						this._ErpSeccionesOtCollectionByOperario.Query.Where(this._ErpSeccionesOtCollectionByOperario.Query.Operario == this.Id);
						this._ErpSeccionesOtCollectionByOperario.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpSeccionesOtCollectionByOperario.fks.Add("operario", this.Id);
					}
				}

				return this._ErpSeccionesOtCollectionByOperario;
			}
			
			set
			{
				if (value != null) throw new Exception("'value' Must be null");
		
				if(this._ErpSeccionesOtCollectionByOperario != null)
				{
					this.RemovePostSave("ErpSeccionesOtCollectionByOperario");
					this._ErpSeccionesOtCollectionByOperario = null;
					
				}
			} 
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpTareaObraTiempoCollection ErpTareaObraTiempoCollectionByEmpTareaEmpfk
		{
			// Lazy load of ErpTareaObraTiempo rows whose EmpTareaEmpfk equals Id; the fks key is
			// "emp_tarea_empfk".
			get
			{
				if(this._ErpTareaObraTiempoCollectionByEmpTareaEmpfk == null)
				{
					this._ErpTareaObraTiempoCollectionByEmpTareaEmpfk = new ErpTareaObraTiempoCollection();
					this._ErpTareaObraTiempoCollectionByEmpTareaEmpfk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpTareaObraTiempoCollectionByEmpTareaEmpfk", this._ErpTareaObraTiempoCollectionByEmpTareaEmpfk);
					
					if(this.Id != null)
					{
						this._ErpTareaObraTiempoCollectionByEmpTareaEmpfk.Query.Where(this._ErpTareaObraTiempoCollectionByEmpTareaEmpfk.Query.EmpTareaEmpfk == this.Id);
						this._ErpTareaObraTiempoCollectionByEmpTareaEmpfk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpTareaObraTiempoCollectionByEmpTareaEmpfk.fks.Add("emp_tarea_empfk", this.Id);
					}
				}

				return this._ErpTareaObraTiempoCollectionByEmpTareaEmpfk;
			}
			
			set
			{
				// The same null-only setter as every other collection property; to refresh, assign
				// null and read the property again.
				if (value != null) throw new Exception("'value' Must be null");
		
				if(this._ErpTareaObraTiempoCollectionByEmpTareaEmpfk != null)
				{
					this.RemovePostSave("ErpTareaObraTiempoCollectionByEmpTareaEmpfk");
					this._ErpTareaObraTiempoCollectionByEmpTareaEmpfk = null;
					
				}
			} 
		}

		#region UpToErpDepartamentosByDepartamentoFk - Many To One
		/// <summary>
		/// Many to One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpDepartamentos UpToErpDepartamentosByDepartamentoFk
		{
			// Loads only when nothing is cached and DepartamentoFk has a value. If DepartamentoFk
			// is null and nothing is cached, the getter returns null without querying.
			get
			{
				if(this._UpToErpDepartamentosByDepartamentoFk == null && DepartamentoFk != null)
				{
					// The new object is cached and registered before Load runs. If no
					// ErpDepartamentos row has IdDepart equal to DepartamentoFk, that unloaded
					// instance is still returned, now and on later reads.
					this._UpToErpDepartamentosByDepartamentoFk = new ErpDepartamentos();
					this._UpToErpDepartamentosByDepartamentoFk.es.Connection.Name = this.es.Connection.Name;
					// Registered for pre-save under the property name; the setter removes it using
					// the same string.
					this.SetPreSave("UpToErpDepartamentosByDepartamentoFk", this._UpToErpDepartamentosByDepartamentoFk);
					// Example: with DepartamentoFk 3, the department whose IdDepart is 3 is read.
					this._UpToErpDepartamentosByDepartamentoFk.Query.Where(this._UpToErpDepartamentosByDepartamentoFk.Query.IdDepart == this.DepartamentoFk);
					this._UpToErpDepartamentosByDepartamentoFk.Query.Load();
				}

				// Once an object is cached, changing DepartamentoFk directly does not reload it.
				// ApplyPreSaveKeys then writes the cached parent's IdDepart back over the changed
				// value.
				return this._UpToErpDepartamentosByDepartamentoFk;
			}
			
			set
			{
				// The old registration is removed first, so a replaced or cleared parent never
				// stays registered for pre-save.
				this.RemovePreSave("UpToErpDepartamentosByDepartamentoFk");
				

				// Null clears both the key and the cache, so the getter returns null until
				// DepartamentoFk is given a value again.
				if(value == null)
				{
					this.DepartamentoFk = null;
					this._UpToErpDepartamentosByDepartamentoFk = null;
				}
				else
				{
					// Example: assigning a department whose IdDepart is 7 sets DepartamentoFk to 7
					// at once. ApplyPreSaveKeys copies IdDepart again at save time, so a key the
					// parent holds by then is picked up.
					this.DepartamentoFk = value.IdDepart;
					this._UpToErpDepartamentosByDepartamentoFk = value;
					this.SetPreSave("UpToErpDepartamentosByDepartamentoFk", this._UpToErpDepartamentosByDepartamentoFk);
					
				}
				
			}
		}
		#endregion
		
		#region UpToErpDependientesByDependienteFk - Many To One
		/// <summary>
		/// Many to One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpDependientes UpToErpDependientesByDependienteFk
		{
			// Same many-to-one pattern, driven by DependienteFk and matched against IdDependiente.
			// A null DependienteFk with nothing cached yields null.
			get
			{
				if(this._UpToErpDependientesByDependienteFk == null && DependienteFk != null)
				{
					this._UpToErpDependientesByDependienteFk = new ErpDependientes();
					this._UpToErpDependientesByDependienteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDependientesByDependienteFk", this._UpToErpDependientesByDependienteFk);
					// Example: with DependienteFk 5, the ErpDependientes row whose IdDependiente
					// is 5 is read. The instance stays cached even if no row matches.
					this._UpToErpDependientesByDependienteFk.Query.Where(this._UpToErpDependientesByDependienteFk.Query.IdDependiente == this.DependienteFk);
					this._UpToErpDependientesByDependienteFk.Query.Load();
				}

				return this._UpToErpDependientesByDependienteFk;
			}
			
			set
			{
				// Unregisters any previous parent before the new value, or its absence, is
				// applied.
				this.RemovePreSave("UpToErpDependientesByDependienteFk");
				

				if(value == null)
				{
					this.DependienteFk = null;
					this._UpToErpDependientesByDependienteFk = null;
				}
				else
				{
					// The key is copied from the assigned object immediately and refreshed again
					// by ApplyPreSaveKeys before the save.
					this.DependienteFk = value.IdDependiente;
					this._UpToErpDependientesByDependienteFk = value;
					this.SetPreSave("UpToErpDependientesByDependienteFk", this._UpToErpDependientesByDependienteFk);
					
				}
				
			}
		}
		#endregion
		
		#region UpToErpEmpresaAfiliacionSsByNumAfiliacionSsEmpresaFk - Many To One
		/// <summary>
		/// Many to One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpEmpresaAfiliacionSs UpToErpEmpresaAfiliacionSsByNumAfiliacionSsEmpresaFk
		{
			// Many-to-one reference driven by NumAfiliacionSsEmpresaFk and matched against
			// IdAfiliacion, loaded only when nothing is cached and the key is set.
			get
			{
				if(this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsEmpresaFk == null && NumAfiliacionSsEmpresaFk != null)
				{
					this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsEmpresaFk = new ErpEmpresaAfiliacionSs();
					this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsEmpresaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpEmpresaAfiliacionSsByNumAfiliacionSsEmpresaFk", this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsEmpresaFk);
					// The filter compares IdAfiliacion with this row's NumAfiliacionSsEmpresaFk;
					// the result is cached whether or not a row was found.
					this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsEmpresaFk.Query.Where(this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsEmpresaFk.Query.IdAfiliacion == this.NumAfiliacionSsEmpresaFk);
					this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsEmpresaFk.Query.Load();
				}

				return this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsEmpresaFk;
			}
			
			set
			{
				// Removal comes first, so setting null leaves no pre-save registration behind.
				this.RemovePreSave("UpToErpEmpresaAfiliacionSsByNumAfiliacionSsEmpresaFk");
				

				if(value == null)
				{
					this.NumAfiliacionSsEmpresaFk = null;
					this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsEmpresaFk = null;
				}
				else
				{
					// Example: assigning an object whose IdAfiliacion is 12 sets
					// NumAfiliacionSsEmpresaFk to 12 and caches that object as the parent.
					this.NumAfiliacionSsEmpresaFk = value.IdAfiliacion;
					this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsEmpresaFk = value;
					this.SetPreSave("UpToErpEmpresaAfiliacionSsByNumAfiliacionSsEmpresaFk", this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsEmpresaFk);
					
				}
				
			}
		}
		#endregion
		
		/// <summary>
		/// Returns one descriptor per child collection, 22 in all, and none for the three parent
		/// references. Each names a property, its collection type and a fresh element instance. The
		/// name must equal the property's name exactly, and a new collection property only becomes
		/// part of this hierarchy once it is added here too.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();			
			
			// A new entity is constructed for each descriptor on every call. The four
			// CrmActividades entries differ only in the property name.
			props.Add(new esPropertyDescriptor(this, "CrmActividadesCollectionByIdCreador", typeof(CrmActividadesCollection), new CrmActividades()));
			props.Add(new esPropertyDescriptor(this, "CrmActividadesCollectionByUsuarioCrea", typeof(CrmActividadesCollection), new CrmActividades()));
			props.Add(new esPropertyDescriptor(this, "CrmActividadesCollectionByIdRealiza", typeof(CrmActividadesCollection), new CrmActividades()));
			props.Add(new esPropertyDescriptor(this, "CrmActividadesCollectionByUsuarioAsigna", typeof(CrmActividadesCollection), new CrmActividades()));
			props.Add(new esPropertyDescriptor(this, "ErpDetalleProcesosCollectionByOperario", typeof(ErpDetalleProcesosCollection), new ErpDetalleProcesos()));
			props.Add(new esPropertyDescriptor(this, "ErpFirmaClientePendienteCollectionByFirmaClientePendienteEmpleadoFk", typeof(ErpFirmaClientePendienteCollection), new ErpFirmaClientePendiente()));
			props.Add(new esPropertyDescriptor(this, "ErpInterventoresTareaCollectionByEmpleadoFk", typeof(ErpInterventoresTareaCollection), new ErpInterventoresTarea()));
			props.Add(new esPropertyDescriptor(this, "ErpNominaCollectionByEmpleadoNominaFk", typeof(ErpNominaCollection), new ErpNomina()));
			props.Add(new esPropertyDescriptor(this, "ErpNominaCollectionByEmpleadoModificaFk", typeof(ErpNominaCollection), new ErpNomina()));
			props.Add(new esPropertyDescriptor(this, "ErpNominaCollectionByEmpleadoRealizaFk", typeof(ErpNominaCollection), new ErpNomina()));
			props.Add(new esPropertyDescriptor(this, "ErpObrCargosGastosCollectionByEmpleadoFk", typeof(ErpObrCargosGastosCollection), new ErpObrCargosGastos()));
			props.Add(new esPropertyDescriptor(this, "ErpObrCargosManoObraCollectionByEmpleadoFk", typeof(ErpObrCargosManoObraCollection), new ErpObrCargosManoObra()));
			props.Add(new esPropertyDescriptor(this, "ErpObrCargosMaquinariaCollectionByEmpleadoFk", typeof(ErpObrCargosMaquinariaCollection), new ErpObrCargosMaquinaria()));
			props.Add(new esPropertyDescriptor(this, "ErpObrCargosMaterialesCollectionByEmpleadoFk", typeof(ErpObrCargosMaterialesCollection), new ErpObrCargosMateriales()));
			props.Add(new esPropertyDescriptor(this, "ErpObrCargosTerceroCollectionByEmpleadoFk", typeof(ErpObrCargosTerceroCollection), new ErpObrCargosTercero()));
			props.Add(new esPropertyDescriptor(this, "ErpOrdenTrabajoCollectionByOperario", typeof(ErpOrdenTrabajoCollection), new ErpOrdenTrabajo()));
			props.Add(new esPropertyDescriptor(this, "ErpPartesAvisoCollectionByParteUsuarioCreaId", typeof(ErpPartesAvisoCollection), new ErpPartesAviso()));
			props.Add(new esPropertyDescriptor(this, "ErpPartesAvisoCollectionByParteUsuarioRealizaId", typeof(ErpPartesAvisoCollection), new ErpPartesAviso()));
			props.Add(new esPropertyDescriptor(this, "ErpPlantillasMailEmpleadosCollectionByEmpFk", typeof(ErpPlantillasMailEmpleadosCollection), new ErpPlantillasMailEmpleados()));
			props.Add(new esPropertyDescriptor(this, "ErpProcesosTiempoCollectionByOperario", typeof(ErpProcesosTiempoCollection), new ErpProcesosTiempo()));
			props.Add(new esPropertyDescriptor(this, "ErpSeccionesOtCollectionByOperario", typeof(ErpSeccionesOtCollection), new ErpSeccionesOt()));
			props.Add(new esPropertyDescriptor(this, "ErpTareaObraTiempoCollectionByEmpTareaEmpfk", typeof(ErpTareaObraTiempoCollection), new ErpTareaObraTiempo()));

			// A new list is built on each call; nothing here is cached.
			return props;
		}
		

		/// <summary>
		/// Used internally.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// A row marked deleted keeps its key columns as they are. Otherwise a cached
			// department, whether loaded by the getter or assigned through the setter, overwrites
			// DepartamentoFk with its current IdDepart.
			if(!this.es.IsDeleted && this._UpToErpDepartamentosByDepartamentoFk != null)
			{
				this.DepartamentoFk = this._UpToErpDepartamentosByDepartamentoFk.IdDepart;
			}
			// Same rule for DependienteFk: a cached parent's IdDependiente wins over any value
			// written to the column directly.
			if(!this.es.IsDeleted && this._UpToErpDependientesByDependienteFk != null)
			{
				this.DependienteFk = this._UpToErpDependientesByDependienteFk.IdDependiente;
			}
			// Same rule for NumAfiliacionSsEmpresaFk, taken from the cached parent's IdAfiliacion.
			if(!this.es.IsDeleted && this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsEmpresaFk != null)
			{
				this.NumAfiliacionSsEmpresaFk = this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsEmpresaFk.IdAfiliacion;
			}
		}

		/// <summary>
		/// Used internally.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// Only collections that were created are visited; a null field means the property was
			// never read, or was cleared, so there is nothing to stamp.
			if(this._CrmActividadesCollectionByIdCreador != null)
			{
				foreach(CrmActividades obj in this._CrmActividadesCollectionByIdCreador)
				{
					// Only rows in the added state receive the key. Loaded rows already match Id
					// through the getter's filter, and their values are left alone. Example: a new
					// employee saved with Id 42 gives IdCreador 42 to both activities added to
					// this collection.
					if(obj.es.IsAdded)
					{
						// Id is read at this point, not when the row was added. That is how a
						// child added while Id was still null still ends up carrying the key.
						obj.IdCreador = this.Id;
					}
				}
			}
			// If one added CrmActividades object sits in several of these collections, each loop
			// sets its own column, so that object gets every matching column filled with Id.
			if(this._CrmActividadesCollectionByUsuarioCrea != null)
			{
				foreach(CrmActividades obj in this._CrmActividadesCollectionByUsuarioCrea)
				{
					if(obj.es.IsAdded)
					{
						obj.UsuarioCrea = this.Id;
					}
				}
			}
			if(this._CrmActividadesCollectionByIdRealiza != null)
			{
				foreach(CrmActividades obj in this._CrmActividadesCollectionByIdRealiza)
				{
					if(obj.es.IsAdded)
					{
						obj.IdRealiza = this.Id;
					}
				}
			}
			if(this._CrmActividadesCollectionByUsuarioAsigna != null)
			{
				foreach(CrmActividades obj in this._CrmActividadesCollectionByUsuarioAsigna)
				{
					if(obj.es.IsAdded)
					{
						obj.UsuarioAsigna = this.Id;
					}
				}
			}
			// Operario is stamped on added ErpDetalleProcesos rows; ErpOrdenTrabajo,
			// ErpProcesosTiempo and ErpSeccionesOt below use the same column name on their own
			// types.
			if(this._ErpDetalleProcesosCollectionByOperario != null)
			{
				foreach(ErpDetalleProcesos obj in this._ErpDetalleProcesosCollectionByOperario)
				{
					if(obj.es.IsAdded)
					{
						obj.Operario = this.Id;
					}
				}
			}
			// Added ErpFirmaClientePendiente rows receive Id in FirmaClientePendienteEmpleadoFk.
			if(this._ErpFirmaClientePendienteCollectionByFirmaClientePendienteEmpleadoFk != null)
			{
				foreach(ErpFirmaClientePendiente obj in this._ErpFirmaClientePendienteCollectionByFirmaClientePendienteEmpleadoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.FirmaClientePendienteEmpleadoFk = this.Id;
					}
				}
			}
			// Added ErpInterventoresTarea rows receive Id in EmpleadoFk.
			if(this._ErpInterventoresTareaCollectionByEmpleadoFk != null)
			{
				foreach(ErpInterventoresTarea obj in this._ErpInterventoresTareaCollectionByEmpleadoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.EmpleadoFk = this.Id;
					}
				}
			}
			// The three ErpNomina loops each set a different column. A payroll row added to only
			// one collection gets only that column filled.
			if(this._ErpNominaCollectionByEmpleadoNominaFk != null)
			{
				foreach(ErpNomina obj in this._ErpNominaCollectionByEmpleadoNominaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.EmpleadoNominaFk = this.Id;
					}
				}
			}
			if(this._ErpNominaCollectionByEmpleadoModificaFk != null)
			{
				foreach(ErpNomina obj in this._ErpNominaCollectionByEmpleadoModificaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.EmpleadoModificaFk = this.Id;
					}
				}
			}
			if(this._ErpNominaCollectionByEmpleadoRealizaFk != null)
			{
				foreach(ErpNomina obj in this._ErpNominaCollectionByEmpleadoRealizaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.EmpleadoRealizaFk = this.Id;
					}
				}
			}
			// The five ErpObrCargos loops below all write EmpleadoFk, each on its own child type
			// and collection.
			if(this._ErpObrCargosGastosCollectionByEmpleadoFk != null)
			{
				foreach(ErpObrCargosGastos obj in this._ErpObrCargosGastosCollectionByEmpleadoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.EmpleadoFk = this.Id;
					}
				}
			}
			if(this._ErpObrCargosManoObraCollectionByEmpleadoFk != null)
			{
				foreach(ErpObrCargosManoObra obj in this._ErpObrCargosManoObraCollectionByEmpleadoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.EmpleadoFk = this.Id;
					}
				}
			}
			if(this._ErpObrCargosMaquinariaCollectionByEmpleadoFk != null)
			{
				foreach(ErpObrCargosMaquinaria obj in this._ErpObrCargosMaquinariaCollectionByEmpleadoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.EmpleadoFk = this.Id;
					}
				}
			}
			if(this._ErpObrCargosMaterialesCollectionByEmpleadoFk != null)
			{
				foreach(ErpObrCargosMateriales obj in this._ErpObrCargosMaterialesCollectionByEmpleadoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.EmpleadoFk = this.Id;
					}
				}
			}
			if(this._ErpObrCargosTerceroCollectionByEmpleadoFk != null)
			{
				foreach(ErpObrCargosTercero obj in this._ErpObrCargosTerceroCollectionByEmpleadoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.EmpleadoFk = this.Id;
					}
				}
			}
			if(this._ErpOrdenTrabajoCollectionByOperario != null)
			{
				foreach(ErpOrdenTrabajo obj in this._ErpOrdenTrabajoCollectionByOperario)
				{
					if(obj.es.IsAdded)
					{
						obj.Operario = this.Id;
					}
				}
			}
			// The two ErpPartesAviso loops fill ParteUsuarioCreaId and ParteUsuarioRealizaId
			// respectively, for added rows only.
			if(this._ErpPartesAvisoCollectionByParteUsuarioCreaId != null)
			{
				foreach(ErpPartesAviso obj in this._ErpPartesAvisoCollectionByParteUsuarioCreaId)
				{
					if(obj.es.IsAdded)
					{
						obj.ParteUsuarioCreaId = this.Id;
					}
				}
			}
			if(this._ErpPartesAvisoCollectionByParteUsuarioRealizaId != null)
			{
				foreach(ErpPartesAviso obj in this._ErpPartesAvisoCollectionByParteUsuarioRealizaId)
				{
					if(obj.es.IsAdded)
					{
						obj.ParteUsuarioRealizaId = this.Id;
					}
				}
			}
			// Added ErpPlantillasMailEmpleados rows receive Id in EmpFk.
			if(this._ErpPlantillasMailEmpleadosCollectionByEmpFk != null)
			{
				foreach(ErpPlantillasMailEmpleados obj in this._ErpPlantillasMailEmpleadosCollectionByEmpFk)
				{
					if(obj.es.IsAdded)
					{
						obj.EmpFk = this.Id;
					}
				}
			}
			if(this._ErpProcesosTiempoCollectionByOperario != null)
			{
				foreach(ErpProcesosTiempo obj in this._ErpProcesosTiempoCollectionByOperario)
				{
					if(obj.es.IsAdded)
					{
						obj.Operario = this.Id;
					}
				}
			}
			if(this._ErpSeccionesOtCollectionByOperario != null)
			{
				foreach(ErpSeccionesOt obj in this._ErpSeccionesOtCollectionByOperario)
				{
					if(obj.es.IsAdded)
					{
						obj.Operario = this.Id;
					}
				}
			}
			// Last collection: added ErpTareaObraTiempo rows receive Id in EmpTareaEmpfk. Rows
			// already loaded or modified keep whatever value they hold.
			if(this._ErpTareaObraTiempoCollectionByEmpTareaEmpfk != null)
			{
				foreach(ErpTareaObraTiempo obj in this._ErpTareaObraTiempoCollectionByEmpTareaEmpfk)
				{
					if(obj.es.IsAdded)
					{
						obj.EmpTareaEmpfk = this.Id;
					}
				}
			}
		}

		/// <summary>
		/// Used internally.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
	}
}
