/*
 * Base entity for a single row keyed by tarea_id, with twelve typed properties that read and write
 * EntitySpaces row columns by their database names. A load by key uses one of two paths, chosen
 * from the connection's SqlAccessType or by the caller: a dynamic query that a derived class
 * supplies through GetDynamicQuery, or the stored procedure named by es.spLoadByPrimaryKey with a
 * tarea_id parameter. SetProperty sends strings and null through the esStrings wrapper, which
 * parses them, and sends typed values straight to the properties. Queries set up through InitQuery
 * report back to OnQueryLoaded, which refuses more than one row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTarea : esEntity
	{
		/// <summary>
		/// Returns null in this class. LoadByPrimaryKeyDynamic calls Where on the result, so a
		/// derived class must override this for DynamicSQL loads.
		/// </summary>
		virtual protected esErpTareaQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpTarea()
		{
		}
		
		public esErpTarea(DataRow row)
			: base(row)
		{
		}
	
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Uses the access type configured on the connection to choose between dynamic SQL and the
		/// stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 tareaId)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(tareaId);
			else
				return LoadByPrimaryKeyStoredProcedure(tareaId);
		}
		
		/// <summary>
		/// Here the caller chooses the access type. Any value other than DynamicSQL goes to the
		/// stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 tareaId)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(tareaId);
			else
				return LoadByPrimaryKeyStoredProcedure(tareaId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 tareaId)
		{
			// Builds an equality filter on the key and loads through the query object.
			esErpTareaQuery query = this.GetDynamicQuery();
			query.Where(query.TareaId == tareaId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 tareaId)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the key column tarea_id, not after the property
			// TareaId.
			parms.Add("tarea_id", tareaId);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		

		
		#region IEntity Members
		
		#region SetProperties (from dictionary)
		
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		#endregion
		#region SetProperty
		
	    /// <summary>
	    /// If no row exists yet, one is created first. Strings and null go through esStrings, so
	    /// "7" for TareaId becomes 7, and null or "" clears the value. Non-string values reach a
	    /// property only for TareaId and the three DateTime properties, and only when the runtime
	    /// type matches exactly. For example, a long for TareaId, or an int for TareaPrioridad, is
	    /// silently dropped. Names missing from the metadata are written raw when the row's table
	    /// has such a column; otherwise an exception is thrown.
	    /// </summary>
	    public override void SetProperty(string name, object value)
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
						case "TareaId": this.str.TareaId = (string)value; break;							
						case "TareaTitulo": this.str.TareaTitulo = (string)value; break;							
						case "TareaFechaFin": this.str.TareaFechaFin = (string)value; break;							
						case "TareaPrioridad": this.str.TareaPrioridad = (string)value; break;							
						case "TareaDescripcion": this.str.TareaDescripcion = (string)value; break;							
						case "TareaEstado": this.str.TareaEstado = (string)value; break;							
						case "TareaPorcRealizado": this.str.TareaPorcRealizado = (string)value; break;							
						case "TareaFmodificacion": this.str.TareaFmodificacion = (string)value; break;							
						case "TareaClienteFk": this.str.TareaClienteFk = (string)value; break;							
						case "TareaUserAlta": this.str.TareaUserAlta = (string)value; break;							
						case "TareaUserMod": this.str.TareaUserMod = (string)value; break;							
						case "TareaFechaAlta": this.str.TareaFechaAlta = (string)value; break;							
					}
				}
				else
				{
					// TareaPorcRealizado and TareaClienteFk are string properties, so a numeric
					// value for either of them falls to default and is ignored.
					switch (name)
					{
						case "TareaId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TareaId = (System.Int32?)value;
							break;
						case "TareaFechaFin":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.TareaFechaFin = (System.DateTime?)value;
							break;
						case "TareaFmodificacion":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.TareaFmodificacion = (System.DateTime?)value;
							break;
						
						case "TareaFechaAlta":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.TareaFechaAlta = (System.DateTime?)value;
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
		#endregion

		#endregion
		
		#region Properties

		public virtual System.Int32? TareaId
		{
			get
			{
				return base.GetSystemInt32("tarea_id");
			}
			
			set
			{
				base.SetSystemInt32("tarea_id", value);
			}
		}
		
		public virtual System.String TareaTitulo
		{
			get
			{
				return base.GetSystemString("tarea_titulo");
			}
			
			set
			{
				base.SetSystemString("tarea_titulo", value);
			}
		}
		
		public virtual System.DateTime? TareaFechaFin
		{
			get
			{
				return base.GetSystemDateTime("tarea_fecha_fin");
			}
			
			set
			{
				base.SetSystemDateTime("tarea_fecha_fin", value);
			}
		}
		
		public virtual System.String TareaPrioridad
		{
			get
			{
				return base.GetSystemString("tarea_prioridad");
			}
			
			set
			{
				base.SetSystemString("tarea_prioridad", value);
			}
		}
		
		public virtual System.String TareaDescripcion
		{
			get
			{
				return base.GetSystemString("tarea_descripcion");
			}
			
			set
			{
				base.SetSystemString("tarea_descripcion", value);
			}
		}
		
		public virtual System.String TareaEstado
		{
			get
			{
				return base.GetSystemString("tarea_estado");
			}
			
			set
			{
				base.SetSystemString("tarea_estado", value);
			}
		}
		
		/// <summary>
		/// Stored and exposed as a string, so this class enforces no numeric form or range on it.
		/// </summary>
		public virtual System.String TareaPorcRealizado
		{
			get
			{
				// Column names are passed exactly as written, including the mixed case of
				// tarea_porcRealizado, tarea_userAlta and tarea_FechaAlta. They must match the
				// names of the row's columns.
				return base.GetSystemString("tarea_porcRealizado");
			}
			
			set
			{
				base.SetSystemString("tarea_porcRealizado", value);
			}
		}
		
		public virtual System.DateTime? TareaFmodificacion
		{
			get
			{
				return base.GetSystemDateTime("tarea_fmodificacion");
			}
			
			set
			{
				base.SetSystemDateTime("tarea_fmodificacion", value);
			}
		}
		
		/// <summary>
		/// Typed as a string, so esStrings stores it without parsing.
		/// </summary>
		public virtual System.String TareaClienteFk
		{
			get
			{
				return base.GetSystemString("tarea_cliente_fk");
			}
			
			set
			{
				base.SetSystemString("tarea_cliente_fk", value);
			}
		}
		
		public virtual System.String TareaUserAlta
		{
			get
			{
				return base.GetSystemString("tarea_userAlta");
			}
			
			set
			{
				base.SetSystemString("tarea_userAlta", value);
			}
		}
		
		public virtual System.String TareaUserMod
		{
			get
			{
				return base.GetSystemString("tarea_userMod");
			}
			
			set
			{
				base.SetSystemString("tarea_userMod", value);
			}
		}
		
		public virtual System.DateTime? TareaFechaAlta
		{
			get
			{
				return base.GetSystemDateTime("tarea_FechaAlta");
			}
			
			set
			{
				base.SetSystemDateTime("tarea_FechaAlta", value);
			}
		}
		#endregion
	
		#region String Properties

		/// <summary>
		/// Created on first access. The backing field is NonSerialized, so a deserialized entity
		/// builds a fresh wrapper here.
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
		/// String view over the entity. Getters turn null into an empty string. Setters turn null
		/// or empty into null and otherwise convert with System.Convert, which throws
		/// FormatException on text it cannot parse.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpTarea entity)
			{
				this.entity = entity;
			}
			public System.String TareaId
			{
				get
				{
					System.Int32? data = entity.TareaId;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TareaId = null;
					else
						entity.TareaId = System.Convert.ToInt32(value);
				}
			}
				
			public System.String TareaTitulo
			{
				get
				{
					System.String data = entity.TareaTitulo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TareaTitulo = null;
					else
						entity.TareaTitulo = System.Convert.ToString(value);
				}
			}
				
			public System.String TareaFechaFin
			{
				get
				{
					System.DateTime? data = entity.TareaFechaFin;
					// DateTime values are formatted here and parsed in the setter using the
					// current culture. A string read here converts back under the same culture,
					// but may fail or change meaning under another.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TareaFechaFin = null;
					else
						entity.TareaFechaFin = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String TareaPrioridad
			{
				get
				{
					System.String data = entity.TareaPrioridad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TareaPrioridad = null;
					else
						entity.TareaPrioridad = System.Convert.ToString(value);
				}
			}
				
			public System.String TareaDescripcion
			{
				get
				{
					System.String data = entity.TareaDescripcion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TareaDescripcion = null;
					else
						entity.TareaDescripcion = System.Convert.ToString(value);
				}
			}
				
			public System.String TareaEstado
			{
				get
				{
					System.String data = entity.TareaEstado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TareaEstado = null;
					else
						entity.TareaEstado = System.Convert.ToString(value);
				}
			}
				
			public System.String TareaPorcRealizado
			{
				get
				{
					System.String data = entity.TareaPorcRealizado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TareaPorcRealizado = null;
					else
						entity.TareaPorcRealizado = System.Convert.ToString(value);
				}
			}
				
			public System.String TareaFmodificacion
			{
				get
				{
					System.DateTime? data = entity.TareaFmodificacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TareaFmodificacion = null;
					else
						entity.TareaFmodificacion = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String TareaClienteFk
			{
				get
				{
					System.String data = entity.TareaClienteFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TareaClienteFk = null;
					else
						entity.TareaClienteFk = System.Convert.ToString(value);
				}
			}
				
			public System.String TareaUserAlta
			{
				get
				{
					System.String data = entity.TareaUserAlta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TareaUserAlta = null;
					else
						entity.TareaUserAlta = System.Convert.ToString(value);
				}
			}
				
			public System.String TareaUserMod
			{
				get
				{
					System.String data = entity.TareaUserMod;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TareaUserMod = null;
					else
						entity.TareaUserMod = System.Convert.ToString(value);
				}
			}
				
			public System.String TareaFechaAlta
			{
				get
				{
					System.DateTime? data = entity.TareaFechaAlta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TareaFechaAlta = null;
					else
						entity.TareaFechaAlta = System.Convert.ToDateTime(value);
				}
			}
			private esErpTarea entity;
		}
		#endregion
		[NonSerialized]
		private esStrings esstrings = null;
	
		
		#region Query Logic
		/// <summary>
		/// Points the query's load callback at this entity and shares the entity's connection with
		/// the query.
		/// </summary>
		protected void InitQuery(esErpTareaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Fills the entity from the table, then throws if more than one row arrived, so a
		/// non-unique filter fails after population. Otherwise it returns the flag from
		/// PopulateEntity.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTarea can only hold one record of data");
			}
			return dataFound;
		}
		#endregion
	}
}
