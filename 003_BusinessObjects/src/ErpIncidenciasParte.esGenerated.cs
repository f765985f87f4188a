/*
 * Defines the base entity for one ERP_INCIDENCIAS_PARTE row. Typed properties read and write named
 * columns through the esEntity accessors, and an esStrings helper converts each of them to and
 * from text. LoadByPrimaryKey chooses a dynamic query or the stored procedure named in the
 * metadata; the dynamic path needs a subclass to override GetDynamicQuery, which returns null
 * here. InitQuery wires queries so their results come back through OnQueryLoaded, which fills this
 * entity and rejects more than one row. SetProperty routes untyped values to the text or the typed
 * properties according to their runtime type.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpIncidenciasParte : esEntity
	{
		/// <summary>
		/// Returns null here; LoadByPrimaryKeyDynamic dereferences the result, so a subclass must
		/// override this before the dynamic path is used.
		/// </summary>
		virtual protected esErpIncidenciasParteQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpIncidenciasParte()
		{

		}
	
		public esErpIncidenciasParte(DataRow row)
			: base(row)
		{
		}

		#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey(System.Int32 incidenciaId)
		{
			// The connection's SqlAccessType chooses the path, and any value other than DynamicSQL
			// uses the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(incidenciaId);
			else
				return LoadByPrimaryKeyStoredProcedure(incidenciaId);

		}

		/// <summary>
		/// Makes the same choice, but the caller picks the access type instead of the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 incidenciaId)
		{
		    if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(incidenciaId);
			else
				return LoadByPrimaryKeyStoredProcedure(incidenciaId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 incidenciaId)
		{
            esErpIncidenciasParteQuery query = this.GetDynamicQuery();
            // Restricts the query to the one key value; Load then delivers the rows through
            // OnQueryLoaded.
            query.Where(query.IncidenciaId == incidenciaId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 incidenciaId)
		{
            esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's parameter for the key column.
			parms.Add("incidencia_id",incidenciaId);

			// es.spLoadByPrimaryKey comes from the provider metadata for this table.
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion

		#region esSetProperties
		/// <summary>
		/// Applies each dictionary key as a property name through SetProperty, so one unknown name
		/// throws and stops the loop, with earlier values already set.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// When there is no row yet, AddNew creates one so the setters and Row lookups below
			// have somewhere to write.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
                // Null and string values go through the text converters:
                // SetProperty("IncidenciaId", "42") sets 42 through str.IncidenciaId, while null
                // or "" sets the column to null; non-numeric text makes Convert throw
                // FormatException.
                if ((value == null || value.GetType().ToString() == "System.String"))
				{
			 		// Use the strongly typed property
					switch (name)
					{
						case "IncidenciaId": this.str.IncidenciaId = (string)value; break;
						case "IncidenciaDescripcion": this.str.IncidenciaDescripcion = (string)value; break;
						case "IncidenciaFecha": this.str.IncidenciaFecha = (string)value; break;
						case "IncidenciaSerieFk": this.str.IncidenciaSerieFk = (string)value; break;
						case "IncidenciaParteFk": this.str.IncidenciaParteFk = (string)value; break;
						case "Contacto": this.str.Contacto = (string)value; break;
						case "Telefono": this.str.Telefono = (string)value; break;
						case "Alertado": this.str.Alertado = (string)value; break;
						case "VistoCodEmpleado": this.str.VistoCodEmpleado = (string)value; break;
						case "VistoRazonSocial": this.str.VistoRazonSocial = (string)value; break;
					}
				}
				else
				{
					// A non-string value is set only when its runtime type matches the property
					// exactly; SetProperty("IncidenciaId", 42L) has type System.Int64 and is
					// ignored without error, as is a non-string value for a string property.
					switch (name)
					{
						case "IncidenciaId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IncidenciaId = (System.Int32?)value;
							break;
				
						case "IncidenciaFecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.IncidenciaFecha = (System.DateTime?)value;
							break;
				
						case "IncidenciaSerieFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IncidenciaSerieFk = (System.Int32?)value;
							break;
				
						case "IncidenciaParteFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IncidenciaParteFk = (System.Int32?)value;
							break;
				
						case "Alertado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Alertado = (System.Boolean?)value;
							break;
				
						case "VistoCodEmpleado":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.VistoCodEmpleado = (System.Int32?)value;
							break;
				
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name without column metadata can still be set when the row's DataTable has a
				// column with exactly that name.
				this.Row[name] = value;
			}
			else
			{
				// Names found neither in the metadata nor in the row's table are rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}				
		}

		#endregion

		#region Properties
	
		/// <summary>
		/// Each property reads and writes its column by name through the base typed accessors;
		/// these names must match the metadata columns.
		/// </summary>
		public virtual System.Int32? IncidenciaId
		{
			get
			{
				return base.GetSystemInt32("incidencia_id");
			}
			
			set
			{
				base.SetSystemInt32("incidencia_id", value);
			}
		}
		
		public virtual System.String IncidenciaDescripcion
		{
			get
			{
				return base.GetSystemString("incidencia_descripcion");
			}
			
			set
			{
				base.SetSystemString("incidencia_descripcion", value);
			}
		}
		
		public virtual System.DateTime? IncidenciaFecha
		{
			get
			{
				return base.GetSystemDateTime("incidencia_fecha");
			}
			
			set
			{
				base.SetSystemDateTime("incidencia_fecha", value);
			}
		}
		
		public virtual System.Int32? IncidenciaSerieFk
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
		
		public virtual System.Int32? IncidenciaParteFk
		{
			get
			{
				return base.GetSystemInt32("incidencia_parte_fk");
			}
			
			set
			{
				base.SetSystemInt32("incidencia_parte_fk", value);
			}
		}
		
		public virtual System.String Contacto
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
		
		public virtual System.Boolean? Alertado
		{
			get
			{
				return base.GetSystemBoolean("alertado");
			}
			
			set
			{
				base.SetSystemBoolean("alertado", value);
			}
		}
		
		public virtual System.Int32? VistoCodEmpleado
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
		
		public virtual System.String VistoRazonSocial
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
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Created on first use and then reused; because the backing field is not serialized, a
		/// deserialized entity rebuilds it here on first access.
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
		/// Text view of the entity: getters return String.Empty for null and the Convert text
		/// otherwise, and setters turn null or "" into null and parse any other text with Convert.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpIncidenciasParte entity)
			{
				this.entity = entity;
			}
			
			public System.String IncidenciaId
			{
				get
				{
					System.Int32? data = entity.IncidenciaId;
					// Convert.ToString on the value uses the current culture; 42 becomes "42".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for text like "abc" and
					// OverflowException for numbers outside the Int32 range.
					if (value == null || value.Length == 0) 
						entity.IncidenciaId = null;
					else
						entity.IncidenciaId = Convert.ToInt32(value);
				}
			}
				
			public System.String IncidenciaDescripcion
			{
				get
				{
					System.String data = entity.IncidenciaDescripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IncidenciaDescripcion = null;
					else
						entity.IncidenciaDescripcion = Convert.ToString(value);
				}
			}
				
			public System.String IncidenciaFecha
			{
				get
				{
					System.DateTime? data = entity.IncidenciaFecha;
					// Dates are formatted with the current culture, so this text depends on the
					// thread's culture settings.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture, so text written under
					// one culture may fail or read differently under another.
					if (value == null || value.Length == 0) 
						entity.IncidenciaFecha = null;
					else
						entity.IncidenciaFecha = Convert.ToDateTime(value);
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
					if (value == null || value.Length == 0) 
						entity.IncidenciaSerieFk = null;
					else
						entity.IncidenciaSerieFk = Convert.ToInt32(value);
				}
			}
				
			public System.String IncidenciaParteFk
			{
				get
				{
					System.Int32? data = entity.IncidenciaParteFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.IncidenciaParteFk = null;
					else
						entity.IncidenciaParteFk = Convert.ToInt32(value);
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
					if(value == null || value.Length == 0) 
						entity.Contacto = null;
					else
						entity.Contacto = Convert.ToString(value);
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
					if(value == null || value.Length == 0) 
						entity.Telefono = null;
					else
						entity.Telefono = Convert.ToString(value);
				}
			}
				
			public System.String Alertado
			{
				get
				{
					System.Boolean? data = entity.Alertado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts only "True" or "False", ignoring case and
					// surrounding spaces; text such as "1" throws FormatException.
					if (value == null || value.Length == 0) 
						entity.Alertado = null;
					else
						entity.Alertado = Convert.ToBoolean(value);
				}
			}
				
			public System.String VistoCodEmpleado
			{
				get
				{
					System.Int32? data = entity.VistoCodEmpleado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.VistoCodEmpleado = null;
					else
						entity.VistoCodEmpleado = Convert.ToInt32(value);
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
					if(value == null || value.Length == 0) 
						entity.VistoRazonSocial = null;
					else
						entity.VistoRazonSocial = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// The entity whose properties this helper reads and writes.
			/// </summary>
			private esErpIncidenciasParte entity;
		}

		/// <summary>
		/// Not serialized; the str getter rebuilds it lazily.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		#endregion
		
		#region Query Logic

  	    /// <summary>
  	    /// Must run before a query loads: it routes the results to OnQueryLoaded and gives the
  	    /// query this entity's connection.
  	    /// </summary>
  	    protected void InitQuery(esErpIncidenciasParteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count is checked, so a query that returns 3
			// rows throws only after populating.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpIncidenciasParte can only hold one record of data");
			}
			
			// Reports whether PopulateEntity found data.
			return dataFound;
		}		
    	#endregion
	}
}
