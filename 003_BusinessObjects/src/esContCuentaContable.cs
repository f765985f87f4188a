/*
 * Holds a single record as an EntitySpaces entity over esEntity. Each column is exposed as a
 * nullable typed property that reads and writes through base helpers keyed by
 * ContCuentaContableMetadata.ColumnNames. Loading by primary key runs either a dynamic query,
 * obtained from the overridable GetDynamicQuery and wired through InitQuery so results arrive in
 * OnQueryLoaded, or the stored procedure named by es.spLoadByPrimaryKey. SetProperty and
 * SetProperties take loosely typed values keyed by property name: strings and nulls go through the
 * nested esStrings view, which converts text to and from each column's type, and exactly typed
 * values go straight to the typed properties. A load that yields more than one row throws in
 * OnQueryLoaded.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable covers the entity itself; the esstrings field below is excluded and rebuilt on
	/// demand.
	/// </summary>
	[Serializable]
	abstract public class esContCuentaContable : esEntity
	{
        /// <summary>
        /// Created lazily by str. Being NonSerialized, it is null after deserialization until str
        /// is read again, which rebuilds it around this instance.
        /// </summary>
        [System.NonSerialized]
        private esStrings esstrings;

		/// <summary>
		/// The dynamic load path calls this and immediately uses the result. Because the base
		/// returns null, LoadByPrimaryKeyDynamic throws a NullReferenceException at query.Where
		/// unless a subclass overrides this to return a query.
		/// </summary>
		protected virtual esContCuentaContableQuery GetDynamicQuery()
		{
			return null;
		}

		public esContCuentaContable()
		{
		}

		public esContCuentaContable(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// Chooses the load path from the connection's configured SqlAccessType: DynamicSQL builds
		/// a WHERE on Id, and any other value runs the primary-key stored procedure. Returns the
		/// chosen path's load result.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same dispatch, but the caller's sqlAccessType replaces the connection setting for this
		/// call only. For example, passing StoredProcedure uses the procedure even when the
		/// connection is set to DynamicSQL.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esContCuentaContableQuery query = this.GetDynamicQuery();
			// query.Id == id builds a comparison expression for the WHERE clause, not a boolean
			// test.
			query.Where(query.Id == id);
			
			// When the query was prepared through InitQuery, the loaded table is handed to
			// OnQueryLoaded, which fills this entity and rejects more than one row.
			return query.Load();
		}
			
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// The parameter name ID has to match the key parameter expected by the procedure that
			// es.spLoadByPrimaryKey names.
			parms.Add("ID", id);
				
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Applies the pairs one at a time in the dictionary's enumeration order. If a key is
		/// unknown, SetProperty throws and the keys applied before it stay applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first so the setters and the raw Row[name] fallback below have
			// somewhere to write. For example, calling this on a freshly constructed entity adds a
			// new row before storing the value.
			if (this.Row == null) this.AddNew();

			// Looks the name up among mapped property names. A null result means the name is not a
			// mapped property, which sends control to the raw column fallback.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and string values both go through the esStrings view. Null clears any
				// property; for example, SetProperty("Bic", null) sets Bic to null. A string is
				// parsed into the column type, so "15" becomes 15 for PorcentajeAmortizacion. The
				// check compares full type names, so only an exact System.String qualifies.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						
						// For non-string columns the esStrings setters run System.Convert. Text
						// like "abc" for Id throws FormatException, and an empty string stores
						// null.
						case "Id":              this.str.Id =				(string)value; break; 							
						case "Numero":          this.str.Numero =			(string)value; break; 							
						case "Documento":       this.str.Documento =		(string)value; break; 							
						case "Nombre":          this.str.Nombre =			(string)value; break; 							
						case "Descripcion":     this.str.Descripcion =		(string)value; break; 							
						case "Pais":            this.str.Pais =				(string)value; break; 							
						case "Provincia":       this.str.Provincia =		(string)value; break; 							
						case "Ciudad":          this.str.Ciudad =			(string)value; break; 							
						case "CodigoPostal":    this.str.CodigoPostal =		(string)value; break; 							
						case "Direccion":       this.str.Direccion =		(string)value; break; 							
						case "TipoOperacion":   this.str.TipoOperacion =	(string)value; break; 							
						case "CuentaAmortizacion": this.str.CuentaAmortizacion = (string)value; break; 							
						case "CuentaBaseExenta": this.str.CuentaBaseExenta = (string)value; break; 							
						case "PorcentajeAmortizacion": this.str.PorcentajeAmortizacion = (string)value; break; 							
						case "SaldoCuentaAmortizacion": this.str.SaldoCuentaAmortizacion = (string)value; break; 							
						case "PeriodoAmortizacion": this.str.PeriodoAmortizacion = (string)value; break; 							
						case "FechaAdquisicion": this.str.FechaAdquisicion = (string)value; break; 							
						case "CuentaDotacion":  this.str.CuentaDotacion =	(string)value; break; 							
						case "SaldoCuentaDotacion": this.str.SaldoCuentaDotacion = (string)value; break; 							
						case "CuentaVencimientos": this.str.CuentaVencimientos = (string)value; break; 							
						case "CuentaBanco":     this.str.CuentaBanco =		(string)value; break; 							
						case "CuentaCorrienteBanco": this.str.CuentaCorrienteBanco = (string)value; break; 							
						case "Bic":             this.str.Bic =				(string)value; break; 							
						case "IbanPais":        this.str.IbanPais =			(string)value; break; 							
						case "EnlaceIva":       this.str.EnlaceIva =		(string)value; break; 							
						case "IvaDeducible":    this.str.IvaDeducible =		(string)value; break; 							
						case "VentasContado":   this.str.VentasContado =	(string)value; break; 							
						case "CriterioCaja":    this.str.CriterioCaja =		(string)value; break; 							
						case "OperacionesTerceros": this.str.OperacionesTerceros = (string)value; break; 							
						case "FormaPagoFk":     this.str.FormaPagoFk =		(string)value; break; 						
						case "TablaIvaFk":      this.str.TablaIvaFk =		(string)value; break; 					
					}
				}
				else
				{
					// Non-null, non-string values reach the typed setters only when their runtime
					// type name matches the column type exactly. An Int64 or Int16 for Id, or any
					// non-string value for a string column such as Numero, matches no assignment
					// and leaves the property unchanged.
					switch (name)
					{
						
						case "Id":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "PorcentajeAmortizacion":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PorcentajeAmortizacion = (System.Int32?)value;
							break;
						
						case "SaldoCuentaAmortizacion":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SaldoCuentaAmortizacion = (System.Int32?)value;
							break;
						
						case "PeriodoAmortizacion":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PeriodoAmortizacion = (System.Int32?)value;
							break;
						
						case "FechaAdquisicion":
							
							// FechaAdquisicion is the only DateTime column. A DateTime value is
							// stored as is, while a string for it is parsed by Convert.ToDateTime
							// in esStrings.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaAdquisicion = (System.DateTime?)value;
							break;
						
						case "SaldoCuentaDotacion":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SaldoCuentaDotacion = (System.Int32?)value;
							break;
						
						// The five Boolean columns accept only a boxed System.Boolean here. A
						// value of 1 matches nothing and leaves the column unchanged, while "true"
						// takes the string branch and is parsed there.
						case "EnlaceIva":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EnlaceIva = (System.Boolean?)value;
							break;
						
						case "IvaDeducible":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.IvaDeducible = (System.Boolean?)value;
							break;
						
						case "VentasContado":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.VentasContado = (System.Boolean?)value;
							break;
						
						case "CriterioCaja":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CriterioCaja = (System.Boolean?)value;
							break;
						
						case "OperacionesTerceros":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.OperacionesTerceros = (System.Boolean?)value;
							break;
						
						case "FormaPagoFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FormaPagoFk = (System.Int32?)value;
							break;
						
						case "TablaIvaFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TablaIvaFk = (System.Int32?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names missing from the metadata but present as columns in the row's DataTable
				// are written raw, with no type conversion or check.
				this.Row[name] = value;
			}
			else
			{
				// Names that are neither mapped properties nor table columns throw, and the
				// message includes the offending name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		/// <summary>
		/// Each typed property reads and writes its column through the base Get/Set helper for its
		/// CLR type, keyed by the column name from ContCuentaContableMetadata.ColumnNames. The
		/// nullable type lets the column hold no value.
		/// </summary>
		public virtual System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ContCuentaContableMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ContCuentaContableMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// String columns use null rather than an empty string to mean no value; the str view maps
		/// between the two.
		/// </summary>
		public virtual System.String Numero
		{
			get
			{
				return base.GetSystemString(ContCuentaContableMetadata.ColumnNames.Numero);
			}
			
			set
			{
				base.SetSystemString(ContCuentaContableMetadata.ColumnNames.Numero, value);
			}
		}
		
		public virtual System.String Documento
		{
			get
			{
				return base.GetSystemString(ContCuentaContableMetadata.ColumnNames.Documento);
			}
			
			set
			{
				base.SetSystemString(ContCuentaContableMetadata.ColumnNames.Documento, value);
			}
		}
		
		public virtual System.String Nombre
		{
			get
			{
				return base.GetSystemString(ContCuentaContableMetadata.ColumnNames.Nombre);
			}
			
			set
			{
				base.SetSystemString(ContCuentaContableMetadata.ColumnNames.Nombre, value);
			}
		}
		
		public virtual System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ContCuentaContableMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ContCuentaContableMetadata.ColumnNames.Descripcion, value);
			}
		}
		
		public virtual System.String Pais
		{
			get
			{
				return base.GetSystemString(ContCuentaContableMetadata.ColumnNames.Pais);
			}
			
			set
			{
				base.SetSystemString(ContCuentaContableMetadata.ColumnNames.Pais, value);
			}
		}
		
		public virtual System.String Provincia
		{
			get
			{
				return base.GetSystemString(ContCuentaContableMetadata.ColumnNames.Provincia);
			}
			
			set
			{
				base.SetSystemString(ContCuentaContableMetadata.ColumnNames.Provincia, value);
			}
		}
		
		public virtual System.String Ciudad
		{
			get
			{
				return base.GetSystemString(ContCuentaContableMetadata.ColumnNames.Ciudad);
			}
			
			set
			{
				base.SetSystemString(ContCuentaContableMetadata.ColumnNames.Ciudad, value);
			}
		}
		
		public virtual System.String CodigoPostal
		{
			get
			{
				return base.GetSystemString(ContCuentaContableMetadata.ColumnNames.CodigoPostal);
			}
			
			set
			{
				base.SetSystemString(ContCuentaContableMetadata.ColumnNames.CodigoPostal, value);
			}
		}
		
		public virtual System.String Direccion
		{
			get
			{
				return base.GetSystemString(ContCuentaContableMetadata.ColumnNames.Direccion);
			}
			
			set
			{
				base.SetSystemString(ContCuentaContableMetadata.ColumnNames.Direccion, value);
			}
		}
		
		public virtual System.String TipoOperacion
		{
			get
			{
				return base.GetSystemString(ContCuentaContableMetadata.ColumnNames.TipoOperacion);
			}
			
			set
			{
				base.SetSystemString(ContCuentaContableMetadata.ColumnNames.TipoOperacion, value);
			}
		}
		
		public virtual System.String CuentaAmortizacion
		{
			get
			{
				return base.GetSystemString(ContCuentaContableMetadata.ColumnNames.CuentaAmortizacion);
			}
			
			set
			{
				base.SetSystemString(ContCuentaContableMetadata.ColumnNames.CuentaAmortizacion, value);
			}
		}
		
		public virtual System.String CuentaBaseExenta
		{
			get
			{
				return base.GetSystemString(ContCuentaContableMetadata.ColumnNames.CuentaBaseExenta);
			}
			
			set
			{
				base.SetSystemString(ContCuentaContableMetadata.ColumnNames.CuentaBaseExenta, value);
			}
		}
		
		/// <summary>
		/// PorcentajeAmortizacion, SaldoCuentaAmortizacion, PeriodoAmortizacion and
		/// SaldoCuentaDotacion are whole numbers here. Through str, text such as "12.5" is rejected
		/// with FormatException.
		/// </summary>
		public virtual System.Int32? PorcentajeAmortizacion
		{
			get
			{
				return base.GetSystemInt32(ContCuentaContableMetadata.ColumnNames.PorcentajeAmortizacion);
			}
			
			set
			{
				base.SetSystemInt32(ContCuentaContableMetadata.ColumnNames.PorcentajeAmortizacion, value);
			}
		}
		
		public virtual System.Int32? SaldoCuentaAmortizacion
		{
			get
			{
				return base.GetSystemInt32(ContCuentaContableMetadata.ColumnNames.SaldoCuentaAmortizacion);
			}
			
			set
			{
				base.SetSystemInt32(ContCuentaContableMetadata.ColumnNames.SaldoCuentaAmortizacion, value);
			}
		}
		
		public virtual System.Int32? PeriodoAmortizacion
		{
			get
			{
				return base.GetSystemInt32(ContCuentaContableMetadata.ColumnNames.PeriodoAmortizacion);
			}
			
			set
			{
				base.SetSystemInt32(ContCuentaContableMetadata.ColumnNames.PeriodoAmortizacion, value);
			}
		}
		
		/// <summary>
		/// Through str this column round-trips as text in the current culture's format, since both
		/// Convert.ToString and Convert.ToDateTime use that culture.
		/// </summary>
		public virtual System.DateTime? FechaAdquisicion
		{
			get
			{
				return base.GetSystemDateTime(ContCuentaContableMetadata.ColumnNames.FechaAdquisicion);
			}
			
			set
			{
				base.SetSystemDateTime(ContCuentaContableMetadata.ColumnNames.FechaAdquisicion, value);
			}
		}
		
		public virtual System.String CuentaDotacion
		{
			get
			{
				return base.GetSystemString(ContCuentaContableMetadata.ColumnNames.CuentaDotacion);
			}
			
			set
			{
				base.SetSystemString(ContCuentaContableMetadata.ColumnNames.CuentaDotacion, value);
			}
		}
		
		public virtual System.Int32? SaldoCuentaDotacion
		{
			get
			{
				return base.GetSystemInt32(ContCuentaContableMetadata.ColumnNames.SaldoCuentaDotacion);
			}
			
			set
			{
				base.SetSystemInt32(ContCuentaContableMetadata.ColumnNames.SaldoCuentaDotacion, value);
			}
		}
		
		public virtual System.String CuentaVencimientos
		{
			get
			{
				return base.GetSystemString(ContCuentaContableMetadata.ColumnNames.CuentaVencimientos);
			}
			
			set
			{
				base.SetSystemString(ContCuentaContableMetadata.ColumnNames.CuentaVencimientos, value);
			}
		}
		
		public virtual System.String CuentaBanco
		{
			get
			{
				return base.GetSystemString(ContCuentaContableMetadata.ColumnNames.CuentaBanco);
			}
			
			set
			{
				base.SetSystemString(ContCuentaContableMetadata.ColumnNames.CuentaBanco, value);
			}
		}
		
		public virtual System.String CuentaCorrienteBanco
		{
			get
			{
				return base.GetSystemString(ContCuentaContableMetadata.ColumnNames.CuentaCorrienteBanco);
			}
			
			set
			{
				base.SetSystemString(ContCuentaContableMetadata.ColumnNames.CuentaCorrienteBanco, value);
			}
		}
		
		public virtual System.String Bic
		{
			get
			{
				return base.GetSystemString(ContCuentaContableMetadata.ColumnNames.Bic);
			}
			
			set
			{
				base.SetSystemString(ContCuentaContableMetadata.ColumnNames.Bic, value);
			}
		}
		
		public virtual System.String IbanPais
		{
			get
			{
				return base.GetSystemString(ContCuentaContableMetadata.ColumnNames.IbanPais);
			}
			
			set
			{
				base.SetSystemString(ContCuentaContableMetadata.ColumnNames.IbanPais, value);
			}
		}
		
		/// <summary>
		/// Nullable Boolean with three states, null, true and false, which str shows as "", "True"
		/// and "False".
		/// </summary>
		public virtual System.Boolean? EnlaceIva
		{
			get
			{
				return base.GetSystemBoolean(ContCuentaContableMetadata.ColumnNames.EnlaceIva);
			}
			
			set
			{
				base.SetSystemBoolean(ContCuentaContableMetadata.ColumnNames.EnlaceIva, value);
			}
		}
		
		public virtual System.Boolean? IvaDeducible
		{
			get
			{
				return base.GetSystemBoolean(ContCuentaContableMetadata.ColumnNames.IvaDeducible);
			}
			
			set
			{
				base.SetSystemBoolean(ContCuentaContableMetadata.ColumnNames.IvaDeducible, value);
			}
		}
		
		public virtual System.Boolean? VentasContado
		{
			get
			{
				return base.GetSystemBoolean(ContCuentaContableMetadata.ColumnNames.VentasContado);
			}
			
			set
			{
				base.SetSystemBoolean(ContCuentaContableMetadata.ColumnNames.VentasContado, value);
			}
		}
		
		public virtual System.Boolean? CriterioCaja
		{
			get
			{
				return base.GetSystemBoolean(ContCuentaContableMetadata.ColumnNames.CriterioCaja);
			}
			
			set
			{
				base.SetSystemBoolean(ContCuentaContableMetadata.ColumnNames.CriterioCaja, value);
			}
		}
		
		public virtual System.Boolean? OperacionesTerceros
		{
			get
			{
				return base.GetSystemBoolean(ContCuentaContableMetadata.ColumnNames.OperacionesTerceros);
			}
			
			set
			{
				base.SetSystemBoolean(ContCuentaContableMetadata.ColumnNames.OperacionesTerceros, value);
			}
		}
		
		/// <summary>
		/// FormaPagoFk and TablaIvaFk hold integer keys. The value is stored as given, with no
		/// lookup of the referenced row.
		/// </summary>
		public virtual System.Int32? FormaPagoFk
		{
			get
			{
				return base.GetSystemInt32(ContCuentaContableMetadata.ColumnNames.FormaPagoFk);
			}
			
			set
			{
				base.SetSystemInt32(ContCuentaContableMetadata.ColumnNames.FormaPagoFk, value);
			}
		}
		
		public virtual System.Int32? TablaIvaFk
		{
			get
			{
				return base.GetSystemInt32(ContCuentaContableMetadata.ColumnNames.TablaIvaFk);
			}
			
			set
			{
				base.SetSystemInt32(ContCuentaContableMetadata.ColumnNames.TablaIvaFk, value);
			}
		}
	
		/// <summary>
		/// Browsable(false) hides this view from property grids and designers. After the first read
		/// it returns the same esStrings instance every time, bound to this entity.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}

		/// <summary>
		/// Run this before a query built for this entity is loaded. It routes the loaded DataTable
		/// into OnQueryLoaded and gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esContCuentaContableQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// DebuggerNonUserCode keeps the debugger from stepping into this load callback.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled before the count is checked, so when too many rows arrive the
			// exception is thrown after population has already happened.
			bool val = this.PopulateEntity(table);

			// Enforces a single record. For example, a query matching three rows gives RowCount 3
			// and throws, while zero or one row returns PopulateEntity's result.
			if (this.RowCount > 1)
			{
				throw new System.Exception("esContCuentaContable can only hold one record of data");
			}

			return val;
		}	

		/// <summary>
		/// A string view of the entity. Each getter reads the typed value and renders null as an
		/// empty string. Each setter treats null or empty text as null and otherwise converts the
		/// text to the column type with System.Convert, so FormatException or OverflowException
		/// reach the caller on bad input.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// The entity this view reads from and writes to. Every change goes straight through
			/// that entity's typed properties.
			/// </summary>
			private esContCuentaContable entity;
			public esStrings(esContCuentaContable entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// For example, Id 42 reads as "42". Setting "" clears Id, and setting "2147483648"
			/// throws OverflowException from Convert.ToInt32.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Id = null;
					else 
						entity.Id = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// For string columns the conversion passes the text through unchanged; only the null
			/// and empty mapping matters, so setting "" stores null and reading returns "".
			/// </summary>
			public System.String Numero
			{
				get
				{
					System.String data = entity.Numero;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Numero = null;
					else 
						entity.Numero = Convert.ToString(value);
				}
			}
			
			public System.String Documento
			{
				get
				{
					System.String data = entity.Documento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Documento = null;
					else 
						entity.Documento = Convert.ToString(value);
				}
			}
			
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Nombre = null;
					else 
						entity.Nombre = Convert.ToString(value);
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Descripcion = null;
					else 
						entity.Descripcion = Convert.ToString(value);
				}
			}
			
			public System.String Pais
			{
				get
				{
					System.String data = entity.Pais;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Pais = null;
					else 
						entity.Pais = Convert.ToString(value);
				}
			}
			
			public System.String Provincia
			{
				get
				{
					System.String data = entity.Provincia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Provincia = null;
					else 
						entity.Provincia = Convert.ToString(value);
				}
			}
			
			public System.String Ciudad
			{
				get
				{
					System.String data = entity.Ciudad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Ciudad = null;
					else 
						entity.Ciudad = Convert.ToString(value);
				}
			}
			
			public System.String CodigoPostal
			{
				get
				{
					System.String data = entity.CodigoPostal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CodigoPostal = null;
					else 
						entity.CodigoPostal = Convert.ToString(value);
				}
			}
			
			public System.String Direccion
			{
				get
				{
					System.String data = entity.Direccion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Direccion = null;
					else 
						entity.Direccion = Convert.ToString(value);
				}
			}
			
			public System.String TipoOperacion
			{
				get
				{
					System.String data = entity.TipoOperacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.TipoOperacion = null;
					else 
						entity.TipoOperacion = Convert.ToString(value);
				}
			}
			
			public System.String CuentaAmortizacion
			{
				get
				{
					System.String data = entity.CuentaAmortizacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CuentaAmortizacion = null;
					else 
						entity.CuentaAmortizacion = Convert.ToString(value);
				}
			}
			
			public System.String CuentaBaseExenta
			{
				get
				{
					System.String data = entity.CuentaBaseExenta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CuentaBaseExenta = null;
					else 
						entity.CuentaBaseExenta = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Text must be a whole number such as "15"; "15%" throws FormatException.
			/// </summary>
			public System.String PorcentajeAmortizacion
			{
				get
				{
					System.Int32? data = entity.PorcentajeAmortizacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PorcentajeAmortizacion = null;
					else 
						entity.PorcentajeAmortizacion = Convert.ToInt32(value);
				}
			}
			
			public System.String SaldoCuentaAmortizacion
			{
				get
				{
					System.Int32? data = entity.SaldoCuentaAmortizacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.SaldoCuentaAmortizacion = null;
					else 
						entity.SaldoCuentaAmortizacion = Convert.ToInt32(value);
				}
			}
			
			public System.String PeriodoAmortizacion
			{
				get
				{
					System.Int32? data = entity.PeriodoAmortizacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PeriodoAmortizacion = null;
					else 
						entity.PeriodoAmortizacion = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Reads format the date in the current culture and writes parse in it, so text
			/// produced under one culture may fail to parse or give another date under a different
			/// culture.
			/// </summary>
			public System.String FechaAdquisicion
			{
				get
				{
					System.DateTime? data = entity.FechaAdquisicion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FechaAdquisicion = null;
					else 
						entity.FechaAdquisicion = Convert.ToDateTime(value);
				}
			}
			
			public System.String CuentaDotacion
			{
				get
				{
					System.String data = entity.CuentaDotacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CuentaDotacion = null;
					else 
						entity.CuentaDotacion = Convert.ToString(value);
				}
			}
			
			public System.String SaldoCuentaDotacion
			{
				get
				{
					System.Int32? data = entity.SaldoCuentaDotacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.SaldoCuentaDotacion = null;
					else 
						entity.SaldoCuentaDotacion = Convert.ToInt32(value);
				}
			}
			
			public System.String CuentaVencimientos
			{
				get
				{
					System.String data = entity.CuentaVencimientos;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CuentaVencimientos = null;
					else 
						entity.CuentaVencimientos = Convert.ToString(value);
				}
			}
			
			public System.String CuentaBanco
			{
				get
				{
					System.String data = entity.CuentaBanco;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CuentaBanco = null;
					else 
						entity.CuentaBanco = Convert.ToString(value);
				}
			}
			
			public System.String CuentaCorrienteBanco
			{
				get
				{
					System.String data = entity.CuentaCorrienteBanco;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CuentaCorrienteBanco = null;
					else 
						entity.CuentaCorrienteBanco = Convert.ToString(value);
				}
			}
			
			public System.String Bic
			{
				get
				{
					System.String data = entity.Bic;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Bic = null;
					else 
						entity.Bic = Convert.ToString(value);
				}
			}
			
			public System.String IbanPais
			{
				get
				{
					System.String data = entity.IbanPais;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IbanPais = null;
					else 
						entity.IbanPais = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Convert.ToBoolean accepts "True" or "false" in any letter case and throws
			/// FormatException for text like "1" or "yes".
			/// </summary>
			public System.String EnlaceIva
			{
				get
				{
					System.Boolean? data = entity.EnlaceIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.EnlaceIva = null;
					else 
						entity.EnlaceIva = Convert.ToBoolean(value);
				}
			}
			
			public System.String IvaDeducible
			{
				get
				{
					System.Boolean? data = entity.IvaDeducible;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IvaDeducible = null;
					else 
						entity.IvaDeducible = Convert.ToBoolean(value);
				}
			}
			
			public System.String VentasContado
			{
				get
				{
					System.Boolean? data = entity.VentasContado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.VentasContado = null;
					else 
						entity.VentasContado = Convert.ToBoolean(value);
				}
			}
			
			public System.String CriterioCaja
			{
				get
				{
					System.Boolean? data = entity.CriterioCaja;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CriterioCaja = null;
					else 
						entity.CriterioCaja = Convert.ToBoolean(value);
				}
			}
			
			public System.String OperacionesTerceros
			{
				get
				{
					System.Boolean? data = entity.OperacionesTerceros;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.OperacionesTerceros = null;
					else 
						entity.OperacionesTerceros = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Uses the same integer conversion as Id. For example, " 7 " parses to 7 because
			/// integer parsing allows surrounding whitespace.
			/// </summary>
			public System.String FormaPagoFk
			{
				get
				{
					System.Int32? data = entity.FormaPagoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FormaPagoFk = null;
					else 
						entity.FormaPagoFk = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// This is the last column in the view. Adding a column to the entity needs a typed
			/// property above, a matching property here, a string case in SetProperty, and, if the
			/// column is not a string, a typed case in SetProperty's second switch.
			/// </summary>
			public System.String TablaIvaFk
			{
				get
				{
					System.Int32? data = entity.TablaIvaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.TablaIvaFk = null;
					else 
						entity.TablaIvaFk = Convert.ToInt32(value);
				}
			}
			

		}
		
				
	}
}
