/*
 * Base entity for one ERP_PROCESOS_OT row. It exposes id, codigo, nombre and crear_auto as typed
 * properties, plus string forms through esStrings. LoadByPrimaryKey chooses a dynamic query from
 * GetDynamicQuery or the stored procedure in es.spLoadByPrimaryKey. The choice comes from the
 * connection's SqlAccessType or an explicit argument. InitQuery routes query results to
 * OnQueryLoaded, which fills the entity and rejects more than one row. SetProperty and
 * SetProperties set columns by property name from text or typed values.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProcesosOt : esEntity
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[NonSerialized] private esErpProcesosOt.esStrings esstrings;
					
		/// <summary>
		/// Returns null here; dynamic loading needs a derived override, because
		/// LoadByPrimaryKeyDynamic calls Where on the result.
		/// </summary>
		virtual protected esErpProcesosOtQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpProcesosOt()
		{
		}
		
		public esErpProcesosOt(DataRow row) : base(row)
		{
		}
		
		#region LoadBy Primary Key Functions
		public virtual bool LoadByPrimaryKey(int id)
		{				
			// Any access type other than DynamicSQL goes through the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{						
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpProcesosOtQuery query = this.GetDynamicQuery();
            query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// The parameter name matches the key column "id".
			parms.Add("id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

        #region Properties

        /// <summary>
        /// Applies entries in dictionary order; an unknown name throws and leaves earlier entries
        /// already applied.
        /// </summary>
        public override void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        /// <summary>
        /// Adds a row when none exists, so the entity can be filled by name before any load.
        /// </summary>
        public override void SetProperty(string name, object value)
        {
            if (this.Row == null) this.AddNew();

            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                // Null or string values are parsed by esStrings. For example, "5" for Id becomes
                // 5, and "true" for CrearAuto becomes true. "1" for CrearAuto throws, because
                // Convert.ToBoolean accepts only the words True or False.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strong type property
                    switch (name)
                    {
                        case "Id": this.str.Id = (string)value; break;
                        case "Codigo": this.str.Codigo = (string)value; break;
                        case "Nombre": this.str.Nombre = (string)value; break;
                        case "CrearAuto": this.str.CrearAuto = (string)value; break;
                    }
                }
                else
                {
                    // Non-string values are applied only on an exact type match: Int32 for Id,
                    // Boolean for CrearAuto. Anything else is ignored silently, including
                    // non-string values for Codigo and Nombre.
                    switch (name)
                    {
                        case "Id":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.Id = (System.Nullable<int>)value;
                            break;
                        case "CrearAuto":
                            if (value == null || value.GetType().ToString() == "System.Boolean")
                                this.CrearAuto = (System.Nullable<bool>)value;
                            break;
                    }
                }
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
                // The name is not in the metadata but is a column of the row's DataTable, so the
                // value is stored raw.
                this.Row[name] = value;
            }
            else
            {
                // The name is neither a mapped property nor a table column.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }
        #endregion
        
        #region Column Properties
	
		/// <summary>
		/// Maps to ERP_PROCESOS_OT.id
		/// </summary>
		virtual public System.Nullable<int> Id
		{
			get
			{
				return this.GetSystemInt32(ErpProcesosOtMetadata.ColumnNames.Id);
			}

			set
			{
				base.SetSystemInt32(ErpProcesosOtMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROCESOS_OT.codigo
		/// </summary>
		virtual public System.String Codigo
		{
			get
			{
				return base.GetSystemString(ErpProcesosOtMetadata.ColumnNames.Codigo);
			}

			set
			{
				base.SetSystemString(ErpProcesosOtMetadata.ColumnNames.Codigo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROCESOS_OT.nombre
		/// </summary>
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString(ErpProcesosOtMetadata.ColumnNames.Nombre);
			}

			set
			{
				base.SetSystemString(ErpProcesosOtMetadata.ColumnNames.Nombre, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PROCESOS_OT.crear_auto
		/// </summary>
		virtual public System.Nullable<bool> CrearAuto
		{
			get
			{
				return base.GetSystemBoolean(ErpProcesosOtMetadata.ColumnNames.CrearAuto);
			}

			set
			{
				base.SetSystemBoolean(ErpProcesosOtMetadata.ColumnNames.CrearAuto, value);
			}
		}
		#endregion

		#region String Properties

        /// <summary>
        /// Created on first use; the backing field is NonSerialized, so it is rebuilt after
        /// deserialization.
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
		#endregion

        #region Query Logic
        protected void InitQuery(esErpProcesosOtQuery query)
		{
			// Query results flow into OnQueryLoaded on this entity, over the entity's own
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		#endregion
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first, then throws if the result had more than one row.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpProcesosOt can only hold one record of data");
			}
			
			return val;
		}
		
		#region Housekeeping methods		
		[Serializable]
		sealed public class esStrings
		{	
			public esStrings(esErpProcesosOt entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Null reads as an empty string. Null or "" clears the id. Other text is parsed with
			/// Convert.ToInt32, which throws FormatException on non-numeric input.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// An empty string is stored as null, so reading back gives "" either way.
			/// </summary>
			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Codigo = null;
					else
						entity.Codigo = System.Convert.ToString(value);
				}
			}
			
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Nombre = null;
					else
						entity.Nombre = System.Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Reads as "True" or "False", or "" when null. The setter parses with
			/// Convert.ToBoolean, which throws FormatException on text such as "yes" or "1".
			/// </summary>
			public System.String CrearAuto
			{
				get
				{
					System.Boolean? data = entity.CrearAuto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CrearAuto = null;
					else
						entity.CrearAuto = System.Convert.ToBoolean(value);
				}
			}
			

			private esErpProcesosOt entity;
		}
		#endregion
	}
}
