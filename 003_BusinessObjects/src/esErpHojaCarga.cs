/*
 * Holds one row of erp_hoja_carga as an EntitySpaces entity with typed nullable properties, loaded
 * by primary key Id through either a dynamic query or a stored procedure. InitQuery links a query
 * to OnQueryLoaded, which fills the entity and rejects more than one row. SetProperty sends
 * strings and nulls through the nested esStrings converter and typed values straight to the
 * properties.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpHojaCarga : esEntity
	{
		/// <summary>
		/// Excluded from serialization, and the str getter rebuilds it whenever it is null.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

	
	
		/// <summary>
		/// The base version returns null, so dynamic loading relies on ErpHojaCarga overriding it
		/// with its cached query.
		/// </summary>
		virtual protected esErpHojaCargaQuery GetDynamicQuery()
		{
			return null;
		}
	
		public esErpHojaCarga()
		{
			
		}
	
		public esErpHojaCarga(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// DynamicSQL on the connection selects the WHERE-query path, and any other access type
		/// calls the load-by-key stored procedure.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
		    else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		
	
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
            esErpHojaCargaQuery query = this.GetDynamicQuery();
            query.Where(query.Id == id);
            return query.Load();
		}
	
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The stored procedure receives the key as a parameter named Id.
			parms.Add("Id",id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Creates a row first if none exists. Names must be metadata property names or raw column
		/// names of the row's table, and any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Strings always take this branch, so this is the only place EmpGenera and
				// EmpDestino are set. A non-string value for either matches no case below and is
				// not applied.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "FechaCarga": this.str.FechaCarga = (string)value; break;							
						case "EmpGenera": this.str.EmpGenera = (string)value; break;							
						case "EmpDestino": this.str.EmpDestino = (string)value; break;							
						case "RutaFk": this.str.RutaFk = (string)value; break;							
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
						
						case "FechaCarga":
					
							// Accepts only a boxed DateTime. For example, a DateTimeOffset does
							// not match by type name, and the property is left unchanged.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaCarga = (System.DateTime?)value;
							break;
						
						case "RutaFk":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.RutaFk = (System.Int32?)value;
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
		/// Maps to erp_hoja_carga.Id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				// The column name is written out directly here and must match the column name in
				// the loaded table.
				return this.GetSystemInt32("Id");
			}
			
			set
			{
				this.SetSystemInt32("Id", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_hoja_carga.Fecha_carga
		/// </summary>
		virtual public System.DateTime? FechaCarga
		{
			get
			{
				return this.GetSystemDateTime("Fecha_carga");
			}
			
			set
			{
				this.SetSystemDateTime("Fecha_carga", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_hoja_carga.Emp_genera
		/// </summary>
		virtual public System.String EmpGenera
		{
			get
			{
				return this.GetSystemString("Emp_genera");
			}
			
			set
			{
				this.SetSystemString("Emp_genera", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_hoja_carga.Emp_destino
		/// </summary>
		virtual public System.String EmpDestino
		{
			get
			{
				return this.GetSystemString("Emp_destino");
			}
			
			set
			{
				this.SetSystemString("Emp_destino", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_hoja_carga.Ruta_fk
		/// </summary>
		virtual public System.Int32? RutaFk
		{
			get
			{
				return this.GetSystemInt32("Ruta_fk");
			}
			
			set
			{
				this.SetSystemInt32("Ruta_fk", value);
			}
		}
	
		/// <summary>
		/// Provides strongly typed access to all the properties as strings.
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
		

		#region Query Logic
		/// <summary>
		/// Routes the query's results to this entity and runs the query on the entity's connection.
		/// </summary>
		protected void InitQuery(esErpHojaCargaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}		
		
		/// <summary>
		/// Fills the entity from the table, then throws if more than one row came back, because the
		/// entity holds a single record.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpHojaCarga can only hold one record of data");
			}

			return val;
		}	
		#endregion
	
		/// <summary>
		/// Gives a string view of the properties: null reads as String.Empty, and null or empty
		/// text writes null.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpHojaCarga entity)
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

				set
				{
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
		
			public System.String FechaCarga
			{
				get
				{
					System.DateTime? data = entity.FechaCarga;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Both Convert.ToString and Convert.ToDateTime use the current culture, so
					// text produced under one culture may not parse under another. Empty text
					// clears the date.
					if(value == null || value.Length == 0) 
						entity.FechaCarga = null;
					else
						entity.FechaCarga = Convert.ToDateTime(value);
				}
			}
				
		
			public System.String EmpGenera
			{
				get
				{
					System.String data = entity.EmpGenera;
					// Returns String.Empty for null, and writing String.Empty back stores null, so
					// an empty string and null end up the same in the row.
					return (System.String)data == null ? String.Empty : (System.String)data;
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.EmpGenera = null;
					else
						entity.EmpGenera = Convert.ToString(value);
				}
			}
				
		
			public System.String EmpDestino
			{
				get
				{
					System.String data = entity.EmpDestino;
					return (System.String)data == null ? String.Empty : (System.String)data;
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.EmpDestino = null;
					else
						entity.EmpDestino = Convert.ToString(value);
				}
			}
				
		
			public System.String RutaFk
			{
				get
				{
					System.Int32? data = entity.RutaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Parses "5" to 5, while non-numeric text throws FormatException.
					if(value == null || value.Length == 0) 
						entity.RutaFk = null;
					else
						entity.RutaFk = Convert.ToInt32(value);
				}
			}
			

			private esErpHojaCarga entity;
		}		
	}
}
