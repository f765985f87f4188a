/*
 * Exposes one data record as typed properties, each reading and writing a named column through the
 * EntitySpaces base accessors, with some property names differing from their column names.
 * SetProperty is the generic entry point. String or null values go through the nested esStrings
 * wrapper, which parses text into the typed properties. Other values are assigned directly only
 * when their runtime type matches exactly. Both paths end in the same DataRow. The query class
 * exposes a typed esQueryItem per column, and InitQuery wires a query so its loaded table fills
 * this entity, which accepts at most one record.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Being abstract, this entity is used through a derived class, which can override
	/// GetDynamicQuery and any of the virtual column properties.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaIncidenciasPartes : esEntity
	{
		/// <summary>
		/// Created lazily by str and marked NonSerialized, so after deserialization it is null and
		/// str builds a fresh wrapper on first access.
		/// </summary>
		[System.NonSerialized] private esErpVistaIncidenciasPartes.esStrings esstrings;
		/// <summary>
		/// Returns null here; it is virtual so a derived class can return a query bound to its own
		/// type.
		/// </summary>
		protected virtual esErpVistaIncidenciasPartesQuery GetDynamicQuery()
		{
			return null;
		}
		/// <summary>
		/// Starts with no row; the first SetProperty call creates one through AddNew.
		/// </summary>
		public esErpVistaIncidenciasPartes()
		{

		}
	
		/// <summary>
		/// The row is handed to the base class, so every typed property below reads and writes that
		/// row's columns.
		/// </summary>
		public esErpVistaIncidenciasPartes(DataRow row) : base(row)
		{

		}
	
	
		/// <summary>
		/// Sets the specified enitity properties to the specified values.
		/// </summary>
		/// <param name="values">The property values of this entity.</param>
		public override void SetProperties(IDictionary values)
		{
			// Entries are applied in the dictionary's enumeration order; an unknown key throws
			// from SetProperty and leaves the entries applied before it in place.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Sets the specified entity property to a specified value.
		/// </summary>
		/// <param name="name">The name of the entity property to change.</param>
		/// <param name="value">The new value for the entity property.</param>
		public override void SetProperty(string name, object value)
		{
			// A new entity has no row yet; AddNew creates one so the writes below have a row to
			// land in.
			if (this.Row == null) this.AddNew();
	
			// Metadata is looked up by the property name passed in, such as "IncidenciaSerieFk",
			// not by the column name "incidencia_serie_fk"; a miss falls through to the raw column
			// check further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through str, which parses text. For example, "42" for
				// Numero becomes 42 via Convert.ToInt32. Null or "" sets the column to null. Text
				// that cannot be parsed, such as "abc", throws a FormatException from the Convert
				// call.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Numero":			this.str.Numero = (string)value; break;
						case "Descripcion":			this.str.Descripcion = (string)value; break;
						case "Fecha":			this.str.Fecha = (string)value; break;
						case "IncidenciaSerieFk":			this.str.IncidenciaSerieFk = (string)value; break;
						case "Parte":			this.str.Parte = (string)value; break;
						case "Serie":			this.str.Serie = (string)value; break;
						case "Serienombre":			this.str.Serienombre = (string)value; break;
						case "ObraCodigo":			this.str.ObraCodigo = (string)value; break;
						case "ObraNombre":			this.str.ObraNombre = (string)value; break;
						case "ObraCodCliente":			this.str.ObraCodCliente = (string)value; break;
						case "ObraClirazonSocial":			this.str.ObraClirazonSocial = (string)value; break;
						case "ObraClinombre":			this.str.ObraClinombre = (string)value; break;
						case "ObraEjercicio":			this.str.ObraEjercicio = (string)value; break;
						case "ObraId":			this.str.ObraId = (string)value; break;
						case "ObraNumero":			this.str.ObraNumero = (string)value; break;
						case "Provobrenv":			this.str.Provobrenv = (string)value; break;
						case "Locobrenv":			this.str.Locobrenv = (string)value; break;
						case "Cpobrenv":			this.str.Cpobrenv = (string)value; break;
						case "Provobrfac":			this.str.Provobrfac = (string)value; break;
						case "Locobrfac":			this.str.Locobrfac = (string)value; break;
						case "Cpobrfac":			this.str.Cpobrfac = (string)value; break;
						case "Apartado":			this.str.Apartado = (string)value; break;
						case "Final":			this.str.Final = (string)value; break;
						case "Estado":			this.str.Estado = (string)value; break;
						case "Calleenv":			this.str.Calleenv = (string)value; break;
						case "Callefac":			this.str.Callefac = (string)value; break;
						case "Contacto":			this.str.Contacto = (string)value; break;
						case "Telefono":			this.str.Telefono = (string)value; break;
						case "VistoCodEmpleado":			this.str.VistoCodEmpleado = (string)value; break;
						case "VistoRazonSocial":			this.str.VistoRazonSocial = (string)value; break;
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type name matches
					// exactly. An Int64 of 42 for Numero fails the "System.Int32" check and is
					// silently ignored. The same happens to any non-string value for a String
					// property, since those have no case here.
					switch (name)
					{
						case "Numero":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Numero = (System.Int32?)value;
							break;
						case "Fecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							break;
						case "IncidenciaSerieFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IncidenciaSerieFk = (System.Int32?)value;
							break;
						case "Parte":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Parte = (System.Int32?)value;
							break;
						case "ObraCodigo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraCodigo = (System.Int32?)value;
							break;
						case "ObraId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraId = (System.Int32?)value;
							break;
						case "ObraNumero":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ObraNumero = (System.Int32?)value;
							break;
						case "Final":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Final = (System.Int32?)value;
							break;
						case "VistoCodEmpleado":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.VistoCodEmpleado = (System.Int32?)value;
							break;
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				// Reached only when neither the metadata nor the row's table knows the name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		
		/// <summary>
		/// Each typed property reads and writes the column named in its string literal through the
		/// base class accessors; the literal, not the property name, is what must match the row's
		/// table.
		/// </summary>
		virtual public System.Int32? Numero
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
		
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString("Descripcion");
			}
			
			set
			{
				base.SetSystemString("Descripcion", value);
			}
		}
		
		/// <summary>
		/// Fecha is the only DateTime column; its text form in esStrings depends on the current
		/// culture.
		/// </summary>
		virtual public System.DateTime? Fecha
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
		
		/// <summary>
		/// Property and column names differ here: SetProperty and str use "IncidenciaSerieFk",
		/// while the row and the matching query item use "incidencia_serie_fk".
		/// </summary>
		virtual public System.Int32? IncidenciaSerieFk
		{
			get
			{
				return base.GetSystemInt32("incidencia_serie_fk");
			}
			
			set
			{
				base.SetSystemInt32("incidencia_serie_fk", value);
			}
		}
		
		virtual public System.Int32? Parte
		{
			get
			{
				return base.GetSystemInt32("Parte");
			}
			
			set
			{
				base.SetSystemInt32("Parte", value);
			}
		}
		
		virtual public System.String Serie
		{
			get
			{
				return base.GetSystemString("Serie");
			}
			
			set
			{
				base.SetSystemString("Serie", value);
			}
		}
		
		virtual public System.String Serienombre
		{
			get
			{
				return base.GetSystemString("Serienombre");
			}
			
			set
			{
				base.SetSystemString("Serienombre", value);
			}
		}
		
		/// <summary>
		/// The column literal "obra_Codigo" has a capital C unlike the other obra_ columns; the
		/// ObraCodigo query item uses the same literal.
		/// </summary>
		virtual public System.Int32? ObraCodigo
		{
			get
			{
				return base.GetSystemInt32("obra_Codigo");
			}
			
			set
			{
				base.SetSystemInt32("obra_Codigo", value);
			}
		}
		
		virtual public System.String ObraNombre
		{
			get
			{
				return base.GetSystemString("obra_nombre");
			}
			
			set
			{
				base.SetSystemString("obra_nombre", value);
			}
		}
		
		virtual public System.String ObraCodCliente
		{
			get
			{
				return base.GetSystemString("obra_codCliente");
			}
			
			set
			{
				base.SetSystemString("obra_codCliente", value);
			}
		}
		
		virtual public System.String ObraClirazonSocial
		{
			get
			{
				return base.GetSystemString("obra_clirazonSocial");
			}
			
			set
			{
				base.SetSystemString("obra_clirazonSocial", value);
			}
		}
		
		virtual public System.String ObraClinombre
		{
			get
			{
				return base.GetSystemString("obra_clinombre");
			}
			
			set
			{
				base.SetSystemString("obra_clinombre", value);
			}
		}
		
		virtual public System.String ObraEjercicio
		{
			get
			{
				return base.GetSystemString("obra_ejercicio");
			}
			
			set
			{
				base.SetSystemString("obra_ejercicio", value);
			}
		}
		
		virtual public System.Int32? ObraId
		{
			get
			{
				return base.GetSystemInt32("obra_id");
			}
			
			set
			{
				base.SetSystemInt32("obra_id", value);
			}
		}
		
		virtual public System.Int32? ObraNumero
		{
			get
			{
				return base.GetSystemInt32("obra_numero");
			}
			
			set
			{
				base.SetSystemInt32("obra_numero", value);
			}
		}
		
		virtual public System.String Provobrenv
		{
			get
			{
				return base.GetSystemString("Provobrenv");
			}
			
			set
			{
				base.SetSystemString("Provobrenv", value);
			}
		}
		
		virtual public System.String Locobrenv
		{
			get
			{
				return base.GetSystemString("Locobrenv");
			}
			
			set
			{
				base.SetSystemString("Locobrenv", value);
			}
		}
		
		virtual public System.String Cpobrenv
		{
			get
			{
				return base.GetSystemString("Cpobrenv");
			}
			
			set
			{
				base.SetSystemString("Cpobrenv", value);
			}
		}
		
		virtual public System.String Provobrfac
		{
			get
			{
				return base.GetSystemString("Provobrfac");
			}
			
			set
			{
				base.SetSystemString("Provobrfac", value);
			}
		}
		
		virtual public System.String Locobrfac
		{
			get
			{
				return base.GetSystemString("Locobrfac");
			}
			
			set
			{
				base.SetSystemString("Locobrfac", value);
			}
		}
		
		virtual public System.String Cpobrfac
		{
			get
			{
				return base.GetSystemString("Cpobrfac");
			}
			
			set
			{
				base.SetSystemString("Cpobrfac", value);
			}
		}
		
		virtual public System.String Apartado
		{
			get
			{
				return base.GetSystemString("Apartado");
			}
			
			set
			{
				base.SetSystemString("Apartado", value);
			}
		}
		
		/// <summary>
		/// Final is stored as a nullable Int32, so SetProperty accepts only a boxed Int32 or text
		/// that Convert.ToInt32 can parse.
		/// </summary>
		virtual public System.Int32? Final
		{
			get
			{
				return base.GetSystemInt32("Final");
			}
			
			set
			{
				base.SetSystemInt32("Final", value);
			}
		}
		
		virtual public System.String Estado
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
		
		virtual public System.String Calleenv
		{
			get
			{
				return base.GetSystemString("Calleenv");
			}
			
			set
			{
				base.SetSystemString("Calleenv", value);
			}
		}
		
		virtual public System.String Callefac
		{
			get
			{
				return base.GetSystemString("Callefac");
			}
			
			set
			{
				base.SetSystemString("Callefac", value);
			}
		}
		
		/// <summary>
		/// The column literal is lower-case "contacto" while the property is Contacto; Telefono and
		/// the visto_ properties follow the same split.
		/// </summary>
		virtual public System.String Contacto
		{
			get
			{
				return base.GetSystemString("contacto");
			}
			
			set
			{
				base.SetSystemString("contacto", value);
			}
		}
		
		virtual public System.String Telefono
		{
			get
			{
				return base.GetSystemString("telefono");
			}
			
			set
			{
				base.SetSystemString("telefono", value);
			}
		}
		
		virtual public System.Int32? VistoCodEmpleado
		{
			get
			{
				return base.GetSystemInt32("visto_cod_empleado");
			}
			
			set
			{
				base.SetSystemInt32("visto_cod_empleado", value);
			}
		}
		
		virtual public System.String VistoRazonSocial
		{
			get
			{
				return base.GetSystemString("visto_razon_social");
			}
			
			set
			{
				base.SetSystemString("visto_razon_social", value);
			}
		}
		
		/// <summary>
		/// Hidden from property grids by Browsable(false). After the first access it returns the
		/// same wrapper each time, bound to this entity.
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
		

		#region Query Logic
		/// <summary>
		/// Sets the query's load callback to OnQueryLoaded and gives it this entity's connection,
		/// so results loaded by that query populate this entity.
		/// </summary>
		protected void InitQuery(esErpVistaIncidenciasPartesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this method.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity runs first, so with two or more rows the entity is already filled
			// when the exception below is thrown.
			bool val = this.PopulateEntity(table);
	
			// Zero or one row passes, and the returned flag is whatever PopulateEntity reported.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaIncidenciasPartes can only hold one record of data");
			}
			return val;
		}
		#endregion

		/// <summary>
		/// Text view over the entity. Each getter formats the typed value with Convert.ToString,
		/// giving String.Empty for null. Each setter turns null or "" into null and otherwise
		/// parses. For example, setting Numero to "" stores null, and reading it back gives "".
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Every property reads and writes through the entity given here, so a change made
			/// through the wrapper lands in that entity's row.
			/// </summary>
			public esStrings(esErpVistaIncidenciasPartes entity)
			{
				this.entity = entity;
			}
			public System.String Numero
			{
				get
				{
					// The boxed Int32 is formatted with Convert.ToString using the current
					// culture, so 1500 comes back as "1500" with no group separators.
					System.Int32? data = entity.Numero;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for text like "12a" and
					// OverflowException beyond Int32 range, such as "3000000000"; nothing is
					// written in either case.
					if( value == null || value.Length == 0) this.entity.Numero = null;
					else this.entity.Numero = Convert.ToInt32(value);
				  
				}
			}
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					// Convert.ToString returns a string unchanged, so for String columns the only
					// transformation is null becoming String.Empty.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Because "" is stored as null, an empty string cannot be kept in a String
					// column through this wrapper; reading gives "" again either way.
					if( value == null || value.Length == 0) this.entity.Descripcion = null;
					else this.entity.Descripcion = Convert.ToString(value);
				  
				}
			}
			public System.String Fecha
			{
				get
				{
					// Formatting uses the current culture's general pattern, which has no
					// fractional seconds, so a value with milliseconds loses them if read here and
					// written back.
					System.DateTime? data = entity.Fecha;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture, so text produced on one
					// culture may fail or be read differently on another, for example day and
					// month swapped.
					if( value == null || value.Length == 0) this.entity.Fecha = null;
					else this.entity.Fecha = Convert.ToDateTime(value);
				  
				}
			}
			public System.String IncidenciaSerieFk
			{
				get
				{
					System.Int32? data = entity.IncidenciaSerieFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same parsing rules as Numero: empty becomes null, otherwise Convert.ToInt32
					// must succeed.
					if( value == null || value.Length == 0) this.entity.IncidenciaSerieFk = null;
					else this.entity.IncidenciaSerieFk = Convert.ToInt32(value);
				  
				}
			}
			public System.String Parte
			{
				get
				{
					System.Int32? data = entity.Parte;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.Parte = null;
					else this.entity.Parte = Convert.ToInt32(value);
				  
				}
			}
			public System.String Serie
			{
				get
				{
					System.String data = entity.Serie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.Serie = null;
					else this.entity.Serie = Convert.ToString(value);
				  
				}
			}
			public System.String Serienombre
			{
				get
				{
					System.String data = entity.Serienombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.Serienombre = null;
					else this.entity.Serienombre = Convert.ToString(value);
				  
				}
			}
			public System.String ObraCodigo
			{
				get
				{
					System.Int32? data = entity.ObraCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.ObraCodigo = null;
					else this.entity.ObraCodigo = Convert.ToInt32(value);
				  
				}
			}
			public System.String ObraNombre
			{
				get
				{
					System.String data = entity.ObraNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.ObraNombre = null;
					else this.entity.ObraNombre = Convert.ToString(value);
				  
				}
			}
			public System.String ObraCodCliente
			{
				get
				{
					System.String data = entity.ObraCodCliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.ObraCodCliente = null;
					else this.entity.ObraCodCliente = Convert.ToString(value);
				  
				}
			}
			public System.String ObraClirazonSocial
			{
				get
				{
					System.String data = entity.ObraClirazonSocial;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.ObraClirazonSocial = null;
					else this.entity.ObraClirazonSocial = Convert.ToString(value);
				  
				}
			}
			public System.String ObraClinombre
			{
				get
				{
					System.String data = entity.ObraClinombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.ObraClinombre = null;
					else this.entity.ObraClinombre = Convert.ToString(value);
				  
				}
			}
			public System.String ObraEjercicio
			{
				get
				{
					System.String data = entity.ObraEjercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.ObraEjercicio = null;
					else this.entity.ObraEjercicio = Convert.ToString(value);
				  
				}
			}
			public System.String ObraId
			{
				get
				{
					System.Int32? data = entity.ObraId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.ObraId = null;
					else this.entity.ObraId = Convert.ToInt32(value);
				  
				}
			}
			public System.String ObraNumero
			{
				get
				{
					System.Int32? data = entity.ObraNumero;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.ObraNumero = null;
					else this.entity.ObraNumero = Convert.ToInt32(value);
				  
				}
			}
			public System.String Provobrenv
			{
				get
				{
					System.String data = entity.Provobrenv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.Provobrenv = null;
					else this.entity.Provobrenv = Convert.ToString(value);
				  
				}
			}
			public System.String Locobrenv
			{
				get
				{
					System.String data = entity.Locobrenv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.Locobrenv = null;
					else this.entity.Locobrenv = Convert.ToString(value);
				  
				}
			}
			public System.String Cpobrenv
			{
				get
				{
					System.String data = entity.Cpobrenv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.Cpobrenv = null;
					else this.entity.Cpobrenv = Convert.ToString(value);
				  
				}
			}
			public System.String Provobrfac
			{
				get
				{
					System.String data = entity.Provobrfac;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.Provobrfac = null;
					else this.entity.Provobrfac = Convert.ToString(value);
				  
				}
			}
			public System.String Locobrfac
			{
				get
				{
					System.String data = entity.Locobrfac;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.Locobrfac = null;
					else this.entity.Locobrfac = Convert.ToString(value);
				  
				}
			}
			public System.String Cpobrfac
			{
				get
				{
					System.String data = entity.Cpobrfac;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.Cpobrfac = null;
					else this.entity.Cpobrfac = Convert.ToString(value);
				  
				}
			}
			public System.String Apartado
			{
				get
				{
					System.String data = entity.Apartado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.Apartado = null;
					else this.entity.Apartado = Convert.ToString(value);
				  
				}
			}
			/// <summary>
			/// Final follows the Int32 pattern, so "0" stores 0 while "" stores null; the two read
			/// back as "0" and "".
			/// </summary>
			public System.String Final
			{
				get
				{
					System.Int32? data = entity.Final;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.Final = null;
					else this.entity.Final = Convert.ToInt32(value);
				  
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
					if( value == null || value.Length == 0) this.entity.Estado = null;
					else this.entity.Estado = Convert.ToString(value);
				  
				}
			}
			public System.String Calleenv
			{
				get
				{
					System.String data = entity.Calleenv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.Calleenv = null;
					else this.entity.Calleenv = Convert.ToString(value);
				  
				}
			}
			public System.String Callefac
			{
				get
				{
					System.String data = entity.Callefac;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.Callefac = null;
					else this.entity.Callefac = Convert.ToString(value);
				  
				}
			}
			public System.String Contacto
			{
				get
				{
					System.String data = entity.Contacto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.Contacto = null;
					else this.entity.Contacto = Convert.ToString(value);
				  
				}
			}
			public System.String Telefono
			{
				get
				{
					System.String data = entity.Telefono;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.Telefono = null;
					else this.entity.Telefono = Convert.ToString(value);
				  
				}
			}
			/// <summary>
			/// VistoCodEmpleado is Int32 while VistoRazonSocial is a String, so only the former can
			/// throw on parsing.
			/// </summary>
			public System.String VistoCodEmpleado
			{
				get
				{
					System.Int32? data = entity.VistoCodEmpleado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.VistoCodEmpleado = null;
					else this.entity.VistoCodEmpleado = Convert.ToInt32(value);
				  
				}
			}
			public System.String VistoRazonSocial
			{
				get
				{
					System.String data = entity.VistoRazonSocial;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0) this.entity.VistoRazonSocial = null;
					else this.entity.VistoRazonSocial = Convert.ToString(value);
				  
				}
			}
			/// <summary>
			/// Assigned once in the constructor and never replaced.
			/// </summary>
			private esErpVistaIncidenciasPartes entity;
		}
	}
	
	
	/// <summary>
	/// Each property returns an esQueryItem that names a column and its type, for building query
	/// conditions and selections; Meta supplies the metadata for these columns.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaIncidenciasPartesQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the result of ErpVistaIncidenciasPartesMetadata.Meta() on every access.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaIncidenciasPartesMetadata.Meta();
			}
		}
		
		/// <summary>
		/// A new item is created on every access, so two reads of Numero give distinct objects,
		/// both bound to this query.
		/// </summary>
		public  esQueryItem Numero
		{
			get
			{
				return new esQueryItem(this, "Numero", esSystemType.Int32);
			}
		} 
		
		public  esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, "Descripcion", esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Typed as DateTime so values compared against Fecha are treated as dates, not text.
		/// </summary>
		public  esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, "Fecha", esSystemType.DateTime);
			}
		} 
		
		public  esQueryItem IncidenciaSerieFk
		{
			get
			{
				// Uses the column name "incidencia_serie_fk", the same literal as the entity
				// property, not the property name.
				return new esQueryItem(this, "incidencia_serie_fk", esSystemType.Int32);
			}
		} 
		
		public  esQueryItem Parte
		{
			get
			{
				return new esQueryItem(this, "Parte", esSystemType.Int32);
			}
		} 
		
		public  esQueryItem Serie
		{
			get
			{
				return new esQueryItem(this, "Serie", esSystemType.String);
			}
		} 
		
		public  esQueryItem Serienombre
		{
			get
			{
				return new esQueryItem(this, "Serienombre", esSystemType.String);
			}
		} 
		
		public  esQueryItem ObraCodigo
		{
			get
			{
				// The literal "obra_Codigo" must stay identical to the entity property's column
				// name or the two would address different columns.
				return new esQueryItem(this, "obra_Codigo", esSystemType.Int32);
			}
		} 
		
		public  esQueryItem ObraNombre
		{
			get
			{
				return new esQueryItem(this, "obra_nombre", esSystemType.String);
			}
		} 
		
		public  esQueryItem ObraCodCliente
		{
			get
			{
				return new esQueryItem(this, "obra_codCliente", esSystemType.String);
			}
		} 
		
		public  esQueryItem ObraClirazonSocial
		{
			get
			{
				return new esQueryItem(this, "obra_clirazonSocial", esSystemType.String);
			}
		} 
		
		public  esQueryItem ObraClinombre
		{
			get
			{
				return new esQueryItem(this, "obra_clinombre", esSystemType.String);
			}
		} 
		
		public  esQueryItem ObraEjercicio
		{
			get
			{
				return new esQueryItem(this, "obra_ejercicio", esSystemType.String);
			}
		} 
		
		public  esQueryItem ObraId
		{
			get
			{
				return new esQueryItem(this, "obra_id", esSystemType.Int32);
			}
		} 
		
		public  esQueryItem ObraNumero
		{
			get
			{
				return new esQueryItem(this, "obra_numero", esSystemType.Int32);
			}
		} 
		
		public  esQueryItem Provobrenv
		{
			get
			{
				return new esQueryItem(this, "Provobrenv", esSystemType.String);
			}
		} 
		
		public  esQueryItem Locobrenv
		{
			get
			{
				return new esQueryItem(this, "Locobrenv", esSystemType.String);
			}
		} 
		
		public  esQueryItem Cpobrenv
		{
			get
			{
				return new esQueryItem(this, "Cpobrenv", esSystemType.String);
			}
		} 
		
		public  esQueryItem Provobrfac
		{
			get
			{
				return new esQueryItem(this, "Provobrfac", esSystemType.String);
			}
		} 
		
		public  esQueryItem Locobrfac
		{
			get
			{
				return new esQueryItem(this, "Locobrfac", esSystemType.String);
			}
		} 
		
		public  esQueryItem Cpobrfac
		{
			get
			{
				return new esQueryItem(this, "Cpobrfac", esSystemType.String);
			}
		} 
		
		public  esQueryItem Apartado
		{
			get
			{
				return new esQueryItem(this, "Apartado", esSystemType.String);
			}
		} 
		
		public  esQueryItem Final
		{
			get
			{
				// Final is an Int32 item even though Estado beside it is a String.
				return new esQueryItem(this, "Final", esSystemType.Int32);
			}
		} 
		
		public  esQueryItem Estado
		{
			get
			{
				return new esQueryItem(this, "Estado", esSystemType.String);
			}
		} 
		
		public  esQueryItem Calleenv
		{
			get
			{
				return new esQueryItem(this, "Calleenv", esSystemType.String);
			}
		} 
		
		public  esQueryItem Callefac
		{
			get
			{
				return new esQueryItem(this, "Callefac", esSystemType.String);
			}
		} 
		
		public  esQueryItem Contacto
		{
			get
			{
				// The lower-case literals here and in Telefono match the entity's column literals.
				return new esQueryItem(this, "contacto", esSystemType.String);
			}
		} 
		
		public  esQueryItem Telefono
		{
			get
			{
				return new esQueryItem(this, "telefono", esSystemType.String);
			}
		} 
		
		public  esQueryItem VistoCodEmpleado
		{
			get
			{
				return new esQueryItem(this, "visto_cod_empleado", esSystemType.Int32);
			}
		} 
		
		public  esQueryItem VistoRazonSocial
		{
			get
			{
				// The last column item, typed String like its entity property.
				return new esQueryItem(this, "visto_razon_social", esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Protected because the class is abstract; derived query classes call it when they are
		/// constructed.
		/// </summary>
		protected esErpVistaIncidenciasPartesQuery()
		{

		}
	}
	

}
