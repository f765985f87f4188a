/*
 * Abstract entity that maps properties onto columns of one data row: six nullable Int32 columns,
 * four nullable DateTime columns and one string column. LoadByPrimaryKey takes one of two paths.
 * It runs the dynamic query supplied by the derived class's GetDynamicQuery, or it runs a stored
 * procedure; the connection's SqlAccessType or an explicit argument picks the path. SetProperty
 * sends strings and nulls through the str wrapper, which parses text, and sends exactly typed
 * values to the typed properties. Query results return through OnQueryLoaded, which fills the
 * entity and rejects more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
    abstract public class esErpTmpInformeControlHorario : esEntity
    {
        /// <summary>
        /// Not serialized; str recreates the wrapper on demand, since it holds only a back
        /// reference to this entity.
        /// </summary>
        [NonSerialized]
        private esStrings esstrings;

		/// <summary>
		/// Derived classes must override this; LoadByPrimaryKeyDynamic uses the result without a
		/// null check.
		/// </summary>
		virtual protected esErpTmpInformeControlHorarioQuery GetDynamicQuery()
		{
			return null;
		}

        public esErpTmpInformeControlHorario()
        {
        }

    	public esErpTmpInformeControlHorario(DataRow row) : base(row)
    	{
    	}

        #region LoadByPrimaryKey

        public virtual bool LoadByPrimaryKey(System.Int32 id)
        {
            // Any access type other than DynamicSQL goes down the stored-procedure path.
            if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return this.LoadByPrimaryKeyDynamic(id);
            else
                return this.LoadByPrimaryKeyStoredProcedure(id);
        }

        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
        {
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return this.LoadByPrimaryKeyDynamic(id);
            else
                return this.LoadByPrimaryKeyStoredProcedure(id);
        }

        private bool LoadByPrimaryKeyDynamic(System.Int32 id)
        {
            // Uses the derived class's query object, so the Id condition is built on that query
            // rather than on a new one.
            esErpTmpInformeControlHorarioQuery query = this.GetDynamicQuery();
            query.Where(query.Id == id);

            // The query's OnLoadDelegate, set by InitQuery, passes the result table to
            // OnQueryLoaded, which fills this entity.
            return query.Load();
        }

        private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
        {
            esParameters parms = new esParameters();
            // The stored procedure named by es.spLoadByPrimaryKey receives the key under the
            // parameter name "id".
            parms.Add("id", id);

            return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
        }

        #endregion

        #region SetProperties

        /// <summary>
        /// Properties are applied one at a time; an unknown name throws and leaves the properties
        /// applied before it already set.
        /// </summary>
        public override void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        public override void SetProperty(string name, object value)
        {
            // A fresh entity gets a new row on the first SetProperty, so there is always a row to
            // write into.
            if (this.Row == null) this.AddNew();

            // The lookup uses the property name, e.g. "IdUsuario", not the column name
            // "id_usuario".
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
				// Strings and null go through str, which parses text. For example, "42" for "Id"
				// sets Id to 42, and null or "" stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						
						case "Id": this.str.Id = (string)value; break;							
						case "IdUsuario": this.str.IdUsuario = (string)value; break;							
						case "Empleado": this.str.Empleado = (string)value; break;							
						case "Dia": this.str.Dia = (string)value; break;							
						case "Mes": this.str.Mes = (string)value; break;							
						case "Ano": this.str.Ano = (string)value; break;							
						case "HoraInicio1": this.str.HoraInicio1 = (string)value; break;							
						case "HoraFin1": this.str.HoraFin1 = (string)value; break;							
						case "HoraInicio2": this.str.HoraInicio2 = (string)value; break;							
						case "HoraFin2": this.str.HoraFin2 = (string)value; break;							
						case "Observa": this.str.Observa = (string)value; break;
					}
				}
				else
				{
					// Only Observa is missing here, so a non-string value for Observa matches no
					// case and is ignored.
					switch (name)
					{
						
						// The check compares the full type name, so a value of another type, e.g.
						// a long 5 for "Id", sets nothing and raises no error.
						case "Id": if (value == null || value.GetType().ToString() == "System.Int32") this.Id = (System.Int32?)value; break;
						
						case "IdUsuario": if (value == null || value.GetType().ToString() == "System.Int32") this.IdUsuario = (System.Int32?)value; break;
						
						case "Empleado": if (value == null || value.GetType().ToString() == "System.Int32") this.Empleado = (System.Int32?)value; break;
						
						case "Dia": if (value == null || value.GetType().ToString() == "System.Int32") this.Dia = (System.Int32?)value; break;
						
						case "Mes": if (value == null || value.GetType().ToString() == "System.Int32") this.Mes = (System.Int32?)value; break;
						
						case "Ano": if (value == null || value.GetType().ToString() == "System.Int32") this.Ano = (System.Int32?)value; break;
						
						case "HoraInicio1": if (value == null || value.GetType().ToString() == "System.DateTime") this.HoraInicio1 = (System.DateTime?)value; break;
						
						case "HoraFin1": if (value == null || value.GetType().ToString() == "System.DateTime") this.HoraFin1 = (System.DateTime?)value; break;
						
						case "HoraInicio2": if (value == null || value.GetType().ToString() == "System.DateTime") this.HoraInicio2 = (System.DateTime?)value; break;
						
						case "HoraFin2": if (value == null || value.GetType().ToString() == "System.DateTime") this.HoraFin2 = (System.DateTime?)value; break;
					}
				}
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
                // A name with no column metadata that still exists as a column of the row's table
                // is written directly to the row.
                this.Row[name] = value;
            }
            else
            {
                // Reached when the name is neither a known property nor a column of the row's
                // table.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }
        
        #endregion

		public virtual System.Int32? Id
		{
			get
			{
				// Property and column names differ; the getter reads column "id" from the row.
				return base.GetSystemInt32("id");
			}
			
			set { base.SetSystemInt32("id", value); }
		}
		
		public virtual System.Int32? IdUsuario
		{
			get
			{
				return base.GetSystemInt32("id_usuario");
			}
			
			set { base.SetSystemInt32("id_usuario", value); }
		}
		
		public virtual System.Int32? Empleado
		{
			get
			{
				return base.GetSystemInt32("empleado");
			}
			
			set { base.SetSystemInt32("empleado", value); }
		}
		
		public virtual System.Int32? Dia
		{
			get
			{
				return base.GetSystemInt32("dia");
			}
			
			set { base.SetSystemInt32("dia", value); }
		}
		
		public virtual System.Int32? Mes
		{
			get
			{
				return base.GetSystemInt32("mes");
			}
			
			set { base.SetSystemInt32("mes", value); }
		}
		
		public virtual System.Int32? Ano
		{
			get
			{
				return base.GetSystemInt32("ano");
			}
			
			set { base.SetSystemInt32("ano", value); }
		}
		
		public virtual System.DateTime? HoraInicio1
		{
			get
			{
				return base.GetSystemDateTime("hora_inicio_1");
			}
			
			set { base.SetSystemDateTime("hora_inicio_1", value); }
		}
		
		public virtual System.DateTime? HoraFin1
		{
			get
			{
				return base.GetSystemDateTime("hora_fin_1");
			}
			
			set { base.SetSystemDateTime("hora_fin_1", value); }
		}
		
		public virtual System.DateTime? HoraInicio2
		{
			get
			{
				return base.GetSystemDateTime("hora_inicio_2");
			}
			
			set { base.SetSystemDateTime("hora_inicio_2", value); }
		}
		
		public virtual System.DateTime? HoraFin2
		{
			get
			{
				return base.GetSystemDateTime("hora_fin_2");
			}
			
			set { base.SetSystemDateTime("hora_fin_2", value); }
		}
		
		public virtual System.String Observa
		{
			get
			{
				// The column is named "Observa", with the property's casing, unlike the other
				// snake_case columns.
				return base.GetSystemString("Observa");
			}
			
			set { base.SetSystemString("Observa", value); }
		}

		#region String Properties


        [BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first access and reused afterwards.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
		
				return esstrings;
			}
		} 

		/// <summary>
		/// Text view of every column. Getters return "" for null; setters store null for null or ""
		/// and otherwise parse with Convert, which throws on text such as "abc" for a numeric
		/// column.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpTmpInformeControlHorario entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// For example, "7" sets Id to 7, and "" sets Id to null.
				set { entity.Id = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value); }
			}
				
	
			public System.String IdUsuario
			{
				get
				{
					System.Int32? data = entity.IdUsuario;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set { entity.IdUsuario = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value); }
			}
				
	
			public System.String Empleado
			{
				get
				{
					System.Int32? data = entity.Empleado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set { entity.Empleado = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value); }
			}
				
	
			public System.String Dia
			{
				get
				{
					System.Int32? data = entity.Dia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set { entity.Dia = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value); }
			}
				
	
			public System.String Mes
			{
				get
				{
					System.Int32? data = entity.Mes;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set { entity.Mes = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value); }
			}
				
	
			public System.String Ano
			{
				get
				{
					System.Int32? data = entity.Ano;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set { entity.Ano = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value); }
			}
				
	
			public System.String HoraInicio1
			{
				get
				{
					System.DateTime? data = entity.HoraInicio1;
					// Convert.ToString and Convert.ToDateTime use the current culture, so the text
					// form of the time columns depends on it.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set { entity.HoraInicio1 = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value); }
			}
				
	
			public System.String HoraFin1
			{
				get
				{
					System.DateTime? data = entity.HoraFin1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set { entity.HoraFin1 = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value); }
			}
				
	
			public System.String HoraInicio2
			{
				get
				{
					System.DateTime? data = entity.HoraInicio2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set { entity.HoraInicio2 = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value); }
			}
				
	
			public System.String HoraFin2
			{
				get
				{
					System.DateTime? data = entity.HoraFin2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set { entity.HoraFin2 = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value); }
			}
				
	
			public System.String Observa
			{
				get
				{
					System.String data = entity.Observa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// An empty Observa is stored as null, and reading it back gives "" either way.
				set { entity.Observa = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value); }
			}
			

			private esErpTmpInformeControlHorario entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Must run before a query loads: it sets the callback that fills this entity and shares
		/// this entity's connection with the query.
		/// </summary>
		protected void InitQuery(esErpTmpInformeControlHorarioQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;			
			query.es.Connection = (this as IEntity).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{	
			bool dataFound = this.PopulateEntity(table);
			// The check runs after PopulateEntity, so a query returning two rows fills the entity
			// first and then throws.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTmpInformeControlHorario can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
    }
}
