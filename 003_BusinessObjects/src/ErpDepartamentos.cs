/*
 * Models one department row and lazily exposes the eighteen child collections whose foreign-key
 * columns are matched against its IdDepart. Each collection property builds its collection on
 * first read, gives it this entity's connection name and registers it with SetPostSave. When
 * IdDepart has a value, the property then loads the matching rows and records the key column name
 * and value in the collection's fks. Assigning null to a property unregisters it and drops the
 * cached collection, so the next read queries again. After the department is saved,
 * ApplyPostSaveKeys copies IdDepart into the newly added rows of each collection already built,
 * and one query field backs Query, GetDynamicQuery and Load.
 */
using System;
using System.Data;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Department entity built on esErpDepartamentos. None of the child collection fields below is
	/// filled by either constructor; each stays null until its property is read, so an instance
	/// costs no child queries until then.
	/// </summary>
	[Serializable]
	public class ErpDepartamentos : esErpDepartamentos
	{
		/// <summary>
		/// Cache for the ErpAlbaranClienteLineas rows whose AlbclilineaDepartamentoFk matches this
		/// IdDepart. Null means it has not been built yet or was cleared by assigning null to the
		/// property.
		/// </summary>
		private ErpAlbaranClienteLineasCollection _ErpAlbaranClienteLineasCollectionByAlbclilineaDepartamentoFk;
		/// <summary>
		/// XmlIgnore keeps the property out of XML serialization, so serializing a department with
		/// XmlSerializer does not call this getter or trigger its database load.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranClienteLineasCollection ErpAlbaranClienteLineasCollectionByAlbclilineaDepartamentoFk
		{
			// The query runs at most once per cache lifetime. Later reads return the same
			// instance, even if IdDepart changes afterwards, until the setter is given null.
			get
			{
				if(_ErpAlbaranClienteLineasCollectionByAlbclilineaDepartamentoFk is null)
				{
					_ErpAlbaranClienteLineasCollectionByAlbclilineaDepartamentoFk = new ErpAlbaranClienteLineasCollection();
					// The child collection takes this entity's connection name, so its query runs
					// on the same named connection as the department.
					_ErpAlbaranClienteLineasCollectionByAlbclilineaDepartamentoFk.es.Connection.Name = base.es.Connection.Name;
					// Registers the collection under a string equal to the property name. The
					// setter passes the same string to RemovePostSave and
					// GetHierarchicalProperties repeats it, so all three must change together.
					this.SetPostSave("ErpAlbaranClienteLineasCollectionByAlbclilineaDepartamentoFk", _ErpAlbaranClienteLineasCollectionByAlbclilineaDepartamentoFk);
					
					// For a department whose IdDepart is still null, the collection stays empty,
					// no query runs and no key is recorded. Rows added to it get their key later
					// in ApplyPostSaveKeys.
					if (this.IdDepart.HasValue)
					{
						// Example: with IdDepart = 7 the query selects lines whose
						// AlbclilineaDepartamentoFk is 7. The fks entry added below pairs
						// "Albclilinea_departamento_fk" with 7.
						_ErpAlbaranClienteLineasCollectionByAlbclilineaDepartamentoFk.Query.Where(_ErpAlbaranClienteLineasCollectionByAlbclilineaDepartamentoFk.Query.AlbclilineaDepartamentoFk == this.IdDepart);
						_ErpAlbaranClienteLineasCollectionByAlbclilineaDepartamentoFk.Query.Load();
						// Auto-hook up Foreign Key
						_ErpAlbaranClienteLineasCollectionByAlbclilineaDepartamentoFk.fks.Add("Albclilinea_departamento_fk", this.IdDepart);
					}
				}

				return _ErpAlbaranClienteLineasCollectionByAlbclilineaDepartamentoFk;
			}
            
			// The setter accepts only null; any other value throws System.Exception, so a
			// collection cannot be swapped in from outside.
			set
			{
				if (value is not null) throw new Exception("'value' Must be null");
				
				// Clearing a field that is already null does nothing, so assigning null twice has
				// no further effect.
				if(_ErpAlbaranClienteLineasCollectionByAlbclilineaDepartamentoFk is not null) 
				{ 
					this.RemovePostSave("ErpAlbaranClienteLineasCollectionByAlbclilineaDepartamentoFk");
					_ErpAlbaranClienteLineasCollectionByAlbclilineaDepartamentoFk = null;
					
				} 
			} 			
		}	

		/// <summary>
		/// Cache for ErpAlmacen rows linked through AlmacenUnidadNegocio. That column is compared
		/// with IdDepart just like the department-named columns of the other collections.
		/// </summary>
		private ErpAlmacenCollection _ErpAlmacenCollectionByAlmacenUnidadNegocio;
		/// <summary>
		/// Excluded from XML serialization for the same reason as the first collection.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpAlmacenCollection ErpAlmacenCollectionByAlmacenUnidadNegocio
		{
			// Same lazy sequence as the first collection: create, copy the connection name,
			// register, then load only when IdDepart has a value.
			get
			{
				if(_ErpAlmacenCollectionByAlmacenUnidadNegocio is null)
				{
					_ErpAlmacenCollectionByAlmacenUnidadNegocio = new ErpAlmacenCollection();
					_ErpAlmacenCollectionByAlmacenUnidadNegocio.es.Connection.Name = base.es.Connection.Name;
					this.SetPostSave("ErpAlmacenCollectionByAlmacenUnidadNegocio", _ErpAlmacenCollectionByAlmacenUnidadNegocio);
					
					if (this.IdDepart.HasValue)
					{
						// Example: with IdDepart = 3 this loads the ErpAlmacen rows whose
						// AlmacenUnidadNegocio is 3 and records "almacen_unidad_negocio" with
						// value 3 in fks.
						_ErpAlmacenCollectionByAlmacenUnidadNegocio.Query.Where(_ErpAlmacenCollectionByAlmacenUnidadNegocio.Query.AlmacenUnidadNegocio == this.IdDepart);
						_ErpAlmacenCollectionByAlmacenUnidadNegocio.Query.Load();
						// Auto-hook up Foreign Key
						_ErpAlmacenCollectionByAlmacenUnidadNegocio.fks.Add("almacen_unidad_negocio", this.IdDepart);
					}
				}

				return _ErpAlmacenCollectionByAlmacenUnidadNegocio;
			}
            
			// Assigning null unregisters this collection and clears the cache; the next read
			// issues a fresh query against the current IdDepart.
			set
			{
				if (value is not null) throw new Exception("'value' Must be null");
				
				if(_ErpAlmacenCollectionByAlmacenUnidadNegocio is not null) 
				{ 
					this.RemovePostSave("ErpAlmacenCollectionByAlmacenUnidadNegocio");
					_ErpAlmacenCollectionByAlmacenUnidadNegocio = null;
					
				} 
			} 			
		}	

		/// <summary>
		/// Cache for ErpConfiguracionDepartamentos rows keyed by DepartNegocio; null until first
		/// read or after a reset.
		/// </summary>
		private ErpConfiguracionDepartamentosCollection _ErpConfiguracionDepartamentosCollectionByDepartNegocio;
		[System.Xml.Serialization.XmlIgnore]
		public ErpConfiguracionDepartamentosCollection ErpConfiguracionDepartamentosCollectionByDepartNegocio
		{
			// Returns the cached instance when present; otherwise builds, registers and, given a
			// key, loads it.
			get
			{
				if(_ErpConfiguracionDepartamentosCollectionByDepartNegocio is null)
				{
					_ErpConfiguracionDepartamentosCollectionByDepartNegocio = new ErpConfiguracionDepartamentosCollection();
					_ErpConfiguracionDepartamentosCollectionByDepartNegocio.es.Connection.Name = base.es.Connection.Name;
					// The registration string must stay identical to the one removed in the setter
					// and to this property's descriptor name in GetHierarchicalProperties.
					this.SetPostSave("ErpConfiguracionDepartamentosCollectionByDepartNegocio", _ErpConfiguracionDepartamentosCollectionByDepartNegocio);
					
					if (this.IdDepart.HasValue)
					{
						// Filters on DepartNegocio equal to IdDepart; the fks key recorded below
						// is "depart_negocio".
						_ErpConfiguracionDepartamentosCollectionByDepartNegocio.Query.Where(_ErpConfiguracionDepartamentosCollectionByDepartNegocio.Query.DepartNegocio == this.IdDepart);
						_ErpConfiguracionDepartamentosCollectionByDepartNegocio.Query.Load();
						// Auto-hook up Foreign Key
						_ErpConfiguracionDepartamentosCollectionByDepartNegocio.fks.Add("depart_negocio", this.IdDepart);
					}
				}

				return _ErpConfiguracionDepartamentosCollectionByDepartNegocio;
			}
            
			// Only null is accepted. A reset made before the first read finds the field null and
			// leaves everything as it was.
			set
			{
				if (value is not null) throw new Exception("'value' Must be null");
				
				if(_ErpConfiguracionDepartamentosCollectionByDepartNegocio is not null) 
				{ 
					this.RemovePostSave("ErpConfiguracionDepartamentosCollectionByDepartNegocio");
					_ErpConfiguracionDepartamentosCollectionByDepartNegocio = null;
					
				} 
			} 			
		}	

		/// <summary>
		/// First of two ErpDependientes collections. This one filters on UnidadNegocioCompra and
		/// the other on UnidadNegocioVenta, so a row with both columns equal to IdDepart matches
		/// both queries.
		/// </summary>
		private ErpDependientesCollection _ErpDependientesCollectionByUnidadNegocioCompra;
		[System.Xml.Serialization.XmlIgnore]
		public ErpDependientesCollection ErpDependientesCollectionByUnidadNegocioCompra
		{
			// Lazy getter; a fresh department with no IdDepart yields an empty, registered
			// collection.
			get
			{
				if(_ErpDependientesCollectionByUnidadNegocioCompra is null)
				{
					_ErpDependientesCollectionByUnidadNegocioCompra = new ErpDependientesCollection();
					_ErpDependientesCollectionByUnidadNegocioCompra.es.Connection.Name = base.es.Connection.Name;
					// Each property registers under its own name, which keeps the two
					// ErpDependientes collections apart even though they share a type.
					this.SetPostSave("ErpDependientesCollectionByUnidadNegocioCompra", _ErpDependientesCollectionByUnidadNegocioCompra);
					
					if (this.IdDepart.HasValue)
					{
						// Example: with IdDepart = 5 this loads the ErpDependientes rows whose
						// UnidadNegocioCompra is 5, whatever their UnidadNegocioVenta holds.
						_ErpDependientesCollectionByUnidadNegocioCompra.Query.Where(_ErpDependientesCollectionByUnidadNegocioCompra.Query.UnidadNegocioCompra == this.IdDepart);
						_ErpDependientesCollectionByUnidadNegocioCompra.Query.Load();
						// Auto-hook up Foreign Key
						_ErpDependientesCollectionByUnidadNegocioCompra.fks.Add("unidad_negocio_compra", this.IdDepart);
					}
				}

				return _ErpDependientesCollectionByUnidadNegocioCompra;
			}
            
			// Only null is accepted; a reset affects this collection alone, not its
			// UnidadNegocioVenta counterpart.
			set
			{
				if (value is not null) throw new Exception("'value' Must be null");
				
				if(_ErpDependientesCollectionByUnidadNegocioCompra is not null) 
				{ 
					this.RemovePostSave("ErpDependientesCollectionByUnidadNegocioCompra");
					_ErpDependientesCollectionByUnidadNegocioCompra = null;
					
				} 
			} 			
		}	

		/// <summary>
		/// Second ErpDependientes collection, matched on UnidadNegocioVenta instead of
		/// UnidadNegocioCompra.
		/// </summary>
		private ErpDependientesCollection _ErpDependientesCollectionByUnidadNegocioVenta;
		[System.Xml.Serialization.XmlIgnore]
		public ErpDependientesCollection ErpDependientesCollectionByUnidadNegocioVenta
		{
			// Same lazy build-and-load sequence as the other collections.
			get
			{
				if(_ErpDependientesCollectionByUnidadNegocioVenta is null)
				{
					_ErpDependientesCollectionByUnidadNegocioVenta = new ErpDependientesCollection();
					_ErpDependientesCollectionByUnidadNegocioVenta.es.Connection.Name = base.es.Connection.Name;
					this.SetPostSave("ErpDependientesCollectionByUnidadNegocioVenta", _ErpDependientesCollectionByUnidadNegocioVenta);
					
					if (this.IdDepart.HasValue)
					{
						// Example: with IdDepart = 5 this loads the ErpDependientes rows whose
						// UnidadNegocioVenta is 5 and records "unidad_negocio_venta" with value 5.
						_ErpDependientesCollectionByUnidadNegocioVenta.Query.Where(_ErpDependientesCollectionByUnidadNegocioVenta.Query.UnidadNegocioVenta == this.IdDepart);
						_ErpDependientesCollectionByUnidadNegocioVenta.Query.Load();
						// Auto-hook up Foreign Key
						_ErpDependientesCollectionByUnidadNegocioVenta.fks.Add("unidad_negocio_venta", this.IdDepart);
					}
				}

				return _ErpDependientesCollectionByUnidadNegocioVenta;
			}
            
			// A null assignment unregisters "ErpDependientesCollectionByUnidadNegocioVenta" and
			// clears only this cache.
			set
			{
				if (value is not null) throw new Exception("'value' Must be null");
				
				if(_ErpDependientesCollectionByUnidadNegocioVenta is not null) 
				{ 
					this.RemovePostSave("ErpDependientesCollectionByUnidadNegocioVenta");
					_ErpDependientesCollectionByUnidadNegocioVenta = null;
					
				} 
			} 			
		}	

		/// <summary>
		/// Cache for ErpDependientesDepartamentos rows linked by DepDepartDptoFk.
		/// </summary>
		private ErpDependientesDepartamentosCollection _ErpDependientesDepartamentosCollectionByDepDepartDptoFk;
		[System.Xml.Serialization.XmlIgnore]
		public ErpDependientesDepartamentosCollection ErpDependientesDepartamentosCollectionByDepDepartDptoFk
		{
			// Built on first read; the load is skipped while IdDepart is null.
			get
			{
				if(_ErpDependientesDepartamentosCollectionByDepDepartDptoFk is null)
				{
					_ErpDependientesDepartamentosCollectionByDepDepartDptoFk = new ErpDependientesDepartamentosCollection();
					_ErpDependientesDepartamentosCollectionByDepDepartDptoFk.es.Connection.Name = base.es.Connection.Name;
					this.SetPostSave("ErpDependientesDepartamentosCollectionByDepDepartDptoFk", _ErpDependientesDepartamentosCollectionByDepDepartDptoFk);
					
					if (this.IdDepart.HasValue)
					{
						// Example: with IdDepart = 9 the query selects rows whose DepDepartDptoFk
						// is 9; "dep_depart_dpto_fk" is recorded with 9.
						_ErpDependientesDepartamentosCollectionByDepDepartDptoFk.Query.Where(_ErpDependientesDepartamentosCollectionByDepDepartDptoFk.Query.DepDepartDptoFk == this.IdDepart);
						_ErpDependientesDepartamentosCollectionByDepDepartDptoFk.Query.Load();
						// Auto-hook up Foreign Key
						_ErpDependientesDepartamentosCollectionByDepDepartDptoFk.fks.Add("dep_depart_dpto_fk", this.IdDepart);
					}
				}

				return _ErpDependientesDepartamentosCollectionByDepDepartDptoFk;
			}
            
			// Only null is accepted; anything else throws before the cache is touched.
			set
			{
				if (value is not null) throw new Exception("'value' Must be null");
				
				if(_ErpDependientesDepartamentosCollectionByDepDepartDptoFk is not null) 
				{ 
					this.RemovePostSave("ErpDependientesDepartamentosCollectionByDepDepartDptoFk");
					_ErpDependientesDepartamentosCollectionByDepDepartDptoFk = null;
					
				} 
			} 			
		}	

		/// <summary>
		/// Cache for ErpEntidadDepartamento rows linked by EntidadDepartDpto.
		/// </summary>
		private ErpEntidadDepartamentoCollection _ErpEntidadDepartamentoCollectionByEntidadDepartDpto;
		[System.Xml.Serialization.XmlIgnore]
		public ErpEntidadDepartamentoCollection ErpEntidadDepartamentoCollectionByEntidadDepartDpto
		{
			// Lazy getter following the same create, register and load order as the others.
			get
			{
				if(_ErpEntidadDepartamentoCollectionByEntidadDepartDpto is null)
				{
					_ErpEntidadDepartamentoCollectionByEntidadDepartDpto = new ErpEntidadDepartamentoCollection();
					_ErpEntidadDepartamentoCollectionByEntidadDepartDpto.es.Connection.Name = base.es.Connection.Name;
					this.SetPostSave("ErpEntidadDepartamentoCollectionByEntidadDepartDpto", _ErpEntidadDepartamentoCollectionByEntidadDepartDpto);
					
					if (this.IdDepart.HasValue)
					{
						// The fks key recorded below, "Entidad_Depart_Dpto", is passed exactly as
						// written, with its own capitalisation.
						_ErpEntidadDepartamentoCollectionByEntidadDepartDpto.Query.Where(_ErpEntidadDepartamentoCollectionByEntidadDepartDpto.Query.EntidadDepartDpto == this.IdDepart);
						_ErpEntidadDepartamentoCollectionByEntidadDepartDpto.Query.Load();
						// Auto-hook up Foreign Key
						_ErpEntidadDepartamentoCollectionByEntidadDepartDpto.fks.Add("Entidad_Depart_Dpto", this.IdDepart);
					}
				}

				return _ErpEntidadDepartamentoCollectionByEntidadDepartDpto;
			}
            
			// Resetting clears this cache so a later read reloads it against the current IdDepart.
			set
			{
				if (value is not null) throw new Exception("'value' Must be null");
				
				if(_ErpEntidadDepartamentoCollectionByEntidadDepartDpto is not null) 
				{ 
					this.RemovePostSave("ErpEntidadDepartamentoCollectionByEntidadDepartDpto");
					_ErpEntidadDepartamentoCollectionByEntidadDepartDpto = null;
					
				} 
			} 			
		}	

		/// <summary>
		/// Cache for ErpObrCargosGastos rows. This and the next four collections all filter on a
		/// column named DepartamentoFk and record the same fks key, "departamento_fk", each in its
		/// own collection.
		/// </summary>
		private ErpObrCargosGastosCollection _ErpObrCargosGastosCollectionByDepartamentoFk;
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrCargosGastosCollection ErpObrCargosGastosCollectionByDepartamentoFk
		{
			// Lazy getter; the returned instance is shared by every caller until reset.
			get
			{
				if(_ErpObrCargosGastosCollectionByDepartamentoFk is null)
				{
					_ErpObrCargosGastosCollectionByDepartamentoFk = new ErpObrCargosGastosCollection();
					_ErpObrCargosGastosCollectionByDepartamentoFk.es.Connection.Name = base.es.Connection.Name;
					this.SetPostSave("ErpObrCargosGastosCollectionByDepartamentoFk", _ErpObrCargosGastosCollectionByDepartamentoFk);
					
					if (this.IdDepart.HasValue)
					{
						// Example: with IdDepart = 4 this loads the ErpObrCargosGastos rows whose
						// DepartamentoFk is 4.
						_ErpObrCargosGastosCollectionByDepartamentoFk.Query.Where(_ErpObrCargosGastosCollectionByDepartamentoFk.Query.DepartamentoFk == this.IdDepart);
						_ErpObrCargosGastosCollectionByDepartamentoFk.Query.Load();
						// Auto-hook up Foreign Key
						_ErpObrCargosGastosCollectionByDepartamentoFk.fks.Add("departamento_fk", this.IdDepart);
					}
				}

				return _ErpObrCargosGastosCollectionByDepartamentoFk;
			}
            
			// Null-only setter that unregisters and clears this collection.
			set
			{
				if (value is not null) throw new Exception("'value' Must be null");
				
				if(_ErpObrCargosGastosCollectionByDepartamentoFk is not null) 
				{ 
					this.RemovePostSave("ErpObrCargosGastosCollectionByDepartamentoFk");
					_ErpObrCargosGastosCollectionByDepartamentoFk = null;
					
				} 
			} 			
		}	

		/// <summary>
		/// Cache for ErpObrCargosManoObra rows matched on DepartamentoFk.
		/// </summary>
		private ErpObrCargosManoObraCollection _ErpObrCargosManoObraCollectionByDepartamentoFk;
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrCargosManoObraCollection ErpObrCargosManoObraCollectionByDepartamentoFk
		{
			// Built and, when IdDepart is set, loaded on first read.
			get
			{
				if(_ErpObrCargosManoObraCollectionByDepartamentoFk is null)
				{
					_ErpObrCargosManoObraCollectionByDepartamentoFk = new ErpObrCargosManoObraCollection();
					_ErpObrCargosManoObraCollectionByDepartamentoFk.es.Connection.Name = base.es.Connection.Name;
					// Registered under its own property name, distinct from the other
					// DepartamentoFk collections.
					this.SetPostSave("ErpObrCargosManoObraCollectionByDepartamentoFk", _ErpObrCargosManoObraCollectionByDepartamentoFk);
					
					if (this.IdDepart.HasValue)
					{
						_ErpObrCargosManoObraCollectionByDepartamentoFk.Query.Where(_ErpObrCargosManoObraCollectionByDepartamentoFk.Query.DepartamentoFk == this.IdDepart);
						_ErpObrCargosManoObraCollectionByDepartamentoFk.Query.Load();
						// Auto-hook up Foreign Key
						_ErpObrCargosManoObraCollectionByDepartamentoFk.fks.Add("departamento_fk", this.IdDepart);
					}
				}

				return _ErpObrCargosManoObraCollectionByDepartamentoFk;
			}
            
			// Null-only setter; the next read issues a new query.
			set
			{
				if (value is not null) throw new Exception("'value' Must be null");
				
				if(_ErpObrCargosManoObraCollectionByDepartamentoFk is not null) 
				{ 
					this.RemovePostSave("ErpObrCargosManoObraCollectionByDepartamentoFk");
					_ErpObrCargosManoObraCollectionByDepartamentoFk = null;
					
				} 
			} 			
		}	

		/// <summary>
		/// Cache for ErpObrCargosMaquinaria rows matched on DepartamentoFk.
		/// </summary>
		private ErpObrCargosMaquinariaCollection _ErpObrCargosMaquinariaCollectionByDepartamentoFk;
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrCargosMaquinariaCollection ErpObrCargosMaquinariaCollectionByDepartamentoFk
		{
			// Same lazy pattern; without an IdDepart the collection stays empty.
			get
			{
				if(_ErpObrCargosMaquinariaCollectionByDepartamentoFk is null)
				{
					_ErpObrCargosMaquinariaCollectionByDepartamentoFk = new ErpObrCargosMaquinariaCollection();
					_ErpObrCargosMaquinariaCollectionByDepartamentoFk.es.Connection.Name = base.es.Connection.Name;
					this.SetPostSave("ErpObrCargosMaquinariaCollectionByDepartamentoFk", _ErpObrCargosMaquinariaCollectionByDepartamentoFk);
					
					if (this.IdDepart.HasValue)
					{
						// Filters ErpObrCargosMaquinaria on DepartamentoFk equal to IdDepart
						// before loading.
						_ErpObrCargosMaquinariaCollectionByDepartamentoFk.Query.Where(_ErpObrCargosMaquinariaCollectionByDepartamentoFk.Query.DepartamentoFk == this.IdDepart);
						_ErpObrCargosMaquinariaCollectionByDepartamentoFk.Query.Load();
						// Auto-hook up Foreign Key
						_ErpObrCargosMaquinariaCollectionByDepartamentoFk.fks.Add("departamento_fk", this.IdDepart);
					}
				}

				return _ErpObrCargosMaquinariaCollectionByDepartamentoFk;
			}
            
			// Null-only setter; other values throw.
			set
			{
				if (value is not null) throw new Exception("'value' Must be null");
				
				if(_ErpObrCargosMaquinariaCollectionByDepartamentoFk is not null) 
				{ 
					this.RemovePostSave("ErpObrCargosMaquinariaCollectionByDepartamentoFk");
					_ErpObrCargosMaquinariaCollectionByDepartamentoFk = null;
					
				} 
			} 			
		}	

		/// <summary>
		/// Cache for ErpObrCargosMateriales rows matched on DepartamentoFk.
		/// </summary>
		private ErpObrCargosMaterialesCollection _ErpObrCargosMaterialesCollectionByDepartamentoFk;
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrCargosMaterialesCollection ErpObrCargosMaterialesCollectionByDepartamentoFk
		{
			// Lazy getter returning the cached collection once built.
			get
			{
				if(_ErpObrCargosMaterialesCollectionByDepartamentoFk is null)
				{
					_ErpObrCargosMaterialesCollectionByDepartamentoFk = new ErpObrCargosMaterialesCollection();
					_ErpObrCargosMaterialesCollectionByDepartamentoFk.es.Connection.Name = base.es.Connection.Name;
					this.SetPostSave("ErpObrCargosMaterialesCollectionByDepartamentoFk", _ErpObrCargosMaterialesCollectionByDepartamentoFk);
					
					if (this.IdDepart.HasValue)
					{
						// Example: with IdDepart = 2 this loads the ErpObrCargosMateriales rows
						// whose DepartamentoFk is 2.
						_ErpObrCargosMaterialesCollectionByDepartamentoFk.Query.Where(_ErpObrCargosMaterialesCollectionByDepartamentoFk.Query.DepartamentoFk == this.IdDepart);
						_ErpObrCargosMaterialesCollectionByDepartamentoFk.Query.Load();
						// Auto-hook up Foreign Key
						_ErpObrCargosMaterialesCollectionByDepartamentoFk.fks.Add("departamento_fk", this.IdDepart);
					}
				}

				return _ErpObrCargosMaterialesCollectionByDepartamentoFk;
			}
            
			// Null-only setter that drops the cache and its registration.
			set
			{
				if (value is not null) throw new Exception("'value' Must be null");
				
				if(_ErpObrCargosMaterialesCollectionByDepartamentoFk is not null) 
				{ 
					this.RemovePostSave("ErpObrCargosMaterialesCollectionByDepartamentoFk");
					_ErpObrCargosMaterialesCollectionByDepartamentoFk = null;
					
				} 
			} 			
		}	

		/// <summary>
		/// Cache for ErpObrCargosTercero rows matched on DepartamentoFk.
		/// </summary>
		private ErpObrCargosTerceroCollection _ErpObrCargosTerceroCollectionByDepartamentoFk;
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrCargosTerceroCollection ErpObrCargosTerceroCollectionByDepartamentoFk
		{
			// Built and loaded on demand like the other DepartamentoFk collections.
			get
			{
				if(_ErpObrCargosTerceroCollectionByDepartamentoFk is null)
				{
					_ErpObrCargosTerceroCollectionByDepartamentoFk = new ErpObrCargosTerceroCollection();
					_ErpObrCargosTerceroCollectionByDepartamentoFk.es.Connection.Name = base.es.Connection.Name;
					this.SetPostSave("ErpObrCargosTerceroCollectionByDepartamentoFk", _ErpObrCargosTerceroCollectionByDepartamentoFk);
					
					if (this.IdDepart.HasValue)
					{
						// Filters on DepartamentoFk equal to IdDepart and loads the result.
						_ErpObrCargosTerceroCollectionByDepartamentoFk.Query.Where(_ErpObrCargosTerceroCollectionByDepartamentoFk.Query.DepartamentoFk == this.IdDepart);
						_ErpObrCargosTerceroCollectionByDepartamentoFk.Query.Load();
						// Auto-hook up Foreign Key
						_ErpObrCargosTerceroCollectionByDepartamentoFk.fks.Add("departamento_fk", this.IdDepart);
					}
				}

				return _ErpObrCargosTerceroCollectionByDepartamentoFk;
			}
            
			// Null-only setter; clearing forces a reload on next access.
			set
			{
				if (value is not null) throw new Exception("'value' Must be null");
				
				if(_ErpObrCargosTerceroCollectionByDepartamentoFk is not null) 
				{ 
					this.RemovePostSave("ErpObrCargosTerceroCollectionByDepartamentoFk");
					_ErpObrCargosTerceroCollectionByDepartamentoFk = null;
					
				} 
			} 			
		}	

		/// <summary>
		/// Cache for ErpObrMaestroEmpleados rows matched on DepartamentoFk, the last of the five
		/// collections sharing that column name.
		/// </summary>
		private ErpObrMaestroEmpleadosCollection _ErpObrMaestroEmpleadosCollectionByDepartamentoFk;
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrMaestroEmpleadosCollection ErpObrMaestroEmpleadosCollectionByDepartamentoFk
		{
			// Lazy getter; the query runs only when IdDepart has a value.
			get
			{
				if(_ErpObrMaestroEmpleadosCollectionByDepartamentoFk is null)
				{
					_ErpObrMaestroEmpleadosCollectionByDepartamentoFk = new ErpObrMaestroEmpleadosCollection();
					_ErpObrMaestroEmpleadosCollectionByDepartamentoFk.es.Connection.Name = base.es.Connection.Name;
					this.SetPostSave("ErpObrMaestroEmpleadosCollectionByDepartamentoFk", _ErpObrMaestroEmpleadosCollectionByDepartamentoFk);
					
					if (this.IdDepart.HasValue)
					{
						// Example: with IdDepart = 6 this loads the ErpObrMaestroEmpleados rows
						// whose DepartamentoFk is 6.
						_ErpObrMaestroEmpleadosCollectionByDepartamentoFk.Query.Where(_ErpObrMaestroEmpleadosCollectionByDepartamentoFk.Query.DepartamentoFk == this.IdDepart);
						_ErpObrMaestroEmpleadosCollectionByDepartamentoFk.Query.Load();
						// Auto-hook up Foreign Key
						_ErpObrMaestroEmpleadosCollectionByDepartamentoFk.fks.Add("departamento_fk", this.IdDepart);
					}
				}

				return _ErpObrMaestroEmpleadosCollectionByDepartamentoFk;
			}
            
			// Null-only setter.
			set
			{
				if (value is not null) throw new Exception("'value' Must be null");
				
				if(_ErpObrMaestroEmpleadosCollectionByDepartamentoFk is not null) 
				{ 
					this.RemovePostSave("ErpObrMaestroEmpleadosCollectionByDepartamentoFk");
					_ErpObrMaestroEmpleadosCollectionByDepartamentoFk = null;
					
				} 
			} 			
		}	

		/// <summary>
		/// Cache for ErpObrasFase rows linked by ObraFaseDepartamento.
		/// </summary>
		private ErpObrasFaseCollection _ErpObrasFaseCollectionByObraFaseDepartamento;
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrasFaseCollection ErpObrasFaseCollectionByObraFaseDepartamento
		{
			// Same lazy build, register and conditional load.
			get
			{
				if(_ErpObrasFaseCollectionByObraFaseDepartamento is null)
				{
					_ErpObrasFaseCollectionByObraFaseDepartamento = new ErpObrasFaseCollection();
					_ErpObrasFaseCollectionByObraFaseDepartamento.es.Connection.Name = base.es.Connection.Name;
					this.SetPostSave("ErpObrasFaseCollectionByObraFaseDepartamento", _ErpObrasFaseCollectionByObraFaseDepartamento);
					
					if (this.IdDepart.HasValue)
					{
						// Filters on ObraFaseDepartamento; the fks key recorded below is
						// "obraFase_departamento", mixed case as written.
						_ErpObrasFaseCollectionByObraFaseDepartamento.Query.Where(_ErpObrasFaseCollectionByObraFaseDepartamento.Query.ObraFaseDepartamento == this.IdDepart);
						_ErpObrasFaseCollectionByObraFaseDepartamento.Query.Load();
						// Auto-hook up Foreign Key
						_ErpObrasFaseCollectionByObraFaseDepartamento.fks.Add("obraFase_departamento", this.IdDepart);
					}
				}

				return _ErpObrasFaseCollectionByObraFaseDepartamento;
			}
            
			// Null-only setter that resets this collection.
			set
			{
				if (value is not null) throw new Exception("'value' Must be null");
				
				if(_ErpObrasFaseCollectionByObraFaseDepartamento is not null) 
				{ 
					this.RemovePostSave("ErpObrasFaseCollectionByObraFaseDepartamento");
					_ErpObrasFaseCollectionByObraFaseDepartamento = null;
					
				} 
			} 			
		}	

		/// <summary>
		/// Cache for ErpPeticionAlmacen rows linked by PeticionDepartamentoSolicitud.
		/// </summary>
		private ErpPeticionAlmacenCollection _ErpPeticionAlmacenCollectionByPeticionDepartamentoSolicitud;
		[System.Xml.Serialization.XmlIgnore]
		public ErpPeticionAlmacenCollection ErpPeticionAlmacenCollectionByPeticionDepartamentoSolicitud
		{
			// Lazy getter; an unsaved department gets an empty collection.
			get
			{
				if(_ErpPeticionAlmacenCollectionByPeticionDepartamentoSolicitud is null)
				{
					_ErpPeticionAlmacenCollectionByPeticionDepartamentoSolicitud = new ErpPeticionAlmacenCollection();
					_ErpPeticionAlmacenCollectionByPeticionDepartamentoSolicitud.es.Connection.Name = base.es.Connection.Name;
					this.SetPostSave("ErpPeticionAlmacenCollectionByPeticionDepartamentoSolicitud", _ErpPeticionAlmacenCollectionByPeticionDepartamentoSolicitud);
					
					if (this.IdDepart.HasValue)
					{
						// Example: with IdDepart = 8 this loads the ErpPeticionAlmacen rows whose
						// PeticionDepartamentoSolicitud is 8.
						_ErpPeticionAlmacenCollectionByPeticionDepartamentoSolicitud.Query.Where(_ErpPeticionAlmacenCollectionByPeticionDepartamentoSolicitud.Query.PeticionDepartamentoSolicitud == this.IdDepart);
						_ErpPeticionAlmacenCollectionByPeticionDepartamentoSolicitud.Query.Load();
						// Auto-hook up Foreign Key
						_ErpPeticionAlmacenCollectionByPeticionDepartamentoSolicitud.fks.Add("peticion_departamento_solicitud", this.IdDepart);
					}
				}

				return _ErpPeticionAlmacenCollectionByPeticionDepartamentoSolicitud;
			}
            
			// Null-only setter.
			set
			{
				if (value is not null) throw new Exception("'value' Must be null");
				
				if(_ErpPeticionAlmacenCollectionByPeticionDepartamentoSolicitud is not null) 
				{ 
					this.RemovePostSave("ErpPeticionAlmacenCollectionByPeticionDepartamentoSolicitud");
					_ErpPeticionAlmacenCollectionByPeticionDepartamentoSolicitud = null;
					
				} 
			} 			
		}	

		/// <summary>
		/// Cache for ErpPresupuestaria rows whose IdDepartamento column holds this entity's
		/// IdDepart. The two names differ: IdDepartamento is the child's column, IdDepart this
		/// entity's key.
		/// </summary>
		private ErpPresupuestariaCollection _ErpPresupuestariaCollectionByIdDepartamento;
		[System.Xml.Serialization.XmlIgnore]
		public ErpPresupuestariaCollection ErpPresupuestariaCollectionByIdDepartamento
		{
			// Lazy getter with the same sequence as the others.
			get
			{
				if(_ErpPresupuestariaCollectionByIdDepartamento is null)
				{
					_ErpPresupuestariaCollectionByIdDepartamento = new ErpPresupuestariaCollection();
					_ErpPresupuestariaCollectionByIdDepartamento.es.Connection.Name = base.es.Connection.Name;
					this.SetPostSave("ErpPresupuestariaCollectionByIdDepartamento", _ErpPresupuestariaCollectionByIdDepartamento);
					
					if (this.IdDepart.HasValue)
					{
						// Filters on IdDepartamento equal to IdDepart; "id_departamento" is
						// recorded in fks.
						_ErpPresupuestariaCollectionByIdDepartamento.Query.Where(_ErpPresupuestariaCollectionByIdDepartamento.Query.IdDepartamento == this.IdDepart);
						_ErpPresupuestariaCollectionByIdDepartamento.Query.Load();
						// Auto-hook up Foreign Key
						_ErpPresupuestariaCollectionByIdDepartamento.fks.Add("id_departamento", this.IdDepart);
					}
				}

				return _ErpPresupuestariaCollectionByIdDepartamento;
			}
            
			// Null-only setter.
			set
			{
				if (value is not null) throw new Exception("'value' Must be null");
				
				if(_ErpPresupuestariaCollectionByIdDepartamento is not null) 
				{ 
					this.RemovePostSave("ErpPresupuestariaCollectionByIdDepartamento");
					_ErpPresupuestariaCollectionByIdDepartamento = null;
					
				} 
			} 			
		}	

		/// <summary>
		/// Cache for ErpProveedor rows linked by ProveedorDeparFk.
		/// </summary>
		private ErpProveedorCollection _ErpProveedorCollectionByProveedorDeparFk;
		[System.Xml.Serialization.XmlIgnore]
		public ErpProveedorCollection ErpProveedorCollectionByProveedorDeparFk
		{
			// Built and loaded on first read.
			get
			{
				if(_ErpProveedorCollectionByProveedorDeparFk is null)
				{
					_ErpProveedorCollectionByProveedorDeparFk = new ErpProveedorCollection();
					_ErpProveedorCollectionByProveedorDeparFk.es.Connection.Name = base.es.Connection.Name;
					this.SetPostSave("ErpProveedorCollectionByProveedorDeparFk", _ErpProveedorCollectionByProveedorDeparFk);
					
					if (this.IdDepart.HasValue)
					{
						// Example: with IdDepart = 1 this loads the ErpProveedor rows whose
						// ProveedorDeparFk is 1.
						_ErpProveedorCollectionByProveedorDeparFk.Query.Where(_ErpProveedorCollectionByProveedorDeparFk.Query.ProveedorDeparFk == this.IdDepart);
						_ErpProveedorCollectionByProveedorDeparFk.Query.Load();
						// Auto-hook up Foreign Key
						_ErpProveedorCollectionByProveedorDeparFk.fks.Add("proveedor_depar_fk", this.IdDepart);
					}
				}

				return _ErpProveedorCollectionByProveedorDeparFk;
			}
            
			// Null-only setter.
			set
			{
				if (value is not null) throw new Exception("'value' Must be null");
				
				if(_ErpProveedorCollectionByProveedorDeparFk is not null) 
				{ 
					this.RemovePostSave("ErpProveedorCollectionByProveedorDeparFk");
					_ErpProveedorCollectionByProveedorDeparFk = null;
					
				} 
			} 			
		}	

		/// <summary>
		/// Cache for ErpSeries rows linked by SerieUnidadNegocio, the last of the eighteen
		/// collections.
		/// </summary>
		private ErpSeriesCollection _ErpSeriesCollectionBySerieUnidadNegocio;
		[System.Xml.Serialization.XmlIgnore]
		public ErpSeriesCollection ErpSeriesCollectionBySerieUnidadNegocio
		{
			// Lazy getter following the shared pattern.
			get
			{
				if(_ErpSeriesCollectionBySerieUnidadNegocio is null)
				{
					_ErpSeriesCollectionBySerieUnidadNegocio = new ErpSeriesCollection();
					_ErpSeriesCollectionBySerieUnidadNegocio.es.Connection.Name = base.es.Connection.Name;
					this.SetPostSave("ErpSeriesCollectionBySerieUnidadNegocio", _ErpSeriesCollectionBySerieUnidadNegocio);
					
					if (this.IdDepart.HasValue)
					{
						// Filters on SerieUnidadNegocio equal to IdDepart; "serie_unidad_negocio"
						// is recorded in fks.
						_ErpSeriesCollectionBySerieUnidadNegocio.Query.Where(_ErpSeriesCollectionBySerieUnidadNegocio.Query.SerieUnidadNegocio == this.IdDepart);
						_ErpSeriesCollectionBySerieUnidadNegocio.Query.Load();
						// Auto-hook up Foreign Key
						_ErpSeriesCollectionBySerieUnidadNegocio.fks.Add("serie_unidad_negocio", this.IdDepart);
					}
				}

				return _ErpSeriesCollectionBySerieUnidadNegocio;
			}
            
			// Null-only setter.
			set
			{
				if (value is not null) throw new Exception("'value' Must be null");
				
				if(_ErpSeriesCollectionBySerieUnidadNegocio is not null) 
				{ 
					this.RemovePostSave("ErpSeriesCollectionBySerieUnidadNegocio");
					_ErpSeriesCollectionBySerieUnidadNegocio = null;
					
				} 
			} 			
		}	

		
		/// <summary>
		/// Returns a new list of eighteen descriptors, one per collection property, in the same
		/// order as the properties. Each descriptor gives the property name as a string, the
		/// collection type and a new instance of the element type. The method does not call the
		/// property getters, so no query runs here.
		/// </summary>
		protected override System.Collections.Generic.List<EntitySpaces.Core.esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<EntitySpaces.Core.esPropertyDescriptor> props = new System.Collections.Generic.List<EntitySpaces.Core.esPropertyDescriptor>();
			// Each string must match its property name exactly, since the descriptor refers to the
			// property only by that name.
			props.Add(new EntitySpaces.Core.esPropertyDescriptor(this, "ErpAlbaranClienteLineasCollectionByAlbclilineaDepartamentoFk", typeof(ErpAlbaranClienteLineasCollection), new ErpAlbaranClienteLineas()));
			props.Add(new EntitySpaces.Core.esPropertyDescriptor(this, "ErpAlmacenCollectionByAlmacenUnidadNegocio", typeof(ErpAlmacenCollection), new ErpAlmacen()));
			props.Add(new EntitySpaces.Core.esPropertyDescriptor(this, "ErpConfiguracionDepartamentosCollectionByDepartNegocio", typeof(ErpConfiguracionDepartamentosCollection), new ErpConfiguracionDepartamentos()));
			// The two ErpDependientes descriptors share the collection and element types and
			// differ only in the property name.
			props.Add(new EntitySpaces.Core.esPropertyDescriptor(this, "ErpDependientesCollectionByUnidadNegocioCompra", typeof(ErpDependientesCollection), new ErpDependientes()));
			props.Add(new EntitySpaces.Core.esPropertyDescriptor(this, "ErpDependientesCollectionByUnidadNegocioVenta", typeof(ErpDependientesCollection), new ErpDependientes()));
			props.Add(new EntitySpaces.Core.esPropertyDescriptor(this, "ErpDependientesDepartamentosCollectionByDepDepartDptoFk", typeof(ErpDependientesDepartamentosCollection), new ErpDependientesDepartamentos()));
			props.Add(new EntitySpaces.Core.esPropertyDescriptor(this, "ErpEntidadDepartamentoCollectionByEntidadDepartDpto", typeof(ErpEntidadDepartamentoCollection), new ErpEntidadDepartamento()));
			props.Add(new EntitySpaces.Core.esPropertyDescriptor(this, "ErpObrCargosGastosCollectionByDepartamentoFk", typeof(ErpObrCargosGastosCollection), new ErpObrCargosGastos()));
			props.Add(new EntitySpaces.Core.esPropertyDescriptor(this, "ErpObrCargosManoObraCollectionByDepartamentoFk", typeof(ErpObrCargosManoObraCollection), new ErpObrCargosManoObra()));
			props.Add(new EntitySpaces.Core.esPropertyDescriptor(this, "ErpObrCargosMaquinariaCollectionByDepartamentoFk", typeof(ErpObrCargosMaquinariaCollection), new ErpObrCargosMaquinaria()));
			props.Add(new EntitySpaces.Core.esPropertyDescriptor(this, "ErpObrCargosMaterialesCollectionByDepartamentoFk", typeof(ErpObrCargosMaterialesCollection), new ErpObrCargosMateriales()));
			props.Add(new EntitySpaces.Core.esPropertyDescriptor(this, "ErpObrCargosTerceroCollectionByDepartamentoFk", typeof(ErpObrCargosTerceroCollection), new ErpObrCargosTercero()));
			props.Add(new EntitySpaces.Core.esPropertyDescriptor(this, "ErpObrMaestroEmpleadosCollectionByDepartamentoFk", typeof(ErpObrMaestroEmpleadosCollection), new ErpObrMaestroEmpleados()));
			props.Add(new EntitySpaces.Core.esPropertyDescriptor(this, "ErpObrasFaseCollectionByObraFaseDepartamento", typeof(ErpObrasFaseCollection), new ErpObrasFase()));
			props.Add(new EntitySpaces.Core.esPropertyDescriptor(this, "ErpPeticionAlmacenCollectionByPeticionDepartamentoSolicitud", typeof(ErpPeticionAlmacenCollection), new ErpPeticionAlmacen()));
			props.Add(new EntitySpaces.Core.esPropertyDescriptor(this, "ErpPresupuestariaCollectionByIdDepartamento", typeof(ErpPresupuestariaCollection), new ErpPresupuestaria()));
			props.Add(new EntitySpaces.Core.esPropertyDescriptor(this, "ErpProveedorCollectionByProveedorDeparFk", typeof(ErpProveedorCollection), new ErpProveedor()));
			props.Add(new EntitySpaces.Core.esPropertyDescriptor(this, "ErpSeriesCollectionBySerieUnidadNegocio", typeof(ErpSeriesCollection), new ErpSeries()));
			return props;
		}
		
		/// <summary>
		/// Called before any new Parent of type ErpDepartamentos is saved.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			
		}

		/// <summary>
		/// Called after any new Parent of type ErpDepartamentos is saved.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			
			// Reads the field rather than the property, so a collection never opened is skipped
			// instead of being created and queried here.
			if(!(this._ErpAlbaranClienteLineasCollectionByAlbclilineaDepartamentoFk is null))
			{
				// Walks every row of the cached collection, including those loaded from the
				// database.
				foreach(ErpAlbaranClienteLineas obj in this._ErpAlbaranClienteLineasCollectionByAlbclilineaDepartamentoFk)
				{
					// Only rows flagged as added receive the key; loaded rows keep their stored
					// value.
					if(obj.es.IsAdded)
					{
						// Example: if IdDepart holds 12 after the save, a line added to this
						// collection beforehand now gets AlbclilineaDepartamentoFk = 12.
						obj.AlbclilineaDepartamentoFk = this.IdDepart;
					}
				}
			}
			// The same check-iterate-assign step repeats for each collection below, each setting
			// its own column.
			if(!(this._ErpAlmacenCollectionByAlmacenUnidadNegocio is null))
			{
				foreach(ErpAlmacen obj in this._ErpAlmacenCollectionByAlmacenUnidadNegocio)
				{
					if(obj.es.IsAdded)
					{
						obj.AlmacenUnidadNegocio = this.IdDepart;
					}
				}
			}
			if(!(this._ErpConfiguracionDepartamentosCollectionByDepartNegocio is null))
			{
				foreach(ErpConfiguracionDepartamentos obj in this._ErpConfiguracionDepartamentosCollectionByDepartNegocio)
				{
					if(obj.es.IsAdded)
					{
						obj.DepartNegocio = this.IdDepart;
					}
				}
			}
			// The two ErpDependientes collections are handled separately. A row added to this one
			// gets UnidadNegocioCompra; its UnidadNegocioVenta is not set here.
			if(!(this._ErpDependientesCollectionByUnidadNegocioCompra is null))
			{
				foreach(ErpDependientes obj in this._ErpDependientesCollectionByUnidadNegocioCompra)
				{
					if(obj.es.IsAdded)
					{
						obj.UnidadNegocioCompra = this.IdDepart;
					}
				}
			}
			// Rows added to the UnidadNegocioVenta collection get only that column.
			if(!(this._ErpDependientesCollectionByUnidadNegocioVenta is null))
			{
				foreach(ErpDependientes obj in this._ErpDependientesCollectionByUnidadNegocioVenta)
				{
					if(obj.es.IsAdded)
					{
						obj.UnidadNegocioVenta = this.IdDepart;
					}
				}
			}
			if(!(this._ErpDependientesDepartamentosCollectionByDepDepartDptoFk is null))
			{
				foreach(ErpDependientesDepartamentos obj in this._ErpDependientesDepartamentosCollectionByDepDepartDptoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.DepDepartDptoFk = this.IdDepart;
					}
				}
			}
			if(!(this._ErpEntidadDepartamentoCollectionByEntidadDepartDpto is null))
			{
				foreach(ErpEntidadDepartamento obj in this._ErpEntidadDepartamentoCollectionByEntidadDepartDpto)
				{
					if(obj.es.IsAdded)
					{
						obj.EntidadDepartDpto = this.IdDepart;
					}
				}
			}
			// The five collections from here down to ErpObrMaestroEmpleados each set a property
			// named DepartamentoFk on their own element type.
			if(!(this._ErpObrCargosGastosCollectionByDepartamentoFk is null))
			{
				foreach(ErpObrCargosGastos obj in this._ErpObrCargosGastosCollectionByDepartamentoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.DepartamentoFk = this.IdDepart;
					}
				}
			}
			if(!(this._ErpObrCargosManoObraCollectionByDepartamentoFk is null))
			{
				foreach(ErpObrCargosManoObra obj in this._ErpObrCargosManoObraCollectionByDepartamentoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.DepartamentoFk = this.IdDepart;
					}
				}
			}
			if(!(this._ErpObrCargosMaquinariaCollectionByDepartamentoFk is null))
			{
				foreach(ErpObrCargosMaquinaria obj in this._ErpObrCargosMaquinariaCollectionByDepartamentoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.DepartamentoFk = this.IdDepart;
					}
				}
			}
			if(!(this._ErpObrCargosMaterialesCollectionByDepartamentoFk is null))
			{
				foreach(ErpObrCargosMateriales obj in this._ErpObrCargosMaterialesCollectionByDepartamentoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.DepartamentoFk = this.IdDepart;
					}
				}
			}
			if(!(this._ErpObrCargosTerceroCollectionByDepartamentoFk is null))
			{
				foreach(ErpObrCargosTercero obj in this._ErpObrCargosTerceroCollectionByDepartamentoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.DepartamentoFk = this.IdDepart;
					}
				}
			}
			if(!(this._ErpObrMaestroEmpleadosCollectionByDepartamentoFk is null))
			{
				foreach(ErpObrMaestroEmpleados obj in this._ErpObrMaestroEmpleadosCollectionByDepartamentoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.DepartamentoFk = this.IdDepart;
					}
				}
			}
			if(!(this._ErpObrasFaseCollectionByObraFaseDepartamento is null))
			{
				foreach(ErpObrasFase obj in this._ErpObrasFaseCollectionByObraFaseDepartamento)
				{
					if(obj.es.IsAdded)
					{
						obj.ObraFaseDepartamento = this.IdDepart;
					}
				}
			}
			if(!(this._ErpPeticionAlmacenCollectionByPeticionDepartamentoSolicitud is null))
			{
				foreach(ErpPeticionAlmacen obj in this._ErpPeticionAlmacenCollectionByPeticionDepartamentoSolicitud)
				{
					if(obj.es.IsAdded)
					{
						obj.PeticionDepartamentoSolicitud = this.IdDepart;
					}
				}
			}
			// The added ErpPresupuestaria rows receive IdDepart in their IdDepartamento property.
			if(!(this._ErpPresupuestariaCollectionByIdDepartamento is null))
			{
				foreach(ErpPresupuestaria obj in this._ErpPresupuestariaCollectionByIdDepartamento)
				{
					if(obj.es.IsAdded)
					{
						obj.IdDepartamento = this.IdDepart;
					}
				}
			}
			if(!(this._ErpProveedorCollectionByProveedorDeparFk is null))
			{
				foreach(ErpProveedor obj in this._ErpProveedorCollectionByProveedorDeparFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ProveedorDeparFk = this.IdDepart;
					}
				}
			}
			// Last block; after it, each already-built collection's added rows carry the
			// department key.
			if(!(this._ErpSeriesCollectionBySerieUnidadNegocio is null))
			{
				foreach(ErpSeries obj in this._ErpSeriesCollectionBySerieUnidadNegocio)
				{
					if(obj.es.IsAdded)
					{
						obj.SerieUnidadNegocio = this.IdDepart;
					}
				}
			}
		}
		
		/// <summary>
		/// Called after any new Child of type ErpDepartamentos is saved.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
			
		}

		/// <summary>
		/// Parameterless constructor; no collection or query object exists until first use.
		/// </summary>
		public ErpDepartamentos()
		{
		}
		
		/// <summary>
		/// Builds the entity from an existing DataRow through the base constructor; the child
		/// caches still start null.
		/// </summary>
		public ErpDepartamentos(DataRow row) : base(row)
		{
		}
				
		/// <summary>
		/// Hands the base class the metadata returned by ErpDepartamentosMetadata.Meta().
		/// </summary>
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpDepartamentosMetadata.Meta();
			}
		}
		
		
		/// <summary>
		/// Creates the query lazily and runs InitQuery once on it. It shares the query field with
		/// the Query property, so both return the same object.
		/// </summary>
		override protected esErpDepartamentosQuery GetDynamicQuery()
		{
			if (null == this.query)
			{
				this.query =  new ErpDepartamentosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#region Query Logic

		/// <summary>
		/// Browsable(false) hides Query from designer property grids.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpDepartamentosQuery Query
		{
			// Same lazy creation as GetDynamicQuery; whichever runs first builds and initializes
			// the shared query.
			get
			{
				if (null == this.query)
				{
					this.query = new ErpDepartamentosQuery();
					this.InitQuery(query);
				}
				return (ErpDepartamentosQuery)this.query;
			}
		}

		// Release dynamic query
		
		public void QueryReset()
		{
			// Dropping the reference makes the next Query or GetDynamicQuery call build and
			// initialize a fresh query. The child collection caches are not affected.
			this.query = null;
		}

		/// <summary>
		/// Adopts the caller's query as this entity's query, initializes it, then loads through
		/// Query, which returns that same object because the field is now set. The result is that
		/// query's Load result.
		/// </summary>
		public bool Load(ErpDepartamentosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Single backing field for Query, GetDynamicQuery, QueryReset and Load; null means no
		/// query has been built or it was reset.
		/// </summary>
		private ErpDepartamentosQuery query;

		#endregion
		
	}
}
