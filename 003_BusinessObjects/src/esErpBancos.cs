/*
 * Defines the abstract base for one row of the erp_bancos table. Each typed, nullable property
 * reads and writes a named column through esEntity's getters and setters. An esStrings companion
 * exposes every column as text, turning empty text into null and parsing other text into the
 * column's type. SetProperty routes values by property name, either through that string view or
 * through exact-type assignment. LoadByPrimaryKey uses either a dynamic query or a stored
 * procedure, and results come back through OnQueryLoaded, which allows at most one row. The
 * derived class must supply GetDynamicQuery.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'erp_bancos' table
	/// </summary>

	[Serializable]
	abstract public class esErpBancos : esEntity
	{
		#region Constructors
		public esErpBancos()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow instead of starting empty.
		/// </summary>
		public esErpBancos(DataRow row) : base(row)
		{
		}
		#endregion

		#region LoadByPrimaryKey
		
		/// <summary>
		/// The connection's SqlAccessType decides the path. DynamicSQL builds a query, and any
		/// other value calls the stored procedure.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
			    return LoadByPrimaryKeyDynamic(id);
			else
			    return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Lets the caller force the access type, whatever the connection is configured with.
		/// </summary>
		virtual public bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
			    return LoadByPrimaryKeyDynamic(id);
			else
			    return LoadByPrimaryKeyStoredProcedure(id);
		}

		// derived classes implement this method
		virtual protected esErpBancosQuery GetDynamicQuery()
		{
			// LoadByPrimaryKeyDynamic dereferences this result without a check, so the dynamic
			// path requires an override that returns a query.
			return null;
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
		
			// The Where is added to the query object the derived class returns. Load then hands
			// the result table to OnQueryLoaded through the delegate set by InitQuery.
			esErpBancosQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			// The procedure gets a single parameter named "id". Its name comes from
			// es.spLoadByPrimaryKey.
			esParameters parms = new esParameters();
			parms.Add("id", id);

			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		

		#region SetProperties
		public override void SetProperties(IDictionary values)
		{
			// Applies entries in the dictionary's key order. If an unknown name throws partway
			// through, the values already applied stay on the row.
			foreach (string propertyName in values.Keys)
			    this.SetProperty(propertyName, values[propertyName]);
		}
		public override void SetProperty(string name, object value)
		{	
			// Calling this on an entity with no row creates a new one, so setting a property on an
			// empty entity starts a new record.
			if (this.Row == null) this.AddNew();
			
			// Looks up by property name, such as "CodigoBanco", not by column name, such as
			// "codigo_banco".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
                // Null and string values go through the str view, which parses text. For example,
                // "Pais" with "34" becomes 34, and "" becomes null. A value of any other type for
                // a text column such as Nombre matches no case below and changes nothing.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                	// Use the strongly typed property
                    switch (name)
                    {	                        
                        case "Id": this.str.Id = (string)value; break;						
                        case "Nombre": this.str.Nombre = (string)value; break;						
                        case "CodigoBanco": this.str.CodigoBanco = (string)value; break;						
                        case "CodigoOficina": this.str.CodigoOficina = (string)value; break;						
                        case "CodigoDc": this.str.CodigoDc = (string)value; break;						
                        case "CodigoCuenta": this.str.CodigoCuenta = (string)value; break;						
                        case "CodigoIban": this.str.CodigoIban = (string)value; break;						
                        case "BancoDefecto": this.str.BancoDefecto = (string)value; break;						
                        case "Observacion": this.str.Observacion = (string)value; break;						
                        case "Pais": this.str.Pais = (string)value; break;						
                        case "CodigoPostal": this.str.CodigoPostal = (string)value; break;						
                        case "Localidad": this.str.Localidad = (string)value; break;						
                        case "Provincia": this.str.Provincia = (string)value; break;						
                        case "Swift": this.str.Swift = (string)value; break;						
                        case "Direccion": this.str.Direccion = (string)value; break;						
                        case "IdTabla": this.str.IdTabla = (string)value; break;						
                        case "TipoTabla": this.str.TipoTabla = (string)value; break;						
                        case "CuentaContable": this.str.CuentaContable = (string)value; break;						
                        case "Ordenante": this.str.Ordenante = (string)value; break;						
                        case "Presentador": this.str.Presentador = (string)value; break;						
                        case "ClaveCCobro": this.str.ClaveCCobro = (string)value; break;					
                    }
                }
                else
                {
                    switch (name)
                    {	                        
    				
						// A typed value is taken only when its runtime type matches exactly. For
						// example, a long 5 for Id is ignored rather than converted.
						case "Id": if (value == null || value.GetType().ToString() == "System.Int32")
									this.Id = (System.Int32?)value;
							break;
							
						
						case "BancoDefecto": if (value == null || value.GetType().ToString() == "System.Boolean")
									this.BancoDefecto = (System.Boolean?)value;
							break;
							
						
						case "Pais": if (value == null || value.GetType().ToString() == "System.Int32")
									this.Pais = (System.Int32?)value;
							break;
							
						
						case "IdTabla": if (value == null || value.GetType().ToString() == "System.Int32")
									this.IdTabla = (System.Int32?)value;
							break;
							
						
						case "TipoTabla": if (value == null || value.GetType().ToString() == "System.Int32")
									this.TipoTabla = (System.Int32?)value;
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
				// Reached when the name matches neither a property nor a column in the row's
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		#region esStrings
		/// <summary>
		/// Created once per entity on first use. The backing field is not serialized, so it is
		/// rebuilt after deserialization.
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
			public esStrings(esErpBancos entity)
			{
				this.entity = entity;
			}
			
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// For example, Id 42 reads as "42".
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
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
					return (data == null) ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Nombre = null;
					else
						entity.Nombre = Convert.ToString(value);
				}
			}
				
			public System.String CodigoBanco
			{
				get
				{
					System.String data = entity.CodigoBanco;
					return (data == null) ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.CodigoBanco = null;
					else
						entity.CodigoBanco = Convert.ToString(value);
				}
			}
				
			public System.String CodigoOficina
			{
				get
				{
					System.String data = entity.CodigoOficina;
					return (data == null) ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.CodigoOficina = null;
					else
						entity.CodigoOficina = Convert.ToString(value);
				}
			}
				
			public System.String CodigoDc
			{
				get
				{
					System.String data = entity.CodigoDc;
					return (data == null) ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.CodigoDc = null;
					else
						entity.CodigoDc = Convert.ToString(value);
				}
			}
				
			public System.String CodigoCuenta
			{
				get
				{
					System.String data = entity.CodigoCuenta;
					return (data == null) ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.CodigoCuenta = null;
					else
						entity.CodigoCuenta = Convert.ToString(value);
				}
			}
				
			public System.String CodigoIban
			{
				get
				{
					System.String data = entity.CodigoIban;
					return (data == null) ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.CodigoIban = null;
					else
						entity.CodigoIban = Convert.ToString(value);
				}
			}
				
			public System.String BancoDefecto
			{
				get
				{
					System.Boolean? data = entity.BancoDefecto;
					// Reads as "True" or "False", the output of Boolean.ToString.
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.BancoDefecto = null;
					else
						entity.BancoDefecto = Convert.ToBoolean(value);
				}
			}
				
			public System.String Observacion
			{
				get
				{
					System.String data = entity.Observacion;
					return (data == null) ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Observacion = null;
					else
						entity.Observacion = Convert.ToString(value);
				}
			}
				
			public System.String Pais
			{
				get
				{
					System.Int32? data = entity.Pais;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Pais = null;
					else
						entity.Pais = Convert.ToInt32(value);
				}
			}
				
			public System.String CodigoPostal
			{
				get
				{
					System.String data = entity.CodigoPostal;
					return (data == null) ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.CodigoPostal = null;
					else
						entity.CodigoPostal = Convert.ToString(value);
				}
			}
				
			public System.String Localidad
			{
				get
				{
					System.String data = entity.Localidad;
					return (data == null) ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Localidad = null;
					else
						entity.Localidad = Convert.ToString(value);
				}
			}
				
			public System.String Provincia
			{
				get
				{
					System.String data = entity.Provincia;
					return (data == null) ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Provincia = null;
					else
						entity.Provincia = Convert.ToString(value);
				}
			}
				
			public System.String Swift
			{
				get
				{
					System.String data = entity.Swift;
					return (data == null) ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Swift = null;
					else
						entity.Swift = Convert.ToString(value);
				}
			}
				
			public System.String Direccion
			{
				get
				{
					System.String data = entity.Direccion;
					return (data == null) ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Direccion = null;
					else
						entity.Direccion = Convert.ToString(value);
				}
			}
				
			public System.String IdTabla
			{
				get
				{
					System.Int32? data = entity.IdTabla;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdTabla = null;
					else
						entity.IdTabla = Convert.ToInt32(value);
				}
			}
				
			public System.String TipoTabla
			{
				get
				{
					System.Int32? data = entity.TipoTabla;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TipoTabla = null;
					else
						entity.TipoTabla = Convert.ToInt32(value);
				}
			}
				
			public System.String CuentaContable
			{
				get
				{
					System.String data = entity.CuentaContable;
					return (data == null) ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.CuentaContable = null;
					else
						entity.CuentaContable = Convert.ToString(value);
				}
			}
				
			public System.String Ordenante
			{
				get
				{
					System.String data = entity.Ordenante;
					return (data == null) ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Ordenante = null;
					else
						entity.Ordenante = Convert.ToString(value);
				}
			}
				
			public System.String Presentador
			{
				get
				{
					System.String data = entity.Presentador;
					return (data == null) ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Presentador = null;
					else
						entity.Presentador = Convert.ToString(value);
				}
			}
				
			public System.String ClaveCCobro
			{
				get
				{
					System.String data = entity.ClaveCCobro;
					return (data == null) ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClaveCCobro = null;
					else
						entity.ClaveCCobro = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// Entity whose properties this view reads and writes.
			/// </summary>
			private esErpBancos entity;
		}
		#endregion

		#region Query Logic
		/// <summary>
		/// Must run before any Load on a query. The delegate routes the result table into this
		/// entity, and the connection is copied so the query runs on the entity's connection.
		/// </summary>
		protected void InitQuery(esErpBancosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills this entity from the table. A result with two or more rows then
			// throws. A result with no rows does not throw, and PopulateEntity's value is
			// returned.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpBancos can only hold one record of data");
			}
			
			return val;
		}		
		#endregion
		
		#region Properties
			
		/// <summary>
		/// Each property maps to a column name given as a string, which must match the table
		/// exactly. Most are snake_case, but CuentaContable and ClaveCCobro use the property's own
		/// casing.
		/// </summary>
		public virtual System.Int32? Id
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
		
		public virtual System.String CodigoBanco
		{
			get
			{
				return base.GetSystemString("codigo_banco");
			}
			
			set
			{
				base.SetSystemString("codigo_banco", value);
			}
		}
		
		public virtual System.String CodigoOficina
		{
			get
			{
				return base.GetSystemString("codigo_oficina");
			}
			
			set
			{
				base.SetSystemString("codigo_oficina", value);
			}
		}
		
		public virtual System.String CodigoDc
		{
			get
			{
				return base.GetSystemString("codigo_dc");
			}
			
			set
			{
				base.SetSystemString("codigo_dc", value);
			}
		}
		
		public virtual System.String CodigoCuenta
		{
			get
			{
				return base.GetSystemString("codigo_cuenta");
			}
			
			set
			{
				base.SetSystemString("codigo_cuenta", value);
			}
		}
		
		public virtual System.String CodigoIban
		{
			get
			{
				return base.GetSystemString("codigo_iban");
			}
			
			set
			{
				base.SetSystemString("codigo_iban", value);
			}
		}
		
		/// <summary>
		/// Nullable, so a row can leave this flag unset. The str view shows that as an empty
		/// string.
		/// </summary>
		public virtual System.Boolean? BancoDefecto
		{
			get
			{
				return base.GetSystemBoolean("banco_defecto");
			}
			
			set
			{
				base.SetSystemBoolean("banco_defecto", value);
			}
		}
		
		public virtual System.String Observacion
		{
			get
			{
				return base.GetSystemString("observacion");
			}
			
			set
			{
				base.SetSystemString("observacion", value);
			}
		}
		
		public virtual System.Int32? Pais
		{
			get
			{
				return base.GetSystemInt32("pais");
			}
			
			set
			{
				base.SetSystemInt32("pais", value);
			}
		}
		
		public virtual System.String CodigoPostal
		{
			get
			{
				return base.GetSystemString("codigo_postal");
			}
			
			set
			{
				base.SetSystemString("codigo_postal", value);
			}
		}
		
		public virtual System.String Localidad
		{
			get
			{
				return base.GetSystemString("localidad");
			}
			
			set
			{
				base.SetSystemString("localidad", value);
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
		
		public virtual System.String Swift
		{
			get
			{
				return base.GetSystemString("swift");
			}
			
			set
			{
				base.SetSystemString("swift", value);
			}
		}
		
		public virtual System.String Direccion
		{
			get
			{
				return base.GetSystemString("direccion");
			}
			
			set
			{
				base.SetSystemString("direccion", value);
			}
		}
		
		public virtual System.Int32? IdTabla
		{
			get
			{
				return base.GetSystemInt32("id_tabla");
			}
			
			set
			{
				base.SetSystemInt32("id_tabla", value);
			}
		}
		
		public virtual System.Int32? TipoTabla
		{
			get
			{
				return base.GetSystemInt32("tipo_tabla");
			}
			
			set
			{
				base.SetSystemInt32("tipo_tabla", value);
			}
		}
		
		/// <summary>
		/// The column name here is "CuentaContable" rather than snake_case.
		/// </summary>
		public virtual System.String CuentaContable
		{
			get
			{
				return base.GetSystemString("CuentaContable");
			}
			
			set
			{
				base.SetSystemString("CuentaContable", value);
			}
		}
		
		public virtual System.String Ordenante
		{
			get
			{
				return base.GetSystemString("ordenante");
			}
			
			set
			{
				base.SetSystemString("ordenante", value);
			}
		}
		
		public virtual System.String Presentador
		{
			get
			{
				return base.GetSystemString("presentador");
			}
			
			set
			{
				base.SetSystemString("presentador", value);
			}
		}
		
		/// <summary>
		/// The column name here is "ClaveCCobro" with this exact casing.
		/// </summary>
		public virtual System.String ClaveCCobro
		{
			get
			{
				return base.GetSystemString("ClaveCCobro");
			}
			
			set
			{
				base.SetSystemString("ClaveCCobro", value);
			}
		}
		
		#endregion
		
		/// <summary>
		/// Left out of serialization. The str getter recreates it when it is null.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}
