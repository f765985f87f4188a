/*
 * Abstract base for an entity that holds one contract-period row and exposes each column as a
 * nullable typed property. It reads and writes the row through the esEntity accessors, keyed by
 * ErpContratoPeriodosMetadata column names. LoadByPrimaryKey fetches the row with either a dynamic
 * query or the stored procedure, depending on the connection's access type. SetProperty lets
 * callers assign values by property name; strings are turned into typed values through the nested
 * esStrings wrapper. After a query load, OnQueryLoaded fills the entity and rejects results with
 * more than one row.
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
	abstract public class esErpContratoPeriodos : esEntity
	{
		/// <summary>
		/// Not serialized, so after deserialization it starts as null and the str getter creates it
		/// again on first access.
		/// </summary>
		[NonSerialized]
		private esErpContratoPeriodos.esStrings esstrings;
		
		/// <summary>
		/// The base returns null, so the dynamic load path depends on a derived class overriding
		/// this to return a query set up through InitQuery.
		/// </summary>
		protected virtual esErpContratoPeriodosQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpContratoPeriodos()
		{

		}
	
		public esErpContratoPeriodos(DataRow row)
			: base(row)
		{
			
		}
	
		/// <summary>
		/// The path is chosen by the connection's SqlAccessType: DynamicSQL builds a query, and any
		/// other value calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int contfactId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(contfactId);
			else
				return LoadByPrimaryKeyStoredProcedure(contfactId);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int contfactId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(contfactId);
			else
				return LoadByPrimaryKeyStoredProcedure(contfactId);
		}

		/// <summary>
		/// Filters on the key column, then loads. The result comes from query.Load, which runs
		/// OnQueryLoaded through the delegate set in InitQuery.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int contfactId)
		{
			esErpContratoPeriodosQuery query = this.GetDynamicQuery();
			query.Where(query.ContfactId == contfactId);
			return query.Load();
		}
	
		/// <summary>
		/// The parameter name matches the database column name "contfact_id". It is passed to the
		/// procedure named by es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int contfactId)
		{
			esParameters parms = new esParameters();
			parms.Add("contfact_id",contfactId);

			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		/// <summary>
		/// Each key is applied through SetProperty, in the order the dictionary lists its keys. An
		/// unknown name throws and stops the remaining assignments.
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
			// Assigning to an empty entity first creates a new row, so the value has somewhere to
			// go.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and string values go through the str wrapper, which converts text to the
				// column's type. For example, "42" for ContfactAlbarannum becomes the int 42, and
				// "" or null becomes null. Text that can't be converted makes Convert throw.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{ 
						case "ContfactId": this.str.ContfactId = (string)value; break;							
						case "ContfactFecha": this.str.ContfactFecha = (string)value; break;							
						case "ContfactAlbarannum": this.str.ContfactAlbarannum = (string)value; break;							
						case "ContfactAlbaranserie": this.str.ContfactAlbaranserie = (string)value; break;							
						case "ContfactAlbaranejercicio": this.str.ContfactAlbaranejercicio = (string)value; break;							
						case "ContfactFactnum": this.str.ContfactFactnum = (string)value; break;							
						case "ContfactFactserie": this.str.ContfactFactserie = (string)value; break;							
						case "ContfactFactejercicio": this.str.ContfactFactejercicio = (string)value; break;							
						case "ContfactContratoFk": this.str.ContfactContratoFk = (string)value; break;							
					}
				}
				else
				{
					// Other values are assigned only when their runtime type exactly matches the
					// column. An Int64 for an Int32 column, or any value for one of the string
					// columns, matches no branch and is skipped without error.
					switch (name)
					{ 
						case "ContfactId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContfactId = (System.Nullable<System.Int32>)value;
							break;
						case "ContfactFecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ContfactFecha = (System.Nullable<System.DateTime>)value;
							break;
						case "ContfactAlbarannum":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContfactAlbarannum = (System.Nullable<System.Int32>)value;
							break;
						case "ContfactFactnum":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContfactFactnum = (System.Nullable<System.Int32>)value;
							break;
						case "ContfactContratoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContfactContratoFk = (System.Nullable<System.Int32>)value;
							break;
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
		
		/// <summary>
		/// Maps to erp_contrato_periodos.contfact_id
		/// </summary>
		virtual public System.Nullable<System.Int32> ContfactId
		{
			get
			{
				// Reads the column named in the metadata from the current row. The property setter
				// writes to that same column, so both sides share the mapping in
				// ErpContratoPeriodosMetadata.
				return base.GetSystemInt32(ErpContratoPeriodosMetadata.ColumnNames.ContfactId);
			}
			
			set
			{
				base.SetSystemInt32(ErpContratoPeriodosMetadata.ColumnNames.ContfactId, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_contrato_periodos.contfact_fecha
		/// </summary>
		virtual public System.Nullable<System.DateTime> ContfactFecha
		{
			get
			{
				return base.GetSystemDateTime(ErpContratoPeriodosMetadata.ColumnNames.ContfactFecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpContratoPeriodosMetadata.ColumnNames.ContfactFecha, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_contrato_periodos.contfact_albarannum
		/// </summary>
		virtual public System.Nullable<System.Int32> ContfactAlbarannum
		{
			get
			{
				return base.GetSystemInt32(ErpContratoPeriodosMetadata.ColumnNames.ContfactAlbarannum);
			}
			
			set
			{
				base.SetSystemInt32(ErpContratoPeriodosMetadata.ColumnNames.ContfactAlbarannum, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_contrato_periodos.contfact_albaranserie
		/// </summary>
		virtual public System.String ContfactAlbaranserie
		{
			get
			{
				return base.GetSystemString(ErpContratoPeriodosMetadata.ColumnNames.ContfactAlbaranserie);
			}
			
			set
			{
				base.SetSystemString(ErpContratoPeriodosMetadata.ColumnNames.ContfactAlbaranserie, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_contrato_periodos.contfact_albaranejercicio
		/// </summary>
		virtual public System.String ContfactAlbaranejercicio
		{
			get
			{
				return base.GetSystemString(ErpContratoPeriodosMetadata.ColumnNames.ContfactAlbaranejercicio);
			}
			
			set
			{
				base.SetSystemString(ErpContratoPeriodosMetadata.ColumnNames.ContfactAlbaranejercicio, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_contrato_periodos.contfact_factnum
		/// </summary>
		virtual public System.Nullable<System.Int32> ContfactFactnum
		{
			get
			{
				return base.GetSystemInt32(ErpContratoPeriodosMetadata.ColumnNames.ContfactFactnum);
			}
			
			set
			{
				base.SetSystemInt32(ErpContratoPeriodosMetadata.ColumnNames.ContfactFactnum, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_contrato_periodos.contfact_factserie
		/// </summary>
		virtual public System.String ContfactFactserie
		{
			get
			{
				return base.GetSystemString(ErpContratoPeriodosMetadata.ColumnNames.ContfactFactserie);
			}
			
			set
			{
				base.SetSystemString(ErpContratoPeriodosMetadata.ColumnNames.ContfactFactserie, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_contrato_periodos.contfact_factejercicio
		/// </summary>
		virtual public System.String ContfactFactejercicio
		{
			get
			{
				return base.GetSystemString(ErpContratoPeriodosMetadata.ColumnNames.ContfactFactejercicio);
			}
			
			set
			{
				base.SetSystemString(ErpContratoPeriodosMetadata.ColumnNames.ContfactFactejercicio, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_contrato_periodos.contfact_contrato_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> ContfactContratoFk
		{
			get
			{
				return base.GetSystemInt32(ErpContratoPeriodosMetadata.ColumnNames.ContfactContratoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpContratoPeriodosMetadata.ColumnNames.ContfactContratoFk, value);
			}
		}
		
		/// <summary>
		/// Creates the string wrapper on first use and keeps it. BrowsableAttribute(false) hides it
		/// from designers and property grids.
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
		
		#region Query Logic
		/// <summary>
		/// Routes the loaded DataTable back into this entity, and gives the query the entity's
		/// connection so both use the same database settings.
		/// </summary>
		protected void InitQuery(esErpContratoPeriodosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count is checked. A query returning two or
			// more rows throws, so queries used with this entity must match at most one record.
			bool retVal = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esErpContratoPeriodos can only hold one record of data");
			}
			return retVal;
		}
		#endregion
		

		
		#region Esstrings
	
		/// <summary>
		/// Gives each column a string view over the owning entity. SetProperty uses it for text
		/// input, and the getters return text suitable for display or binding.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpContratoPeriodos entity)
			{
				this.entity = entity;
			}
			
	
			public System.String ContfactId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ContfactId;
					// A null column reads as String.Empty. Otherwise the value is formatted with
					// Convert.ToString, which uses the current culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Both null and an empty string clear the column to null. Any other text is
					// parsed with Convert.ToInt32, so "abc" throws FormatException and
					// "99999999999" throws OverflowException.
					if(value == null || value.Length == 0) 
						entity.ContfactId = null;
					else
						entity.ContfactId = Convert.ToInt32(value);
				}
			}
				
			public System.String ContfactFecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ContfactFecha;
					// DateTime values are formatted with the current culture. The setter parses
					// them back with Convert.ToDateTime, which also depends on that culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContfactFecha = null;
					else
						entity.ContfactFecha = Convert.ToDateTime(value);
				}
			}
				
			public System.String ContfactAlbarannum
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ContfactAlbarannum;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContfactAlbarannum = null;
					else
						entity.ContfactAlbarannum = Convert.ToInt32(value);
				}
			}
				
			public System.String ContfactAlbaranserie
			{
				get
				{
					System.String data = entity.ContfactAlbaranserie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContfactAlbaranserie = null;
					else
						entity.ContfactAlbaranserie = Convert.ToString(value);
				}
			}
				
			public System.String ContfactAlbaranejercicio
			{
				get
				{
					System.String data = entity.ContfactAlbaranejercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContfactAlbaranejercicio = null;
					else
						entity.ContfactAlbaranejercicio = Convert.ToString(value);
				}
			}
				
			public System.String ContfactFactnum
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ContfactFactnum;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContfactFactnum = null;
					else
						entity.ContfactFactnum = Convert.ToInt32(value);
				}
			}
				
			public System.String ContfactFactserie
			{
				get
				{
					System.String data = entity.ContfactFactserie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContfactFactserie = null;
					else
						entity.ContfactFactserie = Convert.ToString(value);
				}
			}
				
			public System.String ContfactFactejercicio
			{
				get
				{
					System.String data = entity.ContfactFactejercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContfactFactejercicio = null;
					else
						entity.ContfactFactejercicio = Convert.ToString(value);
				}
			}
				
			public System.String ContfactContratoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ContfactContratoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						entity.ContfactContratoFk = null;
					else
						entity.ContfactContratoFk = Convert.ToInt32(value);
				}
			}
			

			private esErpContratoPeriodos entity;
		}
		#endregion
	}
}
