/*
 * Holds one record of the ErpArmas table as an EntitySpaces entity. It offers a nullable typed
 * property for each column and a string view of the same columns for text input. LoadByPrimaryKey
 * picks dynamic SQL or a stored procedure from the access type. On the dynamic path, the query
 * comes from GetDynamicQuery, and InitQuery wires that query so its results flow back through
 * OnQueryLoaded into this entity. SetProperty routes a named value through the string view, the
 * typed property, or the raw DataRow column, depending on the value's type and whether the name is
 * known.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Single-record entity: OnQueryLoaded rejects any load that yields more than one row, so every
	/// typed property reads and writes the one current DataRow.
	/// </summary>
	[Serializable]
	abstract public class esErpArmas : esEntity
	{
		/// <summary>
		/// Returns null here, and LoadByPrimaryKeyDynamic calls Where on the result without a
		/// check. So a subclass has to override this to return a query, prepared with InitQuery so
		/// loaded rows reach this entity, before dynamic-SQL loads are used.
		/// </summary>
		virtual protected esErpArmasQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpArmas()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow so the typed properties read from it without a database query.
		/// </summary>
		public esErpArmas(DataRow row) : base(row)
		{
		}

		#region LoadBy...
		/// <summary>
		/// Loads the row whose id column equals the given value, choosing the path from the
		/// connection's SqlAccessType: DynamicSQL builds a filtered query, and any other value
		/// calls the stored procedure. The bool is whatever that load returns.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same as the overload above, but the caller's access type replaces the connection
		/// setting. For example, passing DynamicSQL uses the query path even if the connection is
		/// set to stored procedures.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
            esErpArmasQuery query = GetDynamicQuery();
            // query.Id yields a column item, and comparing it with == builds a filter condition on
            // the id column rather than a C# bool, which Where adds to the query.
            query.Where(query.Id == id);
            // Load runs the query; because InitQuery set the load delegate, the fetched table is
            // handed to OnQueryLoaded, which fills this entity.
            return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The parameter name has to match the stored procedure's parameter for the key column.
			parms.Add("id", id);
			
			// Runs the procedure named by es.spLoadByPrimaryKey with the id parameter and fills
			// this entity from its result.
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		

		#region SetProperties
		/// <summary>
		/// Applies each dictionary entry through SetProperty in enumeration order. The foreach
		/// casts every key to string, so a non-string key throws InvalidCastException. An unknown
		/// name throws partway through, leaving the earlier entries already set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets one value by property name. A null or string value goes through the string view,
		/// and any other value goes through the typed property only if its runtime type matches
		/// exactly. A name missing from metadata but present as a row column is written raw, and
		/// anything else throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so a fresh entity can take values before any load; every branch
			// below touches this.Row.
			if (this.Row == null) this.AddNew();
			
			// Lookup is by property name such as FEnt, not by column name such as F_Ent; a column
			// name falls through to the raw-row branch below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null values take this path too, since each str setter turns null into a null
				// property: SetProperty("FEnt", null) clears the date. Text such as "12" for Canti
				// is parsed by str.Canti into 12.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Each case forwards to the matching esStrings setter, which parses the
						// text into the column's type. A name found in metadata but missing from
						// this switch is ignored without error.
						case "Id":	this.str.Id = (string)value; break;							
						case "Asiento":	this.str.Asiento = (string)value; break;							
						case "Ejercicio":	this.str.Ejercicio = (string)value; break;							
						case "FEnt":	this.str.FEnt = (string)value; break;							
						case "Procede":	this.str.Procede = (string)value; break;							
						case "NumGi":	this.str.NumGi = (string)value; break;							
						case "FGi":	this.str.FGi = (string)value; break;							
						case "LImpor":	this.str.LImpor = (string)value; break;							
						case "FImpor":	this.str.FImpor = (string)value; break;							
						case "Canti":	this.str.Canti = (string)value; break;							
						case "Clase":	this.str.Clase = (string)value; break;							
						case "Marca":	this.str.Marca = (string)value; break;							
						case "Calibre":	this.str.Calibre = (string)value; break;							
						case "NumSerie":	this.str.NumSerie = (string)value; break;							
						case "Contra":	this.str.Contra = (string)value; break;							
						case "Deposito":	this.str.Deposito = (string)value; break;							
						case "Obse":	this.str.Obse = (string)value; break;							
						case "FSalida":	this.str.FSalida = (string)value; break;							
						case "Nombre":	this.str.Nombre = (string)value; break;							
						case "Apellidos":	this.str.Apellidos = (string)value; break;							
						case "Poblacion":	this.str.Poblacion = (string)value; break;							
						case "Direccion":	this.str.Direccion = (string)value; break;							
						case "Provincia":	this.str.Provincia = (string)value; break;							
						case "PAL":	this.str.PAL = (string)value; break;							
						case "FeL":	this.str.FeL = (string)value; break;							
						case "PAR":	this.str.PAR = (string)value; break;							
						case "FeR":	this.str.FeR = (string)value; break;							
						case "Cantidad":	this.str.Cantidad = (string)value; break;												
					}
				}
				else
				{
					// Only Int32 and DateTime columns appear here. A value whose type name differs
					// is not stored: 12L, an Int64, fails the System.Int32 test for Canti, so
					// Canti is left unchanged. String columns such as Nombre given a non-string
					// value reach default and are ignored as well.
					switch (name)
					{						
						case "Id":	if (value == null || value.GetType().ToString() == "System.Int32")
										this.Id = (System.Int32?)value;
									break;
						
						case "Asiento":	if (value == null || value.GetType().ToString() == "System.Int32")
											this.Asiento = (System.Int32?)value;
										break;
						
						case "Ejercicio":	if (value == null || value.GetType().ToString() == "System.Int32")
												this.Ejercicio = (System.Int32?)value;
											break;
						
						case "FEnt":	if (value == null || value.GetType().ToString() == "System.DateTime")
											this.FEnt = (System.DateTime?)value;
										break;
						
						case "FGi":	if (value == null || value.GetType().ToString() == "System.DateTime")
										this.FGi = (System.DateTime?)value;
									break;
						
						case "FImpor":	if (value == null || value.GetType().ToString() == "System.DateTime")
											this.FImpor = (System.DateTime?)value;
										break;
						
						case "Canti":	if (value == null || value.GetType().ToString() == "System.Int32")
											this.Canti = (System.Int32?)value;
										break;
						
						case "Calibre":	if (value == null || value.GetType().ToString() == "System.Int32")
											this.Calibre = (System.Int32?)value;
										break;
						
						case "FSalida":	if (value == null || value.GetType().ToString() == "System.DateTime")
											this.FSalida = (System.DateTime?)value;
										break;
						
						case "FeL":	if (value == null || value.GetType().ToString() == "System.DateTime")
										this.FeL = (System.DateTime?)value;
									break;
						
						case "FeR":	if (value == null || value.GetType().ToString() == "System.DateTime")
										this.FeR = (System.DateTime?)value;
									break;
						
						case "Cantidad":	if (value == null || value.GetType().ToString() == "System.Int32")
												this.Cantidad = (System.Int32?)value;
											break;
						
						default:
							break;
					}					
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Writes straight to the DataRow with no conversion here; the DataRow raises an
				// error if the value cannot be stored in that column's type.
				this.Row[name] = value;
			}
			else
			{
				// The name is neither a mapped property nor a column of the row's table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion		
		
		#region esErpArmas
		
		#region id
		
		/// <summary>
		/// Each typed property reads and writes one column of the current row by column name, with
		/// database null surfacing as null. Several column strings differ from their property
		/// names, as id, F_Ent, Num_Gi, P_A_L and FE_L show, and they must stay in step with
		/// esErpArmasQuery.
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32("id");
			}
			
			set
			{
			    base.SetSystemInt32("id", value);
			}
		}
		#endregion
		
		#region Asiento
		
		virtual public System.Int32? Asiento
		{
			get
			{
				return base.GetSystemInt32("Asiento");
			}
			
			set
			{
			    base.SetSystemInt32("Asiento", value);
			}
		}
		#endregion
		
		#region Ejercicio
		
		virtual public System.Int32? Ejercicio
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
		#endregion
		
		#region FEnt
		
		virtual public System.DateTime? FEnt
		{
			get
			{
				// Column F_Ent; the query item FEnt uses the same string, so a rename has to
				// change both.
				return base.GetSystemDateTime("F_Ent");
			}
			
			set
			{
			    base.SetSystemDateTime("F_Ent", value);
			}
		}
		#endregion
		
		#region Procede
		
		virtual public System.String Procede
		{
			get
			{
				// String columns return null for database null; only the str view turns that into
				// an empty string.
				return base.GetSystemString("Procede");
			}
			
			set
			{
			    base.SetSystemString("Procede", value);
			}
		}
		#endregion
		
		#region NumGi
		
		virtual public System.String NumGi
		{
			get
			{
				return base.GetSystemString("Num_Gi");
			}
			
			set
			{
			    base.SetSystemString("Num_Gi", value);
			}
		}
		#endregion
		
		#region FGi
		
		virtual public System.DateTime? FGi
		{
			get
			{
				return base.GetSystemDateTime("F_Gi");
			}
			
			set
			{
			    base.SetSystemDateTime("F_Gi", value);
			}
		}
		#endregion
		
		#region LImpor
		
		virtual public System.String LImpor
		{
			get
			{
				return base.GetSystemString("L_Impor");
			}
			
			set
			{
			    base.SetSystemString("L_Impor", value);
			}
		}
		#endregion
		
		#region FImpor
		
		virtual public System.DateTime? FImpor
		{
			get
			{
				return base.GetSystemDateTime("F_Impor");
			}
			
			set
			{
			    base.SetSystemDateTime("F_Impor", value);
			}
		}
		#endregion
		
		#region Canti
		
		virtual public System.Int32? Canti
		{
			get
			{
				return base.GetSystemInt32("Canti");
			}
			
			set
			{
			    base.SetSystemInt32("Canti", value);
			}
		}
		#endregion
		
		#region Clase
		
		virtual public System.String Clase
		{
			get
			{
				return base.GetSystemString("Clase");
			}
			
			set
			{
			    base.SetSystemString("Clase", value);
			}
		}
		#endregion
		
		#region Marca
		
		virtual public System.String Marca
		{
			get
			{
				return base.GetSystemString("Marca");
			}
			
			set
			{
			    base.SetSystemString("Marca", value);
			}
		}
		#endregion
		
		#region Calibre
		
		virtual public System.Int32? Calibre
		{
			get
			{
				return base.GetSystemInt32("Calibre");
			}
			
			set
			{
			    base.SetSystemInt32("Calibre", value);
			}
		}
		#endregion
		
		#region NumSerie
		
		virtual public System.String NumSerie
		{
			get
			{
				return base.GetSystemString("Num_Serie");
			}
			
			set
			{
			    base.SetSystemString("Num_Serie", value);
			}
		}
		#endregion
		
		#region Contra
		
		virtual public System.String Contra
		{
			get
			{
				return base.GetSystemString("Contra");
			}
			
			set
			{
			    base.SetSystemString("Contra", value);
			}
		}
		#endregion
		
		#region Deposito
		
		virtual public System.String Deposito
		{
			get
			{
				return base.GetSystemString("Deposito");
			}
			
			set
			{
			    base.SetSystemString("Deposito", value);
			}
		}
		#endregion
		
		#region Obse
		
		virtual public System.String Obse
		{
			get
			{
				return base.GetSystemString("Obse");
			}
			
			set
			{
			    base.SetSystemString("Obse", value);
			}
		}
		#endregion
		
		#region FSalida
		
		virtual public System.DateTime? FSalida
		{
			get
			{
				return base.GetSystemDateTime("F_Salida");
			}
			
			set
			{
			    base.SetSystemDateTime("F_Salida", value);
			}
		}
		#endregion
		
		#region Nombre
		
		virtual public System.String Nombre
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
		#endregion
		
		#region Apellidos
		
		virtual public System.String Apellidos
		{
			get
			{
				return base.GetSystemString("Apellidos");
			}
			
			set
			{
			    base.SetSystemString("Apellidos", value);
			}
		}
		#endregion
		
		#region Poblacion
		
		virtual public System.String Poblacion
		{
			get
			{
				return base.GetSystemString("Poblacion");
			}
			
			set
			{
			    base.SetSystemString("Poblacion", value);
			}
		}
		#endregion
		
		#region Direccion
		
		virtual public System.String Direccion
		{
			get
			{
				return base.GetSystemString("Direccion");
			}
			
			set
			{
			    base.SetSystemString("Direccion", value);
			}
		}
		#endregion
		
		#region Provincia
		
		virtual public System.String Provincia
		{
			get
			{
				return base.GetSystemString("Provincia");
			}
			
			set
			{
			    base.SetSystemString("Provincia", value);
			}
		}
		#endregion
		
		#region PAL
		
		virtual public System.String PAL
		{
			get
			{
				// Column P_A_L, the same string the PAL query item uses.
				return base.GetSystemString("P_A_L");
			}
			
			set
			{
			    base.SetSystemString("P_A_L", value);
			}
		}
		#endregion
		
		#region FeL
		
		virtual public System.DateTime? FeL
		{
			get
			{
				return base.GetSystemDateTime("FE_L");
			}
			
			set
			{
			    base.SetSystemDateTime("FE_L", value);
			}
		}
		#endregion
		
		#region PAR
		
		virtual public System.String PAR
		{
			get
			{
				return base.GetSystemString("P_A_R");
			}
			
			set
			{
			    base.SetSystemString("P_A_R", value);
			}
		}
		#endregion
		
		#region FeR
		
		virtual public System.DateTime? FeR
		{
			get
			{
				return base.GetSystemDateTime("FE_R");
			}
			
			set
			{
			    base.SetSystemDateTime("FE_R", value);
			}
		}
		#endregion
		
		#region Cantidad
		
		virtual public System.Int32? Cantidad
		{
			get
			{
				return base.GetSystemInt32("Cantidad");
			}
			
			set
			{
			    base.SetSystemInt32("Cantidad", value);
			}
		}
		#endregion
		
		#endregion

		#region String Properties

		/// <summary>
		/// Hidden from property grids by Browsable(false). The wrapper is created on first access
		/// and cached in esstrings, so later reads return the same object.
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
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpArmas entity)
			{
				this.entity = entity;	
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// ToString on the Int32 uses the current culture, so 42 gives "42"; a null
					// value gives an empty string, never null.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for text such as "abc" or "  ", which
					// is not treated as empty, and OverflowException beyond Int32 range, e.g.
					// "3000000000".
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);								
				}
			}
				
			public System.String Asiento
			{
				get
				{
					System.Int32? data = entity.Asiento;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Asiento = null;
					else
						entity.Asiento = Convert.ToInt32(value);								
				}
			}
				
			public System.String Ejercicio
			{
				get
				{
					System.Int32? data = entity.Ejercicio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Ejercicio = null;
					else
						entity.Ejercicio = Convert.ToInt32(value);								
				}
			}
				
			public System.String FEnt
			{
				get
				{
					System.DateTime? data = entity.FEnt;
					// Convert.ToString formats the date with the current culture, so the text
					// produced, and whether the setter can parse it back, depend on that culture.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture; text it cannot read
					// throws FormatException and leaves FEnt unchanged.
					if (value == null || value.Length == 0)
						entity.FEnt = null;
					else
						entity.FEnt = Convert.ToDateTime(value);								
				}
			}
				
			public System.String Procede
			{
				get
				{
					System.String data = entity.Procede;
					// ToString on a string returns it unchanged; only null becomes empty.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Empty text is stored as null, so this view cannot write an empty string to
					// the column.
					if (value == null || value.Length == 0)
						entity.Procede = null;
					else
						entity.Procede = Convert.ToString(value);								
				}
			}
				
			public System.String NumGi
			{
				get
				{
					System.String data = entity.NumGi;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.NumGi = null;
					else
						entity.NumGi = Convert.ToString(value);								
				}
			}
				
			public System.String FGi
			{
				get
				{
					System.DateTime? data = entity.FGi;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FGi = null;
					else
						entity.FGi = Convert.ToDateTime(value);								
				}
			}
				
			public System.String LImpor
			{
				get
				{
					System.String data = entity.LImpor;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.LImpor = null;
					else
						entity.LImpor = Convert.ToString(value);								
				}
			}
				
			public System.String FImpor
			{
				get
				{
					System.DateTime? data = entity.FImpor;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FImpor = null;
					else
						entity.FImpor = Convert.ToDateTime(value);								
				}
			}
				
			public System.String Canti
			{
				get
				{
					System.Int32? data = entity.Canti;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Canti = null;
					else
						entity.Canti = Convert.ToInt32(value);								
				}
			}
				
			public System.String Clase
			{
				get
				{
					System.String data = entity.Clase;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Clase = null;
					else
						entity.Clase = Convert.ToString(value);								
				}
			}
				
			public System.String Marca
			{
				get
				{
					System.String data = entity.Marca;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Marca = null;
					else
						entity.Marca = Convert.ToString(value);								
				}
			}
				
			public System.String Calibre
			{
				get
				{
					System.Int32? data = entity.Calibre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Calibre = null;
					else
						entity.Calibre = Convert.ToInt32(value);								
				}
			}
				
			public System.String NumSerie
			{
				get
				{
					System.String data = entity.NumSerie;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.NumSerie = null;
					else
						entity.NumSerie = Convert.ToString(value);								
				}
			}
				
			public System.String Contra
			{
				get
				{
					System.String data = entity.Contra;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Contra = null;
					else
						entity.Contra = Convert.ToString(value);								
				}
			}
				
			public System.String Deposito
			{
				get
				{
					System.String data = entity.Deposito;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Deposito = null;
					else
						entity.Deposito = Convert.ToString(value);								
				}
			}
				
			public System.String Obse
			{
				get
				{
					System.String data = entity.Obse;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Obse = null;
					else
						entity.Obse = Convert.ToString(value);								
				}
			}
				
			public System.String FSalida
			{
				get
				{
					System.DateTime? data = entity.FSalida;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FSalida = null;
					else
						entity.FSalida = Convert.ToDateTime(value);								
				}
			}
				
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Nombre = null;
					else
						entity.Nombre = Convert.ToString(value);								
				}
			}
				
			public System.String Apellidos
			{
				get
				{
					System.String data = entity.Apellidos;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Apellidos = null;
					else
						entity.Apellidos = Convert.ToString(value);								
				}
			}
				
			public System.String Poblacion
			{
				get
				{
					System.String data = entity.Poblacion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Poblacion = null;
					else
						entity.Poblacion = Convert.ToString(value);								
				}
			}
				
			public System.String Direccion
			{
				get
				{
					System.String data = entity.Direccion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Direccion = null;
					else
						entity.Direccion = Convert.ToString(value);								
				}
			}
				
			public System.String Provincia
			{
				get
				{
					System.String data = entity.Provincia;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Provincia = null;
					else
						entity.Provincia = Convert.ToString(value);								
				}
			}
				
			public System.String PAL
			{
				get
				{
					System.String data = entity.PAL;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PAL = null;
					else
						entity.PAL = Convert.ToString(value);								
				}
			}
				
			public System.String FeL
			{
				get
				{
					System.DateTime? data = entity.FeL;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FeL = null;
					else
						entity.FeL = Convert.ToDateTime(value);								
				}
			}
				
			public System.String PAR
			{
				get
				{
					System.String data = entity.PAR;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PAR = null;
					else
						entity.PAR = Convert.ToString(value);								
				}
			}
				
			public System.String FeR
			{
				get
				{
					System.DateTime? data = entity.FeR;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FeR = null;
					else
						entity.FeR = Convert.ToDateTime(value);								
				}
			}
				
			public System.String Cantidad
			{
				get
				{
					System.Int32? data = entity.Cantidad;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Cantidad = null;
					else
						entity.Cantidad = Convert.ToInt32(value);								
				}
			}
			

			/// <summary>
			/// Owning entity; every property of the wrapper reads and writes through it.
			/// </summary>
			private esErpArmas entity;
		}
		#endregion

		#region Query Logic
		/// <summary>
		/// Prepares a query for this entity: the load delegate sends fetched rows to OnQueryLoaded,
		/// and the query takes this entity's connection, so both work against the same database
		/// settings.
		/// </summary>
		protected void InitQuery(esErpArmasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// Load callback for queries set up by InitQuery. It fills the entity from the table and
		/// returns whether data was found; the attribute makes the debugger step over it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity copies the table into this entity and reports whether any data came
			// back.
			bool dataFound = this.PopulateEntity(table);

			// The check runs after population, so the entity already holds the rows when this
			// throws. For example, a filter matching three rows ends here instead of returning
			// true.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpArmas can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
		
		/// <summary>
		/// NonSerialized keeps the cached wrapper out of the serialized entity, so it is null after
		/// deserialization until str rebuilds it.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
