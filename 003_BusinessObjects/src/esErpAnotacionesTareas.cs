using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base for a single note row in ERP_ANOTACIONES_TAREAS; a derived class must supply
	/// Meta and GetDynamicQuery, since this base returns null from the latter.
	/// </summary>
	[Serializable]
	abstract public class esErpAnotacionesTareas : esEntity
	{
		/// <summary>
		/// Cached parent task, loaded on demand by the derived class; cleared whenever
		/// AnotacionTareaFk changes so the cached parent never points at an old key.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpTareasObras _UpToErpTareasObrasByAnotacionTareaFk;

		/// <summary>
		/// Not serialized, so after deserialization the string accessor is rebuilt lazily by the
		/// str property.
		/// </summary>
		[NonSerialized]
		private esErpAnotacionesTareas.esStrings esstrings;

		#region GetDynamicQuery
		
		/// <summary>
		/// Retrieves an esErpAnotacionesTareasQuery instance. Derived entities
		/// override this to supply their query.
		/// </summary>
		/// <returns>The esErpAnotacionesTareasQuery for the entity.</returns>
		protected virtual esErpAnotacionesTareasQuery GetDynamicQuery()
		{
			// The base returns null, so LoadByPrimaryKeyDynamic throws on a class that does not
			// override this method.
			return null;
		}
		#endregion

		#region Constructors
		
		public esErpAnotacionesTareas()
		{
		}

		/// <summary>
		/// Allows for the creation of derived Entities by passing in a DataRow. 
		/// This method is used internally by our Entities and EntityCollections
		/// and should not be called by user code.
		/// </summary>
		/// <param name="row">A DataRow to use as our data object.</param>
		public esErpAnotacionesTareas(System.Data.DataRow row) : base(row)
		{
		}
		#endregion

		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads the record with the given primary key using the connection's access type.
		/// </summary>
		/// <param name="anotacionId">The primary key value.</param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		public virtual bool LoadByPrimaryKey( System.Int32 anotacionId)
		{
			// The connection's configured access type picks the path; any value other than
			// DynamicSQL goes to the stored procedure.
			if(this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(anotacionId); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(anotacionId);
		}
		
		/// <summary>
		/// Loads the record with the given primary key using the given access type.
		/// </summary>
		/// <param name="sqlAccessType">An enum designating the access method to use,
		/// it can be DynamicSQL or StoredProcedure.</param>
		/// <param name="anotacionId">The primary key value.</param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 anotacionId)
		{
			if(sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(anotacionId); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(anotacionId);
		}
		
		private bool LoadByPrimaryKeyDynamic( System.Int32 anotacionId)
		{
			// The query is cached per entity, so this Where adds to whatever conditions an earlier
			// use of Query left on it unless QueryReset was called.
			esErpAnotacionesTareasQuery query = this.GetDynamicQuery();
			query.Where(query.AnotacionId == anotacionId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure( System.Int32 anotacionId)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the one declared by the stored procedure, which is the
			// column name rather than the property name.
			parms.Add("anotacion_id",anotacionId);
			// The procedure name comes from the provider metadata map,
			// proc_ERP_ANOTACIONES_TAREASLoadByPrimaryKey for esDefault.
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
	
		
		#region SetProperties Methods

		/// <summary>
		/// A method that sets a value into the object based on the 
		/// results of a custom query. This method is only used externally 
		/// by our business objects engine.
		/// </summary>
        public override void SetProperties(IDictionary values)
        {
            // Keys are property names and are applied in the dictionary's own order; an unknown
            // key throws part way, leaving earlier keys already set.
            foreach (string key in values.Keys)
            {
                this.SetProperty(key, values[key]);
            }
        }
        
		/// <summary>
		/// A method that sets a value into the object based on the 
		/// results of a custom query. This method is only used externally 
		/// by our business objects engine.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so setting a property on an empty entity turns it into a new
			// record.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                // Strings and nulls go through the str accessors, which parse text; for example
                // "42" for AnotacionId becomes the integer 42, and "" becomes null.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {
						// A string that is not a valid integer throws a FormatException from
						// Convert.ToInt32.
						case "AnotacionId": this.str.AnotacionId = (string)value; break;							
						case "AnotacionDescripcion": this.str.AnotacionDescripcion = (string)value; break;							
						case "AnotacionFecha": this.str.AnotacionFecha = (string)value; break;							
						case "AnotacionTareaFk": this.str.AnotacionTareaFk = (string)value; break;							
						case "AnotacionClasificacion": this.str.AnotacionClasificacion = (string)value; break;							
						case "AnotacionEmpleado": this.str.AnotacionEmpleado = (string)value; break;							
						case "AnotacionObtencion": this.str.AnotacionObtencion = (string)value; break;							
						case "AnotacionRevisada": this.str.AnotacionRevisada = (string)value; break;
						// AnotacionDescripcion is also reached here for a non-string value, but
						// the typed switch has no case for it, so such a value is silently
						// ignored.
						default: break;
					}
				}
				else
				{
                    switch (name)
                    {
						case "AnotacionId":
                            // A value of any other runtime type, such as a long or a decimal, is
                            // silently ignored rather than converted.
                            if (value == null || value.GetType().ToString() == "System.Int32") 
								this.AnotacionId = (System.Nullable<System.Int32>)value;
							break;								
						case "AnotacionFecha":
                            if (value == null || value.GetType().ToString() == "System.DateTime") 
								this.AnotacionFecha = (System.Nullable<System.DateTime>)value;
							break;								
						case "AnotacionTareaFk":
                            if (value == null || value.GetType().ToString() == "System.Int32") 
								this.AnotacionTareaFk = (System.Nullable<System.Int32>)value;
							break;								
						case "AnotacionClasificacion":
                            if (value == null || value.GetType().ToString() == "System.Int32") 
								this.AnotacionClasificacion = (System.Nullable<System.Int32>)value;
							break;								
						case "AnotacionEmpleado":
                            if (value == null || value.GetType().ToString() == "System.Int32") 
								this.AnotacionEmpleado = (System.Nullable<System.Int32>)value;
							break;								
						case "AnotacionObtencion":
                            if (value == null || value.GetType().ToString() == "System.Int32") 
								this.AnotacionObtencion = (System.Nullable<System.Int32>)value;
							break;								
						case "AnotacionRevisada":
                            if (value == null || value.GetType().ToString() == "System.Boolean") 
								this.AnotacionRevisada = (System.Nullable<System.Boolean>)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Columns with no mapped property, such as extra columns from a joined custom
				// query, are written straight into the row.
				this.Row[name] = value;
			}
			else
			{
				// Thrown only when the name matches neither a mapped property nor a column of the
				// underlying table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		#region Properties
			
		/// <summary>
		/// Maps to ERP_ANOTACIONES_TAREAS.anotacion_id
		/// </summary>
		virtual public System.Nullable<System.Int32> AnotacionId
		{
			get
			{
				return base.GetSystemInt32(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionId);
			}
			
			set
			{
				base.SetSystemInt32(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ANOTACIONES_TAREAS.anotacion_descripcion
		/// </summary>
		virtual public System.String AnotacionDescripcion
		{
			get
			{
				return base.GetSystemString(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionDescripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ANOTACIONES_TAREAS.anotacion_fecha
		/// </summary>
		virtual public System.Nullable<System.DateTime> AnotacionFecha
		{
			get
			{
				return base.GetSystemDateTime(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionFecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionFecha, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ANOTACIONES_TAREAS.anotacion_tarea_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> AnotacionTareaFk
		{
			get
			{
				return base.GetSystemInt32(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionTareaFk);
			}
			
			set
			{
				// SetSystemInt32 returns true only when the stored value changed, so the cached
				// parent is dropped only on a real change.
				if(base.SetSystemInt32(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionTareaFk, value))
				{
					this._UpToErpTareasObrasByAnotacionTareaFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ERP_ANOTACIONES_TAREAS.anotacion_clasificacion
		/// </summary>
		virtual public System.Nullable<System.Int32> AnotacionClasificacion
		{
			get
			{
				return base.GetSystemInt32(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionClasificacion);
			}
			
			set
			{
				base.SetSystemInt32(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionClasificacion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ANOTACIONES_TAREAS.anotacion_empleado
		/// </summary>
		virtual public System.Nullable<System.Int32> AnotacionEmpleado
		{
			get
			{
				return base.GetSystemInt32(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionEmpleado);
			}
			
			set
			{
				base.SetSystemInt32(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionEmpleado, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ANOTACIONES_TAREAS.anotacion_obtencion
		/// </summary>
		virtual public System.Nullable<System.Int32> AnotacionObtencion
		{
			get
			{
				return base.GetSystemInt32(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionObtencion);
			}
			
			set
			{
				base.SetSystemInt32(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionObtencion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ANOTACIONES_TAREAS.anotacion_revisada
		/// </summary>
		virtual public System.Nullable<System.Boolean> AnotacionRevisada
		{
			get
			{
				return base.GetSystemBoolean(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionRevisada);
			}
			
			set
			{
				base.SetSystemBoolean(ErpAnotacionesTareasMetadata.ColumnNames.AnotacionRevisada, value);
			}
		}
		#endregion


		#region String Properties
		
		/// <summary>
		/// Used internally to access the String version of the data in the datasource which
		/// helps to eliminate Globalization problems. Accessing the String properties is not 
		/// typesafe and shouldn't be used under normal circumstances.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first use and kept for the life of the entity.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}

				return esstrings;
			}
		}
		
		#region esStrings

		/// <summary>
		/// Used internally.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpAnotacionesTareas entity)
			{
				this.entity = entity;
			}
			
			public System.String AnotacionId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AnotacionId;
					// Null comes back as the empty string, so a null value and an empty value read
					// the same through this accessor.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Both null and the empty string store null, and Convert.ToInt32 throws on
					// text that is not a number.
					if ( value == null || value.Length == 0) 
						entity.AnotacionId = null;
					else
						entity.AnotacionId = Convert.ToInt32(value);
				}
			}
			
			public System.String AnotacionDescripcion
			{
				get
				{
					System.String data = entity.AnotacionDescripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if ( value == null || value.Length == 0) 
						entity.AnotacionDescripcion = null;
					else
						entity.AnotacionDescripcion = Convert.ToString(value);
				}
			}
			
			public System.String AnotacionFecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.AnotacionFecha;
					// Uses the current culture for formatting, and the setter parses with
					// Convert.ToDateTime in the same way, so text written under one culture may
					// fail to parse under another.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if ( value == null || value.Length == 0) 
						entity.AnotacionFecha = null;
					else
						entity.AnotacionFecha = Convert.ToDateTime(value);
				}
			}
			
			public System.String AnotacionTareaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AnotacionTareaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if ( value == null || value.Length == 0) 
						entity.AnotacionTareaFk = null;
					else
						entity.AnotacionTareaFk = Convert.ToInt32(value);
				}
			}
			
			public System.String AnotacionClasificacion
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AnotacionClasificacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if ( value == null || value.Length == 0) 
						entity.AnotacionClasificacion = null;
					else
						entity.AnotacionClasificacion = Convert.ToInt32(value);
				}
			}
			
			public System.String AnotacionEmpleado
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AnotacionEmpleado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if ( value == null || value.Length == 0) 
						entity.AnotacionEmpleado = null;
					else
						entity.AnotacionEmpleado = Convert.ToInt32(value);
				}
			}
			
			public System.String AnotacionObtencion
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AnotacionObtencion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if ( value == null || value.Length == 0) 
						entity.AnotacionObtencion = null;
					else
						entity.AnotacionObtencion = Convert.ToInt32(value);
				}
			}
			
			public System.String AnotacionRevisada
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.AnotacionRevisada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Convert.ToBoolean accepts only "True" or "False" in any letter case; "1" or
					// "0" throws.
					if ( value == null || value.Length == 0) 
						entity.AnotacionRevisada = null;
					else
						entity.AnotacionRevisada = Convert.ToBoolean(value);
				}
			}
			

			private esErpAnotacionesTareas entity;
		}
		#endregion
		
		#endregion
	
		#region IHierarchical Members

		#region Query Logic
		protected void InitQuery(esErpAnotacionesTareasQuery query)
		{
			// Routes query results back into this entity through OnQueryLoaded and makes the query
			// use this entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			// The check runs after the table is already loaded into the entity, so a query
			// returning two rows throws but leaves the data in place.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpAnotacionesTareas can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		
		#endregion
	}
}
