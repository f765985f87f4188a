/*
 * Base entity for one ERP_PRIORIDAD_TAREA row. It exposes the three columns as typed properties,
 * plus string forms of the key and name through esStrings. Loading by key goes through either a
 * dynamic query from GetDynamicQuery or the stored procedure in es.spLoadByPrimaryKey. The choice
 * comes from the connection's SqlAccessType or an explicit argument. InitQuery routes query
 * results to OnQueryLoaded, which fills the entity and rejects more than one row. SetProperty and
 * SetProperties set columns by property name from strings or typed values.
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
	abstract public class esErpPrioridadTarea : esEntity
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[NonSerialized] private esErpPrioridadTarea.esStrings esstrings;
					
		/// <summary>
		/// Returns null here; a derived class must override it for dynamic loading, because
		/// LoadByPrimaryKeyDynamic calls Where on the result.
		/// </summary>
		virtual protected esErpPrioridadTareaQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpPrioridadTarea()
		{
		}
		
		public esErpPrioridadTarea(DataRow row) : base(row)
		{
		}
		
		#region LoadBy Primary Key Functions
		public virtual bool LoadByPrimaryKey(int prioridadTareaId)
		{				
			// Any access type other than DynamicSQL goes through the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(prioridadTareaId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(prioridadTareaId);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int prioridadTareaId)
		{						
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(prioridadTareaId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(prioridadTareaId);
		}

		private bool LoadByPrimaryKeyDynamic(int prioridadTareaId)
		{
			esErpPrioridadTareaQuery query = this.GetDynamicQuery();
            query.Where(query.PrioridadTareaId == prioridadTareaId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int prioridadTareaId)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the key column.
			parms.Add("prioridad_tarea_id", prioridadTareaId);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

        #region Properties

        /// <summary>
        /// Applies each dictionary entry in turn through SetProperty; an unknown name throws
        /// partway, leaving earlier entries already set.
        /// </summary>
        public override void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        /// <summary>
        /// Creates a row first if the entity has none, so a fresh entity can be filled by name.
        /// </summary>
        public override void SetProperty(string name, object value)
        {
            if (this.Row == null) this.AddNew();

            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                // Null or string values go through esStrings, which parses text. For example, "42"
                // for PrioridadTareaId becomes 42. PrioridadTareaImagen has no case here, so a
                // null or string image is ignored.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strong type property
                    switch (name)
                    {
                        case "PrioridadTareaId": this.str.PrioridadTareaId = (string)value; break;
                        case "PrioridadTareaNombre": this.str.PrioridadTareaNombre = (string)value; break;
                    }
                }
                else
                {
                    // Typed values are applied only on an exact type match. An Int32 id or byte[]
                    // image is set; a long such as 7L for the id, or any non-string name, is
                    // ignored without error.
                    switch (name)
                    {
                        case "PrioridadTareaId":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.PrioridadTareaId = (System.Nullable<int>)value;
                            break;
                        case "PrioridadTareaImagen":
                            if (value == null || value.GetType().ToString() == "System.Byte[]")
                                this.PrioridadTareaImagen = (byte[])value;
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
		/// Maps to ERP_PRIORIDAD_TAREA.prioridad_tarea_id
		/// </summary>
		virtual public System.Nullable<int> PrioridadTareaId
		{
			get
			{
				return this.GetSystemInt32(ErpPrioridadTareaMetadata.ColumnNames.PrioridadTareaId);
			}

			set
			{
				base.SetSystemInt32(ErpPrioridadTareaMetadata.ColumnNames.PrioridadTareaId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PRIORIDAD_TAREA.prioridad_tarea_nombre
		/// </summary>
		virtual public System.String PrioridadTareaNombre
		{
			get
			{
				return base.GetSystemString(ErpPrioridadTareaMetadata.ColumnNames.PrioridadTareaNombre);
			}

			set
			{
				base.SetSystemString(ErpPrioridadTareaMetadata.ColumnNames.PrioridadTareaNombre, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PRIORIDAD_TAREA.prioridad_tarea_imagen
		/// </summary>
		virtual public System.Byte[] PrioridadTareaImagen
		{
			get
			{
				return base.GetSystemByteArray(ErpPrioridadTareaMetadata.ColumnNames.PrioridadTareaImagen);
			}

			set
			{
				base.SetSystemByteArray(ErpPrioridadTareaMetadata.ColumnNames.PrioridadTareaImagen, value);
			}
		}
		#endregion

		#region String Properties

        /// <summary>
        /// Lazily created. The field is NonSerialized, so after deserialization it starts null and
        /// is rebuilt on first use.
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
        protected void InitQuery(esErpPrioridadTareaQuery query)
		{
			// Routes results of this query into OnQueryLoaded on this entity and uses the entity's
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		#endregion
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first, then throws if more than one row arrived; the entity holds only a
			// single record.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpPrioridadTarea can only hold one record of data");
			}
			
			return val;
		}
		
		#region Housekeeping methods		
		[Serializable]
		sealed public class esStrings
		{	
			public esStrings(esErpPrioridadTarea entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Null reads as an empty string. Setting null or "" clears the value. Other text goes
			/// through Convert.ToInt32: "12" gives 12, "abc" throws FormatException.
			/// </summary>
			public System.String PrioridadTareaId
			{
				get
				{
					System.Int32? data = entity.PrioridadTareaId;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PrioridadTareaId = null;
					else
						entity.PrioridadTareaId = System.Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Null reads as an empty string, and an empty string is stored as null, so "" and null
			/// cannot be told apart.
			/// </summary>
			public System.String PrioridadTareaNombre
			{
				get
				{
					System.String data = entity.PrioridadTareaNombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PrioridadTareaNombre = null;
					else
						entity.PrioridadTareaNombre = System.Convert.ToString(value);
				}
			}
			

			private esErpPrioridadTarea entity;
		}
		#endregion
	}
}
