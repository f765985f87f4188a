/*
 * Exposes one database row, keyed by the integer column id_nomina, as an EntitySpaces entity with
 * nullable typed properties that read and write named columns through the base class's GetSystem
 * and SetSystem helpers. LoadByPrimaryKey picks one of two paths. It either filters a query
 * obtained from GetDynamicQuery, whose rows reach this entity through OnQueryLoaded once InitQuery
 * has wired it, or it calls the stored procedure named by es.spLoadByPrimaryKey. SetProperty and
 * the nested esStrings class form a second, text-based route into the same typed properties,
 * converting strings before they reach the typed setters. The setters of five foreign-key columns
 * also clear a cached related-entity reference whenever the base setter returns true.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so instances come from derived classes, which also supply the query returned by
	/// GetDynamicQuery; the string wrapper field below is excluded from serialization and rebuilt
	/// on demand.
	/// </summary>
	[Serializable]
	abstract public class esErpNomina : esEntity
	{
		/// <summary>
		/// Cached references to related entities, one per foreign-key column. The three employee
		/// fields share a type but each follows its own column (EmpleadoNominaFk,
		/// EmpleadoModificaFk, EmpleadoRealizaFk), and only the matching property setter clears
		/// each one.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpBancos _UpToErpBancosByBancoEmpFk;
		[CLSCompliant(false)]
		protected internal ErpEmpresaAfiliacionSs _UpToErpEmpresaAfiliacionSsByNumAfiliacionSsempFk;
		[CLSCompliant(false)]
		protected internal ErpObrMaestroEmpleados _UpToErpObrMaestroEmpleadosByEmpleadoNominaFk;
		[CLSCompliant(false)]
		protected internal ErpObrMaestroEmpleados _UpToErpObrMaestroEmpleadosByEmpleadoModificaFk;
		[CLSCompliant(false)]
		protected internal ErpObrMaestroEmpleados _UpToErpObrMaestroEmpleadosByEmpleadoRealizaFk;

		/// <summary>
		/// Created lazily by the str property; because it is NonSerialized, a deserialized entity
		/// starts with null here and str then builds a fresh wrapper bound to the new instance.
		/// </summary>
		[NonSerialized]
		private esErpNomina.esStrings esstrings;

		/// <summary>
		/// The base version returns null, and LoadByPrimaryKeyDynamic calls Where on the result
		/// directly, so the DynamicSQL path depends on a derived class returning a real query here;
		/// InitQuery is the member that attaches OnQueryLoaded and the connection to such a query.
		/// </summary>
		virtual protected esErpNominaQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Starts with no row; SetProperty calls AddNew on demand when the first value is written.
		/// </summary>
		public esErpNomina()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow by passing it to the base constructor instead of loading from
		/// the database.
		/// </summary>
		public esErpNomina(System.Data.DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Chooses the load strategy from the connection's SqlAccessType: DynamicSQL filters a
		/// generated query on id_nomina, and every other value calls the stored procedure. The
		/// returned bool is whatever query.Load or Load reports.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 idNomina)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idNomina); 
			else
				return LoadByPrimaryKeyStoredProcedure(idNomina);
		}

		/// <summary>
		/// Same choice as the overload above, but the caller names the access type, so the
		/// connection's own setting is ignored for this one call.
		/// </summary>
		virtual public bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 idNomina)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idNomina); 
			else
				return LoadByPrimaryKeyStoredProcedure(idNomina);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 idNomina)
		{
			esErpNominaQuery query = this.GetDynamicQuery();
			// Filters on the primary key only, so at most one row should match; when the query was
			// prepared through InitQuery, OnQueryLoaded throws if more than one row arrives.
			query.Where(query.IdNomina == idNomina);
			return query.Load();
		}

		/// <summary>
		/// The procedure name comes from es.spLoadByPrimaryKey, not from this class, so renaming
		/// the procedure does not touch this method.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idNomina)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the key column, id_nomina, and has to stay in step with
			// the procedure's parameter name.
			parms.Add("id_nomina", idNomina);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
    
		#region Properties
		
		/// <summary>
		/// Applies each dictionary entry in enumeration order through SetProperty. An unknown name
		/// throws and stops the loop, leaving entries already applied in place; a key that is not a
		/// string fails the foreach cast with InvalidCastException.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
	
		/// <summary>
		/// Sets one value by property name. It accepts null, a string parsed through the esStrings
		/// wrapper, or a value whose runtime type is exactly the property's type. Names without
		/// metadata fall back to raw DataRow columns, and anything else throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Ensures a row exists before any write below; on an entity with no row, the first
			// SetProperty call begins a new one through AddNew.
			if (this.Row == null) this.AddNew();

			// Looks up metadata by property name, such as "LiquidoAPagar", not by column name,
			// such as "liquido_a_pagar"; a column name can only match in the DataRow fallback
			// further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null) 
			{
				// Null also takes the string route, where every esStrings setter turns it into a
				// null column value. Example: SetProperty("FormaPago", "3") reaches str.FormaPago,
				// which calls Convert.ToInt32("3") and stores 3; SetProperty("FormaPago", "")
				// stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// A property present in metadata but missing from this switch is ignored
						// without error, so each column needs a case here and, unless it is a
						// string column, one in the typed switch below.
						case "IdNomina": this.str.IdNomina = (string)value; break;
						case "NumAfiliacionSstrab": this.str.NumAfiliacionSstrab = (string)value; break;
						case "NumAfiliacionSsempFk": this.str.NumAfiliacionSsempFk = (string)value; break;
						case "EmpleadoNominaFk": this.str.EmpleadoNominaFk = (string)value; break;
						case "EmpleadoRealizaFk": this.str.EmpleadoRealizaFk = (string)value; break;
						case "EmpleadoModificaFk": this.str.EmpleadoModificaFk = (string)value; break;
						case "TipoMovimiento": this.str.TipoMovimiento = (string)value; break;
						case "FormaPago": this.str.FormaPago = (string)value; break;
						case "BancoEmpFk": this.str.BancoEmpFk = (string)value; break;
						case "LiquidoAPagar": this.str.LiquidoAPagar = (string)value; break;
						case "Anticipos": this.str.Anticipos = (string)value; break;
						case "RetribucionIrpfEmp": this.str.RetribucionIrpfEmp = (string)value; break;
						case "SsEmpleado": this.str.SsEmpleado = (string)value; break;
						case "SsCargoEmpresa": this.str.SsCargoEmpresa = (string)value; break;
						case "CosteEmpresa": this.str.CosteEmpresa = (string)value; break;
						case "RetribucionBruta": this.str.RetribucionBruta = (string)value; break;
						case "FechaNomina": this.str.FechaNomina = (string)value; break;
						case "Observaciones": this.str.Observaciones = (string)value; break;
						case "Contabilizado": this.str.Contabilizado = (string)value; break;
						case "Categoria": this.str.Categoria = (string)value; break;
						case "Domicilio": this.str.Domicilio = (string)value; break;
						case "Indennizacion": this.str.Indennizacion = (string)value; break;
						case "IdDepartamento": this.str.IdDepartamento = (string)value; break;
						case "Embargos": this.str.Embargos = (string)value; break;
						case "SsAutonomo": this.str.SsAutonomo = (string)value; break;
						case "IdObra": this.str.IdObra = (string)value; break;
						case "IdApartado": this.str.IdApartado = (string)value; break;
						case "BrutoDpto": this.str.BrutoDpto = (string)value; break;
						case "IndenDpto": this.str.IndenDpto = (string)value; break;
						case "SsDpto": this.str.SsDpto = (string)value; break;
						case "Serie": this.str.Serie = (string)value; break;
						case "Especie1": this.str.Especie1 = (string)value; break;
						case "Especie2": this.str.Especie2 = (string)value; break;
					}
				}
				else
				{			
					// Non-string values must match the property's type exactly, compared by type
					// name. A boxed Int64 or Int16 for IdNomina, or a Double for LiquidoAPagar,
					// fails the check and is dropped without error. String properties such as
					// Observaciones and Serie have no case here, so a non-string value for them is
					// dropped as well.
					switch (name)
					{
						case "IdNomina":
						
							// The cast runs only after the exact-type check has passed, so it
							// cannot throw InvalidCastException.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdNomina = (System.Int32?)value;
							break;
						case "NumAfiliacionSsempFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NumAfiliacionSsempFk = (System.Int32?)value;
							break;
						case "EmpleadoNominaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmpleadoNominaFk = (System.Int32?)value;
							break;
						case "EmpleadoRealizaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmpleadoRealizaFk = (System.Int32?)value;
							break;
						case "EmpleadoModificaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmpleadoModificaFk = (System.Int32?)value;
							break;
						case "TipoMovimiento":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoMovimiento = (System.Int32?)value;
							break;
						case "FormaPago":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FormaPago = (System.Int32?)value;
							break;
						case "BancoEmpFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.BancoEmpFk = (System.Int32?)value;
							break;
						case "LiquidoAPagar":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.LiquidoAPagar = (System.Decimal?)value;
							break;
						case "Anticipos":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Anticipos = (System.Decimal?)value;
							break;
						case "RetribucionIrpfEmp":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.RetribucionIrpfEmp = (System.Decimal?)value;
							break;
						case "SsEmpleado":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.SsEmpleado = (System.Decimal?)value;
							break;
						case "SsCargoEmpresa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.SsCargoEmpresa = (System.Decimal?)value;
							break;
						case "CosteEmpresa":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CosteEmpresa = (System.Decimal?)value;
							break;
						case "RetribucionBruta":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.RetribucionBruta = (System.Decimal?)value;
							break;
						case "FechaNomina":
						
							// Accepts only a boxed DateTime; a date given as text goes through the
							// string branch instead, where Convert.ToDateTime parses it.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaNomina = (System.DateTime?)value;
							break;
						case "Contabilizado":
						
							// Accepts only a boxed Boolean, so an integer 0 or 1 is dropped here;
							// the strings "True" and "False" succeed through the string branch.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Contabilizado = (System.Boolean?)value;
							break;
						case "Indennizacion":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Indennizacion = (System.Decimal?)value;
							break;
						case "IdDepartamento":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDepartamento = (System.Int32?)value;
							break;
						case "Embargos":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Embargos = (System.Decimal?)value;
							break;
						case "SsAutonomo":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.SsAutonomo = (System.Decimal?)value;
							break;
						case "IdObra":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdObra = (System.Int32?)value;
							break;
						case "IdApartado":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdApartado = (System.Int32?)value;
							break;
						// BrutoDpto, IndenDpto and SsDpto are Int32 properties, so a Decimal
						// passed for them fails this check and is ignored.
						case "BrutoDpto":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.BrutoDpto = (System.Int32?)value;
							break;
						case "IndenDpto":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IndenDpto = (System.Int32?)value;
							break;
						case "SsDpto":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SsDpto = (System.Int32?)value;
							break;
						// Especie1 and Especie2 take Decimal, unlike the Int32 department
						// properties just above.
						case "Especie1":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Especie1 = (System.Decimal?)value;
							break;
						case "Especie2":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Especie2 = (System.Decimal?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Fallback for columns that exist in the row's table but have no metadata entry.
				// The value is stored as given, with no type check here, so the DataColumn's own
				// type conversion decides whether the assignment succeeds.
				this.Row[name] = value;
			}
			else
			{
				// Reached only when neither the metadata nor the row's table knows the name; the
				// message carries the requested name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Each typed property maps to one column by its lower-case underscore name, which must
		/// match the table schema exactly. SetProperty and esStrings both write through these
		/// properties, never to the columns directly.
		/// </summary>
		virtual public System.Int32? IdNomina
		{
			get
			{
				return base.GetSystemInt32("id_nomina");
			}
			
			set
			{
				base.SetSystemInt32("id_nomina", value);
			}
		}
		
		/// <summary>
		/// Plain string column with no cached relation, unlike NumAfiliacionSsempFk below; null and
		/// an empty value are both possible on the row, though writes through str never store an
		/// empty string.
		/// </summary>
		virtual public System.String NumAfiliacionSstrab
		{
			get
			{
				return base.GetSystemString("num_afiliacion_sstrab");
			}
			
			set
			{
				base.SetSystemString("num_afiliacion_sstrab", value);
			}
		}
		
		virtual public System.Int32? NumAfiliacionSsempFk
		{
			get
			{
				return base.GetSystemInt32("num_afiliacion_ssemp_fk");
			}
			
			set
			{
				// SetSystemInt32 returns a bool, and only when it is true is the cached
				// ErpEmpresaAfiliacionSs reference cleared, so the cached object no longer stands
				// in for the old key.
				if(base.SetSystemInt32("num_afiliacion_ssemp_fk", value))
					this._UpToErpEmpresaAfiliacionSsByNumAfiliacionSsempFk = null;
			}
		}

		virtual public System.Int32? EmpleadoNominaFk
		{
			get
			{
				return base.GetSystemInt32("empleado_nomina_fk");
			}
			
			set
			{
				// Clears only the cache tied to empleado_nomina_fk; the other two employee caches
				// keep their objects because they follow different columns.
				if(base.SetSystemInt32("empleado_nomina_fk", value))
					this._UpToErpObrMaestroEmpleadosByEmpleadoNominaFk = null;
			}
		}

		virtual public System.Int32? EmpleadoRealizaFk
		{
			get
			{
				return base.GetSystemInt32("empleado_realiza_fk");
			}
			
			set
			{
				// Clears only the cache tied to empleado_realiza_fk, leaving the nomina and
				// modifica employee caches untouched.
				if(base.SetSystemInt32("empleado_realiza_fk", value))
					this._UpToErpObrMaestroEmpleadosByEmpleadoRealizaFk = null;
			}
		}

		virtual public System.Int32? EmpleadoModificaFk
		{
			get
			{
				return base.GetSystemInt32("empleado_modifica_fk");
			}
			
			set
			{
				// Clears only the cache tied to empleado_modifica_fk.
				if(base.SetSystemInt32("empleado_modifica_fk", value))
					this._UpToErpObrMaestroEmpleadosByEmpleadoModificaFk = null;
			}
		}

		virtual public System.Int32? TipoMovimiento
		{
			get
			{
				return base.GetSystemInt32("tipo_movimiento");
			}
			
			set
			{
				// No related-entity cache exists for this column, so the setter ignores the base
				// call's bool result.
				base.SetSystemInt32("tipo_movimiento", value);
			}
		}
		
		virtual public System.Int32? FormaPago
		{
			get
			{
				return base.GetSystemInt32("forma_pago");
			}
			
			set
			{
				base.SetSystemInt32("forma_pago", value);
			}
		}

		virtual public System.Int32? BancoEmpFk
		{
			get
			{
				return base.GetSystemInt32("banco_emp_fk");
			}
			
			set
			{
				// Clears the cached ErpBancos reference when SetSystemInt32 returns true;
				// FormaPago just above has no cache to clear.
				if(base.SetSystemInt32("banco_emp_fk", value))
					this._UpToErpBancosByBancoEmpFk = null;
			}
		}

		/// <summary>
		/// Decimal properties like this are read through GetSystemDecimal. SetProperty accepts only
		/// a boxed Decimal for them, and esStrings parses text with Convert.ToDecimal.
		/// </summary>
		virtual public System.Decimal? LiquidoAPagar
		{
			get
			{
				return base.GetSystemDecimal("liquido_a_pagar");
			}
			
			set
			{
				base.SetSystemDecimal("liquido_a_pagar", value);
			}
		}
		
		virtual public System.Decimal? Anticipos
		{
			get
			{
				return base.GetSystemDecimal("anticipos");
			}
			
			set
			{
				base.SetSystemDecimal("anticipos", value);
			}
		}
		
		virtual public System.Decimal? RetribucionIrpfEmp
		{
			get
			{
				return base.GetSystemDecimal("retribucion_irpf_emp");
			}
			
			set
			{
				base.SetSystemDecimal("retribucion_irpf_emp", value);
			}
		}
		
		virtual public System.Decimal? SsEmpleado
		{
			get
			{
				return base.GetSystemDecimal("ss_empleado");
			}
			
			set
			{
				base.SetSystemDecimal("ss_empleado", value);
			}
		}
		
		virtual public System.Decimal? SsCargoEmpresa
		{
			get
			{
				return base.GetSystemDecimal("ss_cargo_empresa");
			}
			
			set
			{
				base.SetSystemDecimal("ss_cargo_empresa", value);
			}
		}
		
		virtual public System.Decimal? CosteEmpresa
		{
			get
			{
				return base.GetSystemDecimal("coste_empresa");
			}
			
			set
			{
				base.SetSystemDecimal("coste_empresa", value);
			}
		}
		
		virtual public System.Decimal? RetribucionBruta
		{
			get
			{
				return base.GetSystemDecimal("retribucion_bruta");
			}
			
			set
			{
				base.SetSystemDecimal("retribucion_bruta", value);
			}
		}
		
		/// <summary>
		/// The only DateTime column; its text form in esStrings depends on the current culture, as
		/// described there.
		/// </summary>
		virtual public System.DateTime? FechaNomina
		{
			get
			{
				return base.GetSystemDateTime("fecha_nomina");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_nomina", value);
			}
		}
		
		virtual public System.String Observaciones
		{
			get
			{
				return base.GetSystemString("observaciones");
			}
			
			set
			{
				base.SetSystemString("observaciones", value);
			}
		}
		
		/// <summary>
		/// Nullable Boolean, so null, true and false are three distinct states; esStrings shows
		/// null as an empty string.
		/// </summary>
		virtual public System.Boolean? Contabilizado
		{
			get
			{
				return base.GetSystemBoolean("contabilizado");
			}
			
			set
			{
				base.SetSystemBoolean("contabilizado", value);
			}
		}
		
		virtual public System.String Categoria
		{
			get
			{
				return base.GetSystemString("categoria");
			}
			
			set
			{
				base.SetSystemString("categoria", value);
			}
		}
		
		virtual public System.String Domicilio
		{
			get
			{
				return base.GetSystemString("domicilio");
			}
			
			set
			{
				base.SetSystemString("domicilio", value);
			}
		}
		
		virtual public System.Decimal? Indennizacion
		{
			get
			{
				return base.GetSystemDecimal("indennizacion");
			}
			
			set
			{
				base.SetSystemDecimal("indennizacion", value);
			}
		}
		
		virtual public System.Int32? IdDepartamento
		{
			get
			{
				return base.GetSystemInt32("id_departamento");
			}
			
			set
			{
				base.SetSystemInt32("id_departamento", value);
			}
		}
		
		virtual public System.Decimal? Embargos
		{
			get
			{
				return base.GetSystemDecimal("embargos");
			}
			
			set
			{
				base.SetSystemDecimal("embargos", value);
			}
		}
		
		virtual public System.Decimal? SsAutonomo
		{
			get
			{
				return base.GetSystemDecimal("ss_autonomo");
			}
			
			set
			{
				base.SetSystemDecimal("ss_autonomo", value);
			}
		}
		
		virtual public System.Int32? IdObra
		{
			get
			{
				return base.GetSystemInt32("id_obra");
			}
			
			set
			{
				base.SetSystemInt32("id_obra", value);
			}
		}
		
		virtual public System.Int32? IdApartado
		{
			get
			{
				return base.GetSystemInt32("id_apartado");
			}
			
			set
			{
				base.SetSystemInt32("id_apartado", value);
			}
		}
		
		virtual public System.Int32? BrutoDpto
		{
			get
			{
				return base.GetSystemInt32("bruto_dpto");
			}
			
			set
			{
				base.SetSystemInt32("bruto_dpto", value);
			}
		}
		
		virtual public System.Int32? IndenDpto
		{
			get
			{
				return base.GetSystemInt32("inden_dpto");
			}
			
			set
			{
				base.SetSystemInt32("inden_dpto", value);
			}
		}
		
		virtual public System.Int32? SsDpto
		{
			get
			{
				return base.GetSystemInt32("ss_dpto");
			}
			
			set
			{
				base.SetSystemInt32("ss_dpto", value);
			}
		}
		
		virtual public System.String Serie
		{
			get
			{
				return base.GetSystemString("serie");
			}
			
			set
			{
				base.SetSystemString("serie", value);
			}
		}
		
		virtual public System.Decimal? Especie1
		{
			get
			{
				return base.GetSystemDecimal("especie1");
			}
			
			set
			{
				base.SetSystemDecimal("especie1", value);
			}
		}
		
		virtual public System.Decimal? Especie2
		{
			get
			{
				return base.GetSystemDecimal("especie2");
			}
			
			set
			{
				base.SetSystemDecimal("especie2", value);
			}
		}
		
		/// <summary>
		/// Browsable(false) hides this helper from property grids. It is created on first access
		/// and reused, so each entity holds at most one wrapper at a time.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Covers both the first access and the null left behind by deserialization, since
				// the field is NonSerialized.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Text view over the entity. Each getter formats the typed value and each setter parses
		/// text and assigns the typed property, so side effects such as foreign-key cache clearing
		/// run as they would for a direct assignment. It keeps no values of its own, only the back
		/// reference.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpNomina entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Getters map null to String.Empty, and setters map null or "" back to null. Example:
			/// IdNomina 42 reads as "42", and writing "42" stores 42 via Convert.ToInt32. Writing
			/// "abc" throws FormatException and "3000000000" throws OverflowException, both before
			/// the entity is touched.
			/// </summary>
			public System.String IdNomina
			{
				get
				{
					System.Int32? data = entity.IdNomina;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null and the empty string both mean no value, so this wrapper cannot tell
					// them apart.
					if(value == null || value.Length == 0)
						entity.IdNomina = null;
					else
						entity.IdNomina = Convert.ToInt32(value);
				}
			}
				
			public System.String NumAfiliacionSstrab
			{
				get
				{
					System.String data = entity.NumAfiliacionSstrab;
					// For string columns Convert.ToString returns the same text; the only change
					// is null becoming "".
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				// An empty string written here is stored as null, so empty text can never be saved
				// through this wrapper.
				set
				{
					if(value == null || value.Length == 0)
						entity.NumAfiliacionSstrab = null;
					else
						entity.NumAfiliacionSstrab = Convert.ToString(value);
				}
			}
				
			public System.String NumAfiliacionSsempFk
			{
				get
				{
					System.Int32? data = entity.NumAfiliacionSsempFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.NumAfiliacionSsempFk = null;
					else
						entity.NumAfiliacionSsempFk = Convert.ToInt32(value);
				}
			}
				
			public System.String EmpleadoNominaFk
			{
				get
				{
					System.Int32? data = entity.EmpleadoNominaFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.EmpleadoNominaFk = null;
					else
						entity.EmpleadoNominaFk = Convert.ToInt32(value);
				}
			}
				
			public System.String EmpleadoRealizaFk
			{
				get
				{
					System.Int32? data = entity.EmpleadoRealizaFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.EmpleadoRealizaFk = null;
					else
						entity.EmpleadoRealizaFk = Convert.ToInt32(value);
				}
			}
				
			public System.String EmpleadoModificaFk
			{
				get
				{
					System.Int32? data = entity.EmpleadoModificaFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.EmpleadoModificaFk = null;
					else
						entity.EmpleadoModificaFk = Convert.ToInt32(value);
				}
			}
				
			public System.String TipoMovimiento
			{
				get
				{
					System.Int32? data = entity.TipoMovimiento;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.TipoMovimiento = null;
					else
						entity.TipoMovimiento = Convert.ToInt32(value);
				}
			}
				
			public System.String FormaPago
			{
				get
				{
					System.Int32? data = entity.FormaPago;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FormaPago = null;
					else
						entity.FormaPago = Convert.ToInt32(value);
				}
			}
				
			public System.String BancoEmpFk
			{
				get
				{
					System.Int32? data = entity.BancoEmpFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.BancoEmpFk = null;
					else
						entity.BancoEmpFk = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Convert.ToString keeps the decimal's scale and uses the current culture's separator;
			/// for example, 12.50m reads as "12.50" under a culture that uses a point.
			/// </summary>
			public System.String LiquidoAPagar
			{
				get
				{
					System.Decimal? data = entity.LiquidoAPagar;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				// Convert.ToDecimal parses with the current culture, so the same text can yield
				// different amounts or a FormatException depending on that culture's decimal and
				// group separators.
				set
				{
					if(value == null || value.Length == 0)
						entity.LiquidoAPagar = null;
					else
						entity.LiquidoAPagar = Convert.ToDecimal(value);
				}
			}
				
			public System.String Anticipos
			{
				get
				{
					System.Decimal? data = entity.Anticipos;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Anticipos = null;
					else
						entity.Anticipos = Convert.ToDecimal(value);
				}
			}
				
			public System.String RetribucionIrpfEmp
			{
				get
				{
					System.Decimal? data = entity.RetribucionIrpfEmp;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.RetribucionIrpfEmp = null;
					else
						entity.RetribucionIrpfEmp = Convert.ToDecimal(value);
				}
			}
				
			public System.String SsEmpleado
			{
				get
				{
					System.Decimal? data = entity.SsEmpleado;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.SsEmpleado = null;
					else
						entity.SsEmpleado = Convert.ToDecimal(value);
				}
			}
				
			public System.String SsCargoEmpresa
			{
				get
				{
					System.Decimal? data = entity.SsCargoEmpresa;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.SsCargoEmpresa = null;
					else
						entity.SsCargoEmpresa = Convert.ToDecimal(value);
				}
			}
				
			public System.String CosteEmpresa
			{
				get
				{
					System.Decimal? data = entity.CosteEmpresa;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CosteEmpresa = null;
					else
						entity.CosteEmpresa = Convert.ToDecimal(value);
				}
			}
				
			public System.String RetribucionBruta
			{
				get
				{
					System.Decimal? data = entity.RetribucionBruta;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.RetribucionBruta = null;
					else
						entity.RetribucionBruta = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Formats with the current culture's general date pattern, and the setter's
			/// Convert.ToDateTime parses with the same culture. Values round-trip under one
			/// culture, but text from another may throw FormatException or swap day and month.
			/// </summary>
			public System.String FechaNomina
			{
				get
				{
					System.DateTime? data = entity.FechaNomina;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FechaNomina = null;
					else
						entity.FechaNomina = Convert.ToDateTime(value);
				}
			}
				
			public System.String Observaciones
			{
				get
				{
					System.String data = entity.Observaciones;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Observaciones = null;
					else
						entity.Observaciones = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Reads back as "True" or "False"; the setter accepts those case-insensitively, while
			/// "1", "0" or "yes" throw FormatException.
			/// </summary>
			public System.String Contabilizado
			{
				get
				{
					System.Boolean? data = entity.Contabilizado;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Contabilizado = null;
					else
						entity.Contabilizado = Convert.ToBoolean(value);
				}
			}
				
			public System.String Categoria
			{
				get
				{
					System.String data = entity.Categoria;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Categoria = null;
					else
						entity.Categoria = Convert.ToString(value);
				}
			}
				
			public System.String Domicilio
			{
				get
				{
					System.String data = entity.Domicilio;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Domicilio = null;
					else
						entity.Domicilio = Convert.ToString(value);
				}
			}
				
			public System.String Indennizacion
			{
				get
				{
					System.Decimal? data = entity.Indennizacion;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Indennizacion = null;
					else
						entity.Indennizacion = Convert.ToDecimal(value);
				}
			}
				
			public System.String IdDepartamento
			{
				get
				{
					System.Int32? data = entity.IdDepartamento;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdDepartamento = null;
					else
						entity.IdDepartamento = Convert.ToInt32(value);
				}
			}
				
			public System.String Embargos
			{
				get
				{
					System.Decimal? data = entity.Embargos;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Embargos = null;
					else
						entity.Embargos = Convert.ToDecimal(value);
				}
			}
				
			public System.String SsAutonomo
			{
				get
				{
					System.Decimal? data = entity.SsAutonomo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.SsAutonomo = null;
					else
						entity.SsAutonomo = Convert.ToDecimal(value);
				}
			}
				
			public System.String IdObra
			{
				get
				{
					System.Int32? data = entity.IdObra;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdObra = null;
					else
						entity.IdObra = Convert.ToInt32(value);
				}
			}
				
			public System.String IdApartado
			{
				get
				{
					System.Int32? data = entity.IdApartado;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdApartado = null;
					else
						entity.IdApartado = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Parsed as Int32, so text such as "12.5" throws FormatException rather than being
			/// rounded.
			/// </summary>
			public System.String BrutoDpto
			{
				get
				{
					System.Int32? data = entity.BrutoDpto;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.BrutoDpto = null;
					else
						entity.BrutoDpto = Convert.ToInt32(value);
				}
			}
				
			public System.String IndenDpto
			{
				get
				{
					System.Int32? data = entity.IndenDpto;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IndenDpto = null;
					else
						entity.IndenDpto = Convert.ToInt32(value);
				}
			}
				
			public System.String SsDpto
			{
				get
				{
					System.Int32? data = entity.SsDpto;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.SsDpto = null;
					else
						entity.SsDpto = Convert.ToInt32(value);
				}
			}
				
			public System.String Serie
			{
				get
				{
					System.String data = entity.Serie;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Serie = null;
					else
						entity.Serie = Convert.ToString(value);
				}
			}
				
			public System.String Especie1
			{
				get
				{
					System.Decimal? data = entity.Especie1;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Especie1 = null;
					else
						entity.Especie1 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Especie2
			{
				get
				{
					System.Decimal? data = entity.Especie2;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Especie2 = null;
					else
						entity.Especie2 = Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// Set once by the constructor; every property goes through it, so the wrapper always
			/// reflects the entity's current row.
			/// </summary>
			private esErpNomina entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Prepares a query for this entity. Results are routed to OnQueryLoaded, and the query
		/// gets the entity's connection, so this must run before the query's Load for the loaded
		/// row to land here.
		/// </summary>
		protected void InitQuery(esErpNominaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Copies the entity's connection onto the query, so the dynamic path uses the same
			// connection settings as the stored-procedure path.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this method.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first and checks the count afterward, so when several rows come back the
			// entity already holds them at the moment the exception is thrown.
			bool dataFound = this.PopulateEntity(table);
	
			// A query matching two rows gives RowCount 2 and throws. With zero or one row, the
			// method returns whatever PopulateEntity reported.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpNomina can only hold one record of data");
			}
		
			// Handed back to the query as the outcome of its load.
			return dataFound;
		}
		#endregion
	}
}
