/*
 * Maps one row of a database table onto typed, nullable properties of an abstract EntitySpaces
 * entity, and loads that row by its integer Id. The load goes through either a dynamic query or a
 * stored procedure, depending on the connection's SqlAccessType or an explicit argument.
 * SetProperty takes untyped name/value pairs: strings and null are routed through the esStrings
 * adapter, which parses them, and exact-typed values go to the typed properties. Four foreign-key
 * setters clear a cached parent-entity field when the column changes. InitQuery wires
 * OnQueryLoaded into a query, so a load fills this entity and fails if more than one row comes
 * back.
 */
#region Using directives

using System;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

#endregion

namespace BusinessObjects
{
	/// <summary>
	/// An esEntity object represents a single database record allowing full 
	/// editing capabilities. It can be used to load, add, update, and delete
	/// data to the underlaying database table.
	///
	/// </summary>
	[Serializable]
	abstract public class esErpObrCargosMaquinaria : esEntity
	{
		#region Protected Members

		/// <summary>
		/// Cached parent object for the ClasificaCargofk column; the ClasificaCargofk setter resets
		/// it to null whenever SetSystemInt32 returns true, so a new key is not paired with the old
		/// parent.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpClasificacionCargos _UpToErpClasificacionCargosByClasificaCargofk;
		
		/// <summary>
		/// Cached parent object for the departamento_fk column; the DepartamentoFk setter resets it
		/// to null whenever SetSystemInt32 returns true.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDepartamentos _UpToErpDepartamentosByDepartamentoFk;
		
		/// <summary>
		/// Cached parent object for the empleado_fk column; the EmpleadoFk setter resets it to null
		/// whenever SetSystemInt32 returns true.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpObrMaestroEmpleados _UpToErpObrMaestroEmpleadosByEmpleadoFk;
		
		/// <summary>
		/// Cached parent object for the parte_id column; the ParteId setter resets it to null
		/// whenever SetSystemInt32 returns true.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpPartesAviso _UpToErpPartesAvisoByParteId;
		

		#endregion
		
		/// <summary>
		/// Derived classes must override this for the DynamicSQL load path to work, because
		/// LoadByPrimaryKeyDynamic calls Where directly on whatever this returns.
		/// </summary>
		protected virtual esErpObrCargosMaquinariaQuery GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// Starts with no row; SetProperty calls AddNew on first use, so a fresh entity gets a new
		/// row when assigned by name.
		/// </summary>
		public esErpObrCargosMaquinaria()
		{

		}

		/// <summary>
		/// Wraps an existing DataRow through the esEntity base rather than loading from the
		/// database.
		/// </summary>
		public esErpObrCargosMaquinaria(DataRow row)
			: base(row)
		{

		}

		#region Public Methods
		
		/// <summary>
		/// Loads an entity from the database if a match is found based on 
		/// the primary key(s) supplied. For those that don't know what a
		/// primary key is, think unique identifier.
		/// If the current SqlAccessType is set to Dynamic, then a match is 
		/// attempted using a dynamically generated parameterized query otherwise,
		/// a stored procedure is used to attempt the load.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// The choice comes from the entity's connection settings; every value other than
			// DynamicSQL falls through to the stored-procedure path.
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Loads an entity from the database if a match is found based on 
		/// the primary key(s) supplied and the supplied SqlAccessType overload.
		/// For those that don't know what a primary 
		/// key is, think unique identifier. If the passed in SqlAccessType is 
		/// Dynamic, then a match is attempted using a dynamically generated 
		/// parameterized query otherwise, a stored procedure is used to attempt 
		/// the load.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			// Same dispatch as the overload above, but the caller's argument overrides the
			// connection's SqlAccessType for this one call.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Filters on Id == id; query.Load reports whether a row was found, and fills this entity
		/// only if the query was wired with InitQuery.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpObrCargosMaquinariaQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}		
		/// <summary>
		/// The parameter name "Id" must match the stored procedure's parameter; the procedure name
		/// itself comes from es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("Id", id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		#region SetProperty (Advanced User Use)
		/// <summary>
		/// Applies the pairs one at a time in key order, so an unknown name throws partway through
		/// and leaves the earlier assignments already applied to the row.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			// Each key is cast to string by the foreach, so a dictionary with non-string keys
			// throws InvalidCastException here.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Guarantees a row exists before any assignment; on a new entity this means
			// SetProperty implicitly creates the record.
			if (this.Row == null) this.AddNew(); 

