/*
 * Base entity for one ERP_TEMPORADA row. Typed properties read and write the row by the column
 * names in ErpTemporadaMetadata, esStrings offers the same values as text, and SetProperty routes
 * name/value pairs to one or the other. LoadByPrimaryKey uses either dynamic SQL, through the
 * query from GetDynamicQuery, or the stored procedure named in the metadata. Either way, the
 * OnLoadDelegate set by InitQuery fills this entity and rejects more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_TEMPORADA' table
	/// </summary>

	[Serializable]
	abstract public class esErpTemporada : esEntity
	{
		/// <summary>
		/// Not serialized; str recreates it on first access after deserialization.
		/// </summary>
		[System.NonSerialized]
		private esErpTemporada.esStrings esstrings;
		
		
		/// <summary>
		/// Returns null here, so a derived class must override it before the dynamic load path is
		/// used, because LoadByPrimaryKeyDynamic calls Where on the result directly.
		/// </summary>
		protected virtual esErpTemporadaQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpTemporada()
		{
		}
		
		public esErpTemporada(DataRow row)
			: base(row)
		{
		}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads an entity by primary key\n 
		/// if esSqlAccessType == esSqlAccessType.DynamicSQL then a normal query with Query\n 
		/// otherwise via the stored procedure
		/// </summary>
		/// <returns>True if successful, false if not</returns>

		public virtual bool LoadByPrimaryKey( System.Int32 temporadaId)
		{
			
			// The connection's access type chooses the path; the overload below lets the caller
			// choose instead.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(temporadaId);
			else
				return LoadByPrimaryKeyStoredProcedure(temporadaId);
		}

		/// <summary>
		/// Loads an entity by primary key\n 
		/// if sqlAccessType == esSqlAccessType.DynamicSQL then a normal query with Query\n 
		/// otherwise via the stored procedure
		/// </summary>
		/// <returns>True if successful, false if not</returns>

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 temporadaId)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(temporadaId);
			else
				return LoadByPrimaryKeyStoredProcedure(temporadaId);
		}
		
		private bool LoadByPrimaryKeyDynamic( System.Int32 temporadaId)
		{
			esErpTemporadaQuery query = this.GetDynamicQuery();
			// Filters on temporada_id equal to the key; Load returns the result of OnQueryLoaded,
			// which is false when no row matched.
			query.Where(query.TemporadaId == temporadaId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure( System.Int32 temporadaId)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's parameter for the key column.
			parms.Add("temporada_id",temporadaId);
		
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// Applies each entry in the dictionary's enumeration order through SetProperty, so an
			// unknown name throws after earlier entries have already been set.
			foreach (string propertyName in values.Keys)
			{
					this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Starts a new row when the entity is empty, so setting a property on a fresh entity
			// creates the row.
			if(this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if(col != null)
			{
				// Null and text go through esStrings, which parses the text; for example, "42" for
				// TemporadaId becomes 42 and "" becomes null.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "TemporadaId" : this.str.TemporadaId = (string)value; break;
						case "TemporadaFechainicio" : this.str.TemporadaFechainicio = (string)value; break;
						case "TemporadaFechafin" : this.str.TemporadaFechafin = (string)value; break;
						case "TemporadaEjercicio" : this.str.TemporadaEjercicio = (string)value; break;
					}
				}
				else
				{
					// Non-text values are set only when their runtime type matches exactly. A long
					// for TemporadaId or an int for a date falls through and is ignored without
					// error. TemporadaEjercicio has no case here because any string reaches the
					// branch above.
					switch (name)
					{
						case "TemporadaId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TemporadaId = (System.Int32?)value;
							break;
						
						case "TemporadaFechainicio":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.TemporadaFechainicio = (System.DateTime?)value;
							break;
						
						case "TemporadaFechafin":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.TemporadaFechafin = (System.DateTime?)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name is not in the metadata but is a column of the loaded table, so the
				// value is written to the row as is.
				this.Row[name] = value;
			}
			else
			{
				// Neither the metadata nor the row has the name, so the call fails with the
				// property name in the message.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}


		/// <summary>
		/// Maps to ERP_TEMPORADA.temporada_id
		/// </summary>
		virtual public System.Int32? TemporadaId
		{
			get
			{
				return base.GetSystemInt32(ErpTemporadaMetadata.ColumnNames.TemporadaId);
			}
			
			set
			{
				base.SetSystemInt32(ErpTemporadaMetadata.ColumnNames.TemporadaId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TEMPORADA.temporada_fechainicio
		/// </summary>
		virtual public System.DateTime? TemporadaFechainicio
		{
			get
			{
				return base.GetSystemDateTime(ErpTemporadaMetadata.ColumnNames.TemporadaFechainicio);
			}
			
			set
			{
				base.SetSystemDateTime(ErpTemporadaMetadata.ColumnNames.TemporadaFechainicio, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TEMPORADA.temporada_fechafin
		/// </summary>
		virtual public System.DateTime? TemporadaFechafin
		{
			get
			{
				return base.GetSystemDateTime(ErpTemporadaMetadata.ColumnNames.TemporadaFechafin);
			}
			
			set
			{
				base.SetSystemDateTime(ErpTemporadaMetadata.ColumnNames.TemporadaFechafin, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TEMPORADA.temporada_ejercicio
		/// </summary>
		virtual public System.String TemporadaEjercicio
		{
			get
			{
				return base.GetSystemString(ErpTemporadaMetadata.ColumnNames.TemporadaEjercicio);
			}
			
			set
			{
				base.SetSystemString(ErpTemporadaMetadata.ColumnNames.TemporadaEjercicio, value);
			}
		}		

		[System.ComponentModel.Browsable(false)]
		public esErpTemporada.esStrings str
		{
			get
			{
				// Created on first use and kept, so all callers share one wrapper bound to this
				// entity.
				if (esstrings == null)
				{
					esstrings = new esErpTemporada.esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpTemporadaQuery query)
		{
			// Gives the query the entity's connection, so the load runs on it.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills the entity from the table; a result with two or more rows
			// throws, because the entity holds one record.
			bool val = this.PopulateEntity(table);

			if(this.RowCount > 1)
			{
				throw new Exception("esErpTemporada can only hold one record of data");
			}

			return val;
		}
		#endregion			
		
		

		[Serializable]
		public sealed class esStrings			
		{		
			public esStrings(esErpTemporada entity)
			{
				this.entity = entity;
			}
			
		
			public System.String TemporadaId
			{
				get
				{
					System.Int32? data = entity.TemporadaId;
					// Null becomes the empty string; a value such as 7 becomes "7".
					return  data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the value; other text must parse as an integer, so
					// "abc" throws FormatException.
					entity.TemporadaId = (value == null || value.Length == 0) ? (System.Int32?)null : new System.Int32?(System.Convert.ToInt32(value));
				}
			}
			
			public System.String TemporadaFechainicio
			{
				get
				{
					System.DateTime? data = entity.TemporadaFechainicio;
					return  data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// The text is parsed with Convert.ToDateTime under the current culture, so the
					// accepted formats depend on that culture; empty text gives null.
					entity.TemporadaFechainicio = (value == null || value.Length == 0) ? (System.DateTime?)null : new System.DateTime?(System.Convert.ToDateTime(value));
				}
			}
			
			public System.String TemporadaFechafin
			{
				get
				{
					System.DateTime? data = entity.TemporadaFechafin;
					return  data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.TemporadaFechafin = (value == null || value.Length == 0) ? (System.DateTime?)null : new System.DateTime?(System.Convert.ToDateTime(value));
				}
			}
			
			public System.String TemporadaEjercicio
			{
				get
				{
					System.String data = entity.TemporadaEjercicio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Empty text is stored as null, so reading it back returns the empty string,
					// not null.
					entity.TemporadaEjercicio = (value == null || value.Length == 0) ? (System.String)null : System.Convert.ToString(value);
				}
			}

			private esErpTemporada entity;
		}
	}
}
