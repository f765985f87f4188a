/*
 * Extends the generated entity for ERP_OBR_CARGOS_GASTOS rows with several additions: a
 * hand-written sum query, lazily loaded links to five parent records and one child collection, and
 * the query plumbing the base class calls. Each navigation property caches what it loads in a
 * field. It registers that object under the property's own name, with SetPreSave for parents and
 * SetPostSave for the children. At save time ApplyPreSaveKeys copies parent keys into this row's
 * foreign-key columns, and ApplyPostSaveKeys copies this row's Id into newly added children. One
 * query object is created on first use and shared by Query, GetDynamicQuery and Load until
 * QueryReset clears it.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;

using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.ComponentModel;

#endregion

namespace BusinessObjects
{
	[Serializable]
	public class ErpObrCargosGastos : esErpObrCargosGastos
	{
        /// <summary>
        /// Cached child rows whose CargoFk points at this row; null until the collection property
        /// is first read, and null again after it is set to null.
        /// </summary>
        private ErpInmoCargosGastosCollection _ErpInmoCargosGastosCollectionByCargoFk;

            
        /// <summary>
        /// Query object shared by Query, GetDynamicQuery and Load; built lazily and dropped by
        /// QueryReset.
        /// </summary>
        private ErpObrCargosGastosQuery query;


        #region Custom Consultas

        /// <summary>
        /// Sums Cantidad across the given ids by loading a one-row result, with the column Suma,
        /// into this entity itself. The bool says only whether Load found a row, so the total has
        /// to be read from this entity afterwards. At least one id is required: an empty list falls
        /// into the else branch, skips the loop and indexes ids[0] with i still 0, which throws.
        /// </summary>
        public bool CustomSumaCargosAgrupados(List<int> ids)
        {
            string str = "";
            if (ids.Count == 1)
            { str = " where ERP_OBR_CARGOS_GASTOS.Id= " + ids[0].ToString() + " "; }
            else
            {
                int i = 0;
                str = " where ";
                // Every id but the last gets a trailing "or". For ids {3, 7, 9} the loop appends
                // the terms for 3 and 7 and leaves i at 2, so the statement after the loop closes
                // with 9, giving Id= 3 or Id= 7 or Id = 9.
                for (i = 0; i < ids.Count - 1; i++)
                {
                    str = str + "ERP_OBR_CARGOS_GASTOS.Id= " + ids[i].ToString() + " or ";
                }
                str = str + "ERP_OBR_CARGOS_GASTOS.Id = " + ids[i].ToString() + " ";
            }
            string sSQL = "";
            sSQL = "select Sum(Cantidad) as Suma FROM ERP_OBR_CARGOS_GASTOS " + str;
            return base.Load(esQueryType.SQL, sSQL);
        }
        #endregion

        [XmlIgnore]
        public ErpInmoCargosGastosCollection ErpInmoCargosGastosCollectionByCargoFk
        {
            get
            {
                // Loaded once; later reads return the cached collection without re-querying.
                if(_ErpInmoCargosGastosCollectionByCargoFk == null)
                {
                    _ErpInmoCargosGastosCollectionByCargoFk = new ErpInmoCargosGastosCollection();
                    _ErpInmoCargosGastosCollectionByCargoFk.es.Connection.Name = this.es.Connection.Name;
                    // Registered before the Id check so that children added to a new, unsaved row
                    // still get CargoFk filled in by ApplyPostSaveKeys once this row is saved.
                    this.SetPostSave("ErpInmoCargosGastosCollectionByCargoFk", _ErpInmoCargosGastosCollectionByCargoFk);
            
                    // A row without an Id has nothing to match in the database, so no query runs
                    // and the collection starts empty.
                    if (this.Id.HasValue)
                    {
                        _ErpInmoCargosGastosCollectionByCargoFk.Query.Where(_ErpInmoCargosGastosCollectionByCargoFk.Query.CargoFk == this.Id);					
                        _ErpInmoCargosGastosCollectionByCargoFk.Query.Load();

                        // Auto-hookup FKs
                        _ErpInmoCargosGastosCollectionByCargoFk.fks.Add("cargo_fk", this.Id);
                    }
                }

                return _ErpInmoCargosGastosCollectionByCargoFk;
            }
            
            set 
            {   
                // Only null is accepted, and any other value throws. Assigning null drops the
                // cached collection and its post-save registration, so the next read builds and
                // loads it again.
                if (value != null) throw new Exception("'value' Must be null"); 

                if (_ErpInmoCargosGastosCollectionByCargoFk != null)
                {
                    this.RemovePostSave("ErpInmoCargosGastosCollectionByCargoFk");
                    _ErpInmoCargosGastosCollectionByCargoFk = null;
                }
            } 
        }

        [XmlIgnore]
        public ErpClasificacionCargos UpToErpClasificacionCargosByClasificaCargofk
        {
            get
            {
                // Nothing is loaded while ClasificaCargofk is null, so the getter returns null
                // then. Once loaded, the parent stays cached even if ClasificaCargofk is later
                // changed directly.
                if (_UpToErpClasificacionCargosByClasificaCargofk == null
                    && ClasificaCargofk != null)
                {
                    _UpToErpClasificacionCargosByClasificaCargofk = new ErpClasificacionCargos();
                    _UpToErpClasificacionCargosByClasificaCargofk.es.Connection.Name = this.es.Connection.Name;
                    // Registered as a pre-save so the save sequence handles this parent before
                    // this row, and ApplyPreSaveKeys can then copy its Id.
                    this.SetPreSave("UpToErpClasificacionCargosByClasificaCargofk", _UpToErpClasificacionCargosByClasificaCargofk);				
                    _UpToErpClasificacionCargosByClasificaCargofk.Query.Where(_UpToErpClasificacionCargosByClasificaCargofk.Query.Id == this.ClasificaCargofk);
                    _UpToErpClasificacionCargosByClasificaCargofk.Query.Load();
                }

                return _UpToErpClasificacionCargosByClasificaCargofk;
            }
            
            set
            {
                // The old registration is removed first so that a replaced or cleared parent is no
                // longer tied to this row's save.
                this.RemovePreSave("UpToErpClasificacionCargosByClasificaCargofk");
                

                if (value == null)
                {
                    this.ClasificaCargofk = null;
                    _UpToErpClasificacionCargosByClasificaCargofk = null;
                }
                else
                {
                    // The key is copied now and again in ApplyPreSaveKeys, which picks up an Id
                    // the parent only receives when it is saved.
                    this.ClasificaCargofk = value.Id;
                    _UpToErpClasificacionCargosByClasificaCargofk = value;
                    this.SetPreSave("UpToErpClasificacionCargosByClasificaCargofk", _UpToErpClasificacionCargosByClasificaCargofk);
                }
                
            }
        }
		
		/// <summary>
		/// Same lazy-load and pre-save pattern as the classification link, but matched on the
		/// parent's IdDepart column.
		/// </summary>
		[XmlIgnore]
		public ErpDepartamentos UpToErpDepartamentosByDepartamentoFk
		{
			get
			{
				if(_UpToErpDepartamentosByDepartamentoFk == null
					&& DepartamentoFk != null)
				{
					_UpToErpDepartamentosByDepartamentoFk = new ErpDepartamentos();
					_UpToErpDepartamentosByDepartamentoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDepartamentosByDepartamentoFk", _UpToErpDepartamentosByDepartamentoFk);				
					_UpToErpDepartamentosByDepartamentoFk.Query.Where(_UpToErpDepartamentosByDepartamentoFk.Query.IdDepart == this.DepartamentoFk);
					_UpToErpDepartamentosByDepartamentoFk.Query.Load();
				}
				
				return _UpToErpDepartamentosByDepartamentoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpDepartamentosByDepartamentoFk");
				

				if(value == null)
				{
					this.DepartamentoFk = null;
					_UpToErpDepartamentosByDepartamentoFk = null;
				}
				else
				{
					this.DepartamentoFk = value.IdDepart;
					_UpToErpDepartamentosByDepartamentoFk = value;
					this.SetPreSave("UpToErpDepartamentosByDepartamentoFk", _UpToErpDepartamentosByDepartamentoFk);
				}
				
			}
		}
		
		/// <summary>
		/// Same pattern, matched on the supplier invoice's IdFactura column.
		/// </summary>
		[XmlIgnore]
		public ErpFacturasProveedor UpToErpFacturasProveedorByFacturaProvFk
		{
			get
			{
				if(_UpToErpFacturasProveedorByFacturaProvFk == null
					&& FacturaProvFk != null)
				{
					_UpToErpFacturasProveedorByFacturaProvFk = new ErpFacturasProveedor();
					_UpToErpFacturasProveedorByFacturaProvFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpFacturasProveedorByFacturaProvFk", _UpToErpFacturasProveedorByFacturaProvFk);				
					_UpToErpFacturasProveedorByFacturaProvFk.Query.Where(_UpToErpFacturasProveedorByFacturaProvFk.Query.IdFactura == this.FacturaProvFk);
					_UpToErpFacturasProveedorByFacturaProvFk.Query.Load();
				}
				
				return _UpToErpFacturasProveedorByFacturaProvFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpFacturasProveedorByFacturaProvFk");
				

				if(value == null)
				{
					this.FacturaProvFk = null;
					_UpToErpFacturasProveedorByFacturaProvFk = null;
				}
				else
                {
					this.FacturaProvFk = value.IdFactura;
					_UpToErpFacturasProveedorByFacturaProvFk = value;
					this.SetPreSave("UpToErpFacturasProveedorByFacturaProvFk", _UpToErpFacturasProveedorByFacturaProvFk);
				}
				
			}
		}
		
		/// <summary>
		/// Same pattern, matched on the employee's Id column.
		/// </summary>
		[XmlIgnore]
		public ErpObrMaestroEmpleados UpToErpObrMaestroEmpleadosByEmpleadoFk
		{
			get
			{
				if(_UpToErpObrMaestroEmpleadosByEmpleadoFk == null
					&& EmpleadoFk != null)
				{
					_UpToErpObrMaestroEmpleadosByEmpleadoFk = new ErpObrMaestroEmpleados();
					_UpToErpObrMaestroEmpleadosByEmpleadoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByEmpleadoFk", _UpToErpObrMaestroEmpleadosByEmpleadoFk);				
					_UpToErpObrMaestroEmpleadosByEmpleadoFk.Query.Where(_UpToErpObrMaestroEmpleadosByEmpleadoFk.Query.Id == this.EmpleadoFk);
					_UpToErpObrMaestroEmpleadosByEmpleadoFk.Query.Load();
				}
				
				return _UpToErpObrMaestroEmpleadosByEmpleadoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpObrMaestroEmpleadosByEmpleadoFk");
				

				if(value == null)
				{
					this.EmpleadoFk = null;
					_UpToErpObrMaestroEmpleadosByEmpleadoFk = null;
				}
				else
				{
					this.EmpleadoFk = value.Id;
					_UpToErpObrMaestroEmpleadosByEmpleadoFk = value;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByEmpleadoFk", _UpToErpObrMaestroEmpleadosByEmpleadoFk);
				}
				
			}
		}

        /// <summary>
        /// Same pattern, but matched on the parent's own ParteId column rather than an Id, and that
        /// value is copied back into this row's ParteId.
        /// </summary>
        [XmlIgnore]
        public ErpPartesAviso UpToErpPartesAvisoByParteId
        {
            get
            {
                if (_UpToErpPartesAvisoByParteId == null
                    && ParteId != null)
                {
                    _UpToErpPartesAvisoByParteId = new ErpPartesAviso();
                    _UpToErpPartesAvisoByParteId.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpPartesAvisoByParteId", _UpToErpPartesAvisoByParteId);
                    _UpToErpPartesAvisoByParteId.Query.Where(_UpToErpPartesAvisoByParteId.Query.ParteId == this.ParteId);
                    _UpToErpPartesAvisoByParteId.Query.Load();
                }

                return _UpToErpPartesAvisoByParteId;
            }

            set
            {
                this.RemovePreSave("UpToErpPartesAvisoByParteId");


                if (value == null)
                {
                    this.ParteId = null;
                    _UpToErpPartesAvisoByParteId = null;
                }
                else
                {
                    this.ParteId = value.ParteId;
                    _UpToErpPartesAvisoByParteId = value;
                    this.SetPreSave("UpToErpPartesAvisoByParteId", _UpToErpPartesAvisoByParteId);
                }

            }
        }
		
		
		#region Hierarchical Members

		/// <summary>
		/// Lists the child collection as the single hierarchical property, with an empty
		/// ErpInmoCargosGastos as its item template; the five parent links are not included.
		/// </summary>
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			props.Add(new esPropertyDescriptor(this, "ErpInmoCargosGastosCollectionByCargoFk", typeof(ErpInmoCargosGastosCollection), new ErpInmoCargosGastos()));

			return props;
		}
				
		#endregion
        

        #region Utility Functions
        /// <summary>
        /// Runs before this row is saved. For each cached parent it overwrites the matching
        /// foreign-key column with the parent's current key, so parents inserted in the same save
        /// hand their new keys down. Deleted rows are skipped, and a link that was never read or
        /// set leaves its column untouched.
        /// </summary>
        protected override void ApplyPreSaveKeys()
        { 
            if (!this.es.IsDeleted && this._UpToErpClasificacionCargosByClasificaCargofk != null)
			{
				this.ClasificaCargofk = this._UpToErpClasificacionCargosByClasificaCargofk.Id;
			}

            if (!this.es.IsDeleted && this._UpToErpDepartamentosByDepartamentoFk != null)
			{
				this.DepartamentoFk = this._UpToErpDepartamentosByDepartamentoFk.IdDepart;
			}

            if (!this.es.IsDeleted && this._UpToErpFacturasProveedorByFacturaProvFk != null)
			{
				this.FacturaProvFk = this._UpToErpFacturasProveedorByFacturaProvFk.IdFactura;
			}

            if (!this.es.IsDeleted && this._UpToErpObrMaestroEmpleadosByEmpleadoFk != null)
			{
				this.EmpleadoFk = this._UpToErpObrMaestroEmpleadosByEmpleadoFk.Id;
			}

            if (!this.es.IsDeleted && this._UpToErpPartesAvisoByParteId != null)
			{
				this.ParteId = this._UpToErpPartesAvisoByParteId.ParteId;
			}
        }
		
		/// <summary>
		/// Runs after this row is saved and has its Id. Only children still marked as added get
		/// CargoFk set, so existing children keep their current value, and nothing happens if the
		/// collection was never accessed.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(this._ErpInmoCargosGastosCollectionByCargoFk != null)
			{
				foreach(ErpInmoCargosGastos obj in this._ErpInmoCargosGastosCollectionByCargoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.CargoFk = this.Id;
					}
				}
			}
		}

        /// <summary>
        /// Has no keys to apply for this entity.
        /// </summary>
        protected override void ApplyPostOneSaveKeys()
        {
        }
        #endregion

		public ErpObrCargosGastos()
		{
		}

		/// <summary>
		/// Builds the entity over an existing DataRow, as the collection does for each loaded row.
		/// </summary>
		public ErpObrCargosGastos(DataRow row)
			: base(row)
		{
		}

		#region Metadata & Dynamic Query Methods

		protected override IMetadata Meta
		{
			get { return ErpObrCargosGastosMetadata.Meta(); }
		}

		/// <summary>
		/// Lazily creates the shared query, so the base class and the public Query property work on
		/// one object.
		/// </summary>
		protected override esErpObrCargosGastosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpObrCargosGastosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		[BrowsableAttribute( false )]
		public ErpObrCargosGastosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpObrCargosGastosQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// The next access to Query builds a fresh object with no leftover Where conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Adopts the caller's query as the shared one, initialises it against this entity, then
		/// loads through it. Later reads of Query return this same object.
		/// </summary>
		public bool Load(ErpObrCargosGastosQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
    }
}