			// Lookup is by property name such as "TipoDoc", not by column name such as "Tipo_Doc",
			// which is why the typed properties below use different column strings.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values take this branch and are parsed by the str adapter; for
				// example, SetProperty("Cantidad", "2.5") ends in Convert.ToDecimal, and
				// SetProperty("Cantidad", null) clears the column. DBNull.Value is excluded and
				// goes to the typed branch.
				if ((value == null || value.GetType().ToString() == "System.String") && 
					 value != System.DBNull.Value)
				{
					// Every mapped property has a case here, so a string value works for any
					// column type as long as it parses.
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "Cliente": this.str.Cliente = (string)value; break;							
						case "Obra": this.str.Obra = (string)value; break;							
						case "Fase": this.str.Fase = (string)value; break;							
						case "Codigo": this.str.Codigo = (string)value; break;							
						case "Nombre": this.str.Nombre = (string)value; break;							
						case "Comentario": this.str.Comentario = (string)value; break;							
						case "Fecha": this.str.Fecha = (string)value; break;							
						case "Cantidad": this.str.Cantidad = (string)value; break;							
						case "Precio": this.str.Precio = (string)value; break;							
						case "Unidad": this.str.Unidad = (string)value; break;							
						case "Estado": this.str.Estado = (string)value; break;							
						case "Aviso": this.str.Aviso = (string)value; break;							
						case "Costo": this.str.Costo = (string)value; break;							
						case "TipoDoc": this.str.TipoDoc = (string)value; break;							
						case "Centro": this.str.Centro = (string)value; break;							
						case "Numero": this.str.Numero = (string)value; break;							
						case "Ejercicio": this.str.Ejercicio = (string)value; break;							
						case "Facturar": this.str.Facturar = (string)value; break;							
						case "TipoCargo": this.str.TipoCargo = (string)value; break;							
						case "Facturado": this.str.Facturado = (string)value; break;							
						case "ParteId": this.str.ParteId = (string)value; break;							
						case "DepartamentoFk": this.str.DepartamentoFk = (string)value; break;							
						case "CodDepartamento": this.str.CodDepartamento = (string)value; break;							
						case "ClasificaCargofk": this.str.ClasificaCargofk = (string)value; break;							
						case "EmpleadoFk": this.str.EmpleadoFk = (string)value; break;							
						case "Linea": this.str.Linea = (string)value; break;							
						// A name that exists in the metadata but has no case is silently ignored.
						default: break;
					}
				}
				else
				{
					// Values are matched by exact runtime type name. A boxed long for an Int32
					// column, or a double for a Decimal column, matches no check, and the
					// assignment is skipped without error. DBNull.Value matches none of the checks
					// either, so it leaves the column unchanged.
					switch (name)
					{
						case "Id":
							
							// For example, a boxed int 7 sets Id to 7, while a boxed short 7
							// leaves Id untouched.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
							
						case "Cliente":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Cliente = (System.Int32?)value;
							break;
							
						case "Obra":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Obra = (System.Int32?)value;
							break;
							
						case "Fase":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Fase = (System.Int32?)value;
							break;
							
						case "Codigo":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Int32?)value;
							break;
							
						// Only a boxed DateTime is accepted; a DateTimeOffset or a date string in
						// this branch is ignored.
						case "Fecha":
							
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							break;
							
						// Only a boxed decimal is accepted; Cantidad, Precio and Costo all follow
						// this rule.
						case "Cantidad":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Decimal?)value;
							break;
							
