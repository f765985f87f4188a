/*
 * Abstract base for the ERP_DEMON_ASINC entity. It loads one row by primary key through dynamic
 * SQL or a stored procedure. It exposes five columns as typed properties, including the nullable
 * Boolean Procesado, and also as text through esStrings. SetProperty applies untyped name/value
 * pairs. Queries wired by InitQuery deliver their rows to OnQueryLoaded, which refuses more than
 * one row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDemonAsinc : esEntity
	{
		/// <summary>
		/// Not serialized; the str getter recreates it on first use after deserialization.
		/// </summary>
		[NonSerialized]
		private esErpDemonAsinc.esStrings esstrings;
		/// <summary>
		/// Null here; the concrete subclass override provides the query for the dynamic primary-key
		/// load.
		/// </summary>
		protected virtual esErpDemonAsincQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpDemonAsinc()
		{
		}
		
		public esErpDemonAsinc(DataRow row)
			: base(row)
		{
		}
	
		/// <summary>
		/// DynamicSQL on the connection selects a filtered query, and any other access type calls
		/// the load-by-key stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else			
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same selection as above, with the access type chosen by the caller.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else			
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Adds an id filter and loads; results reach this entity through the OnQueryLoaded
		/// callback set by InitQuery.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpDemonAsincQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
		    // The key goes to the procedure named in es.spLoadByPrimaryKey as a parameter called
		    // "id".
		    esParameters parms = new esParameters();
			parms.Add("id", id);
			return base.Load((esQueryType.StoredProcedure), this.es.spLoadByPrimaryKey, parms);		
		}

		#region Properties
		
		/// <summary>
		/// Entries are applied in turn, so a bad name throws after earlier entries are already
		/// written.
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
	        // Creates a row first, because values need a row and the raw-column fallback reads
	        // Row.Table.
	        if (this.Row == null) this.AddNew();
	
			#region Properties
	        esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
	        if (col != null)
	        {
	            // Null or string values are parsed by the string accessors. "5" for TipoOperacion
	            // becomes 5, "true" for Procesado becomes true, and "" becomes null. Text Convert
	            // cannot parse throws FormatException.
	            if (value == null || value.GetType().ToString() == "System.String")
	            {
	                switch (name)
	                {
	                    case "Id": this.str.Id = (string)value; break;
	                    case "TipoOperacion": this.str.TipoOperacion = (string)value; break;
	                    case "Parametros": this.str.Parametros = (string)value; break;
	                    case "Procesado": this.str.Procesado = (string)value; break;
	                    case "ParamExtra": this.str.ParamExtra = (string)value; break;
	                }
	            }
	            else
	            {
	                // Other values are written only when they are exactly Int32 for Id or
	                // TipoOperacion, or Boolean for Procesado. Anything else, such as the integer
	                // 1 for Procesado, is skipped without error.
	                switch (name)
	                {
	                    case "Id":
	                        if (value == null || value.GetType().ToString() == "System.Int32")
							this.Id = (System.Nullable<System.Int32>)value;
	                        break;
	                    case "TipoOperacion":
	                        if (value == null || value.GetType().ToString() == "System.Int32")
							this.TipoOperacion = (System.Nullable<System.Int32>)value;
	                        break;
	                    case "Procesado":
	                        if (value == null || value.GetType().ToString() == "System.Boolean")
							this.Procesado = (System.Nullable<System.Boolean>)value;
	                        break;
	                }
	            }
	        }
	        else if (this.Row.Table.Columns.Contains(name))
	        {
	            // The name is not a mapped property but exists as a column of the row's table, so
	            // the value is written raw with no conversion.
	            this.Row[name] = value;
	        }
	        else
	        {
	            // The name matches neither a property nor a table column.
	            throw new Exception("SetProperty Error: '" + name + "' not found");
	        }
			#endregion
			
	    }
	    
		/// <summary>
		/// Maps to ERP_DEMON_ASINC.id
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			// Each typed property reads and writes the row through the base typed accessors, keyed
			// by the column name from ErpDemonAsincMetadata.
			get
			{
				return base.GetSystemInt32(ErpDemonAsincMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpDemonAsincMetadata.ColumnNames.Id, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_DEMON_ASINC.Tipo_Operacion
		/// </summary>
		virtual public System.Nullable<System.Int32> TipoOperacion
		{
			get
			{
				return base.GetSystemInt32(ErpDemonAsincMetadata.ColumnNames.TipoOperacion);
			}
			
			set
			{
				base.SetSystemInt32(ErpDemonAsincMetadata.ColumnNames.TipoOperacion, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_DEMON_ASINC.parametros
		/// </summary>
		virtual public System.String Parametros
		{
			get
			{
				return base.GetSystemString(ErpDemonAsincMetadata.ColumnNames.Parametros);
			}
			
			set
			{
				base.SetSystemString(ErpDemonAsincMetadata.ColumnNames.Parametros, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_DEMON_ASINC.procesado
		/// </summary>
		virtual public System.Nullable<System.Boolean> Procesado
		{
			get
			{
				return base.GetSystemBoolean(ErpDemonAsincMetadata.ColumnNames.Procesado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpDemonAsincMetadata.ColumnNames.Procesado, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_DEMON_ASINC.param_extra
		/// </summary>
		virtual public System.String ParamExtra
		{
			get
			{
				return base.GetSystemString(ErpDemonAsincMetadata.ColumnNames.ParamExtra);
			}
			
			set
			{
				base.SetSystemString(ErpDemonAsincMetadata.ColumnNames.ParamExtra, value);
			}
		}		
		#endregion

		#region String Properties
		
		/// <summary>
		/// Lazily created text view; it writes through to this entity's typed properties.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpDemonAsinc.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpDemonAsinc.esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion

		#region Query Logic
		/// <summary>
		/// Must run before loading: it sends the query's result table to this entity's
		/// OnQueryLoaded and gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpDemonAsincQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Population happens before the count check, so a multi-row result throws after the
			// rows are already in the entity.
			bool retVal = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esErpDemonAsinc can only hold one record of data");
			}
			return retVal;			
		}
		#endregion
		
		/// <summary>
		/// Text view of the entity. Getters return "" for null and the value's text otherwise, so
		/// Procesado true gives "True". Setters map null or "" to null and convert other text to
		/// the column type.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpDemonAsinc entity)
			{
				this.entity = entity;
			}
			#region Properties
	
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.Id = null;
					else entity.Id = System.Convert.ToInt32(value);
				}
			}
				
			public System.String TipoOperacion
			{
				get
				{
					System.Nullable<System.Int32> data = entity.TipoOperacion;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.TipoOperacion = null;
					else entity.TipoOperacion = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Parametros
			{
				get
				{
					System.String data = entity.Parametros;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.Parametros = null;
					else entity.Parametros = System.Convert.ToString(value);
				}
			}
				
			public System.String Procesado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Procesado;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts only "True" or "False" (case-insensitive), so text
					// such as "1" throws FormatException.
					if(value == null || value.Length == 0) entity.Procesado = null;
					else entity.Procesado = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String ParamExtra
			{
				get
				{
					System.String data = entity.ParamExtra;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.ParamExtra = null;
					else entity.ParamExtra = System.Convert.ToString(value);
				}
			}
			#endregion

			/// <summary>
			/// The entity this view reads and writes.
			/// </summary>
			private esErpDemonAsinc entity;
		}
	}
}
