/*
 * Holds one erp_menu_lite row as an entity with a nullable Id and a string Opcion.
 * LoadByPrimaryKey fetches the row either by a dynamic query, which needs a derived class to
 * supply GetDynamicQuery, or by the stored procedure in es.spLoadByPrimaryKey. OnQueryLoaded fills
 * the entity and throws if more than one row came back. SetProperty and esStrings accept string
 * input and convert it to the column types.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects 
{
    [Serializable]
    abstract public class esErpMenuLite : esEntity
    {
    	protected virtual esErpMenuLiteQuery GetDynamicQuery() 
	    {
            return null;
        }


        public esErpMenuLite() 
		{

		}
	
    	public esErpMenuLite(DataRow row) : base(row) 
		{

		}
		
		 /// <summary>
		 /// DynamicSQL on the connection selects the query path; any other access type selects the
		 /// stored procedure.
		 /// </summary>
		 public virtual bool LoadByPrimaryKey(System.Int32 id)
        {
            if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(id);
            else
                return LoadByPrimaryKeyStoredProcedure(id);
        }

        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
	    {
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(id);
            else
                return LoadByPrimaryKeyStoredProcedure(id);
        }
                 
        private bool LoadByPrimaryKeyDynamic(System.Int32 id)
        {
            esErpMenuLiteQuery query = this.GetDynamicQuery();
            // Filters the shared query on id; a second matching row makes OnQueryLoaded throw.
            query.Where(query.Id == id);
            return query.Load();
        }
        

        private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
        {
            
            esParameters parms = new esParameters();
            parms.Add("id", id);
            
            return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
        }


        public override void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        /// <summary>
        /// Adds a row if needed. String or null values go through str, so SetProperty("Id", "7")
        /// sets 7 and SetProperty("Opcion", null) clears Opcion. Otherwise only an exact Int32 for
        /// Id is stored, and any non-string Opcion value is ignored.
        /// </summary>
        public override void SetProperty(string name, object value)
        {
            if (this.Row == null) this.AddNew();

            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null) 
            {
                if ((value == null || value.GetType().ToString() == "System.String") &&
                     value != System.DBNull.Value)
                {
                    switch (name)
                    {
                        
                        case "Id": this.str.Id = (string)value; break;							
                        
                        case "Opcion": this.str.Opcion = (string)value; break;							
						
						default:
							break;
                    }
                }
                else
                {
                    switch (name)
                    {
                        
                        case "Id":
				
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
				
						
						default:
							break;
                    }
                }
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
                // A name that is not an entity property but matches a column of the row's table is
                // written as given, without conversion.
                this.Row[name] = value;
            }
            else
            {
				throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }	
        
		/// <summary>
		/// Maps to erp_menu_lite.id
		/// </summary>
        virtual public System.Int32? Id
        {
            get
            {
                // The column names id and opcion appear as literals here and in
                // esErpMenuLiteQuery, not as metadata constants.
                return base.GetSystemInt32("id");
            }
            
            set
            {
                base.SetSystemInt32("id", value);
            }
        }
		
		/// <summary>
		/// Maps to erp_menu_lite.opcion
		/// </summary>
        virtual public System.String Opcion
        {
            get
            {
                return base.GetSystemString("opcion");
            }
            
            set
            {
                base.SetSystemString("opcion", value);
            }
        }
		

		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Built lazily; esstrings is not serialized, so a deserialized entity recreates
				// it.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
		
		/// <summary>
		/// Getters return empty text for null. Setters map null or empty to null and otherwise
		/// convert, so "x" for Id throws FormatException.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpMenuLite entity)
			{
				this.entity = entity;
			}
			
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Id = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
			public System.String Opcion
			{
				get
				{
					System.String data = entity.Opcion;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Opcion = value == null || value.Length == 0 ? default(System.String) : System.Convert.ToString(value);
				}
			}
			

			private esErpMenuLite entity;
		}
		
		[NonSerialized]
		private esStrings esstrings;
		
		
        /// <summary>
        /// Must run on a query before it loads: it routes the result table to OnQueryLoaded and
        /// reuses this entity's connection.
        /// </summary>
        protected void InitQuery(esErpMenuLiteQuery query)
        {
			query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
        }

		[System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
            // PopulateEntity's result is returned as the load result once the single-row rule
            // holds.
            bool dataFound = this.PopulateEntity(table);

            if (this.RowCount > 1)
            {
               throw new Exception("esErpMenuLite can only hold one record of data");
            }

            return dataFound;
        }
    }
}