						case "Precio":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio = (System.Decimal?)value;
							break;
							
						case "Unidad":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Unidad = (System.Int32?)value;
							break;
							
						case "Aviso":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Aviso = (System.Int32?)value;
							break;
							
						case "Costo":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo = (System.Decimal?)value;
							break;
							
						case "Numero":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Numero = (System.Int32?)value;
							break;
							
						case "Ejercicio":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Ejercicio = (System.Int32?)value;
							break;
							
						// Only a boxed bool is accepted; integers such as 1 or 0 are ignored for
						// Facturar and Facturado.
						case "Facturar":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Facturar = (System.Boolean?)value;
							break;
							
						case "TipoCargo":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoCargo = (System.Int32?)value;
							break;
							
						case "Facturado":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Facturado = (System.Boolean?)value;
							break;
							
						// Going through the property setter rather than the row means the cached
						// parent for ParteId is also cleared when the value changes.
						case "ParteId":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ParteId = (System.Int32?)value;
							break;
							
						case "DepartamentoFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DepartamentoFk = (System.Int32?)value;
							break;
							
						case "ClasificaCargofk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ClasificaCargofk = (System.Int32?)value;
							break;
							
						case "EmpleadoFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmpleadoFk = (System.Int32?)value;
							break;
							
						case "Linea":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Linea = (System.Int32?)value;
							break;
							
