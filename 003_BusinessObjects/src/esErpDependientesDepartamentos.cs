/*
 * Base entity for ERP_DEPENDIENTES_DEPARTAMENTOS. It holds the typed column properties and handles
 * loading by primary key and filling from dictionaries. LoadByPrimaryKey uses either dynamic SQL,
 * through the query supplied by the derived class, or the load-by-key stored procedure named in
 * the metadata. Query results come back through OnQueryLoaded, which populates the row and rejects
 * more than one. SetProperty routes string and null values through the nested esStrings converters
 * and typed values through the nullable properties, and changing either foreign key clears the
 * cached parent so it reloads for the new key.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDependientesDepartamentos : esEntity
	{
		/// <summary>
		/// Not serialized; str recreates it on demand after deserialization.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic depends on the derived entity overriding this
		/// to return a query bound to the entity.
		/// </summary>
		protected virtual esErpDependientesDepartamentosQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpDependientesDepartamentos()
		{
		}
		
		public esErpDependientesDepartamentos(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
		/// Uses the access type of the entity's connection. The overload below lets the caller
		/// choose the access type instead.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 depDepartId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(depDepartId);
			else
				return LoadByPrimaryKeyStoredProcedure(depDepartId);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 depDepartId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(depDepartId);
			else
				return LoadByPrimaryKeyStoredProcedure(depDepartId);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 depDepartId)
		{
			esErpDependientesDepartamentosQuery query = this.GetDynamicQuery();
			query.Where(query.DepDepartId == depDepartId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 depDepartId)
		{
			esParameters parms = new esParameters();
			// The parameter name is the database column name, not the property name.
			parms.Add("dep_depart_id", depDepartId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);			
		}

		#region IDictionaryFillEntity
		
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Creates a row first if none exists. For example, SetProperty("DepDepartResFk", "42")
		/// goes through str and stores 42, while "" stores null. An Int32 value is stored directly,
		/// but another numeric type such as a long is ignored without error.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			// Names are matched as property names. A name that exists only as a column of the
			// underlying DataTable is written raw below, and any other name throws.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// A non-numeric string makes Convert.ToInt32 in esStrings throw FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "DepDepartId": this.str.DepDepartId = (string)value; break;
						case "DepDepartResFk": this.str.DepDepartResFk = (string)value; break;
						case "DepDepartDptoFk": this.str.DepDepartDptoFk = (string)value; break;
						
						default:
							break;
					}
				}
				else
				{
					switch (name)
					{
						case "DepDepartId":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DepDepartId = (System.Int32?)value;
							break;
						
						case "DepDepartResFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DepDepartResFk = (System.Int32?)value;
							break;
						
						case "DepDepartDptoFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DepDepartDptoFk = (System.Int32?)value;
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
		
		#endregion
		

		/// <summary>
		/// Maps to ERP_DEPENDIENTES_DEPARTAMENTOS.dep_depart_id
		/// </summary>
		virtual public System.Int32? DepDepartId
		{
			get
			{
				return base.GetSystemInt32(ErpDependientesDepartamentosMetadata.ColumnNames.DepDepartId);
			}
			
			set
			{
				base.SetSystemInt32(ErpDependientesDepartamentosMetadata.ColumnNames.DepDepartId, value);
			}
		}
		
		[CLSCompliant(false)]
		internal protected ErpDependientes _UpToErpDependientesByDepDepartResFk;
		[CLSCompliant(false)]
		internal protected ErpDepartamentos _UpToErpDepartamentosByDepDepartDptoFk;
		/// <summary>
		/// Maps to ERP_DEPENDIENTES_DEPARTAMENTOS.dep_depart_res_fk
		/// </summary>
		virtual public System.Int32? DepDepartResFk
		{
			get
			{
				return base.GetSystemInt32(ErpDependientesDepartamentosMetadata.ColumnNames.DepDepartResFk);
			}
			
			set
			{
				// The cached parent is cleared only when the setter reports a change, so the lazy
				// parent property loads the dependiente for the new key.
				if(base.SetSystemInt32(ErpDependientesDepartamentosMetadata.ColumnNames.DepDepartResFk, value))
				{
					this._UpToErpDependientesByDepDepartResFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEPENDIENTES_DEPARTAMENTOS.dep_depart_dpto_fk
		/// </summary>
		virtual public System.Int32? DepDepartDptoFk
		{
			get
			{
				return base.GetSystemInt32(ErpDependientesDepartamentosMetadata.ColumnNames.DepDepartDptoFk);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpDependientesDepartamentosMetadata.ColumnNames.DepDepartDptoFk, value))
				{
					this._UpToErpDepartamentosByDepDepartDptoFk = null;
				}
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
		
		protected void InitQuery(esErpDependientesDepartamentosQuery query)
		{
			// Sends loaded data back into this entity and makes the query use the entity's
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			// Checked after populating. A key lookup gives at most one row, and any query that
			// returns more throws here.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpDependientesDepartamentos can only hold one record of data");
			}
			
			return dataFound;
		}
		
		
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpDependientesDepartamentos entity)
			{
				this.entity = entity;
			}
			
			public System.String DepDepartId
			{
				get
				{
					System.Int32? data = entity.DepDepartId;
					// Null maps to an empty string and back again, so the string view never
					// returns null.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty stores null. Text outside the Int32 range throws
					// OverflowException from Convert.ToInt32.
					entity.DepDepartId = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String DepDepartResFk
			{
				get
				{
					System.Int32? data = entity.DepDepartResFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.DepDepartResFk = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String DepDepartDptoFk
			{
				get
				{
					System.Int32? data = entity.DepDepartDptoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.DepDepartDptoFk = string.IsNullOrEmpty(value) ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			private esErpDependientesDepartamentos entity;
		}
	}
}
