/*
 * Abstract EntitySpaces entity base that holds one ERP_TIPO_TAREAS_OBRA row. Typed properties read
 * and write the underlying row by column name, and the nested esStrings class offers the same
 * fields as text. A primary-key load goes either through a stored procedure or through a dynamic
 * query from GetDynamicQuery, which is left to subclasses, depending on the access type. InitQuery
 * must be applied to a query before it loads: it routes results to OnQueryLoaded, which fills this
 * entity and rejects more than one row. SetProperty assigns fields by property name, converting
 * text through esStrings.
 */
using System;
using System.Collections;
using System.Collections.Generic; 
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTipoTareasObra : EntitySpaces.Core.esEntity
	{
		public esErpTipoTareasObra()
		{

		}
	
		public esErpTipoTareasObra(DataRow row)
			: base(row)
		{

		}

		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>Loads an entity from the database and its children.</remarks>
		/// <param name="tipoTareaId"></param>
		/// <returns>Returns true on success, false on failure.</returns>
		virtual public bool LoadByPrimaryKey(System.Int32 tipoTareaId)
		{
			// The access type comes from this entity's connection; anything other than DynamicSQL
			// uses the stored procedure.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
            	return LoadByPrimaryKeyDynamic(tipoTareaId);
			else
				return LoadByPrimaryKeyStoredProcedure(tipoTareaId);
		}
		
		/// <summary>
		/// Loads an entity by primary key using the stored procedure provided.
		/// </summary>
		/// <param name="sqlAccessType">An enum designating the access method to use.</param>
		/// <param name="tipoTareaId"></param>
		/// <returns>Returns true on success, false on failure.</returns>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 tipoTareaId)
		{
			// Same as the overload above, but the caller picks the access type instead of the
			// connection.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
            	return LoadByPrimaryKeyDynamic(tipoTareaId);
			else
				return LoadByPrimaryKeyStoredProcedure(tipoTareaId);
		}

		/// <summary>
		/// Adds the key condition to the subclass's cached query and loads it; the results arrive
		/// through OnQueryLoaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 tipoTareaId)
		{
			esErpTipoTareasObraQuery query = this.GetDynamicQuery();
            query.Where(query.TipoTareaId == tipoTareaId);
			return query.Load();
		}
		
		/// <summary>
		/// The parameter is named after the database column tipo_tarea_id.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 tipoTareaId)
		{
			esParameters parms = new esParameters();
			parms.Add("tipo_tarea_id",tipoTareaId);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion

		/// <summary>
		/// The base returns null. ErpTipoTareasObra overrides it to return its cached, initialised
		/// query, which the dynamic load path needs.
		/// </summary>
		virtual protected esErpTipoTareasObraQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Sends each key/value pair through SetProperty, so the same conversion and error rules
		/// apply to every entry. An unknown name throws partway through, and earlier pairs stay
		/// set.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys) 
				this.SetProperty(propertyName, values[propertyName]);
		}

		/// <summary>
		/// With no row yet, AddNew creates one first. Null and string values go through the str
		/// accessors, which parse text: "42" for TipoTareaOrden stores 42, and "" stores null.
		/// Other values are stored only when their runtime type matches exactly, so a long 42 for
		/// TipoTareaOrden, or any non-string for a string property, is silently ignored. A name
		/// that is not a mapped property but is a column of the row's table is written raw; any
		/// other name throws.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "TipoTareaId": this.str.TipoTareaId = (string)value; break;						
						case "TipoTareaDescripcion": this.str.TipoTareaDescripcion = (string)value; break;						
						case "TipoTareaObservacion": this.str.TipoTareaObservacion = (string)value; break;						
						case "TipoTareaCodigo": this.str.TipoTareaCodigo = (string)value; break;						
						case "TipoTareaFinal": this.str.TipoTareaFinal = (string)value; break;						
						case "TipoTareaOrden": this.str.TipoTareaOrden = (string)value; break;						
						case "TipoTareaColor": this.str.TipoTareaColor = (string)value; break;						
						case "TipoTareaActiva": this.str.TipoTareaActiva = (string)value; break;						
						default: break;
					}
				}
				else
				{
					switch (name)
					{
						case "TipoTareaId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoTareaId = (System.Int32?)value;
							break;
					
						case "TipoTareaFinal":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.TipoTareaFinal = (System.Boolean?)value;
							break;
					
						case "TipoTareaOrden":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoTareaOrden = (System.Int32?)value;
							break;
					
						case "TipoTareaColor":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoTareaColor = (System.Int32?)value;
							break;
					
						case "TipoTareaActiva":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.TipoTareaActiva = (System.Boolean?)value;
							break;
					
						default:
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
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		
		
		/// <summary>
		/// Maps to ERP_TIPO_TAREAS_OBRA.tipo_tarea_id
		/// </summary>
		virtual public System.Int32? TipoTareaId
		{
			// Null for a new entity until the auto-increment key is assigned; the child collection
			// getters check for this.
			get
			{
				return base.GetSystemInt32(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaId);
			}
			
			set
			{
				base.SetSystemInt32(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TIPO_TAREAS_OBRA.tipo_tarea_descripcion
		/// </summary>
		virtual public System.String TipoTareaDescripcion
		{
			get
			{
				return base.GetSystemString(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaDescripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TIPO_TAREAS_OBRA.tipo_tarea_observacion
		/// </summary>
		virtual public System.String TipoTareaObservacion
		{
			get
			{
				return base.GetSystemString(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaObservacion);
			}
			
			set
			{
				base.SetSystemString(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaObservacion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TIPO_TAREAS_OBRA.tipo_tarea_codigo
		/// </summary>
		virtual public System.String TipoTareaCodigo
		{
			get
			{
				return base.GetSystemString(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaCodigo);
			}
			
			set
			{
				base.SetSystemString(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaCodigo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TIPO_TAREAS_OBRA.tipo_tarea_final
		/// </summary>
		virtual public System.Boolean? TipoTareaFinal
		{
			get
			{
				return base.GetSystemBoolean(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaFinal);
			}
			
			set
			{
				base.SetSystemBoolean(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaFinal, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TIPO_TAREAS_OBRA.tipo_tarea_orden
		/// </summary>
		virtual public System.Int32? TipoTareaOrden
		{
			get
			{
				return base.GetSystemInt32(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaOrden);
			}
			
			set
			{
				base.SetSystemInt32(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaOrden, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TIPO_TAREAS_OBRA.tipo_tarea_color
		/// </summary>
		virtual public System.Int32? TipoTareaColor
		{
			get
			{
				return base.GetSystemInt32(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaColor);
			}
			
			set
			{
				base.SetSystemInt32(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaColor, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TIPO_TAREAS_OBRA.tipo_tarea_activa
		/// </summary>
		virtual public System.Boolean? TipoTareaActiva
		{
			get
			{
				return base.GetSystemBoolean(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaActiva);
			}
			
			set
			{
				base.SetSystemBoolean(ErpTipoTareasObraMetadata.ColumnNames.TipoTareaActiva, value);
			}
		}
		
		/// <summary>
		/// Created on first use. esstrings is NonSerialized, so after deserialization the null
		/// check rebuilds it.
		/// </summary>
		[BrowsableAttribute(false)]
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
		
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Text view of the entity's fields. Getters return an empty string for null. Setters turn
		/// null or empty text into null and convert anything else, so text that does not parse
		/// throws from Convert: "abc" for an Int32 field throws FormatException.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpTipoTareasObra entity)
			{
				this.entity = entity;
			}
			
			public System.String TipoTareaId
			{
				get
				{
					System.Int32? data = entity.TipoTareaId;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
					
				set
				{
					// Empty text and null both clear the value, so a blank input stores null
					// rather than 0.
					if(value == null || value.Length == 0) entity.TipoTareaId = null;
					else
					{
						entity.TipoTareaId = System.Convert.ToInt32(value);
					}
				}
			}
			
			public System.String TipoTareaDescripcion
			{
				get
				{
					System.String data = entity.TipoTareaDescripcion;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
					
				set
				{
					if(value == null || value.Length == 0) entity.TipoTareaDescripcion = null;
					else
					{
						entity.TipoTareaDescripcion = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String TipoTareaObservacion
			{
				get
				{
					System.String data = entity.TipoTareaObservacion;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
					
				set
				{
					if(value == null || value.Length == 0) entity.TipoTareaObservacion = null;
					else
					{
						entity.TipoTareaObservacion = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String TipoTareaCodigo
			{
				get
				{
					System.String data = entity.TipoTareaCodigo;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
					
				set
				{
					if(value == null || value.Length == 0) entity.TipoTareaCodigo = null;
					else
					{
						entity.TipoTareaCodigo = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String TipoTareaFinal
			{
				get
				{
					System.Boolean? data = entity.TipoTareaFinal;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
					
				set
				{
					if(value == null || value.Length == 0) entity.TipoTareaFinal = null;
					else
					{
						// Convert.ToBoolean accepts only True or False, in any case and with
						// surrounding whitespace; "1" throws FormatException.
						entity.TipoTareaFinal = System.Convert.ToBoolean(value);
					}
				}
			}
			
			public System.String TipoTareaOrden
			{
				get
				{
					System.Int32? data = entity.TipoTareaOrden;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
					
				set
				{
					if(value == null || value.Length == 0) entity.TipoTareaOrden = null;
					else
					{
						// Text beyond the Int32 range, such as "3000000000", throws
						// OverflowException.
						entity.TipoTareaOrden = System.Convert.ToInt32(value);
					}
				}
			}
			
			public System.String TipoTareaColor
			{
				get
				{
					System.Int32? data = entity.TipoTareaColor;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
					
				set
				{
					if(value == null || value.Length == 0) entity.TipoTareaColor = null;
					else
					{
						entity.TipoTareaColor = System.Convert.ToInt32(value);
					}
				}
			}
			
			public System.String TipoTareaActiva
			{
				get
				{
					System.Boolean? data = entity.TipoTareaActiva;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
					
				set
				{
					if(value == null || value.Length == 0) entity.TipoTareaActiva = null;
					else
					{
						entity.TipoTareaActiva = System.Convert.ToBoolean(value);
					}
				}
			}
			
			private esErpTipoTareasObra entity;
		}

		#region Query Logic
		/// <summary>
		/// Points the query's load callback at this entity and gives the query the entity's
		/// connection. This is what makes a query's results land in this object.
		/// </summary>
		protected void InitQuery(esErpTipoTareasObraQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(this.OnQueryLoaded);
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTipoTareasObra can only hold one record of data");
			}
			return val;
		}
		#endregion
	}
}
