/*
 * Base entity for one ERP_CONFI_CFG row; it exposes the five columns as typed properties and also
 * as strings through esStrings. LoadByPrimaryKey fetches a row in one of two ways. It builds a
 * dynamic query, which needs a subclass to override GetDynamicQuery, or it calls the stored
 * procedure named in the entity's settings. InitQuery wires each query to OnQueryLoaded and to
 * this entity's connection, and OnQueryLoaded rejects results with more than one row. SetProperty
 * and SetProperties assign values by property name and send strings through esStrings to be
 * parsed.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
    public abstract class esErpConfiCfg : esEntity
	{		
		public esErpConfiCfg()
		{
		}
		
		public esErpConfiCfg(DataRow row)
			: base(row)
		{
		}
		
			
			#region LoadByPrimaryKey
		
		/// <summary>
		/// The connection's access type chooses between a dynamic query and the stored procedure;
		/// the overload below lets the caller choose instead.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.Dynamic)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
                
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
        {
			if(sqlAccessType == esSqlAccessType.Dynamic)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id);
        }

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// This returns null unless a subclass overrides GetDynamicQuery, as ErpConfiCfg does
			// with a query created on first use.
			esErpConfiCfgQuery query = this.GetDynamicQuery();
            // query.Id == id builds a condition on the Id column, not a boolean comparison.
            query.Where(query.Id == id);

            return query.Load();
		}
        	
		private Boolean LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();			
			// The key is passed as a parameter named Id.
			parms.Add("Id",id);
			
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region SetProperties
		
		public override void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        public override void SetProperty(string name, object value)
        {
            // Creates a row first so values can be stored on an entity that has not been loaded.
            if (this.Row == null) this.AddNew();

            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{				
				// Null or string values go through esStrings, which parses them: "42" sets Id to
				// 42, "False" sets Activado to false, and an empty string stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strong type property
					switch (name)
					{
						case "Id":				this.str.Id = (string)value; break;							
						case "NombreCfg":				this.str.NombreCfg = (string)value; break;							
						case "Descripcion":				this.str.Descripcion = (string)value; break;							
						case "Activado":				this.str.Activado = (string)value; break;							
						case "Contenido":				this.str.Contenido = (string)value; break;
					}
				}
				else
				{
					// Other values are accepted only for Id as Int32 and Activado as Boolean; any
					// other type, such as a long for Id or a non-string for a text property, is
					// not stored.
					switch (name)
					{
						case "Id":				if (value == null || value.GetType().ToString() == "System.Int32")
													this.Id = (System.Nullable<System.Int32>)value;
												break;
						
						case "Activado":				if (value == null || value.GetType().ToString() == "System.Boolean")
													this.Activado = (System.Nullable<System.Boolean>)value;
												break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that has no column metadata but exists in the row's table is written as
				// given.
				this.Row[name] = value;
			}
			else
			{
				// Any other name throws, and the message includes the name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
        }	
		#endregion

		
		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpConfiCfgMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpConfiCfgMetadata.ColumnNames.Id, value);
			}
		}
		
		public virtual System.String NombreCfg
		{
			get
			{
				return base.GetSystemString(ErpConfiCfgMetadata.ColumnNames.NombreCfg);
			}
			
			set
			{
				base.SetSystemString(ErpConfiCfgMetadata.ColumnNames.NombreCfg, value);
			}
		}
		
		public virtual System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpConfiCfgMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpConfiCfgMetadata.ColumnNames.Descripcion, value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> Activado
		{
			get
			{
				return base.GetSystemBoolean(ErpConfiCfgMetadata.ColumnNames.Activado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpConfiCfgMetadata.ColumnNames.Activado, value);
			}
		}
		
		public virtual System.String Contenido
		{
			get
			{
				return base.GetSystemString(ErpConfiCfgMetadata.ColumnNames.Contenido);
			}
			
			set
			{
				base.SetSystemString(ErpConfiCfgMetadata.ColumnNames.Contenido, value);
			}
		}
		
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
		public sealed class esStrings
		{
			public esStrings(esErpConfiCfg entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// Getters return an empty string for null, so callers never get null from
					// esStrings.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Null or empty text clears the column; other text goes through
					// Convert.ToInt32, which throws FormatException for text such as "abc".
					entity.Id = (value == null || value.Length == 0) ? (System.Nullable<System.Int32>)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String NombreCfg
			{
				get
				{
					System.String data = entity.NombreCfg;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set { entity.NombreCfg = (value == null || value.Length == 0) ? (System.String)null : System.Convert.ToString(value); }
			}

			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set { entity.Descripcion = (value == null || value.Length == 0) ? (System.String)null : System.Convert.ToString(value); }
			}

			public System.String Activado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Activado;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Activado = (value == null || value.Length == 0) ? (System.Nullable<System.Boolean>)null : System.Convert.ToBoolean(value);
				}
			}
			
			public System.String Contenido
			{
				get
				{
					System.String data = entity.Contenido;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set { entity.Contenido = (value == null || value.Length == 0) ? (System.String)null : System.Convert.ToString(value); }
			}

			private esErpConfiCfg entity;
		}
		
		/// <summary>
		/// The helper is not serialized, and after deserialization str recreates it on first
		/// access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		protected virtual esErpConfiCfgQuery GetDynamicQuery()
        {
            return null;
        }

        protected void InitQuery(esErpConfiCfgQuery query)
        {
            // Every load of this query hands the result table to OnQueryLoaded, which fills this
            // entity.
            query.OnLoadDelegate = this.OnQueryLoaded;
		    query.es.Connection = ((IEntity)this).Connection;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
			bool val = this.PopulateEntity(table);

            // The check runs after PopulateEntity, so a query that returns two rows throws instead
            // of returning.
            if (this.RowCount > 1)
            {
                throw new Exception("esErpConfiCfg can only hold one record of data");
            }
			
			return val;			
        }
	}
}
