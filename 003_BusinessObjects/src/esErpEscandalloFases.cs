/*
 * Holds one ERP_ESCANDALLO_FASES record in an EntitySpaces row and exposes its five columns as
 * typed nullable properties, with a string view in esStrings. LoadByPrimaryKey reads the record by
 * its code, using dynamic SQL or the stored procedure named in the metadata depending on the
 * connection's access type. SetProperty routes a value by property name: strings go through the
 * esStrings converters, and typed values go to the typed setters after an exact type check. Query
 * results come back through OnQueryLoaded, which fills the entity and rejects more than one row.
 */
using System;
using System.Collections;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpEscandalloFases : esEntity
	{
		/// <summary>
		/// Not serialized; after deserialization the field is null and str rebuilds it on first
		/// use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		/// <summary>
		/// The dynamic load path needs a derived class to return a query here that is wired through
		/// InitQuery.
		/// </summary>
		protected virtual esErpEscandalloFasesQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpEscandalloFases()
		{			
		}
		
		public esErpEscandalloFases(DataRow row) : base(row)
		{
		}

		#region LoadByPrimaryKey

		/// <summary>
		/// Chooses the load path from the connection's SqlAccessType: DynamicSQL builds a query,
		/// and any other value uses the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(string escandallofaseCodigo)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(escandallofaseCodigo);
			else
				return LoadByPrimaryKeyStoredProcedure(escandallofaseCodigo); 
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, string escandallofaseCodigo)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(escandallofaseCodigo);
			else
				return LoadByPrimaryKeyStoredProcedure(escandallofaseCodigo);
		}
		
		private bool LoadByPrimaryKeyDynamic(string escandallofaseCodigo)
		{
			esErpEscandalloFasesQuery query = this.GetDynamicQuery();
			// Filters on the key column, so at most one row should match; OnQueryLoaded throws if
			// more come back.
			query.Where(query.EscandallofaseCodigo == escandallofaseCodigo);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(string escandallofaseCodigo)
		{
			esParameters parms = new esParameters();
			// The parameter name repeats the database column name.
			parms.Add("escandallofase_codigo",escandallofaseCodigo);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion


		#region SetProperties

		/// <summary>
		/// Set a list of properties on this instance of ErpEscandalloFases
		/// </summary>
		/// <param name="values">IDictionary list of properties to set, keyed on property name</param>
		public override void SetProperties(IDictionary values)
		{
			// Keys are read as strings in the foreach, so a non-string key throws
			// InvalidCastException.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so setting a property on an empty entity starts a new record.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				#region String Property Setter
				// Null or string input is parsed by the esStrings setters, so "12.5" for
				// EscandallofaseCostehora becomes 12.5m through Convert.ToDecimal. An empty string
				// or null stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "EscandallofaseCodigo": this.str.EscandallofaseCodigo = (string)value; break;
						case "EscandallofaseDescripcion": this.str.EscandallofaseDescripcion = (string)value; break;
						case "EscandallofasePasiva": this.str.EscandallofasePasiva = (string)value; break;
						case "EscandallofaseCostehora": this.str.EscandallofaseCostehora = (string)value; break;
						case "EscandallofaseDeCrecimiento": this.str.EscandallofaseDeCrecimiento = (string)value; break;
                    }
				}
				#endregion 
				
				#region Boolean / Nullable Bool Property Setter
				else
				{
					// The value must be exactly the column's type; an int 5 for
					// EscandallofaseCostehora has type System.Int32, matches no case and is
					// silently ignored.
					switch (name)
					{
						case "EscandallofasePasiva": 
							if (value == null || value.GetType().ToString() == "System.Boolean") 
								this.EscandallofasePasiva = (Nullable<System.Boolean>)value;
							break;
						case "EscandallofaseCostehora": 
							if (value == null || value.GetType().ToString() == "System.Decimal") 
								this.EscandallofaseCostehora = (Nullable<System.Decimal>)value;
							break;
						case "EscandallofaseDeCrecimiento": 
							if (value == null || value.GetType().ToString() == "System.Boolean") 
								this.EscandallofaseDeCrecimiento = (Nullable<System.Boolean>)value;
							break;
						// The two string properties land here when given a non-string value, and
						// nothing is stored.
						default:
							break;
					}
				}
				#endregion 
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
		
		
		public virtual string EscandallofaseCodigo
		{
			get
			{
				return base.GetSystemString(ErpEscandalloFasesMetadata.ColumnNames.EscandallofaseCodigo);
			}
			
			set
			{
				base.SetSystemString(ErpEscandalloFasesMetadata.ColumnNames.EscandallofaseCodigo, value);
			}
		}
		
		public virtual string EscandallofaseDescripcion
		{
			get
			{
				return base.GetSystemString(ErpEscandalloFasesMetadata.ColumnNames.EscandallofaseDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpEscandalloFasesMetadata.ColumnNames.EscandallofaseDescripcion, value);
			}
		}
		
		public virtual Nullable<bool> EscandallofasePasiva
		{
			get
			{
				return base.GetSystemBoolean(ErpEscandalloFasesMetadata.ColumnNames.EscandallofasePasiva);
			}
			
			set
			{
				base.SetSystemBoolean(ErpEscandalloFasesMetadata.ColumnNames.EscandallofasePasiva, value);
			}
		}
		
		public virtual Nullable<decimal> EscandallofaseCostehora
		{
			get
			{
				return base.GetSystemDecimal(ErpEscandalloFasesMetadata.ColumnNames.EscandallofaseCostehora);
			}
			
			set
			{
				base.SetSystemDecimal(ErpEscandalloFasesMetadata.ColumnNames.EscandallofaseCostehora, value);
			}
		}
		
		public virtual Nullable<bool> EscandallofaseDeCrecimiento
		{
			get
			{
				return base.GetSystemBoolean(ErpEscandalloFasesMetadata.ColumnNames.EscandallofaseDeCrecimiento);
			}
			
			set
			{
				base.SetSystemBoolean(ErpEscandalloFasesMetadata.ColumnNames.EscandallofaseDeCrecimiento, value);
			}
		}
		
		#region String Properties

		/// <summary>
		/// Hidden from property grids, so designers show only the typed properties.
		/// </summary>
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
		
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Routes the query's results back into this entity and gives the query the entity's
		/// connection.
		/// </summary>
		protected void InitQuery(esErpEscandalloFasesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			bool val = this.PopulateEntity(table);
			// The rows are already loaded before this check, so the exception is thrown after the
			// entity has been filled.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpEscandalloFases can only hold one record of data");
			}
			return val;
		}
		#endregion 
		
		/// <summary>
		/// Text view of the entity's properties: getters turn null into an empty string, and
		/// setters turn an empty string back into null.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{				
			public esStrings(esErpEscandalloFases entity)
			{
				this.entity = entity;
			}
			
			public System.String EscandallofaseCodigo
			{
				get
				{
					System.String data = entity.EscandallofaseCodigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.EscandallofaseCodigo = null;
					else
						entity.EscandallofaseCodigo = System.Convert.ToString(value);
				}
			}
			
			public System.String EscandallofaseDescripcion
			{
				get
				{
					System.String data = entity.EscandallofaseDescripcion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.EscandallofaseDescripcion = null;
					else
						entity.EscandallofaseDescripcion = System.Convert.ToString(value);
				}
			}
			
			public System.String EscandallofasePasiva
			{
				get
				{
					System.Boolean? data = entity.EscandallofasePasiva;
					// Convert.ToString on a bool gives "True" or "False", which Convert.ToBoolean
					// in the setter reads back.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts only "true" or "false" in any case, so a value
					// such as "1" throws FormatException.
					if (value == null || value.Length == 0) 
						entity.EscandallofasePasiva = null;
					else
						entity.EscandallofasePasiva = System.Convert.ToBoolean(value);
				}
			}
			
			public System.String EscandallofaseCostehora
			{
				get
				{
					System.Decimal? data = entity.EscandallofaseCostehora;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal parses with the current culture, so the decimal separator
					// it expects depends on the thread's culture.
					if (value == null || value.Length == 0) 
						entity.EscandallofaseCostehora = null;
					else
						entity.EscandallofaseCostehora = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String EscandallofaseDeCrecimiento
			{
				get
				{
					System.Boolean? data = entity.EscandallofaseDeCrecimiento;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.EscandallofaseDeCrecimiento = null;
					else
						entity.EscandallofaseDeCrecimiento = System.Convert.ToBoolean(value);
				}
			}

			private esErpEscandalloFases entity;
		}
	}	
}
