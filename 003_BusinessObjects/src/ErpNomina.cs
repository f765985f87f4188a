/*
 * Payroll entity that adds four per-department cost totals to the base entity and keeps related
 * rows linked on save. Each CustomCargarCosteReal* method builds one SQL text and loads the single
 * "suma" row into this entity. The amount summed is a porcentaje share of one payroll amount, for
 * one department and year, or one month when mes is not 0. The UpTo* properties load the
 * referenced parent row on first read and register it for pre-save. The child collection is
 * registered for post-save. ApplyPreSaveKeys copies parent keys into this row's FK columns, and
 * ApplyPostSaveKeys copies IdNomina into newly added children.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpNomina : esErpNomina
	{	
		/// <summary>
		/// Sums coste_empresa weighted by porcentaje over rows joined to ERP_NOMINA_DEPARTAMENTOS
		/// whose departamento equals dep and whose dep_bruto is null. For example, coste_empresa
		/// 2000 at porcentaje 25 contributes 2000*25/100 = 500. The CASE turns the NULL that SUM
		/// gives for no matching rows into 0, so "suma" is 0 rather than null. mes 0 means the
		/// whole year.
		/// </summary>
		public bool CustomCargarCosteReal(int dep, string ejecicio, int mes)
		{
			// ejecicio is compared as a quoted string with year(fecha_nomina). Null becomes empty,
			// and each single quote is doubled so the text stays inside the literal. dep and mes
			// are ints and are appended unquoted.
			string custom; if (mes != 0) custom = "select case when sum((coste_empresa * porcentaje)/100)is not null  then Sum((coste_empresa * porcentaje)/100) else 0 end as suma from ERP_NOMINA left join ERP_NOMINA_DEPARTAMENTOS on nomina_fk = id_nomina where departamento = " + dep + " and year(fecha_nomina) = '" + (ejecicio ?? "").Replace("'", "''") + "' and dep_bruto is null and month(fecha_nomina) =" + mes; else  custom = "select case when sum((coste_empresa * porcentaje)/100)is not null  then Sum((coste_empresa * porcentaje)/100) else 0 end as suma from ERP_NOMINA left join ERP_NOMINA_DEPARTAMENTOS on nomina_fk = id_nomina where departamento = " + dep + " and year(fecha_nomina) = '" + (ejecicio ?? "").Replace("'", "''") + "' and dep_bruto is null ";
			return base.Load(esQueryType.Text, custom);
		}

		/// <summary>
		/// Same shape as CustomCargarCosteReal, but sums the (retribucion_bruta - indennizacion)
		/// share and matches dep through dep_bruto. It takes exactly the rows CustomCargarCosteReal
		/// excludes by requiring dep_bruto null. For example, 1800 gross, 300 indennizacion at 50
		/// percent gives (1500*50)/100 = 750.
		/// </summary>
		public bool CustomCargarCosteRealBruto(int dep, string ejecicio, int mes)
		{
			string custom; if (mes != 0) custom = "select case when sum(((retribucion_bruta - indennizacion ) * porcentaje) / 100 ) is not null  then Sum(((retribucion_bruta - indennizacion) * porcentaje) / 100) else 0 end as suma from ERP_NOMINA left join ERP_NOMINA_DEPARTAMENTOS on nomina_fk = id_nomina where dep_bruto  = " + dep + " and year(fecha_nomina) = '" + (ejecicio ?? "").Replace("'", "''") + "' and dep_bruto  is not  null and month(fecha_nomina) =" + mes; else  custom = "select case when sum(((retribucion_bruta - indennizacion ) * porcentaje) / 100 ) is not null  then Sum(((retribucion_bruta - indennizacion) * porcentaje) / 100) else 0 end as suma from ERP_NOMINA left join ERP_NOMINA_DEPARTAMENTOS on nomina_fk = id_nomina where dep_bruto  = " + dep + " and year(fecha_nomina) = '" + (ejecicio ?? "").Replace("'", "''") + "' and dep_bruto  is not  null ";
			return base.Load(esQueryType.Text, custom);
		}

		/// <summary>
		/// Sums the ss_cargo_empresa share for rows whose dep_ss equals dep; for example, 600 at
		/// porcentaje 100 gives 600. No condition on dep_bruto applies, so a payroll can be counted
		/// here and also by one of the two methods above.
		/// </summary>
		public bool CustomCargarCosteRealSS(int dep, string ejecicio, int mes)
		{
			string custom; if (mes != 0) custom = "select case when sum((ss_cargo_empresa * porcentaje) / 100) is not null  then Sum((ss_cargo_empresa * porcentaje) / 100) else 0 end as suma from ERP_NOMINA left join ERP_NOMINA_DEPARTAMENTOS on nomina_fk = id_nomina where dep_ss  = " + dep + " and year(fecha_nomina) = '" + (ejecicio ?? "").Replace("'", "''") + "' and dep_ss  is not  null and month(fecha_nomina) =" + mes; else  custom = "select case when sum((ss_cargo_empresa * porcentaje) / 100) is not null  then Sum((ss_cargo_empresa * porcentaje) / 100) else 0 end as suma from ERP_NOMINA left join ERP_NOMINA_DEPARTAMENTOS on nomina_fk = id_nomina where dep_ss  = " + dep + " and year(fecha_nomina) = '" + (ejecicio ?? "").Replace("'", "''") + "' and dep_ss  is not  null ";
			return base.Load(esQueryType.Text, custom);
		}
		
		/// <summary>
		/// Sums the indennizacion share for rows whose dep_inden equals dep. The Load call follows
		/// the string on the same line.
		/// </summary>
		public bool CustomCargarCosteRealInden(int dep, string ejecicio, int mes)
		{
			string custom; if (mes != 0) custom = "select case when sum((indennizacion * porcentaje) / 100) is not null  then Sum((indennizacion * porcentaje) / 100) else 0 end as suma from ERP_NOMINA left join ERP_NOMINA_DEPARTAMENTOS on nomina_fk = id_nomina where dep_inden  = " + dep + " and year(fecha_nomina) = '" + (ejecicio ?? "").Replace("'", "''") + "' and dep_inden  is not  null and month(fecha_nomina) =" + mes; else  custom = "select case when sum((indennizacion * porcentaje) / 100) is not null  then Sum((indennizacion * porcentaje) / 100) else 0 end as suma from ERP_NOMINA left join ERP_NOMINA_DEPARTAMENTOS on nomina_fk = id_nomina where dep_inden  = " + dep + " and year(fecha_nomina) = '" + (ejecicio ?? "").Replace("'", "''") + "' and dep_inden  is not  null ";			return base.Load(esQueryType.Text, custom);
		}

		/// <summary>
		/// Reports a single hierarchical property, the ErpVencimientosNominaCollectionByNominaFk
		/// child collection, with an empty ErpVencimientosNomina as its item prototype.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpVencimientosNominaCollectionByNominaFk", typeof(ErpVencimientosNominaCollection), new ErpVencimientosNomina()));
			
			return props;
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// A deleted row keeps its current FK values. Otherwise each parent cached by an UpTo*
			// property overwrites its FK column with the parent's key. This covers a parent that
			// was new when assigned and only got its key during the same save.
			if(!this.es.IsDeleted && this._UpToErpBancosByBancoEmpFk != null)
			{
				this.BancoEmpFk = this._UpToErpBancosByBancoEmpFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsempFk != null)
			{
				this.NumAfiliacionSsempFk = this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsempFk.IdAfiliacion;
			}
			if(!this.es.IsDeleted && this._UpToErpObrMaestroEmpleadosByEmpleadoNominaFk != null)
			{
				this.EmpleadoNominaFk = this._UpToErpObrMaestroEmpleadosByEmpleadoNominaFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpObrMaestroEmpleadosByEmpleadoModificaFk != null)
			{
				this.EmpleadoModificaFk = this._UpToErpObrMaestroEmpleadosByEmpleadoModificaFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpObrMaestroEmpleadosByEmpleadoRealizaFk != null)
			{
				this.EmpleadoRealizaFk = this._UpToErpObrMaestroEmpleadosByEmpleadoRealizaFk.Id;
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// Only children added since loading get NominaFk set to the IdNomina just saved;
			// loaded children keep theirs. If the collection was never read, the field is null and
			// nothing is touched.
			if(this._ErpVencimientosNominaCollectionByNominaFk != null)
			{
				foreach(ErpVencimientosNomina obj in this._ErpVencimientosNominaCollectionByNominaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.NominaFk = this.IdNomina;
					}
				}
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostOneSave.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#region ErpVencimientosNominaCollectionByNominaFk - Zero To Many	
		/// <summary>
		/// Cache for the child collection; it is null until the getter first runs, and again after
		/// null is assigned.
		/// </summary>
		private ErpVencimientosNominaCollection _ErpVencimientosNominaCollectionByNominaFk;		
		#endregion

		
		#region ErpVencimientosNominaCollectionByNominaFk
		[System.Xml.Serialization.XmlIgnore]
		public ErpVencimientosNominaCollection ErpVencimientosNominaCollectionByNominaFk
		{
			// On first read, builds the collection on this entity's connection name and registers
			// it for post-save. If IdNomina is set, it loads the children whose NominaFk matches
			// and records nomina_fk for children added later. For an unsaved entity with null
			// IdNomina, the collection starts empty and ApplyPostSaveKeys supplies the key after
			// saving.
			get
			{
				if(this._ErpVencimientosNominaCollectionByNominaFk == null)
				{
					this._ErpVencimientosNominaCollectionByNominaFk = new ErpVencimientosNominaCollection();
					this._ErpVencimientosNominaCollectionByNominaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpVencimientosNominaCollectionByNominaFk", this._ErpVencimientosNominaCollectionByNominaFk);
				
					if(this.IdNomina != null)
					{
						this._ErpVencimientosNominaCollectionByNominaFk.Query.Where(this._ErpVencimientosNominaCollectionByNominaFk.Query.NominaFk == this.IdNomina);
						this._ErpVencimientosNominaCollectionByNominaFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpVencimientosNominaCollectionByNominaFk.fks.Add("nomina_fk", this.IdNomina);
					}
				}

				return this._ErpVencimientosNominaCollectionByNominaFk;
			}
			
			set
			{
				// Only null is accepted; any other value throws. Null drops the cache and its
				// post-save registration, so the next read reloads from the database.
				if(value != null) throw new Exception("'value' Must be null");
			
				if(this._ErpVencimientosNominaCollectionByNominaFk != null)
				{
					this.RemovePostSave("ErpVencimientosNominaCollectionByNominaFk");
					this._ErpVencimientosNominaCollectionByNominaFk = null;
				}

			} 
		}
		#endregion
		

		#region UpToErpBancosByBancoEmpFk
		[System.Xml.Serialization.XmlIgnore]
		public BusinessObjects.ErpBancos UpToErpBancosByBancoEmpFk
		{
			// On first read, loads the ErpBancos row whose Id equals BancoEmpFk, caches it and
			// registers it for pre-save. The getter returns null while BancoEmpFk is null. A
			// cached object is kept even if BancoEmpFk changes later, until the setter replaces
			// it.
			get
			{
				if(this._UpToErpBancosByBancoEmpFk == null && BancoEmpFk != null)
				{
					this._UpToErpBancosByBancoEmpFk = new ErpBancos();
					this._UpToErpBancosByBancoEmpFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpBancosByBancoEmpFk", this._UpToErpBancosByBancoEmpFk);
					this._UpToErpBancosByBancoEmpFk.Query.Where(this._UpToErpBancosByBancoEmpFk.Query.Id == this.BancoEmpFk);
					this._UpToErpBancosByBancoEmpFk.Query.Load();
				}

				return this._UpToErpBancosByBancoEmpFk;
			}
			
			// The old pre-save registration is removed first, so a replaced parent is no longer
			// tied to this row. Null clears both the FK and the cache. A non-null value sets the
			// FK from value.Id now, and ApplyPreSaveKeys refreshes it at save time in case that Id
			// was not yet assigned.
			set
			{
				this.RemovePreSave("UpToErpBancosByBancoEmpFk");
			
				if(value == null)
				{
					this.BancoEmpFk = null;
					this._UpToErpBancosByBancoEmpFk = null;
				}
				else
				{
					this.BancoEmpFk = value.Id;
					this._UpToErpBancosByBancoEmpFk = value;
					this.SetPreSave("UpToErpBancosByBancoEmpFk", this._UpToErpBancosByBancoEmpFk);
				}
				
			} 
		}
		#endregion
		

		#region UpToErpEmpresaAfiliacionSsByNumAfiliacionSsempFk
		[System.Xml.Serialization.XmlIgnore]
		public BusinessObjects.ErpEmpresaAfiliacionSs UpToErpEmpresaAfiliacionSsByNumAfiliacionSsempFk
		{
			// Same lazy load as the bank reference, but matches IdAfiliacion rather than Id
			// against NumAfiliacionSsempFk.
			get
			{
				if(this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsempFk == null && NumAfiliacionSsempFk != null)
				{
					this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsempFk = new ErpEmpresaAfiliacionSs();
					this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsempFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpEmpresaAfiliacionSsByNumAfiliacionSsempFk", this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsempFk);
					this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsempFk.Query.Where(this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsempFk.Query.IdAfiliacion == this.NumAfiliacionSsempFk);
					this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsempFk.Query.Load();
				}

				return this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsempFk;
			}
			
			// Same replace-and-register steps as the bank setter, taking the FK from
			// value.IdAfiliacion.
			set
			{
				this.RemovePreSave("UpToErpEmpresaAfiliacionSsByNumAfiliacionSsempFk");
			
				if(value == null)
				{
					this.NumAfiliacionSsempFk = null;
					this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsempFk = null;
				}
				else
				{
					this.NumAfiliacionSsempFk = value.IdAfiliacion;
					this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsempFk = value;
					this.SetPreSave("UpToErpEmpresaAfiliacionSsByNumAfiliacionSsempFk", this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsempFk);
				}
				
			} 
		}
		#endregion
		

		#region UpToErpObrMaestroEmpleadosByEmpleadoNominaFk
		[System.Xml.Serialization.XmlIgnore]
		public BusinessObjects.ErpObrMaestroEmpleados UpToErpObrMaestroEmpleadosByEmpleadoNominaFk
		{
			// Loads the employee whose Id equals EmpleadoNominaFk. The three employee references
			// share a type but each has its own cache, so one employee referenced twice is loaded
			// as two separate objects.
			get
			{
				if(this._UpToErpObrMaestroEmpleadosByEmpleadoNominaFk == null && EmpleadoNominaFk != null)
				{
					this._UpToErpObrMaestroEmpleadosByEmpleadoNominaFk = new ErpObrMaestroEmpleados();
					this._UpToErpObrMaestroEmpleadosByEmpleadoNominaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByEmpleadoNominaFk", this._UpToErpObrMaestroEmpleadosByEmpleadoNominaFk);
					this._UpToErpObrMaestroEmpleadosByEmpleadoNominaFk.Query.Where(this._UpToErpObrMaestroEmpleadosByEmpleadoNominaFk.Query.Id == this.EmpleadoNominaFk);
					this._UpToErpObrMaestroEmpleadosByEmpleadoNominaFk.Query.Load();
				}

				return this._UpToErpObrMaestroEmpleadosByEmpleadoNominaFk;
			}
			
			// Same replace-and-register steps as the bank setter, for EmpleadoNominaFk.
			set
			{
				this.RemovePreSave("UpToErpObrMaestroEmpleadosByEmpleadoNominaFk");
			
				if(value == null)
				{
					this.EmpleadoNominaFk = null;
					this._UpToErpObrMaestroEmpleadosByEmpleadoNominaFk = null;
				}
				else
				{
					this.EmpleadoNominaFk = value.Id;
					this._UpToErpObrMaestroEmpleadosByEmpleadoNominaFk = value;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByEmpleadoNominaFk", this._UpToErpObrMaestroEmpleadosByEmpleadoNominaFk);
				}
				
			} 
		}
		#endregion
		

		#region UpToErpObrMaestroEmpleadosByEmpleadoModificaFk
		[System.Xml.Serialization.XmlIgnore]
		public BusinessObjects.ErpObrMaestroEmpleados UpToErpObrMaestroEmpleadosByEmpleadoModificaFk
		{
			// Loads the employee whose Id equals EmpleadoModificaFk, cached separately from the
			// other two employee references.
			get
			{
				if(this._UpToErpObrMaestroEmpleadosByEmpleadoModificaFk == null && EmpleadoModificaFk != null)
				{
					this._UpToErpObrMaestroEmpleadosByEmpleadoModificaFk = new ErpObrMaestroEmpleados();
					this._UpToErpObrMaestroEmpleadosByEmpleadoModificaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByEmpleadoModificaFk", this._UpToErpObrMaestroEmpleadosByEmpleadoModificaFk);
					this._UpToErpObrMaestroEmpleadosByEmpleadoModificaFk.Query.Where(this._UpToErpObrMaestroEmpleadosByEmpleadoModificaFk.Query.Id == this.EmpleadoModificaFk);
					this._UpToErpObrMaestroEmpleadosByEmpleadoModificaFk.Query.Load();
				}

				return this._UpToErpObrMaestroEmpleadosByEmpleadoModificaFk;
			}
			
			// Same replace-and-register steps as the bank setter, for EmpleadoModificaFk.
			set
			{
				this.RemovePreSave("UpToErpObrMaestroEmpleadosByEmpleadoModificaFk");
			
				if(value == null)
				{
					this.EmpleadoModificaFk = null;
					this._UpToErpObrMaestroEmpleadosByEmpleadoModificaFk = null;
				}
				else
				{
					this.EmpleadoModificaFk = value.Id;
					this._UpToErpObrMaestroEmpleadosByEmpleadoModificaFk = value;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByEmpleadoModificaFk", this._UpToErpObrMaestroEmpleadosByEmpleadoModificaFk);
				}
				
			} 
		}
		#endregion
		

		#region UpToErpObrMaestroEmpleadosByEmpleadoRealizaFk
		[System.Xml.Serialization.XmlIgnore]
		public BusinessObjects.ErpObrMaestroEmpleados UpToErpObrMaestroEmpleadosByEmpleadoRealizaFk
		{
			// Loads the employee whose Id equals EmpleadoRealizaFk, cached separately from the
			// other two employee references.
			get
			{
				if(this._UpToErpObrMaestroEmpleadosByEmpleadoRealizaFk == null && EmpleadoRealizaFk != null)
				{
					this._UpToErpObrMaestroEmpleadosByEmpleadoRealizaFk = new ErpObrMaestroEmpleados();
					this._UpToErpObrMaestroEmpleadosByEmpleadoRealizaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByEmpleadoRealizaFk", this._UpToErpObrMaestroEmpleadosByEmpleadoRealizaFk);
					this._UpToErpObrMaestroEmpleadosByEmpleadoRealizaFk.Query.Where(this._UpToErpObrMaestroEmpleadosByEmpleadoRealizaFk.Query.Id == this.EmpleadoRealizaFk);
					this._UpToErpObrMaestroEmpleadosByEmpleadoRealizaFk.Query.Load();
				}

				return this._UpToErpObrMaestroEmpleadosByEmpleadoRealizaFk;
			}
			
			// Same replace-and-register steps as the bank setter, for EmpleadoRealizaFk.
			set
			{
				this.RemovePreSave("UpToErpObrMaestroEmpleadosByEmpleadoRealizaFk");
			
				if(value == null)
				{
					this.EmpleadoRealizaFk = null;
					this._UpToErpObrMaestroEmpleadosByEmpleadoRealizaFk = null;
				}
				else
				{
					this.EmpleadoRealizaFk = value.Id;
					this._UpToErpObrMaestroEmpleadosByEmpleadoRealizaFk = value;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByEmpleadoRealizaFk", this._UpToErpObrMaestroEmpleadosByEmpleadoRealizaFk);
				}
				
			} 
		}
		#endregion
		
		
		
		/// <summary>
		/// Constructs a new object.
		/// </summary>
		public ErpNomina()
		{
		}

		/// <summary>
		/// Constructs a new object.
		/// </summary>
		public ErpNomina(DataRow row) : base(row)
		{
		}
		
	
		#region Query Logic
        /// <summary>
        /// Metadata comes from ErpNominaMetadata.Meta(), the same source ErpNominaCollection uses.
        /// </summary>
        protected override IMetadata Meta
        {
			get{ return ErpNominaMetadata.Meta(); }
        }
		
		/// <summary>
		/// Builds and initialises the query lazily and shares it with the Query property, so
		/// conditions added through Query are the ones the base entity runs.
		/// </summary>
		protected override esErpNominaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpNominaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpNominaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpNominaQuery();
					InitQuery(query);
			    }
				
			    return this.query;
			}
		}
		
		/// <summary>
		/// Discards the query so the next access starts a fresh one. Otherwise conditions added
		/// earlier remain on the reused object.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
	
		/// <summary>
		/// Adopts the caller's query as this entity's own and initialises it against this entity
		/// before running it. Later reads of Query return that same object.
		/// </summary>
		public bool Load(ErpNominaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load; null means it has not been built yet.
		/// </summary>
		private ErpNominaQuery query;
	}
}
