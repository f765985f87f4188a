/*
 * Holds one row of ERP_CESTA_PETICION as an EntitySpaces entity with typed nullable properties,
 * and loads it by primary key through either a dynamic query or a stored procedure. A derived
 * class supplies the query through GetDynamicQuery. InitQuery then wires that query's load
 * callback to OnQueryLoaded, which fills the entity and rejects more than one row. SetProperty
 * sends string and null values through the nested esStrings converter and typed values straight to
 * the properties, and every property reads and writes the row through the column names in
 * ErpCestaPeticionMetadata.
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
	abstract public class esErpCestaPeticion : esEntity
	{
		/// <summary>
		/// Excluded from serialization, so after deserialization the str getter recreates it
		/// because it checks for null.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

	
	
		/// <summary>
		/// Returns null here, so the dynamic load path works only in a derived class that overrides
		/// it, as ErpCestaPeticion does with a cached, initialized query.
		/// </summary>
		virtual protected esErpCestaPeticionQuery GetDynamicQuery()
		{
			return null;
		}
	
		public esErpCestaPeticion()
		{
			
		}
	
		public esErpCestaPeticion(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// Chooses the load path from the connection's SqlAccessType: DynamicSQL builds a WHERE
		/// query, and any other value calls the load-by-key stored procedure.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 cestaPeticionId)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(cestaPeticionId);
		    else
				return LoadByPrimaryKeyStoredProcedure(cestaPeticionId);
		}
		
		
		/// <summary>
		/// Makes the same choice as the other overload, but the caller names the access type
		/// instead of taking it from the connection.
		/// </summary>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 cestaPeticionId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(cestaPeticionId);
			else
				return LoadByPrimaryKeyStoredProcedure(cestaPeticionId);
		}
		
		
	
		private bool LoadByPrimaryKeyDynamic(System.Int32 cestaPeticionId)
		{
            esErpCestaPeticionQuery query = this.GetDynamicQuery();
            // Filters on the key column, and the query's Load then hands the result table to
            // OnQueryLoaded through the delegate set in InitQuery.
            query.Where(query.CestaPeticionId == cestaPeticionId);
            return query.Load();
		}
	
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 cestaPeticionId)
		{
			esParameters parms = new esParameters();
			// The parameter name matches the key column name cesta_peticion_id.
			parms.Add("cesta_peticion_id",cestaPeticionId);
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
		/// Creates a row first if the entity has none, so a fresh entity can be filled by name.
		/// Names are matched against the metadata property names; a name that is only a column of
		/// the row's table is written to the row as is, and any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through esStrings, which parses them. For example,
				// SetProperty("CestaPeticionCantidad", "2.5") stores the decimal parsed with the
				// current culture, and null clears the value.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "CestaPeticionId": this.str.CestaPeticionId = (string)value; break;							
						case "CestaPeticionLineaFk": this.str.CestaPeticionLineaFk = (string)value; break;							
						case "CestaPeticionCestaFk": this.str.CestaPeticionCestaFk = (string)value; break;							
						case "CestaPeticionCantidad": this.str.CestaPeticionCantidad = (string)value; break;							
					}
				}
				else
				{
					switch (name)
					{
						case "CestaPeticionId":
					
							// Types are compared by their full name, so a boxed Int32 7 is stored,
							// but a boxed Int64 7 does not match and leaves the property
							// unchanged.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CestaPeticionId = (System.Int32?)value;
							break;
						
						case "CestaPeticionLineaFk":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CestaPeticionLineaFk = (System.Int32?)value;
							break;
						
						case "CestaPeticionCestaFk":
					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CestaPeticionCestaFk = (System.Int32?)value;
							break;
						
						case "CestaPeticionCantidad":
					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CestaPeticionCantidad = (System.Decimal?)value;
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
		/// Maps to erp_cesta_peticion.cesta_peticion_id
		/// </summary>
		virtual public System.Int32? CestaPeticionId
		{
			get
			{
				return this.GetSystemInt32(ErpCestaPeticionMetadata.ColumnNames.CestaPeticionId);
			}
			
			set
			{
				this.SetSystemInt32(ErpCestaPeticionMetadata.ColumnNames.CestaPeticionId, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_cesta_peticion.cesta_peticion_linea_fk
		/// </summary>
		virtual public System.Int32? CestaPeticionLineaFk
		{
			get
			{
				return this.GetSystemInt32(ErpCestaPeticionMetadata.ColumnNames.CestaPeticionLineaFk);
			}
			
			set
			{
				this.SetSystemInt32(ErpCestaPeticionMetadata.ColumnNames.CestaPeticionLineaFk, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_cesta_peticion.cesta_peticion_cesta_fk
		/// </summary>
		virtual public System.Int32? CestaPeticionCestaFk
		{
			get
			{
				return this.GetSystemInt32(ErpCestaPeticionMetadata.ColumnNames.CestaPeticionCestaFk);
			}
			
			set
			{
				this.SetSystemInt32(ErpCestaPeticionMetadata.ColumnNames.CestaPeticionCestaFk, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_cesta_peticion.cesta_peticion_cantidad
		/// </summary>
		virtual public System.Decimal? CestaPeticionCantidad
		{
			get
			{
				return this.GetSystemDecimal(ErpCestaPeticionMetadata.ColumnNames.CestaPeticionCantidad);
			}
			
			set
			{
				this.SetSystemDecimal(ErpCestaPeticionMetadata.ColumnNames.CestaPeticionCantidad, value);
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
		/// Makes the query report its results back to this entity and run on the entity's own
		/// connection.
		/// </summary>
		protected void InitQuery(esErpCestaPeticionQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}		
		
		/// <summary>
		/// Populates the entity from the loaded table, then throws if it received more than one
		/// row. For example, a query matching 3 rows fills the entity and then fails.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpCestaPeticion can only hold one record of data");
			}

			return val;
		}	
		#endregion
	
		/// <summary>
		/// Gives a string view of the entity's properties: reads return String.Empty for null, and
		/// writes treat null or empty text as null.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpCestaPeticion entity)
			{
				this.entity = entity;
			}	

		
			public System.String CestaPeticionId
			{
				get
				{
					System.Int32? data = entity.CestaPeticionId;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Non-empty text is parsed with Convert.ToInt32, so "12" becomes 12.
					// Non-numeric text throws FormatException, and a value outside the Int32 range
					// throws OverflowException.
					if(value == null || value.Length == 0) 
						entity.CestaPeticionId = null;
					else
						entity.CestaPeticionId = Convert.ToInt32(value);
				}
			}
				
		
			public System.String CestaPeticionLineaFk
			{
				get
				{
					System.Int32? data = entity.CestaPeticionLineaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.CestaPeticionLineaFk = null;
					else
						entity.CestaPeticionLineaFk = Convert.ToInt32(value);
				}
			}
				
		
			public System.String CestaPeticionCestaFk
			{
				get
				{
					System.Int32? data = entity.CestaPeticionCestaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0) 
						entity.CestaPeticionCestaFk = null;
					else
						entity.CestaPeticionCestaFk = Convert.ToInt32(value);
				}
			}
				
		
			public System.String CestaPeticionCantidad
			{
				get
				{
					System.Decimal? data = entity.CestaPeticionCantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Convert.ToDecimal uses the current culture, so the decimal separator in the
					// text must match that culture.
					if(value == null || value.Length == 0) 
						entity.CestaPeticionCantidad = null;
					else
						entity.CestaPeticionCantidad = Convert.ToDecimal(value);
				}
			}
			

			private esErpCestaPeticion entity;
		}		
	}
}
