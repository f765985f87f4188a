/*
 * Holds one row of ErpEmpleadosPotenciales data as typed, nullable properties over a DataRow, plus
 * a string view, str, for callers that work with text. A load by key goes either through a dynamic
 * query that a subclass supplies from GetDynamicQuery, or through the stored procedure named by
 * es.spLoadByPrimaryKey, chosen by SqlAccessType. Before a dynamic query runs, InitQuery must
 * point it at this entity's connection and at OnQueryLoaded, which fills the row and rejects any
 * result with more than one record. SetProperty routes untyped values either to the typed
 * properties or to the str wrappers.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEmpleadosPotenciales : esEntity
	{
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// The base version returns null, and LoadByPrimaryKeyDynamic dereferences the result. A
		/// subclass must therefore override it and return a query already passed through InitQuery.
		/// </summary>
		virtual protected esErpEmpleadosPotencialesQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpEmpleadosPotenciales()
		{

		}	
	
		public esErpEmpleadosPotenciales(DataRow row)
			: base(row)
		{

		}
	
		/// <summary>
		/// Picks the load path from the entity's connection: DynamicSQL builds a where clause, and
		/// any other access type calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else	
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Works like the one-argument overload, but the caller chooses the access type instead of
		/// the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else	
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Adds the condition id == id to the query and loads it; the loaded rows reach this entity
		/// through OnQueryLoaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpEmpleadosPotencialesQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		/// <summary>
		/// Passes the key as the parameter "id" to the procedure named in es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);

			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Applies each dictionary key through SetProperty in enumeration order. A key that matches
		/// no property or column throws partway through, leaving the earlier keys already applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Creates a row first when the entity has none, so the setters below have a row to write
		/// to.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through str, which converts text to the column type.
				// For Id, "42" becomes 42, and null or "" becomes null. Unparsable text such as
				// "abc" for Id throws a FormatException from Convert.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id":					str.Id = ( string)value; break;
						case "Nombre":				str.Nombre = ( string)value; break;
						case "Apellidos":			str.Apellidos = ( string)value; break;
						case "Dni":					str.Dni = ( string)value; break;
						case "FechaNacimiento":		str.FechaNacimiento = ( string)value; break;
						case "Telefono":			str.Telefono = ( string)value; break;
						case "Email":				str.Email = ( string)value; break;
						case "Movil":				str.Movil = ( string)value; break;
						case "Domicilio":			str.Domicilio = ( string)value; break;
						case "Poblacion":			str.Poblacion = ( string)value; break;
						case "Provincia":			str.Provincia = ( string)value; break;
						case "CodigoPostal":		str.CodigoPostal = ( string)value; break;
						case "FechaModificacion":	str.FechaModificacion = ( string)value; break;
						case "FechaAlta":			str.FechaAlta = ( string)value; break;
						case "EmpGestionCodigo":	str.EmpGestionCodigo = ( string)value; break;
						case "IdCategoria":			str.IdCategoria = ( string)value; break;
						case "DescCategoria":		str.DescCategoria = ( string)value; break;
						case "MarcaCandidato":		str.MarcaCandidato = ( string)value; break;
					}
				}
				else
				{
					// A non-string value is kept only when its runtime type exactly matches the
					// column type. An Int32 42 sets Id, but an Int64 42, or any non-string value
					// for a string column such as Nombre, is dropped without error.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "FechaNacimiento":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaNacimiento = (System.DateTime?)value;
							break;
						
						case "FechaModificacion":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaModificacion = (System.DateTime?)value;
							break;
						
						case "FechaAlta":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaAlta = (System.DateTime?)value;
							break;
						
						case "EmpGestionCodigo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmpGestionCodigo = (System.Int32?)value;
							break;
						
						case "IdCategoria":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCategoria = (System.Int32?)value;
							break;
						
						case "MarcaCandidato":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.MarcaCandidato = (System.Boolean?)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name missing from the metadata but present in the row's table is written raw,
				// with no type check.
				this.Row[name] = value;
			}
			else
			{
				// Reached only when the name is neither a metadata property nor a column of the
				// row's table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Each property reads and writes the column name passed to the base typed accessor.
		/// Property and column names differ in form, for example IdCategoria maps to id_categoria,
		/// so a rename must keep both in step.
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
		
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString("nombre");
			}
			
			set
			{
				base.SetSystemString("nombre", value);
			}
		}
		
		virtual public System.String Apellidos
		{
			get
			{
				return base.GetSystemString("apellidos");
			}
			
			set
			{
				base.SetSystemString("apellidos", value);
			}
		}
		
		virtual public System.String Dni
		{
			get
			{
				return base.GetSystemString("dni");
			}
			
			set
			{
				base.SetSystemString("dni", value);
			}
		}
		
		virtual public System.DateTime? FechaNacimiento
		{
			get
			{
				return base.GetSystemDateTime("fechaNacimiento");
			}
			
			set
			{
				base.SetSystemDateTime("fechaNacimiento", value);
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
		
		virtual public System.String Email
		{
			get
			{
				return base.GetSystemString("email");
			}
			
			set
			{
				base.SetSystemString("email", value);
			}
		}
		
		virtual public System.String Movil
		{
			get
			{
				return base.GetSystemString("movil");
			}
			
			set
			{
				base.SetSystemString("movil", value);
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
		
		virtual public System.String Poblacion
		{
			get
			{
				return base.GetSystemString("poblacion");
			}
			
			set
			{
				base.SetSystemString("poblacion", value);
			}
		}
		
		virtual public System.String Provincia
		{
			get
			{
				return base.GetSystemString("provincia");
			}
			
			set
			{
				base.SetSystemString("provincia", value);
			}
		}
		
		virtual public System.String CodigoPostal
		{
			get
			{
				return base.GetSystemString("codigoPostal");
			}
			
			set
			{
				base.SetSystemString("codigoPostal", value);
			}
		}
		
		virtual public System.DateTime? FechaModificacion
		{
			get
			{
				return base.GetSystemDateTime("fechaModificacion");
			}
			
			set
			{
				base.SetSystemDateTime("fechaModificacion", value);
			}
		}
		
		virtual public System.DateTime? FechaAlta
		{
			get
			{
				return base.GetSystemDateTime("fechaAlta");
			}
			
			set
			{
				base.SetSystemDateTime("fechaAlta", value);
			}
		}
		
		virtual public System.Int32? EmpGestionCodigo
		{
			get
			{
				// This column name keeps its capitalised form, unlike the others.
				return base.GetSystemInt32("EmpGestionCodigo");
			}
			
			set
			{
				base.SetSystemInt32("EmpGestionCodigo", value);
			}
		}
		
		virtual public System.Int32? IdCategoria
		{
			get
			{
				return base.GetSystemInt32("id_categoria");
			}
			
			set
			{
				base.SetSystemInt32("id_categoria", value);
			}
		}
		
		virtual public System.String DescCategoria
		{
			get
			{
				return base.GetSystemString("desc_categoria");
			}
			
			set
			{
				base.SetSystemString("desc_categoria", value);
			}
		}
		
		virtual public System.Boolean? MarcaCandidato
		{
			get
			{
				return base.GetSystemBoolean("marca_candidato");
			}
			
			set
			{
				base.SetSystemBoolean("marca_candidato", value);
			}
		}

		/// <summary>
		/// Created on first access and then kept. The backing field is NonSerialized, so after
		/// deserialization it is null and gets rebuilt here.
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
		/// Sets the query's load callback to OnQueryLoaded and gives the query this entity's
		/// connection, so a load fills this entity through that connection. It must run before the
		/// query loads.
		/// </summary>
		protected void InitQuery(esErpEmpleadosPotencialesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Populates from the table, then throws if more than one row came back. A query matching
		/// two records fills the entity and then fails, so callers must filter to a single row, as
		/// LoadByPrimaryKey does by key.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpEmpleadosPotenciales can only hold one record of data");
			}
        
			return retVal;
		}

		/// <summary>
		/// Getters return "" for null and the value's ToString otherwise. Setters turn null or ""
		/// into null and convert any other text with System.Convert.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			private esErpEmpleadosPotenciales entity;
			public esStrings(esErpEmpleadosPotenciales entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToInt32 throws on non-numeric text and on values outside the Int32
					// range, for example "3000000000".
					entity.Id = String.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
	
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return (data == null ? String.Empty : data.ToString());
				}
				set
				{
					entity.Nombre = String.IsNullOrEmpty(value) ? null : value;
				}
			}
			
	
			public System.String Apellidos
			{
				get
				{
					System.String data = entity.Apellidos;
					return (data == null ? String.Empty : data.ToString());
				}
				set
				{
					entity.Apellidos = String.IsNullOrEmpty(value) ? null : value;
				}
			}
			
	
			public System.String Dni
			{
				get
				{
					System.String data = entity.Dni;
					return (data == null ? String.Empty : data.ToString());
				}
				set
				{
					entity.Dni = String.IsNullOrEmpty(value) ? null : value;
				}
			}
			
	
			public System.String FechaNacimiento
			{
				get
				{
					System.DateTime? data = entity.FechaNacimiento;
					// DateTime.ToString uses the current culture, so text read here and written
					// back parses only under a compatible culture.
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.FechaNacimiento = String.IsNullOrEmpty(value) ? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}
			
	
			public System.String Telefono
			{
				get
				{
					System.String data = entity.Telefono;
					return (data == null ? String.Empty : data.ToString());
				}
				set
				{
					entity.Telefono = String.IsNullOrEmpty(value) ? null : value;
				}
			}
			
	
			public System.String Email
			{
				get
				{
					System.String data = entity.Email;
					return (data == null ? String.Empty : data.ToString());
				}
				set
				{
					entity.Email = String.IsNullOrEmpty(value) ? null : value;
				}
			}
			
	
			public System.String Movil
			{
				get
				{
					System.String data = entity.Movil;
					return (data == null ? String.Empty : data.ToString());
				}
				set
				{
					entity.Movil = String.IsNullOrEmpty(value) ? null : value;
				}
			}
			
	
			public System.String Domicilio
			{
				get
				{
					System.String data = entity.Domicilio;
					return (data == null ? String.Empty : data.ToString());
				}
				set
				{
					entity.Domicilio = String.IsNullOrEmpty(value) ? null : value;
				}
			}
			
	
			public System.String Poblacion
			{
				get
				{
					System.String data = entity.Poblacion;
					return (data == null ? String.Empty : data.ToString());
				}
				set
				{
					entity.Poblacion = String.IsNullOrEmpty(value) ? null : value;
				}
			}
			
	
			public System.String Provincia
			{
				get
				{
					System.String data = entity.Provincia;
					return (data == null ? String.Empty : data.ToString());
				}
				set
				{
					entity.Provincia = String.IsNullOrEmpty(value) ? null : value;
				}
			}
			
	
			public System.String CodigoPostal
			{
				get
				{
					System.String data = entity.CodigoPostal;
					return (data == null ? String.Empty : data.ToString());
				}
				set
				{
					entity.CodigoPostal = String.IsNullOrEmpty(value) ? null : value;
				}
			}
			
	
			public System.String FechaModificacion
			{
				get
				{
					System.DateTime? data = entity.FechaModificacion;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.FechaModificacion = String.IsNullOrEmpty(value) ? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}
			
	
			public System.String FechaAlta
			{
				get
				{
					System.DateTime? data = entity.FechaAlta;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.FechaAlta = String.IsNullOrEmpty(value) ? (System.DateTime?)null : System.Convert.ToDateTime(value);
				}
			}
			
	
			public System.String EmpGestionCodigo
			{
				get
				{
					System.Int32? data = entity.EmpGestionCodigo;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.EmpGestionCodigo = String.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
	
			public System.String IdCategoria
			{
				get
				{
					System.Int32? data = entity.IdCategoria;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.IdCategoria = String.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
	
			public System.String DescCategoria
			{
				get
				{
					System.String data = entity.DescCategoria;
					return (data == null ? String.Empty : data.ToString());
				}
				set
				{
					entity.DescCategoria = String.IsNullOrEmpty(value) ? null : value;
				}
			}
			
	
			public System.String MarcaCandidato
			{
				get
				{
					System.Boolean? data = entity.MarcaCandidato;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any case; other text,
					// including "1", throws a FormatException.
					entity.MarcaCandidato = String.IsNullOrEmpty(value) ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
		}
	}
}
