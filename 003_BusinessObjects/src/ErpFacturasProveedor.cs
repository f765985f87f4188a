/*
 * Represents one supplier invoice row in ERP_FACTURAS_PROVEEDOR as an EntitySpaces entity, plus
 * two raw-SQL loaders that sum costs by department, year and optional month. Four child
 * collections and six parent entities are each loaded lazily on first access, using this entity's
 * connection name. Parents are registered as pre-save and children as post-save, so parents are
 * written before this row and children after it. ApplyPreSaveKeys copies each cached parent's key
 * into the matching foreign-key column before saving. ApplyPostSaveKeys afterwards stamps this
 * row's IdFactura onto newly added children.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpFacturasProveedor : esErpFacturasProveedor
	{	
		/// <summary>
		/// Child collections, each null until its property is first read. A non-null field means
		/// the collection is registered for post-save and is processed in ApplyPostSaveKeys.
		/// </summary>
		private ErpFacProInmovilizadoCollection _ErpFacProInmovilizadoCollectionByFacturaFk;

		private ErpFacturasProveedorCollection _ErpFacturasProveedorCollectionByFacturaRectificaA;		
		private ErpMultiDepartRecibidasCollection _ErpMultiDepartRecibidasCollectionByIdFacturaFk;
		private ErpObrCargosGastosCollection _ErpObrCargosGastosCollectionByFacturaProvFk;

		/// <summary>
		/// Cached query, shared by GetDynamicQuery, Query, Load and QueryReset.
		/// </summary>
		private ErpFacturasProveedorQuery query;

        /// <summary>
        /// Obtiene el coste real de un departamento
        /// </summary>
        public bool CustomCargarCosteReal(int dep, string ejecicio,int mes)
        {
            // Sums Base1+Base2+Base3+Exenta over rows with TIpo_Fac <> 0, id_departamento = dep
            // and year(Fecha) equal to ejecicio, which fills {0}. The CASE returns 0 instead of
            // NULL when no row matches. The loaded row has a single column named suma.
            string sql = "select case when sum(Base1+Base2+Base3+Exenta)is not null " +
                         " then Sum(Base1+Base2+Base3+Exenta) else 0 end as suma " +
                         "from ERP_FACTURAS_PROVEEDOR where TIpo_Fac <> 0 " +
                         "and id_departamento = " + dep + " and year(Fecha) = {0} ";

            // A mes of 0 means the whole year. Otherwise the month is appended, for example mes =
            // 3 adds "and month(Fecha) =3".
            if (mes != 0)
                sql = sql + " and month(Fecha) =" + mes;

            return this.Load(esQueryType.Text,
                                sql, ejecicio);
           
           }

        /// <summary>
        /// Obtiene el coste en el apartado de departamentos multiples real de un departamento 
        /// </summary>
        public bool CustomCargarCosteRealMultiple(int dep, string ejecicio,int mes)
        {
            // Same total, but it sums m.importe from the ERP_MULTI_DEPART_RECIBIDAS rows joined on
            // m.id_factura_fk = IdFactura. It filters on m.id_departamento, the department of each
            // split row, not the invoice's own department. An invoice split over several
            // departments contributes only the rows for dep.
            string sql = "select case when sum(m.importe)is not null " +
                         " then Sum(m.importe) else 0 end as suma " +
                         "from ERP_FACTURAS_PROVEEDOR inner join ERP_MULTI_DEPART_RECIBIDAS m on " +
                         "m.id_factura_fk = IdFactura " +
                         "where TIpo_Fac <> 0 and  m.id_departamento = " + dep + " and year(Fecha) = {0} ";

            // Same month rule as above: 0 keeps the whole year.
            if (mes != 0)
                sql = sql + " and month(Fecha) =" + mes;

            return this.Load(esQueryType.Text,
                                sql, ejecicio);

        }

		/// <summary>
		/// The collection is created once and uses this entity's connection name. It is registered
		/// with SetPostSave so it is saved after this row. The database is queried only when
		/// IdFactura is set, so an unsaved invoice gets an empty collection. The fks entry records
		/// factura_fk = IdFactura for the collection.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpFacProInmovilizadoCollection ErpFacProInmovilizadoCollectionByFacturaFk
		{
			get
			{
				if(_ErpFacProInmovilizadoCollectionByFacturaFk == null)
				{
					_ErpFacProInmovilizadoCollectionByFacturaFk = new ErpFacProInmovilizadoCollection();
					_ErpFacProInmovilizadoCollectionByFacturaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpFacProInmovilizadoCollectionByFacturaFk", _ErpFacProInmovilizadoCollectionByFacturaFk);
				
					if(this.IdFactura != null)
					{
						_ErpFacProInmovilizadoCollectionByFacturaFk.Query.Where(_ErpFacProInmovilizadoCollectionByFacturaFk.Query.FacturaFk == this.IdFactura);
						_ErpFacProInmovilizadoCollectionByFacturaFk.Query.Load();

						// Auto-hook up the collection's key property (in case the relationship's columns have changed)
						_ErpFacProInmovilizadoCollectionByFacturaFk.fks.Add("factura_fk", this.IdFactura);
					}
				}

				return _ErpFacProInmovilizadoCollectionByFacturaFk;
			}
			
			set 
			{ 
				// Only null is accepted, and any other value throws. Clearing removes the
				// post-save registration and drops the cache, so the next read reloads from the
				// database.
				if(value != null) throw new Exception("'value' Must be null");
				if(_ErpFacProInmovilizadoCollectionByFacturaFk != null) 
				{ 
					this.RemovePostSave("ErpFacProInmovilizadoCollectionByFacturaFk"); 
					_ErpFacProInmovilizadoCollectionByFacturaFk = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Same lazy pattern, applied to other rows of this same table whose FacturaRectificaA
		/// equals this invoice's IdFactura.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpFacturasProveedorCollection ErpFacturasProveedorCollectionByFacturaRectificaA
		{
			get
			{
				if(_ErpFacturasProveedorCollectionByFacturaRectificaA == null)
				{
					_ErpFacturasProveedorCollectionByFacturaRectificaA = new ErpFacturasProveedorCollection();
					_ErpFacturasProveedorCollectionByFacturaRectificaA.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpFacturasProveedorCollectionByFacturaRectificaA", _ErpFacturasProveedorCollectionByFacturaRectificaA);
				
					if(this.IdFactura != null)
					{
						_ErpFacturasProveedorCollectionByFacturaRectificaA.Query.Where(_ErpFacturasProveedorCollectionByFacturaRectificaA.Query.FacturaRectificaA == this.IdFactura);
						_ErpFacturasProveedorCollectionByFacturaRectificaA.Query.Load();

						// Auto-hook up the collection's key property (in case the relationship's columns have changed)
						_ErpFacturasProveedorCollectionByFacturaRectificaA.fks.Add("factura_rectifica_a", this.IdFactura);
					}
				}

				return _ErpFacturasProveedorCollectionByFacturaRectificaA;
			}
			
			set 
			{ 
				if(value != null) throw new Exception("'value' Must be null");
				if(_ErpFacturasProveedorCollectionByFacturaRectificaA != null) 
				{ 
					this.RemovePostSave("ErpFacturasProveedorCollectionByFacturaRectificaA"); 
					_ErpFacturasProveedorCollectionByFacturaRectificaA = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Loads the parent invoice whose IdFactura equals FacturaRectificaA, once, and registers
		/// it as pre-save so it is written before this row. Reading returns null while
		/// FacturaRectificaA is null and nothing is cached.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpFacturasProveedor UpToErpFacturasProveedorByFacturaRectificaA
		{
			get
			{
				if(_UpToErpFacturasProveedorByFacturaRectificaA == null && FacturaRectificaA != null)
				{
					_UpToErpFacturasProveedorByFacturaRectificaA = new ErpFacturasProveedor();
					_UpToErpFacturasProveedorByFacturaRectificaA.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpFacturasProveedorByFacturaRectificaA", _UpToErpFacturasProveedorByFacturaRectificaA);
					_UpToErpFacturasProveedorByFacturaRectificaA.Query.Where(_UpToErpFacturasProveedorByFacturaRectificaA.Query.IdFactura == this.FacturaRectificaA);
					_UpToErpFacturasProveedorByFacturaRectificaA.Query.Load();
				}
							
				return _UpToErpFacturasProveedorByFacturaRectificaA;
			}
			
			set
			{
				// Removes any earlier registration first, so replacing a parent never leaves the
				// old one registered. Null clears both the key and the cache. For a parent not yet
				// saved, value.IdFactura may still be null; ApplyPreSaveKeys copies it again after
				// that parent is saved.
				this.RemovePreSave("UpToErpFacturasProveedorByFacturaRectificaA");
				

				if(value == null)
				{
					this.FacturaRectificaA = null;
					this._UpToErpFacturasProveedorByFacturaRectificaA = null;
				}
				else
				{
					this.FacturaRectificaA = value.IdFactura;
					this._UpToErpFacturasProveedorByFacturaRectificaA = value;
					this.SetPreSave("UpToErpFacturasProveedorByFacturaRectificaA", _UpToErpFacturasProveedorByFacturaRectificaA);
					
				}
				
			}
		}
		
		/// <summary>
		/// Same child pattern: rows of the department split whose IdFacturaFk equals IdFactura.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpMultiDepartRecibidasCollection ErpMultiDepartRecibidasCollectionByIdFacturaFk
		{
			get
			{
				if(_ErpMultiDepartRecibidasCollectionByIdFacturaFk == null)
				{
					_ErpMultiDepartRecibidasCollectionByIdFacturaFk = new ErpMultiDepartRecibidasCollection();
					_ErpMultiDepartRecibidasCollectionByIdFacturaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpMultiDepartRecibidasCollectionByIdFacturaFk", _ErpMultiDepartRecibidasCollectionByIdFacturaFk);
				
					if(this.IdFactura != null)
					{
						_ErpMultiDepartRecibidasCollectionByIdFacturaFk.Query.Where(_ErpMultiDepartRecibidasCollectionByIdFacturaFk.Query.IdFacturaFk == this.IdFactura);
						_ErpMultiDepartRecibidasCollectionByIdFacturaFk.Query.Load();

						// Auto-hook up the collection's key property (in case the relationship's columns have changed)
						_ErpMultiDepartRecibidasCollectionByIdFacturaFk.fks.Add("id_factura_fk", this.IdFactura);
					}
				}

				return _ErpMultiDepartRecibidasCollectionByIdFacturaFk;
			}
			
			set 
			{ 
				// Only null is accepted; clearing unregisters the post-save collection so the next
				// read reloads it.
				if(value != null) throw new Exception("'value' Must be null");
				if(_ErpMultiDepartRecibidasCollectionByIdFacturaFk != null) 
				{ 
					this.RemovePostSave("ErpMultiDepartRecibidasCollectionByIdFacturaFk"); 
					_ErpMultiDepartRecibidasCollectionByIdFacturaFk = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Same child pattern: ErpObrCargosGastos rows whose FacturaProvFk equals IdFactura.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpObrCargosGastosCollection ErpObrCargosGastosCollectionByFacturaProvFk
		{
			get
			{
				if(_ErpObrCargosGastosCollectionByFacturaProvFk == null)
				{
					_ErpObrCargosGastosCollectionByFacturaProvFk = new ErpObrCargosGastosCollection();
					_ErpObrCargosGastosCollectionByFacturaProvFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpObrCargosGastosCollectionByFacturaProvFk", _ErpObrCargosGastosCollectionByFacturaProvFk);
				
					if(this.IdFactura != null)
					{
						_ErpObrCargosGastosCollectionByFacturaProvFk.Query.Where(_ErpObrCargosGastosCollectionByFacturaProvFk.Query.FacturaProvFk == this.IdFactura);
						_ErpObrCargosGastosCollectionByFacturaProvFk.Query.Load();

						// Auto-hook up the collection's key property (in case the relationship's columns have changed)
						_ErpObrCargosGastosCollectionByFacturaProvFk.fks.Add("factura_prov_fk", this.IdFactura);
					}
				}

				return _ErpObrCargosGastosCollectionByFacturaProvFk;
			}
			
			set 
			{ 
				// Only null is accepted; clearing unregisters the post-save collection so the next
				// read reloads it.
				if(value != null) throw new Exception("'value' Must be null");
				if(_ErpObrCargosGastosCollectionByFacturaProvFk != null) 
				{ 
					this.RemovePostSave("ErpObrCargosGastosCollectionByFacturaProvFk"); 
					_ErpObrCargosGastosCollectionByFacturaProvFk = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Same parent pattern, matching ErpBancos.Id against BancoEmpresaFk.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpBancos UpToErpBancosByBancoEmpresaFk
		{
			get
			{
				if(_UpToErpBancosByBancoEmpresaFk == null && BancoEmpresaFk != null)
				{
					_UpToErpBancosByBancoEmpresaFk = new ErpBancos();
					_UpToErpBancosByBancoEmpresaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpBancosByBancoEmpresaFk", _UpToErpBancosByBancoEmpresaFk);
					_UpToErpBancosByBancoEmpresaFk.Query.Where(_UpToErpBancosByBancoEmpresaFk.Query.Id == this.BancoEmpresaFk);
					_UpToErpBancosByBancoEmpresaFk.Query.Load();
				}
							
				return _UpToErpBancosByBancoEmpresaFk;
			}
			
			set
			{
				// Unregisters the previous parent before the key and cache are replaced or
				// cleared.
				this.RemovePreSave("UpToErpBancosByBancoEmpresaFk");
				

				if(value == null)
				{
					this.BancoEmpresaFk = null;
					this._UpToErpBancosByBancoEmpresaFk = null;
				}
				else
				{
					this.BancoEmpresaFk = value.Id;
					this._UpToErpBancosByBancoEmpresaFk = value;
					this.SetPreSave("UpToErpBancosByBancoEmpresaFk", _UpToErpBancosByBancoEmpresaFk);
					
				}
				
			}
		}
		
		/// <summary>
		/// Same parent pattern, matching ErpContratoProveedor.ContratoId against ContratoFk.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpContratoProveedor UpToErpContratoProveedorByContratoFk
		{
			get
			{
				if(_UpToErpContratoProveedorByContratoFk == null && ContratoFk != null)
				{
					_UpToErpContratoProveedorByContratoFk = new ErpContratoProveedor();
					_UpToErpContratoProveedorByContratoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpContratoProveedorByContratoFk", _UpToErpContratoProveedorByContratoFk);
					_UpToErpContratoProveedorByContratoFk.Query.Where(_UpToErpContratoProveedorByContratoFk.Query.ContratoId == this.ContratoFk);
					_UpToErpContratoProveedorByContratoFk.Query.Load();
				}
							
				return _UpToErpContratoProveedorByContratoFk;
			}
			
			set
			{
				// Unregisters the previous parent before the key and cache are replaced or
				// cleared.
				this.RemovePreSave("UpToErpContratoProveedorByContratoFk");
				

				if(value == null)
				{
					this.ContratoFk = null;
					this._UpToErpContratoProveedorByContratoFk = null;
				}
				else
				{
					this.ContratoFk = value.ContratoId;
					this._UpToErpContratoProveedorByContratoFk = value;
					this.SetPreSave("UpToErpContratoProveedorByContratoFk", _UpToErpContratoProveedorByContratoFk);
					
				}
				
			}
		}
		
		/// <summary>
		/// Same parent pattern, matching ErpDependientes.IdDependiente against IdDependiente.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpDependientes UpToErpDependientesByIdDependiente
		{
			get
			{
				if(_UpToErpDependientesByIdDependiente == null && IdDependiente != null)
				{
					_UpToErpDependientesByIdDependiente = new ErpDependientes();
					_UpToErpDependientesByIdDependiente.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDependientesByIdDependiente", _UpToErpDependientesByIdDependiente);
					_UpToErpDependientesByIdDependiente.Query.Where(_UpToErpDependientesByIdDependiente.Query.IdDependiente == this.IdDependiente);
					_UpToErpDependientesByIdDependiente.Query.Load();
				}
							
				return _UpToErpDependientesByIdDependiente;
			}
			
			set
			{
				// Unregisters the previous parent before the key and cache are replaced or
				// cleared.
				this.RemovePreSave("UpToErpDependientesByIdDependiente");
				

				if(value == null)
				{
					this.IdDependiente = null;
					this._UpToErpDependientesByIdDependiente = null;
				}
				else
				{
					this.IdDependiente = value.IdDependiente;
					this._UpToErpDependientesByIdDependiente = value;
					this.SetPreSave("UpToErpDependientesByIdDependiente", _UpToErpDependientesByIdDependiente);
					
				}
				
			}
		}
		
		/// <summary>
		/// Same parent pattern, matching ErpObras.ObraId against IdObra.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpObras UpToErpObrasByIdObra
		{
			get
			{
				if(_UpToErpObrasByIdObra == null && IdObra != null)
				{
					_UpToErpObrasByIdObra = new ErpObras();
					_UpToErpObrasByIdObra.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrasByIdObra", _UpToErpObrasByIdObra);
					_UpToErpObrasByIdObra.Query.Where(_UpToErpObrasByIdObra.Query.ObraId == this.IdObra);
					_UpToErpObrasByIdObra.Query.Load();
				}
							
				return _UpToErpObrasByIdObra;
			}
			
			set
			{
				// Unregisters the previous parent before the key and cache are replaced or
				// cleared.
				this.RemovePreSave("UpToErpObrasByIdObra");
				

				if(value == null)
				{
					this.IdObra = null;
					this._UpToErpObrasByIdObra = null;
				}
				else
				{
					this.IdObra = value.ObraId;
					this._UpToErpObrasByIdObra = value;
					this.SetPreSave("UpToErpObrasByIdObra", _UpToErpObrasByIdObra);
					
				}
				
			}
		}
		
		/// <summary>
		/// Same parent pattern, matching ErpProveedorBanco.ProvBancoId against BancoProveedorFk.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpProveedorBanco UpToErpProveedorBancoByBancoProveedorFk
		{
			get
			{
				if(_UpToErpProveedorBancoByBancoProveedorFk == null && BancoProveedorFk != null)
				{
					_UpToErpProveedorBancoByBancoProveedorFk = new ErpProveedorBanco();
					_UpToErpProveedorBancoByBancoProveedorFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpProveedorBancoByBancoProveedorFk", _UpToErpProveedorBancoByBancoProveedorFk);
					_UpToErpProveedorBancoByBancoProveedorFk.Query.Where(_UpToErpProveedorBancoByBancoProveedorFk.Query.ProvBancoId == this.BancoProveedorFk);
					_UpToErpProveedorBancoByBancoProveedorFk.Query.Load();
				}
							
				return _UpToErpProveedorBancoByBancoProveedorFk;
			}
			
			set
			{
				// Unregisters the previous parent before the key and cache are replaced or
				// cleared.
				this.RemovePreSave("UpToErpProveedorBancoByBancoProveedorFk");
				

				if(value == null)
				{
					this.BancoProveedorFk = null;
					this._UpToErpProveedorBancoByBancoProveedorFk = null;
				}
				else
				{
					this.BancoProveedorFk = value.ProvBancoId;
					this._UpToErpProveedorBancoByBancoProveedorFk = value;
					this.SetPreSave("UpToErpProveedorBancoByBancoProveedorFk", _UpToErpProveedorBancoByBancoProveedorFk);
					
				}
				
			}
		}
		
		/// <summary>
		/// Describes the four child collections for hierarchical binding. Each gets a new blank
		/// entity of its item type as the prototype; the six parent properties are not listed.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();			
			props.Add(new esPropertyDescriptor(this, "ErpFacProInmovilizadoCollectionByFacturaFk", typeof(ErpFacProInmovilizadoCollection), new ErpFacProInmovilizado()));			
			props.Add(new esPropertyDescriptor(this, "ErpFacturasProveedorCollectionByFacturaRectificaA", typeof(ErpFacturasProveedorCollection), new ErpFacturasProveedor()));			
			props.Add(new esPropertyDescriptor(this, "ErpMultiDepartRecibidasCollectionByIdFacturaFk", typeof(ErpMultiDepartRecibidasCollection), new ErpMultiDepartRecibidas()));			
			props.Add(new esPropertyDescriptor(this, "ErpObrCargosGastosCollectionByFacturaProvFk", typeof(ErpObrCargosGastosCollection), new ErpObrCargosGastos()));			
			return props;
		}
		

		/// <summary>
		/// Runs before this row is saved. Pre-save parents are saved first, so a key they only just
		/// received is copied into the foreign-key column here. A deleted row is skipped. So is any
		/// parent whose cache is null, which leaves the existing column value unchanged.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpFacturasProveedorByFacturaRectificaA != null)
			{
				this.FacturaRectificaA = this._UpToErpFacturasProveedorByFacturaRectificaA.IdFactura;
			}
			if(!this.es.IsDeleted && this._UpToErpBancosByBancoEmpresaFk != null)
			{
				this.BancoEmpresaFk = this._UpToErpBancosByBancoEmpresaFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpContratoProveedorByContratoFk != null)
			{
				this.ContratoFk = this._UpToErpContratoProveedorByContratoFk.ContratoId;
			}
			if(!this.es.IsDeleted && this._UpToErpDependientesByIdDependiente != null)
			{
				this.IdDependiente = this._UpToErpDependientesByIdDependiente.IdDependiente;
			}
			if(!this.es.IsDeleted && this._UpToErpObrasByIdObra != null)
			{
				this.IdObra = this._UpToErpObrasByIdObra.ObraId;
			}
			if(!this.es.IsDeleted && this._UpToErpProveedorBancoByBancoProveedorFk != null)
			{
				this.BancoProveedorFk = this._UpToErpProveedorBancoByBancoProveedorFk.ProvBancoId;
			}
		}
		
		/// <summary>
		/// Runs once this row is saved, when IdFactura is known. Only children marked IsAdded get
		/// the key; existing children keep theirs. A collection that was never read stays null and
		/// is skipped.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(this._ErpFacProInmovilizadoCollectionByFacturaFk != null)
			{
				foreach(ErpFacProInmovilizado obj in this._ErpFacProInmovilizadoCollectionByFacturaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.FacturaFk = this.IdFactura;
					}
				}
			}
			if(this._ErpFacturasProveedorCollectionByFacturaRectificaA != null)
			{
				foreach(ErpFacturasProveedor obj in this._ErpFacturasProveedorCollectionByFacturaRectificaA)
				{
					if(obj.es.IsAdded)
					{
						obj.FacturaRectificaA = this.IdFactura;
					}
				}
			}
			if(this._ErpMultiDepartRecibidasCollectionByIdFacturaFk != null)
			{
				foreach(ErpMultiDepartRecibidas obj in this._ErpMultiDepartRecibidasCollectionByIdFacturaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.IdFacturaFk = this.IdFactura;
					}
				}
			}
			if(this._ErpObrCargosGastosCollectionByFacturaProvFk != null)
			{
				foreach(ErpObrCargosGastos obj in this._ErpObrCargosGastosCollectionByFacturaProvFk)
				{
					if(obj.es.IsAdded)
					{
						obj.FacturaProvFk = this.IdFactura;
					}
				}
			}
		}
		
		/// <summary>
		/// Left empty, since no one-to-one relation needs a key copied after save.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the ErpFacturasProveedor class.
		/// </summary>
		public ErpFacturasProveedor()
			: base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the ErpFacturasProveedor class.
		/// </summary>
		public ErpFacturasProveedor(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
		/// Column and table mapping used by the EntitySpaces base class.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpFacturasProveedorMetadata.Meta(); }
		}
		

		/// <summary>
		/// Returns the same cached instance as the Query property, created and initialised on first
		/// use.
		/// </summary>
		protected override esErpFacturasProveedorQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpFacturasProveedorQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpFacturasProveedorQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpFacturasProveedorQuery();
					this.InitQuery(query);
				}
			
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query; the next Query or GetDynamicQuery call builds a new one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
				
		/// <summary>
		/// Replaces the cached query and binds it with InitQuery. Query then returns this same
		/// object to run the load.
		/// </summary>
		public bool Load(ErpFacturasProveedorQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return (this.Query.Load());
		}
	}
}
