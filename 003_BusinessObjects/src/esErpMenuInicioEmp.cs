/*
 * Holds one ERP_MENU_INICIO_EMP row as an entity with typed nullable properties for its four
 * columns. LoadByPrimaryKey fetches the row in one of two ways. The dynamic query path depends on
 * a derived class supplying GetDynamicQuery; the other path runs the stored procedure in
 * es.spLoadByPrimaryKey. Either way, OnQueryLoaded fills the entity and rejects more than one row.
 * SetProperty and the nested esStrings let callers set columns from strings or boxed values.
 * InitQuery must be applied to a query before it loads, so that results come back into this
 * entity.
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
    abstract public class esErpMenuInicioEmp : esEntity
    {
    	/// <summary>
    	/// This base version returns null, so dynamic loading works only through an override that
    	/// returns a hooked-up query, such as the one in ErpMenuInicioEmp.
    	/// </summary>
    	protected virtual esErpMenuInicioEmpQuery GetDynamicQuery() 
	    {
            return null;
        }


        public esErpMenuInicioEmp() 
		{

		}
	
    	public esErpMenuInicioEmp(DataRow row) : base(row) 
		{

		}
		
		 /// <summary>
		 /// The connection's access type picks the path: DynamicSQL builds a filter on id, and any
		 /// other type calls the stored procedure. The overload below takes this choice from the
		 /// caller instead.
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
            esErpMenuInicioEmpQuery query = this.GetDynamicQuery();
            // Adds id = given value to the entity's stored query; OnQueryLoaded throws if more
            // than one row comes back.
            query.Where(query.Id == id);
            return query.Load();
        }
        

        private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
        {
            
            esParameters parms = new esParameters();
            // Passes the key as a parameter named id to the procedure named in
            // es.spLoadByPrimaryKey.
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
        /// Creates a row first if none exists. A known property with a string or null value goes
        /// through the str converters, so SetProperty("CodEmpleado", "17") stores 17 and null
        /// clears the column. Any other value is stored only when its runtime type is exactly the
        /// column type, so a long 17 for CodEmpleado is skipped.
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
                        
                        case "CodEmpleado": this.str.CodEmpleado = (string)value; break;							
                        
                        case "NombreEmpleado": this.str.NombreEmpleado = (string)value; break;							
                        
                        case "Activo": this.str.Activo = (string)value; break;							
						
						default:
							break;
                    }
                }
                else
                {
                    // NombreEmpleado has no case in this switch, so a non-string value for it is
                    // ignored.
                    switch (name)
                    {
                        
                        case "Id":
				
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
				
						
                        
                        case "CodEmpleado":
				
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CodEmpleado = (System.Int32?)value;
							break;
				
						
                        
                        case "Activo":
				
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Activo = (System.Boolean?)value;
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
		/// Maps to erp_menu_inicio_emp.id
		/// </summary>
        virtual public System.Int32? Id
        {
            get
            {
                return base.GetSystemInt32(ErpMenuInicioEmpMetadata.ColumnNames.Id);
            }
            
            set
            {
                base.SetSystemInt32(ErpMenuInicioEmpMetadata.ColumnNames.Id, value);
            }
        }
		
		/// <summary>
		/// Maps to erp_menu_inicio_emp.cod_empleado
		/// </summary>
        virtual public System.Int32? CodEmpleado
        {
            get
            {
                return base.GetSystemInt32(ErpMenuInicioEmpMetadata.ColumnNames.CodEmpleado);
            }
            
            set
            {
                base.SetSystemInt32(ErpMenuInicioEmpMetadata.ColumnNames.CodEmpleado, value);
            }
        }
		
		/// <summary>
		/// Maps to erp_menu_inicio_emp.nombre_empleado
		/// </summary>
        virtual public System.String NombreEmpleado
        {
            get
            {
                return base.GetSystemString(ErpMenuInicioEmpMetadata.ColumnNames.NombreEmpleado);
            }
            
            set
            {
                base.SetSystemString(ErpMenuInicioEmpMetadata.ColumnNames.NombreEmpleado, value);
            }
        }
		
		/// <summary>
		/// Maps to erp_menu_inicio_emp.activo
		/// </summary>
        virtual public System.Boolean? Activo
        {
            get
            {
                return base.GetSystemBoolean(ErpMenuInicioEmpMetadata.ColumnNames.Activo);
            }
            
            set
            {
                base.SetSystemBoolean(ErpMenuInicioEmpMetadata.ColumnNames.Activo, value);
            }
        }
		

		[BrowsableAttribute( false )]
		public esStrings str
		{
			// Created on first access and then reused; esstrings is not serialized, so a
			// deserialized entity builds a fresh one.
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
		/// Gives a string view of the entity. Getters turn null into an empty string. Setters turn
		/// null or empty into null and otherwise convert with Convert, which throws FormatException
		/// on text such as abc for Id or 1 for Activo.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpMenuInicioEmp entity)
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
					// Example: "42" sets Id to 42, and "" sets it to null.
					entity.Id = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
			public System.String CodEmpleado
			{
				get
				{
					System.Int32? data = entity.CodEmpleado;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CodEmpleado = value == null || value.Length == 0 ? default(System.Int32?) : System.Convert.ToInt32(value);
				}
			}
			
			public System.String NombreEmpleado
			{
				get
				{
					System.String data = entity.NombreEmpleado;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.NombreEmpleado = value == null || value.Length == 0 ? default(System.String) : System.Convert.ToString(value);
				}
			}
			
			public System.String Activo
			{
				get
				{
					System.Boolean? data = entity.Activo;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Accepts only True or False text, in any letter case, and allows surrounding
					// spaces.
					entity.Activo = value == null || value.Length == 0 ? default(System.Boolean?) : System.Convert.ToBoolean(value);
				}
			}
			

			private esErpMenuInicioEmp entity;
		}
		
		[NonSerialized]
		private esStrings esstrings;
		
		
        /// <summary>
        /// Points the query's load callback at this entity and gives the query the entity's
        /// connection, so it must run before the query loads.
        /// </summary>
        protected void InitQuery(esErpMenuInicioEmpQuery query)
        {
			query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
        }

		[System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
            // Fills the entity from the returned table, throws if the table held more than one
            // row, and otherwise returns PopulateEntity's result as the load result.
            bool dataFound = this.PopulateEntity(table);

            if (this.RowCount > 1)
            {
               throw new Exception("esErpMenuInicioEmp can only hold one record of data");
            }

            return dataFound;
        }
    }
}
