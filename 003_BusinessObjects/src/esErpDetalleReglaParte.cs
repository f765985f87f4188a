/*
 * Abstract base for ErpDetalleReglaParte that holds the column properties, the primary-key load
 * and the name-based setters. Each typed property reads and writes its DataRow column through
 * GetSystemInt32 and SetSystemInt32, and the three foreign-key setters clear the cached parent
 * kept in the protected _UpTo fields. LoadByPrimaryKey runs either a dynamic query from the
 * derived GetDynamicQuery or the stored procedure named in es.spLoadByPrimaryKey. Query results
 * come back through OnQueryLoaded, which InitQuery installs. The nested esStrings class converts
 * every column to and from text for SetProperty and for callers that need strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDetalleReglaParte : esEntity
	{
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic calls Where on the result, so a derived class
		/// must override this method, as ErpDetalleReglaParte does.
		/// </summary>
		virtual protected esErpDetalleReglaParteQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpDetalleReglaParte() {}

		public esErpDetalleReglaParte(DataRow row) : base(row) {}
		
		virtual public bool LoadByPrimaryKey(int lineareglaParteId)
		{
			// Any access type other than DynamicSQL is treated as stored-procedure access.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(lineareglaParteId);
			else
				return LoadByPrimaryKeyStoredProcedure(lineareglaParteId);
		}

		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int lineareglaParteId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(lineareglaParteId);
			else
				return LoadByPrimaryKeyStoredProcedure(lineareglaParteId);
		}

		private bool LoadByPrimaryKeyDynamic(int lineareglaParteId)
		{
			esErpDetalleReglaParteQuery query = this.GetDynamicQuery();
			query.Where(query.LineareglaParteId == lineareglaParteId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int lineareglaParteId)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's parameter; the procedure name
			// is read from es.spLoadByPrimaryKey.
			parms.Add("linearegla_parte_id",lineareglaParteId);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		override public void SetProperties(IDictionary values)
		{
			// Every key must be a string, because foreach casts each key and throws
			// InvalidCastException otherwise. Each pair goes through SetProperty.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		override public void SetProperty(string name, object value)
		{
		    // Creates a row first so that the writes below have a row to go into.
		    if(this.Row == null) this.AddNew();
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            
            if (col != null)
            {
				// Null and string values go through the esStrings setters, which parse text.
				// SetProperty("LineareglaParteResultado", "7") stores 7, and "" or null stores
				// null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "LineareglaParteId": this.str.LineareglaParteId = (string)value; break;							
						case "LineareglaParteLineaFk": this.str.LineareglaParteLineaFk = (string)value; break;							
						case "LineareglaParteReglaFk": this.str.LineareglaParteReglaFk = (string)value; break;							
						case "LineareglaParteParteFk": this.str.LineareglaParteParteFk = (string)value; break;							
						case "LineareglaParteResultado": this.str.LineareglaParteResultado = (string)value; break;
					}
				}
				else
				{
					// Non-string values are stored only when their runtime type is Int32. A long
					// such as 7L, or a decimal, is ignored without any error.
					switch (name)
					{
						case "LineareglaParteId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineareglaParteId = (System.Nullable<System.Int32>)value;
							break;
						
						case "LineareglaParteLineaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineareglaParteLineaFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "LineareglaParteReglaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineareglaParteReglaFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "LineareglaParteParteFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineareglaParteParteFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "LineareglaParteResultado":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineareglaParteResultado = (System.Nullable<System.Int32>)value;
							break;
				
						default:
							break;
					}
				}
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
                // A name that is not in the metadata but is a column of the row's table is written
                // raw, bypassing the typed properties.
                this.Row[name] = value;
            }
            else
            {
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
		}
		
		/// <summary>
		/// Maps to DETALLE_REGLA_PARTE.linearegla_parte_id
		/// </summary>
		virtual public System.Nullable<System.Int32> LineareglaParteId
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleReglaParteMetadata.ColumnNames.LineareglaParteId);
			}
			
			set
			{
				base.SetSystemInt32(ErpDetalleReglaParteMetadata.ColumnNames.LineareglaParteId, value);
			}
		}
		
		[CLSCompliant(false)]
		internal protected ErpDetalleReglaCalidad _UpToErpDetalleReglaCalidadByLineareglaParteLineaFk;
		/// <summary>
		/// Maps to DETALLE_REGLA_PARTE.linearegla_parte_linea_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> LineareglaParteLineaFk
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleReglaParteMetadata.ColumnNames.LineareglaParteLineaFk);
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached parent is cleared, so the next read
				// of UpToErpDetalleReglaCalidadByLineareglaParteLineaFk loads it again for the new
				// key.
				if(base.SetSystemInt32(ErpDetalleReglaParteMetadata.ColumnNames.LineareglaParteLineaFk, value))
				{
					this._UpToErpDetalleReglaCalidadByLineareglaParteLineaFk = null;
				}
			}
		}
		
		[CLSCompliant(false)]
		internal protected ErpReglasCalidad _UpToErpReglasCalidadByLineareglaParteReglaFk;
		/// <summary>
		/// Maps to DETALLE_REGLA_PARTE.linearegla_parte_regla_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> LineareglaParteReglaFk
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleReglaParteMetadata.ColumnNames.LineareglaParteReglaFk);
			}
			
			set
			{
				// Same rule as for LineareglaParteLineaFk, applied to the cached ErpReglasCalidad
				// parent.
				if(base.SetSystemInt32(ErpDetalleReglaParteMetadata.ColumnNames.LineareglaParteReglaFk, value))
				{
					this._UpToErpReglasCalidadByLineareglaParteReglaFk = null;
				}
			}
		}
		
		[CLSCompliant(false)]
		internal protected ErpPartesAviso _UpToErpPartesAvisoByLineareglaParteParteFk;
		/// <summary>
		/// Maps to DETALLE_REGLA_PARTE.linearegla_parte_parte_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> LineareglaParteParteFk
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleReglaParteMetadata.ColumnNames.LineareglaParteParteFk);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpDetalleReglaParteMetadata.ColumnNames.LineareglaParteParteFk, value))
				{
					this._UpToErpPartesAvisoByLineareglaParteParteFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to DETALLE_REGLA_PARTE.linearegla_parte_resultado
		/// </summary>
		virtual public System.Nullable<System.Int32> LineareglaParteResultado
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleReglaParteMetadata.ColumnNames.LineareglaParteResultado);
			}
			
			set
			{
				base.SetSystemInt32(ErpDetalleReglaParteMetadata.ColumnNames.LineareglaParteResultado, value);
			}
		}
		
		/// <summary>
		/// Not serialized. The str getter recreates the adapter on its first access after
		/// deserialization.
		/// </summary>
		[NonSerialized]
		private esErpDetalleReglaParte.esStrings esstrings;
		
		/// <summary>
		/// Provides strongly typed access to all columns.  
		/// All values are returned as strings.  
		/// Useful when needing to bind to controls.  
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpDetalleReglaParte.esStrings str
		{
    		get
    		{
    			if (esstrings == null)
    			{
    				esstrings = new esErpDetalleReglaParte.esStrings(this);
    			}
    			return esstrings;
    		}
		}

        #region Query Logic
		protected void InitQuery(esErpDetalleReglaParteQuery query)
		{
			// Sends loaded tables to OnQueryLoaded and makes the query use this entity's
			// connection; both must be set before the query loads.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

        [System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
		    bool val = this.PopulateEntity(table);
		    
            // The entity is populated first, and then a result with more than one row is rejected:
            // a Where that matches two records throws. A result with zero rows is not rejected
            // here.
            if(this.RowCount > 1)
            {
                throw new Exception("esErpDetalleReglaParte can only hold one record of data");
            }
		    
		    return val;
        }
        #endregion

		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpDetalleReglaParte entity)
			{
				this.entity = entity;
			}
			
	
			public System.String LineareglaParteId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineareglaParteId;
					// Null becomes an empty string, so null and "" read the same through this
					// adapter; 12 becomes "12".
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null or "" clears the value. Other text goes through Convert.ToInt32, so
					// "12" stores 12, "abc" throws FormatException and "3000000000" throws
					// OverflowException.
					if(value == null || value.Length == 0) 
						entity.LineareglaParteId = null;
					else
						entity.LineareglaParteId = System.Convert.ToInt32(value);
				}
			}
	
			/// <summary>
			/// The remaining string properties follow the same null and parsing rules as
			/// LineareglaParteId.
			/// </summary>
			public System.String LineareglaParteLineaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineareglaParteLineaFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.LineareglaParteLineaFk = null;
					else
						entity.LineareglaParteLineaFk = System.Convert.ToInt32(value);
				}
			}
	
			public System.String LineareglaParteReglaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineareglaParteReglaFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.LineareglaParteReglaFk = null;
					else
						entity.LineareglaParteReglaFk = System.Convert.ToInt32(value);
				}
			}
	
			public System.String LineareglaParteParteFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineareglaParteParteFk;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.LineareglaParteParteFk = null;
					else
						entity.LineareglaParteParteFk = System.Convert.ToInt32(value);
				}
			}
	
			public System.String LineareglaParteResultado
			{
				get
				{
					System.Nullable<System.Int32> data = entity.LineareglaParteResultado;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.LineareglaParteResultado = null;
					else
						entity.LineareglaParteResultado = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// The entity that every property reads from and writes to; the constructor sets it
			/// once.
			/// </summary>
			private esErpDetalleReglaParte entity;
		}
	}
}
