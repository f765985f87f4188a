/*
 * Abstract base for an entity holding one ERP_ESTADO_SERVICIOS row. Typed nullable properties read
 * and write the row's columns through base helpers, and the nested esStrings view exposes the same
 * values as strings. LoadByPrimaryKey chooses dynamic SQL or a stored procedure from the access
 * type. OnQueryLoaded, wired by InitQuery, fills the entity and rejects results with more than one
 * row. SetProperty routes a value by property name to the typed or string setter, falling back to
 * a raw row column.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEstadoServicios : esEntity
	{
		/// <summary>
		/// Returns null here. Dynamic loading needs a subclass override that returns a query;
		/// otherwise LoadByPrimaryKeyDynamic throws NullReferenceException at query.Where.
		/// </summary>
		virtual protected esErpEstadoServiciosQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpEstadoServicios()
		{
		}
		
		public esErpEstadoServicios(DataRow row) : base(row)
		{
		}
		
		#region LoadByPrimaryKey
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// Any access type other than DynamicSQL takes the stored procedure path.
			if(es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

        /// <summary>
        /// Makes the same choice, but from the caller's access type instead of the connection's.
        /// </summary>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
        {
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
                return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);		
        }

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
            esErpEstadoServiciosQuery query = this.GetDynamicQuery();
            // Filters on the id column. Results reach this entity through the load delegate only
            // if InitQuery has hooked up the query.
            query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The procedure named by es.spLoadByPrimaryKey receives the key as parameter "id".
			parms.Add("id",id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		public override void SetProperties(IDictionary values)
		{
			// Applies entries in the dictionary's enumeration order. An unknown name throws,
			// leaving earlier entries set and later ones unapplied.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first so there is somewhere to store the value.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null) 
			{
				// Null and strings go through the esStrings converters. For example, "12" for
				// Color becomes 12 and "" becomes null. A non-numeric string for Id or Color makes
				// Convert.ToInt32 throw FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{					
						case "Id":				this.str.Id = (string)value; break;
						case "Codigo":				this.str.Codigo = (string)value; break;
						case "Nombre":				this.str.Nombre = (string)value; break;
						case "Activado":				this.str.Activado = (string)value; break;
						case "Color":				this.str.Color = (string)value; break;
						case "Mantenimiento":				this.str.Mantenimiento = (string)value; break;
						case "Inactivo":				this.str.Inactivo = (string)value; break;
						case "Baja":				this.str.Baja = (string)value; break;
					}
				}
				else
				{
					// Other values are set only when their runtime type matches exactly. A long 5
					// for Color is ignored, because its type name is System.Int64. Codigo and
					// Nombre have no case here, so non-string values for them are ignored as well.
					switch (name)
					{					
						case "Id":
										if (value == null || value.GetType().ToString() == "System.Int32")
											this.Id = (System.Nullable<System.Int32>)value;
										break;
						case "Activado":
										if (value == null || value.GetType().ToString() == "System.Boolean")
											this.Activado = (System.Nullable<System.Boolean>)value;
										break;
						case "Color":
										if (value == null || value.GetType().ToString() == "System.Int32")
											this.Color = (System.Nullable<System.Int32>)value;
										break;
						case "Mantenimiento":
										if (value == null || value.GetType().ToString() == "System.Boolean")
											this.Mantenimiento = (System.Nullable<System.Boolean>)value;
										break;
						case "Inactivo":
										if (value == null || value.GetType().ToString() == "System.Boolean")
											this.Inactivo = (System.Nullable<System.Boolean>)value;
										break;
						case "Baja":
										if (value == null || value.GetType().ToString() == "System.Boolean")
											this.Baja = (System.Nullable<System.Boolean>)value;
										break;
						default:
							break;
					}
				}
			}				
			else if (this.Row.Table.Columns.Contains(name))
			{
				// There is no column metadata for this name, but the loaded table has such a
				// column, so the value is written straight into the row without conversion.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		
		
		/// <summary>
		/// Maps to ERP_ESTADO_SERVICIOS.id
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
		
		/// <summary>
		/// Maps to ERP_ESTADO_SERVICIOS.codigo
		/// </summary>
		virtual public System.String Codigo
		{
			get
			{
				return base.GetSystemString("codigo");
			}
			
			set
			{
				base.SetSystemString("codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ESTADO_SERVICIOS.nombre
		/// </summary>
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
		
		/// <summary>
		/// Maps to ERP_ESTADO_SERVICIOS.activado
		/// </summary>
		virtual public System.Boolean? Activado
		{
			get
			{
				return base.GetSystemBoolean("activado");
			}
			
			set
			{
				base.SetSystemBoolean("activado", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ESTADO_SERVICIOS.color
		/// </summary>
		virtual public System.Int32? Color
		{
			get
			{
				return base.GetSystemInt32("color");
			}
			
			set
			{
				base.SetSystemInt32("color", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ESTADO_SERVICIOS.mantenimiento
		/// </summary>
		virtual public System.Boolean? Mantenimiento
		{
			get
			{
				return base.GetSystemBoolean("mantenimiento");
			}
			
			set
			{
				base.SetSystemBoolean("mantenimiento", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ESTADO_SERVICIOS.inactivo
		/// </summary>
		virtual public System.Boolean? Inactivo
		{
			get
			{
				return base.GetSystemBoolean("inactivo");
			}
			
			set
			{
				base.SetSystemBoolean("inactivo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ESTADO_SERVICIOS.baja
		/// </summary>
		virtual public System.Boolean? Baja
		{
			get
			{
				return base.GetSystemBoolean("baja");
			}
			
			set
			{
				base.SetSystemBoolean("baja", value);
			}
		}

		[Browsable(false)]
		public esErpEstadoServicios.esStrings str
		{
			get
			{
				// Created on first use. The field is NonSerialized, so after deserialization it is
				// null and rebuilt here.
				if (esstrings == null)
				{
					esstrings = new esErpEstadoServicios.esStrings(this);
				}
				return esstrings;
			}
		}
		
		#region Query Logic
		protected void InitQuery(esErpEstadoServiciosQuery query)
		{
			// Routes loaded rows into OnQueryLoaded and gives the query this entity's connection.
			// LoadByPrimaryKeyDynamic depends on this having been done for the query it receives.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count is checked. When more than one row
			// arrives, the exception is thrown with those rows already in place.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpEstadoServicios can only hold one record of data"); 
			}
			return val;
		} 
		#endregion
		
		[NonSerialized]
		private esErpEstadoServicios.esStrings esstrings;



	    [Serializable]
		sealed public class esStrings
		{			
		    public esStrings(esErpEstadoServicios entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// Null becomes an empty string; any other value uses ToString, so 3 becomes
					// "3".
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Null or empty clears the value; anything else must parse as Int32.
					entity.Id = (value == null || value == String.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}

			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// An empty string is stored as null, so Codigo cannot hold an empty string
					// through this view.
					entity.Codigo = (value == null || value == String.Empty) ? (System.String)null : Convert.ToString(value);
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
					entity.Nombre = (value == null || value == String.Empty) ? (System.String)null : Convert.ToString(value);
				}
			}

			public System.String Activado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Activado;
					// Booleans render as "True" or "False".
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts "true" or "false" in any letter case, but throws
					// FormatException for "1" or "yes".
					entity.Activado = (value == null || value == String.Empty) ? (System.Nullable<System.Boolean>)null : Convert.ToBoolean(value);
				}
			}

			public System.String Color
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Color;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Color = (value == null || value == String.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}

			public System.String Mantenimiento
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Mantenimiento;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Mantenimiento = (value == null || value == String.Empty) ? (System.Nullable<System.Boolean>)null : Convert.ToBoolean(value);
				}
			}

			public System.String Inactivo
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Inactivo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Inactivo = (value == null || value == String.Empty) ? (System.Nullable<System.Boolean>)null : Convert.ToBoolean(value);
				}
			}

			public System.String Baja
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Baja;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Baja = (value == null || value == String.Empty) ? (System.Nullable<System.Boolean>)null : Convert.ToBoolean(value);
				}
			}
			
			private esErpEstadoServicios entity;
		}
	}
}
