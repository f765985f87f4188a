/*
 * Holds one customer row as typed nullable properties, offers a text view of the same fields, and
 * supplies column-bound query items for filters. Loading by id goes through a dynamic query or a
 * stored procedure, depending on the connection's access type or on the caller's choice. Dynamic
 * results come back through the delegate set in InitQuery to OnQueryLoaded, which fills the entity
 * and rejects more than one row. SetProperties and SetProperty route loosely typed values to the
 * typed properties, passing null and strings through the esStrings wrapper, which parses text.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base for the customer entity. A subclass has to supply the dynamic query through
	/// GetDynamicQuery. All typed properties read and write the current row through the base
	/// class's typed getters and setters, keyed by column name.
	/// </summary>
	[Serializable]
	public abstract class esCrmCliente : esEntity
	{
		#region Foreign Keys
		/// <summary>
		/// Cached related ErpCliente reached through ClienteGestionCodigo. The ClienteGestionCodigo
		/// setter resets it to null, so it does not keep pointing at the record for a previous
		/// code.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpCliente _UpToErpClienteByClienteGestionCodigo;
		#endregion

		/// <summary>
		/// Excluded from serialization. After deserialization it is null, and the str getter
		/// creates it again on first use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// The base returns null, and LoadByPrimaryKeyDynamic calls Where on the result. The
		/// dynamic load path therefore works only when a subclass overrides this to return a query,
		/// normally one wired through InitQuery.
		/// </summary>
		virtual protected esCrmClienteQuery GetDynamicQuery()
		{
			return null;
		}

		public esCrmCliente()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow instead of starting empty.
		/// </summary>
		public esCrmCliente(DataRow row) : base(row)
		{
		}

		#region LoadByPrimaryKey
        /// <summary>
        /// Chooses the load path from the connection's configured access type. Anything other than
        /// DynamicSQL falls to the stored procedure path.
        /// </summary>
        public virtual bool LoadByPrimaryKey(System.Int32 id)
        {
            if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(id);
            else
                return LoadByPrimaryKeyStoredProcedure(id);
        }

        /// <summary>
        /// Same as the overload above, but the caller's access type decides instead of the
        /// connection setting.
        /// </summary>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
        {
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(id);
            else
                return LoadByPrimaryKeyStoredProcedure(id);
        }

		/// <summary>
		/// Filters on id equality and loads. The rows reach this entity through the query's load
		/// delegate, which InitQuery points at OnQueryLoaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
        {
            esCrmClienteQuery query = GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

        /// <summary>
        /// The parameter name "id" has to match the stored procedure's parameter. The procedure
        /// name comes from es.spLoadByPrimaryKey.
        /// </summary>
        private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
        {
            esParameters parms = new esParameters();
			parms.Add("id",id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
        }
		#endregion

		#region Properties
		#region ColumnNames, without the table name prefix
		/// <summary>
		/// This function takes a dictionary (probably a HttpRequest.Form) and sets the
		/// data members in this class based on the values in the dictionary. This does no type checking,
		/// thus it is the responsibility of the programmer to verify the correctness of the
		/// source dictionary being used. This function is useful as most dictionaries use strings
		/// to represent all values.
		/// </summary>
		/// <param name="values">IDictionary</param>
		public override void SetProperties(IDictionary values)
		{
            // Each key is cast to string by the foreach, so a non-string key throws
            // InvalidCastException. Keys are applied in enumeration order, so an unknown key
            // throws part way through and leaves the earlier keys already set.
            foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

        public override void SetProperty(string name, object value)
        {
			// A fresh entity has no row yet. AddNew gives the following writes a row to land in.
			if(this.Row == null) AddNew();

            // Looks the name up as a property name, such as "FechaAlta", not as a column name,
            // such as "fechaAlta".
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
				// Null and text both go through the str wrapper, which parses text into the
				// column's type. For example, SetProperty("SaldoPuntos", "12.5") calls
				// Convert.ToDecimal and stores 12.5 under the current culture, while "" or null
				// clears the column.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// For example, "42" becomes 42 through Convert.ToInt32. A non-numeric
						// string throws FormatException.
						case "Id": this.str.Id = (string)value; break;							
						case "Nombre": this.str.Nombre = (string)value; break;							
						case "Apellidos": this.str.Apellidos = (string)value; break;							
						case "Dni": this.str.Dni = (string)value; break;							
						case "FechaNacimiento": this.str.FechaNacimiento = (string)value; break;							
						case "Telefono": this.str.Telefono = (string)value; break;							
						case "Email": this.str.Email = (string)value; break;							
						case "Movil": this.str.Movil = (string)value; break;							
						case "Domicilio": this.str.Domicilio = (string)value; break;							
						case "Poblacion": this.str.Poblacion = (string)value; break;							
						case "Provincia": this.str.Provincia = (string)value; break;							
						case "CodigoPostal": this.str.CodigoPostal = (string)value; break;							
						case "TarjetaNum": this.str.TarjetaNum = (string)value; break;							
						case "SaldoPuntos": this.str.SaldoPuntos = (string)value; break;							
						case "UltimoCanje": this.str.UltimoCanje = (string)value; break;							
						case "UltimaCompra": this.str.UltimaCompra = (string)value; break;							
						case "EnvioPubli": this.str.EnvioPubli = (string)value; break;							
						case "Intereses": this.str.Intereses = (string)value; break;							
						case "Activo": this.str.Activo = (string)value; break;							
						case "FechaModificacion": this.str.FechaModificacion = (string)value; break;							
						case "FechaAlta": this.str.FechaAlta = (string)value; break;							
						case "Numero1": this.str.Numero1 = (string)value; break;							
						case "Texto1": this.str.Texto1 = (string)value; break;							
						case "ClienteGestionCodigo": this.str.ClienteGestionCodigo = (string)value; break;
					}
				}
				else
				{
					// Non-string values are written only when their runtime type name matches
					// exactly, with no conversion. For example, 7L for Id or 1.5 (a double) for
					// SaldoPuntos is silently ignored. The string properties, such as Nombre, have
					// no case here, so a non-string value for them is also ignored without error.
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
						case "SaldoPuntos":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.SaldoPuntos = (System.Decimal?)value;
							break;
						case "UltimoCanje":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.UltimoCanje = (System.DateTime?)value;
							break;
						case "UltimaCompra":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.UltimaCompra = (System.DateTime?)value;
							break;
						case "EnvioPubli":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EnvioPubli = (System.Boolean?)value;
							break;
						case "Activo":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Activo = (System.Boolean?)value;
							break;
						case "FechaModificacion":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaModificacion = (System.DateTime?)value;
							break;
						case "FechaAlta":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaAlta = (System.DateTime?)value;
							break;
						case "Numero1":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Numero1 = (System.Int32?)value;
							break;
					}
				}
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
                this.Row[name] = value;
            }
			else
			{
				// The name is neither a property nor a column. The message carries the name that
				// was asked for.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
        }	
		
		/// <summary>
		/// The database column for this property is "id". The same literal is used by the query
		/// item Id and by the dynamic primary key filter.
		/// </summary>
		public virtual System.Nullable<System.Int32> Id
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
		
		/// <summary>
		/// Each accessor keys the row by its column literal, which is the property name with a
		/// lowercase first letter. Renaming a column means changing this literal, the query item,
		/// and the SetProperty cases together.
		/// </summary>
		public virtual System.String Nombre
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
		
		public virtual System.String Apellidos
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
		
		public virtual System.String Dni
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
		
		/// <summary>
		/// A nullable DateTime. A null date round-trips as null, and through str as an empty
		/// string.
		/// </summary>
		public virtual System.Nullable<System.DateTime> FechaNacimiento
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
		
		public virtual System.String Telefono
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
		
		public virtual System.String Email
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
		
		public virtual System.String Movil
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
		
		public virtual System.String Domicilio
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
		
		public virtual System.String Poblacion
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
		
		public virtual System.String Provincia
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
		
		public virtual System.String CodigoPostal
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
		
		public virtual System.String TarjetaNum
		{
			get
			{
				return base.GetSystemString("tarjetaNum");
			}
			
			set
			{
				base.SetSystemString("tarjetaNum", value);
			}
		}
		
		/// <summary>
		/// Stored as a nullable decimal. The text form is parsed with Convert.ToDecimal, so the
		/// decimal separator follows the current culture.
		/// </summary>
		public virtual System.Nullable<System.Decimal> SaldoPuntos
		{
			get
			{
				return base.GetSystemDecimal("saldoPuntos");
			}
			
			set
			{
				base.SetSystemDecimal("saldoPuntos", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> UltimoCanje
		{
			get
			{
				return base.GetSystemDateTime("ultimoCanje");
			}
			
			set
			{
				base.SetSystemDateTime("ultimoCanje", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> UltimaCompra
		{
			get
			{
				return base.GetSystemDateTime("ultimaCompra");
			}
			
			set
			{
				base.SetSystemDateTime("ultimaCompra", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> EnvioPubli
		{
			get
			{
				return base.GetSystemBoolean("envioPubli");
			}
			
			set
			{
				base.SetSystemBoolean("envioPubli", value);
			}
		}
		
		public virtual System.String Intereses
		{
			get
			{
				return base.GetSystemString("intereses");
			}
			
			set
			{
				base.SetSystemString("intereses", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> Activo
		{
			get
			{
				return base.GetSystemBoolean("activo");
			}
			
			set
			{
				base.SetSystemBoolean("activo", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> FechaModificacion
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
		
		public virtual System.Nullable<System.DateTime> FechaAlta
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
		
		public virtual System.Nullable<System.Int32> Numero1
		{
			get
			{
				return base.GetSystemInt32("numero1");
			}
			
			set
			{
				base.SetSystemInt32("numero1", value);
			}
		}
		
		public virtual System.String Texto1
		{
			get
			{
				return base.GetSystemString("texto1");
			}
			
			set
			{
				base.SetSystemString("texto1", value);
			}
		}
		
		/// <summary>
		/// Unlike the other columns, this column name keeps its leading capital, in both this
		/// accessor and the query item.
		/// </summary>
		public virtual System.String ClienteGestionCodigo
		{
			get
			{
				return base.GetSystemString("ClienteGestionCodigo");
			}
			
			set
			{
				// When the base setter returns true, the cached related ErpCliente is dropped so
				// it does not describe the previous code.
				if(base.SetSystemString("ClienteGestionCodigo", value))
				{
					this._UpToErpClienteByClienteGestionCodigo = null;
				}
			}
		}
		#endregion	
		#endregion

		#region String Properties

        /// <summary>
        /// Hidden from property browsers. It creates a single wrapper per entity on first access
        /// and reuses it afterwards.
        /// </summary>
        [BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				if(esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}

		/// <summary>
		/// A text view of the entity. Getters turn null into String.Empty, and setters turn null or
		/// "" into null. Because of this, an empty string and null cannot be told apart when a
		/// value goes through this view.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esCrmCliente entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// A null Id reads as "". Id 42 reads as "42", formatted with the current
					// culture.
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
				
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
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
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Apellidos = null;
					else 
						entity.Apellidos = Convert.ToString(value); 
				}
			}
				
			public System.String Dni
			{
				get
				{
					System.String data = entity.Dni;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Dni = null;
					else 
						entity.Dni = Convert.ToString(value); 
				}
			}
				
			public System.String FechaNacimiento
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaNacimiento;
					// The date is formatted with the current culture. Reading the text back
					// through the setter therefore depends on the same culture being active.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// Convert.ToDateTime parses with the current culture and throws FormatException on
				// text it cannot read. The entity value is left unchanged when that happens.
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaNacimiento = null;
					else 
						entity.FechaNacimiento = Convert.ToDateTime(value); 
				}
			}
				
			public System.String Telefono
			{
				get
				{
					System.String data = entity.Telefono;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Telefono = null;
					else 
						entity.Telefono = Convert.ToString(value); 
				}
			}
				
			public System.String Email
			{
				get
				{
					System.String data = entity.Email;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Email = null;
					else 
						entity.Email = Convert.ToString(value); 
				}
			}
				
			public System.String Movil
			{
				get
				{
					System.String data = entity.Movil;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Movil = null;
					else 
						entity.Movil = Convert.ToString(value); 
				}
			}
				
			public System.String Domicilio
			{
				get
				{
					System.String data = entity.Domicilio;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Domicilio = null;
					else 
						entity.Domicilio = Convert.ToString(value); 
				}
			}
				
			public System.String Poblacion
			{
				get
				{
					System.String data = entity.Poblacion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Poblacion = null;
					else 
						entity.Poblacion = Convert.ToString(value); 
				}
			}
				
			public System.String Provincia
			{
				get
				{
					System.String data = entity.Provincia;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Provincia = null;
					else 
						entity.Provincia = Convert.ToString(value); 
				}
			}
				
			public System.String CodigoPostal
			{
				get
				{
					System.String data = entity.CodigoPostal;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodigoPostal = null;
					else 
						entity.CodigoPostal = Convert.ToString(value); 
				}
			}
				
			public System.String TarjetaNum
			{
				get
				{
					System.String data = entity.TarjetaNum;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TarjetaNum = null;
					else 
						entity.TarjetaNum = Convert.ToString(value); 
				}
			}
				
			public System.String SaldoPuntos
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.SaldoPuntos;
					// A balance of 12.5 reads as "12.5" or "12,5", depending on the current
					// culture's decimal separator.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.SaldoPuntos = null;
					else 
						entity.SaldoPuntos = Convert.ToDecimal(value); 
				}
			}
				
			public System.String UltimoCanje
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.UltimoCanje;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.UltimoCanje = null;
					else 
						entity.UltimoCanje = Convert.ToDateTime(value); 
				}
			}
				
			public System.String UltimaCompra
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.UltimaCompra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.UltimaCompra = null;
					else 
						entity.UltimaCompra = Convert.ToDateTime(value); 
				}
			}
				
			public System.String EnvioPubli
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EnvioPubli;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// Convert.ToBoolean accepts only "True" or "False" in any letter case, with
				// surrounding spaces allowed. Text such as "1" or "yes" throws FormatException.
				set
				{
					if(value == null || value.Length == 0) 
						entity.EnvioPubli = null;
					else 
						entity.EnvioPubli = Convert.ToBoolean(value); 
				}
			}
				
			public System.String Intereses
			{
				get
				{
					System.String data = entity.Intereses;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Intereses = null;
					else 
						entity.Intereses = Convert.ToString(value); 
				}
			}
				
			public System.String Activo
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Activo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Activo = null;
					else 
						entity.Activo = Convert.ToBoolean(value); 
				}
			}
				
			public System.String FechaModificacion
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaModificacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaModificacion = null;
					else 
						entity.FechaModificacion = Convert.ToDateTime(value); 
				}
			}
				
			public System.String FechaAlta
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaAlta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaAlta = null;
					else 
						entity.FechaAlta = Convert.ToDateTime(value); 
				}
			}
				
			public System.String Numero1
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Numero1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// Convert.ToInt32 throws FormatException for non-numeric text and
				// OverflowException when the value is past the Int32 range, for example
				// "3000000000".
				set
				{
					if(value == null || value.Length == 0) 
						entity.Numero1 = null;
					else 
						entity.Numero1 = Convert.ToInt32(value); 
				}
			}
				
			public System.String Texto1
			{
				get
				{
					System.String data = entity.Texto1;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Texto1 = null;
					else 
						entity.Texto1 = Convert.ToString(value); 
				}
			}
				
			public System.String ClienteGestionCodigo
			{
				get
				{
					System.String data = entity.ClienteGestionCodigo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteGestionCodigo = null;
					else 
						entity.ClienteGestionCodigo = Convert.ToString(value); 
				}
			}
			

			/// <summary>
			/// Back reference to the owning entity. Every getter and setter above reads or writes
			/// through it.
			/// </summary>
			private esCrmCliente entity;
		}
		#endregion
		
		#region esDynamicQuery
		/// <summary>
		/// Points the query's load callback at this entity and gives the query the entity's own
		/// connection. Load results then populate this object, using the same connection settings
		/// as the entity.
		/// </summary>
		protected void InitQuery(esCrmClienteQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;	
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// The debugger treats this callback as non-user code, so stepping through loads passes
		/// over it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is copied into the entity first, so by the time the row count is checked
			// the data is already populated.
			bool dataFound = this.PopulateEntity(table);
			
			// A query that matches more than one row throws instead of silently keeping one row.
			// An id filter on a unique key never reaches this.
			if (base.RowCount > 1)
			{
				throw new Exception("esCrmCliente can only hold one record of data");				
			}
			
			// Tells the query's Load whether any row was found. An empty result gives false, so
			// LoadByPrimaryKey reports a missing id as false rather than throwing.
			return dataFound;
		}		
		#endregion
	}



	/// <summary>
	/// Query class for the same table. Each property returns a column reference used in Where
	/// clauses, as LoadByPrimaryKeyDynamic does with Id.
	/// </summary>
	[Serializable]
	abstract public class esCrmClienteQuery : esDynamicQuery
	{
		/// <summary>
		/// Supplies the table metadata for this query from CrmClienteMetadata.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return CrmClienteMetadata.Meta();
			}
		}	
			
		/// <summary>
		/// A new esQueryItem is built on every access, bound to this query, the "id" column, and
		/// its Int32 type. Comparing it with a value, as in query.Id == id, produces the filter
		/// expression.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Nombre
		{
			get
			{
				return new esQueryItem(this, "nombre", esSystemType.String);
			}
		} 
		
		public esQueryItem Apellidos
		{
			get
			{
				return new esQueryItem(this, "apellidos", esSystemType.String);
			}
		} 
		
		public esQueryItem Dni
		{
			get
			{
				return new esQueryItem(this, "dni", esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Typed as DateTime so comparisons against this column are built with date values.
		/// </summary>
		public esQueryItem FechaNacimiento
		{
			get
			{
				return new esQueryItem(this, "fechaNacimiento", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Telefono
		{
			get
			{
				return new esQueryItem(this, "telefono", esSystemType.String);
			}
		} 
		
		public esQueryItem Email
		{
			get
			{
				return new esQueryItem(this, "email", esSystemType.String);
			}
		} 
		
		public esQueryItem Movil
		{
			get
			{
				return new esQueryItem(this, "movil", esSystemType.String);
			}
		} 
		
		public esQueryItem Domicilio
		{
			get
			{
				return new esQueryItem(this, "domicilio", esSystemType.String);
			}
		} 
		
		public esQueryItem Poblacion
		{
			get
			{
				return new esQueryItem(this, "poblacion", esSystemType.String);
			}
		} 
		
		public esQueryItem Provincia
		{
			get
			{
				return new esQueryItem(this, "provincia", esSystemType.String);
			}
		} 
		
		public esQueryItem CodigoPostal
		{
			get
			{
				return new esQueryItem(this, "codigoPostal", esSystemType.String);
			}
		} 
		
		public esQueryItem TarjetaNum
		{
			get
			{
				return new esQueryItem(this, "tarjetaNum", esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Decimal column reference for the point balance.
		/// </summary>
		public esQueryItem SaldoPuntos
		{
			get
			{
				return new esQueryItem(this, "saldoPuntos", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem UltimoCanje
		{
			get
			{
				return new esQueryItem(this, "ultimoCanje", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem UltimaCompra
		{
			get
			{
				return new esQueryItem(this, "ultimaCompra", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem EnvioPubli
		{
			get
			{
				return new esQueryItem(this, "envioPubli", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem Intereses
		{
			get
			{
				return new esQueryItem(this, "intereses", esSystemType.String);
			}
		} 
		
		public esQueryItem Activo
		{
			get
			{
				return new esQueryItem(this, "activo", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem FechaModificacion
		{
			get
			{
				return new esQueryItem(this, "fechaModificacion", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem FechaAlta
		{
			get
			{
				return new esQueryItem(this, "fechaAlta", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Numero1
		{
			get
			{
				return new esQueryItem(this, "numero1", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Texto1
		{
			get
			{
				return new esQueryItem(this, "texto1", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteGestionCodigo
		{
			get
			{
				// Uses the capitalized column name, matching the entity accessor for the same
				// column.
				return new esQueryItem(this, "ClienteGestionCodigo", esSystemType.String);
			}
		} 
		
	}



}
