/*
 * Entity base for a single ERP_PROYECTOS row with typed properties that read and write columns
 * through the EntitySpaces base class. Loading by key goes either through a dynamic query, which a
 * derived type supplies via GetDynamicQuery, or through the load-by-key stored procedure,
 * depending on the connection's access type. SetProperty and the nested esStrings class let
 * callers set values by name or as text, converting strings to the column types. A query hooked up
 * with InitQuery loads straight into this entity, and more than one returned row is rejected.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{		
	
	/// <summary>
	/// Encapsulates the 'ERP_PROYECTOS' table
	/// </summary>

    [Serializable]
    abstract public class esErpProyectos : esEntity
	{
		/// <summary>
		/// Empty entity with no row; one is added on first SetProperty.
		/// </summary>
		public esErpProyectos()
		{

		}
	
		/// <summary>
		/// Wraps an existing DataRow through the base constructor.
		/// </summary>
		public esErpProyectos(DataRow row)
			: base(row)
		{
		
		}

        /// <summary>
        /// Returns null here; the dynamic load path needs a derived type to return a real query for
        /// this table.
        /// </summary>
        protected virtual esErpProyectosQuery GetDynamicQuery()
        {
            return null;
        }

		/// <summary>
		/// Picks dynamic SQL or the stored procedure from the connection's configured access type;
		/// returns the result of the chosen load.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 proyectoId)
		{
            if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return this.LoadByPrimaryKeyDynamic(proyectoId);
            else
                return this.LoadByPrimaryKeyStoredProcedure(proyectoId);
		}

        /// <summary>
        /// Same as the overload above, but the caller chooses the access type instead of the
        /// connection.
        /// </summary>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 proyectoId)
		{
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return this.LoadByPrimaryKeyDynamic(proyectoId);
            else
                return this.LoadByPrimaryKeyStoredProcedure(proyectoId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 proyectoId)
		{
            // The query returned here is expected to be hooked to this entity, so Load fills this
            // object with the matching row.
            esErpProyectosQuery query = this.GetDynamicQuery();
            query.Where(query.ProyectoId == proyectoId);
			return query.Load();
		}		
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 proyectoId)
		{
			esParameters parms = new esParameters();
			// The parameter name proyecto_id matches the column name of the key.
			parms.Add("proyecto_id",proyectoId);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region Parameters

		/// <summary>
		/// Applies each key of the dictionary in turn through SetProperty, so an unknown name
		/// throws partway through and leaves earlier values set.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
				
		
		/// <summary>
		/// Sets a value by property name: null or string values go through the text converters in
		/// esStrings, other types only when they match the column's own type, and unknown names
		/// fall back to a raw column set or an exception.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			// Ensures there is a row to write into when the entity is still empty.
			if(this.Row == null) this.AddNew();

			// Matches by C# property name, such as "ProyectoId", not by column name.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// For example SetProperty("ProyectoId", "42") runs Convert.ToInt32 and stores 42,
				// while "" or null stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ProyectoId": this.str.ProyectoId = (string)value; break;							
						case "ProyectoNombre": this.str.ProyectoNombre = (string)value; break;							
						case "ProyectoCodCliente": this.str.ProyectoCodCliente = (string)value; break;							
						case "ProyectoFechaCreacion": this.str.ProyectoFechaCreacion = (string)value; break;							
						case "ProyectoCodUsuario": this.str.ProyectoCodUsuario = (string)value; break;							
						case "ProyectoEjercicio": this.str.ProyectoEjercicio = (string)value; break;							
						case "ProyectoPeriodo": this.str.ProyectoPeriodo = (string)value; break;							
						case "ProyectoCliente": this.str.ProyectoCliente = (string)value; break;							
						default: break;
					}
				}
				else
				{
					// Only ProyectoId and ProyectoFechaCreacion take non-string values, and only
					// when the type matches exactly; an Int64 for ProyectoId or an int for
					// ProyectoNombre is ignored without error.
					switch (name)
					{
						case "ProyectoId": if (value == null || value.GetType().ToString() == "System.Int32") this.ProyectoId = (System.Int32?)value; break;
						case "ProyectoFechaCreacion": if (value == null || value.GetType().ToString() == "System.DateTime") this.ProyectoFechaCreacion = (System.DateTime?)value; break;
						default: break;
					}						
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names that are not mapped properties but are columns of the row's table are
				// written as given, with no conversion.
				this.Row[name] = value;
			}
			else
			{
				// Thrown when the name matches neither a mapped property nor a table column.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		
		#region Properties	
	
        /// <summary>
        /// Nullable, so a missing value is returned as null instead of a default number.
        /// </summary>
        public virtual System.Int32? ProyectoId
        {
            get
            {
                return base.GetSystemInt32(ErpProyectosMetadata.ColumnNames.ProyectoId);
            }
            set
            {
                base.SetSystemInt32(ErpProyectosMetadata.ColumnNames.ProyectoId, value);
            }
        }
        
        public virtual System.String ProyectoNombre
        {
            get
            {
                return base.GetSystemString(ErpProyectosMetadata.ColumnNames.ProyectoNombre);
            }
            set
            {
                base.SetSystemString(ErpProyectosMetadata.ColumnNames.ProyectoNombre, value);
            }
        }
        
        public virtual System.String ProyectoCodCliente
        {
            get
            {
                return base.GetSystemString(ErpProyectosMetadata.ColumnNames.ProyectoCodCliente);
            }
            set
            {
                base.SetSystemString(ErpProyectosMetadata.ColumnNames.ProyectoCodCliente, value);
            }
        }
        
        /// <summary>
        /// Nullable date; esStrings converts it to and from text.
        /// </summary>
        public virtual System.DateTime? ProyectoFechaCreacion
        {
            get
            {
                return base.GetSystemDateTime(ErpProyectosMetadata.ColumnNames.ProyectoFechaCreacion);
            }
            set
            {
                base.SetSystemDateTime(ErpProyectosMetadata.ColumnNames.ProyectoFechaCreacion, value);
            }
        }
        
        public virtual System.String ProyectoCodUsuario
        {
            get
            {
                return base.GetSystemString(ErpProyectosMetadata.ColumnNames.ProyectoCodUsuario);
            }
            set
            {
                base.SetSystemString(ErpProyectosMetadata.ColumnNames.ProyectoCodUsuario, value);
            }
        }
        
        public virtual System.String ProyectoEjercicio
        {
            get
            {
                return base.GetSystemString(ErpProyectosMetadata.ColumnNames.ProyectoEjercicio);
            }
            set
            {
                base.SetSystemString(ErpProyectosMetadata.ColumnNames.ProyectoEjercicio, value);
            }
        }
        
        public virtual System.String ProyectoPeriodo
        {
            get
            {
                return base.GetSystemString(ErpProyectosMetadata.ColumnNames.ProyectoPeriodo);
            }
            set
            {
                base.SetSystemString(ErpProyectosMetadata.ColumnNames.ProyectoPeriodo, value);
            }
        }
        
        public virtual System.String ProyectoCliente
        {
            get
            {
                return base.GetSystemString(ErpProyectosMetadata.ColumnNames.ProyectoCliente);
            }
            set
            {
                base.SetSystemString(ErpProyectosMetadata.ColumnNames.ProyectoCliente, value);
            }
        }
        
		#endregion

		#region String Properties

		/// <summary>
		/// Hidden from property grids; created lazily on first access and reused.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// The backing field is not serialized, so after deserialization it is null and a
				// new wrapper is made here.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}

				return esstrings;
			}
		}
		#endregion

  		#region Query Logic

		/// <summary>
		/// Routes the query's loaded table into this entity and gives the query this entity's
		/// connection.
		/// </summary>
		protected void InitQuery(esErpProyectosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The base populate runs first, and its result is what the method returns if the row
			// count check passes.
			bool val = this.PopulateEntity(table);
			// A key or query that returns two or more rows throws instead of keeping one row
			// silently.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpProyectos can only hold one record of data");
			}
			return val;
		}
		#endregion

		/// <summary>
		/// Text view of the entity: getters turn null into String.Empty, and setters turn null or
		/// empty text into null before converting.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpProyectos entity)
			{
				this.entity = entity;
			}

			public System.String ProyectoId
			{
				get
				{
					System.Int32? data = entity.ProyectoId;
					// Convert.ToString formats the number with the current culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// A non-numeric string makes Convert.ToInt32 throw FormatException.
					if (value == null || value.Length == 0)
						entity.ProyectoId = null;
					else
						entity.ProyectoId = Convert.ToInt32(value);
				}
			}			
				
			public System.String ProyectoNombre
			{
				get
				{
					System.String data = entity.ProyectoNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.ProyectoNombre = null;
					else
						entity.ProyectoNombre = Convert.ToString(value);
				}
			}			
				
			public System.String ProyectoCodCliente
			{
				get
				{
					System.String data = entity.ProyectoCodCliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.ProyectoCodCliente = null;
					else
						entity.ProyectoCodCliente = Convert.ToString(value);
				}
			}			
				
			public System.String ProyectoFechaCreacion
			{
				get
				{
					System.DateTime? data = entity.ProyectoFechaCreacion;
					// The date is formatted with the current culture, so the text differs between
					// machines with different settings.
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Convert.ToDateTime parses with the current culture, so the same text can
					// give different dates under different cultures.
					if (value == null || value.Length == 0)
						entity.ProyectoFechaCreacion = null;
					else
						entity.ProyectoFechaCreacion = Convert.ToDateTime(value);
				}
			}			
				
			public System.String ProyectoCodUsuario
			{
				get
				{
					System.String data = entity.ProyectoCodUsuario;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.ProyectoCodUsuario = null;
					else
						entity.ProyectoCodUsuario = Convert.ToString(value);
				}
			}			
				
			public System.String ProyectoEjercicio
			{
				get
				{
					System.String data = entity.ProyectoEjercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.ProyectoEjercicio = null;
					else
						entity.ProyectoEjercicio = Convert.ToString(value);
				}
			}			
				
			public System.String ProyectoPeriodo
			{
				get
				{
					System.String data = entity.ProyectoPeriodo;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.ProyectoPeriodo = null;
					else
						entity.ProyectoPeriodo = Convert.ToString(value);
				}
			}			
				
			public System.String ProyectoCliente
			{
				get
				{
					System.String data = entity.ProyectoCliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.ProyectoCliente = null;
					else
						entity.ProyectoCliente = Convert.ToString(value);
				}
			}			
			

			private esErpProyectos entity;
		}
		#region Query Logic
	
        /// <summary>
        /// Excluded from serialization; the str getter rebuilds it when needed.
        /// </summary>
        [NonSerialized]
        private esErpProyectos.esStrings esstrings;
		#endregion					
	}
}
