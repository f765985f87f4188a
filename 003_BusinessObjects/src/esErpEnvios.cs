/*
 * Base for the ERP_ENVIOS entity. Typed nullable properties read and write the row's columns by
 * column name, esStrings offers the same values as text, and SetProperty routes name–value pairs
 * to one of these. A load by primary key goes through the dynamic query from GetDynamicQuery or
 * through the stored procedure named in the provider metadata, depending on the connection's
 * access type. InitQuery points a query's load callback at OnQueryLoaded, which fills this entity
 * and throws if more than one row came back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
    [Serializable]
    abstract public class esErpEnvios : esEntity
    {
/// <summary>
/// Excluded from serialization; str rebuilds it on demand.
/// </summary>
[System.NonSerialized]
        private esErpEnvios.esStrings esstrings;

        #region Protected Query Methods
        /// <summary>
        /// LoadByPrimaryKeyDynamic calls Where on the result, so a derived class overrides this to
        /// supply a query.
        /// </summary>
        protected virtual esErpEnviosQuery GetDynamicQuery()
        {
            return null;
        }
        #endregion

        #region .ctors
        public esErpEnvios()
        {
        }

        public esErpEnvios(DataRow row)
            : base(row)
        {
        }
        #endregion

		#region LoadByPrimaryKey
		
		/// <summary>
		/// Any access type other than DynamicSQL takes the stored procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int idEnvios)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idEnvios); 
			else
				return LoadByPrimaryKeyStoredProcedure(idEnvios);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idEnvios)
		{		
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idEnvios);
			else
				return LoadByPrimaryKeyStoredProcedure(idEnvios);
		}
		
		#endregion
		
		#region Dynamic LoadByPrimaryKey
		
		private bool LoadByPrimaryKeyDynamic(int idEnvios)
		{
			esErpEnviosQuery q = GetDynamicQuery();
            // Builds a where clause of id_envios equal to the key; the query's load callback then
            // fills this entity.
            q.Where(q.IdEnvios == idEnvios);
			
			return q.Load();
		}
		#endregion
		
		#region Stored Procedure LoadByPrimaryKey
		
		private bool LoadByPrimaryKeyStoredProcedure(int idEnvios)
		{
			esParameters parms = new esParameters();
			// The parameter name matches the column name id_envios, and the procedure name comes
			// from spLoadByPrimaryKey.
			parms.Add("id_envios", idEnvios);
			
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion






		#region SetProperties Methods
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Setting a property on an entity with no row first adds one, so the value has
			// somewhere to go.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null or string values go through the str properties, which parse text. For
				// example, "42" sets IdEnvios to 42, and "" or null sets it to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{					
						case "IdEnvios": this.str.IdEnvios = (string)value; break;							
						case "IdDoc": this.str.IdDoc = (string)value; break;							
						case "TipoDoc": this.str.TipoDoc = (string)value; break;							
						case "Fecha": this.str.Fecha = (string)value; break;							
						default: break;
					}
				}
				else
				{
					switch (name)
					{					
						// A value whose runtime type does not match, such as a long for IdEnvios,
						// matches no branch and leaves the column unchanged without an error.
						case "IdEnvios": if (value == null || value.GetType().ToString() == "System.Int32") this.IdEnvios = (System.Nullable<int>)value; break;
						case "IdDoc": if (value == null || value.GetType().ToString() == "System.Int32") this.IdDoc = (System.Nullable<int>)value; break;
						case "TipoDoc": if (value == null || value.GetType().ToString() == "System.Int32") this.TipoDoc = (System.Nullable<int>)value; break;
						case "Fecha": if (value == null || value.GetType().ToString() == "System.DateTime") this.Fecha = (System.Nullable<System.DateTime>)value; break;
						default: break;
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
		
		#region Properties

        public virtual System.Nullable<System.Int32> IdEnvios
        {
            get
            {
                // The base getter reads the column by its database name, id_envios, not by the
                // property name.
                return base.GetSystemInt32(ErpEnviosMetadata.ColumnNames.IdEnvios);
            }
            
            set
            {
        		base.SetSystemInt32(ErpEnviosMetadata.ColumnNames.IdEnvios, value);
        	}
        }

        public virtual System.Nullable<System.Int32> IdDoc
        {
            get
            {
                return base.GetSystemInt32(ErpEnviosMetadata.ColumnNames.IdDoc);
            }
            
            set
            {
        		base.SetSystemInt32(ErpEnviosMetadata.ColumnNames.IdDoc, value);
        	}
        }

        public virtual System.Nullable<System.Int32> TipoDoc
        {
            get
            {
                return base.GetSystemInt32(ErpEnviosMetadata.ColumnNames.TipoDoc);
            }
            
            set
            {
        		base.SetSystemInt32(ErpEnviosMetadata.ColumnNames.TipoDoc, value);
        	}
        }

        public virtual System.Nullable<System.DateTime> Fecha
        {
            get
            {
                return base.GetSystemDateTime(ErpEnviosMetadata.ColumnNames.Fecha);
            }
            
            set
            {
        		base.SetSystemDateTime(ErpEnviosMetadata.ColumnNames.Fecha, value);
        	}
        }
        #endregion		

		#region String Properties

        [BrowsableAttribute(false)]
        public esErpEnvios.esStrings str
        {
            get
            {
                if (esstrings == null)
                {
                    esstrings = new esErpEnvios.esStrings(this);
                }
                return esstrings;
            }
        }


				
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpEnviosQuery query)
		{
			// The callback makes query results land in this entity, and the connection is copied
			// so the query runs against the same one.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			// An entity holds at most one record, so a result with two or more rows throws after
			// populating; zero rows returns false.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpEnvios can only hold one record of data");
			}			
			
			return dataFound;
		}
		#endregion
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpEnvios entity)
			{
				this.entity = entity;
			}
			
	
			
			public System.String IdEnvios
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdEnvios;
					// A null value reads as an empty string, matching the setter, which turns
					// empty or null text back into null.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdEnvios = null;
					else
						entity.IdEnvios = Convert.ToInt32(value);
				}
			}

			public System.String IdDoc
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdDoc;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdDoc = null;
					else
						entity.IdDoc = Convert.ToInt32(value);
				}
			}

			public System.String TipoDoc
			{
				get
				{
					System.Nullable<System.Int32> data = entity.TipoDoc;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoDoc = null;
					else
						entity.TipoDoc = Convert.ToInt32(value);
				}
			}

			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}

			private esErpEnvios entity;
		}
	}
}