						// The string columns (Nombre, Comentario, Estado, TipoDoc, Centro,
						// CodDepartamento) have no case here, so a non-string value for them is
						// dropped.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The column exists in the DataTable but not in the entity metadata, so the value
				// is written raw, bypassing the typed setters and any cached-parent clearing.
				this.Row[name] = value;
			}
			else
			{
				// Raised when the name matches neither a metadata property nor a table column.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
			
		}
		#endregion

		#region Properties


		/// <summary>
		/// Backed by the "Id" column; this is the key that both LoadByPrimaryKey paths filter on.
		/// </summary>
		public virtual System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				base.SetSystemInt32("Id", value);
			}
		}
		
		public virtual System.Int32? Cliente
		{
			get
			{
				return base.GetSystemInt32("Cliente");
			}
			
			set
			{
				base.SetSystemInt32("Cliente", value);
			}
		}
		
		public virtual System.Int32? Obra
		{
			get
			{
				return base.GetSystemInt32("Obra");
			}
			
			set
			{
				base.SetSystemInt32("Obra", value);
			}
		}
		
		public virtual System.Int32? Fase
		{
			get
			{
				return base.GetSystemInt32("Fase");
			}
			
			set
			{
				base.SetSystemInt32("Fase", value);
			}
		}
		
		public virtual System.Int32? Codigo
		{
			get
			{
				return base.GetSystemInt32("Codigo");
			}
			
			set
			{
				base.SetSystemInt32("Codigo", value);
			}
		}
		
		public virtual System.String Nombre
		{
			get
			{
				return base.GetSystemString("Nombre");
			}
			
			set
			{
				base.SetSystemString("Nombre", value);
			}
		}
		
		public virtual System.String Comentario
		{
			get
			{
				return base.GetSystemString("Comentario");
			}
			
			set
			{
				base.SetSystemString("Comentario", value);
			}
		}
		
		public virtual System.DateTime? Fecha
		{
			get
			{
				return base.GetSystemDateTime("Fecha");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha", value);
			}
		}
		
		public virtual System.Decimal? Cantidad
		{
			get
			{
				return base.GetSystemDecimal("Cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("Cantidad", value);
			}
		}
		
		public virtual System.Decimal? Precio
		{
			get
			{
				return base.GetSystemDecimal("Precio");
			}
			
			set
			{
				base.SetSystemDecimal("Precio", value);
			}
		}
		
		public virtual System.Int32? Unidad
		{
			get
			{
				return base.GetSystemInt32("Unidad");
			}
			
			set
			{
				base.SetSystemInt32("Unidad", value);
			}
		}
		
		public virtual System.String Estado
		{
			get
			{
				return base.GetSystemString("Estado");
			}
			
			set
			{
				base.SetSystemString("Estado", value);
			}
		}
		
		public virtual System.Int32? Aviso
		{
			get
			{
				return base.GetSystemInt32("Aviso");
			}
			
			set
			{
				base.SetSystemInt32("Aviso", value);
			}
		}
		
		public virtual System.Decimal? Costo
		{
			get
			{
				return base.GetSystemDecimal("Costo");
			}
			
			set
			{
				base.SetSystemDecimal("Costo", value);
			}
		}
		
		/// <summary>
		/// The property name differs from the underlying column "Tipo_Doc".
		/// </summary>
		public virtual System.String TipoDoc
		{
			get
			{
				return base.GetSystemString("Tipo_Doc");
			}
			
			set
			{
				base.SetSystemString("Tipo_Doc", value);
			}
		}
		
		public virtual System.String Centro
		{
			get
			{
				return base.GetSystemString("Centro");
			}
			
			set
			{
				base.SetSystemString("Centro", value);
			}
		}
		
		public virtual System.Int32? Numero
		{
			get
			{
				return base.GetSystemInt32("Numero");
			}
			
			set
			{
				base.SetSystemInt32("Numero", value);
			}
		}
		
		public virtual System.Int32? Ejercicio
		{
			get
			{
				return base.GetSystemInt32("Ejercicio");
			}
			
			set
			{
				base.SetSystemInt32("Ejercicio", value);
			}
		}
		
		public virtual System.Boolean? Facturar
		{
			get
			{
				return base.GetSystemBoolean("Facturar");
			}
			
			set
			{
				base.SetSystemBoolean("Facturar", value);
			}
		}
		
		/// <summary>
		/// The property name differs from the underlying column "Tipo_Cargo".
		/// </summary>
		public virtual System.Int32? TipoCargo
		{
			get
			{
				return base.GetSystemInt32("Tipo_Cargo");
			}
			
			set
			{
				base.SetSystemInt32("Tipo_Cargo", value);
			}
		}
		
		public virtual System.Boolean? Facturado
		{
			get
			{
				return base.GetSystemBoolean("Facturado");
			}
			
			set
			{
				base.SetSystemBoolean("Facturado", value);
			}
		}
		
		/// <summary>
		/// Backed by the "parte_id" column.
		/// </summary>
		public virtual System.Int32? ParteId
		{
			get
			{
				return base.GetSystemInt32("parte_id");
			}
			
			set
			{
				// The cache is cleared only when SetSystemInt32 returns true, so assigning the
				// same value keeps the cached parent.
				if(base.SetSystemInt32("parte_id", value))
				{
					this._UpToErpPartesAvisoByParteId = null;
				}
			}
		}
		
		/// <summary>
		/// Backed by the "departamento_fk" column, with the same conditional cache reset as
		/// ParteId.
		/// </summary>
		public virtual System.Int32? DepartamentoFk
		{
			get
			{
				return base.GetSystemInt32("departamento_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("departamento_fk", value))
				{
					this._UpToErpDepartamentosByDepartamentoFk = null;
				}
			}
		}
		
		/// <summary>
		/// A plain string column "cod_departamento" with no related cache, unlike DepartamentoFk.
		/// </summary>
		public virtual System.String CodDepartamento
		{
			get
			{
				return base.GetSystemString("cod_departamento");
			}
			
			set
			{
				base.SetSystemString("cod_departamento", value);
			}
		}
		
		/// <summary>
		/// Unlike the other keys, the column name here matches the property name exactly.
		/// </summary>
		public virtual System.Int32? ClasificaCargofk
		{
			get
			{
				return base.GetSystemInt32("ClasificaCargofk");
			}
			
			set
			{
				if(base.SetSystemInt32("ClasificaCargofk", value))
				{
					this._UpToErpClasificacionCargosByClasificaCargofk = null;
				}
			}
		}
		
		/// <summary>
		/// Backed by the "empleado_fk" column; a changed value drops the cached employee-table
		/// parent.
		/// </summary>
		public virtual System.Int32? EmpleadoFk
		{
			get
			{
				return base.GetSystemInt32("empleado_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("empleado_fk", value))
				{
					this._UpToErpObrMaestroEmpleadosByEmpleadoFk = null;
				}
			}
		}
		
		public virtual System.Int32? Linea
		{
			get
			{
				return base.GetSystemInt32("Linea");
			}
			
			set
			{
				base.SetSystemInt32("Linea", value);
			}
		}
		
		/// <summary>
		/// Created on first access and reused afterwards, so each entity has a single adapter
		/// instance.
		/// </summary>
		[BrowsableAttribute( false )]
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
		/// Excluded from serialization; after deserialization it is null until str is read, which
		/// rebuilds it.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		#endregion

		#region String Properties
		
		/// <summary>
		/// Offers a string view of every typed property. Getters return String.Empty for null, and
		/// setters turn null or "" into null; anything else goes through Convert using the current
		/// culture, so "abc" for an Int32 column throws FormatException and "3000000000" throws
		/// OverflowException.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Holds a reference to the entity, so every read and write goes straight to that
			/// entity's row.
			/// </summary>
			public esStrings(esErpObrCargosMaquinaria entity)
			{
				this.entity = entity;
			}	
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
			
			public System.String Cliente
			{
				get
				{
					System.Int32? data = entity.Cliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Cliente = null;
					else
						entity.Cliente = Convert.ToInt32(value);
				}
			}
			
			public System.String Obra
			{
				get
				{
					System.Int32? data = entity.Obra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Obra = null;
					else
						entity.Obra = Convert.ToInt32(value);
				}
			}
			
			public System.String Fase
			{
				get
				{
					System.Int32? data = entity.Fase;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Fase = null;
					else
						entity.Fase = Convert.ToInt32(value);
				}
			}
			
			public System.String Codigo
			{
				get
				{
					System.Int32? data = entity.Codigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Codigo = null;
					else
						entity.Codigo = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Because "" is stored as null, writing an empty name and reading it back returns ""
			/// while the column holds null.
			/// </summary>
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Nombre = null;
					else
						entity.Nombre = Convert.ToString(value);
				}
			}
			
			public System.String Comentario
			{
				get
				{
					System.String data = entity.Comentario;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Comentario = null;
					else
						entity.Comentario = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Formatting and parsing both use the current culture, so a value written as text on
			/// one culture may not parse back on another.
			/// </summary>
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// Decimal parsing is culture-sensitive: "1,5" is one and a half under a comma-decimal
			/// culture but fifteen under an invariant-style culture.
			/// </summary>
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Cantidad = null;
					else
						entity.Cantidad = Convert.ToDecimal(value);
				}
			}
			
			public System.String Precio
			{
				get
				{
					System.Decimal? data = entity.Precio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Precio = null;
					else
						entity.Precio = Convert.ToDecimal(value);
				}
			}
			
			public System.String Unidad
			{
				get
				{
					System.Int32? data = entity.Unidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Unidad = null;
					else
						entity.Unidad = Convert.ToInt32(value);
				}
			}
			
			public System.String Estado
			{
				get
				{
					System.String data = entity.Estado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Estado = null;
					else
						entity.Estado = Convert.ToString(value);
				}
			}
			
			public System.String Aviso
			{
				get
				{
					System.Int32? data = entity.Aviso;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Aviso = null;
					else
						entity.Aviso = Convert.ToInt32(value);
				}
			}
			
			public System.String Costo
			{
				get
				{
					System.Decimal? data = entity.Costo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Costo = null;
					else
						entity.Costo = Convert.ToDecimal(value);
				}
			}
			
			public System.String TipoDoc
			{
				get
				{
					System.String data = entity.TipoDoc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.TipoDoc = null;
					else
						entity.TipoDoc = Convert.ToString(value);
				}
			}
			
			public System.String Centro
			{
				get
				{
					System.String data = entity.Centro;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Centro = null;
					else
						entity.Centro = Convert.ToString(value);
				}
			}
			
			public System.String Numero
			{
				get
				{
					System.Int32? data = entity.Numero;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Numero = null;
					else
						entity.Numero = Convert.ToInt32(value);
				}
			}
			
			public System.String Ejercicio
			{
				get
				{
					System.Int32? data = entity.Ejercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Ejercicio = null;
					else
						entity.Ejercicio = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Convert.ToBoolean accepts "True" or "false" in any letter case, but "1" or "yes"
			/// throws FormatException.
			/// </summary>
			public System.String Facturar
			{
				get
				{
					System.Boolean? data = entity.Facturar;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Facturar = null;
					else
						entity.Facturar = Convert.ToBoolean(value);
				}
			}
			
			public System.String TipoCargo
			{
				get
				{
					System.Int32? data = entity.TipoCargo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.TipoCargo = null;
					else
						entity.TipoCargo = Convert.ToInt32(value);
				}
			}
			
			public System.String Facturado
			{
				get
				{
					System.Boolean? data = entity.Facturado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Facturado = null;
					else
						entity.Facturado = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Writes go through entity.ParteId, so parsing a new id also resets the cached parent
			/// when the value changes.
			/// </summary>
			public System.String ParteId
			{
				get
				{
					System.Int32? data = entity.ParteId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ParteId = null;
					else
						entity.ParteId = Convert.ToInt32(value);
				}
			}
			
			public System.String DepartamentoFk
			{
				get
				{
					System.Int32? data = entity.DepartamentoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.DepartamentoFk = null;
					else
						entity.DepartamentoFk = Convert.ToInt32(value);
				}
			}
			
			public System.String CodDepartamento
			{
				get
				{
					System.String data = entity.CodDepartamento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.CodDepartamento = null;
					else
						entity.CodDepartamento = Convert.ToString(value);
				}
			}
			
			public System.String ClasificaCargofk
			{
				get
				{
					System.Int32? data = entity.ClasificaCargofk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ClasificaCargofk = null;
					else
						entity.ClasificaCargofk = Convert.ToInt32(value);
				}
			}
			
			public System.String EmpleadoFk
			{
				get
				{
					System.Int32? data = entity.EmpleadoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.EmpleadoFk = null;
					else
						entity.EmpleadoFk = Convert.ToInt32(value);
				}
			}
			
			public System.String Linea
			{
				get
				{
					System.Int32? data = entity.Linea;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.Linea = null;
					else
						entity.Linea = Convert.ToInt32(value);
				}
			}
			/// <summary>
			/// Back-reference set once by the constructor; the adapter stores no values of its own.
			/// </summary>
			private esErpObrCargosMaquinaria entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Call this on a query before loading it, so its results populate this entity over the
		/// same connection.
		/// </summary>
		protected void InitQuery(esErpObrCargosMaquinariaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
				
		/// <summary>
		/// Marked so the debugger treats it as non-user code and steps over it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity copies the table into this entity; its result is what Load ultimately
			// returns to LoadByPrimaryKeyDynamic.
			bool dataFound = this.PopulateEntity(table);
			
			// The check runs after population, so a filter that matches several rows throws
			// instead of silently keeping the first one.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpObrCargosMaquinaria can only hold one record of data");
			}

			return dataFound;
		}		
		#endregion
		
	}
}
