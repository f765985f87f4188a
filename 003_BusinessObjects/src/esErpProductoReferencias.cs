/*
 * Typed base entity for a single ERP_PRODUCTO_REFERENCIAS row. It reads and writes each column
 * through the EntitySpaces row accessors, loads by key with either a dynamic query or the
 * configured stored procedure, and accepts values by property name. The esStrings wrapper, reached
 * through str, shows every column as text and converts text back on write. A query built by the
 * subclass is hooked up through InitQuery; when it loads, OnQueryLoaded fills this entity from the
 * returned table and rejects results with more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProductoReferencias : esEntity
	{
		/// <summary>
		/// Returns null here; the dynamic key load depends on the concrete subclass overriding
		/// this.
		/// </summary>
		protected virtual esErpProductoReferenciasQuery GetDynamicQuery()
		{
			return null; 
		}
		
		public esErpProductoReferencias()
		{
		}
	
		public esErpProductoReferencias(DataRow row)
			: base(row)
		{
		}
		
			
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// The connection's access type picks the path; the overload below lets the caller
			// choose it instead.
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
			// Where adds the condition id equals the given value, and Load then fills the entity
			// through the OnQueryLoaded callback set by InitQuery.
			esErpProductoReferenciasQuery query = this.GetDynamicQuery();			
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#region IDictionary<string, object> Members
		/// <summary>
		/// Applies each dictionary key as a property name, in the dictionary's own order; an
		/// unknown name stops the loop with the exception thrown by SetProperty.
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
			// Creates a row first, so setting a property on an empty entity starts a new record.
			if (this.Row == null) this.AddNew();
		 
			esColumnMetadata colMetadata = this.Meta.Columns.FindByPropertyName(name);
			if (colMetadata != null)
			{
				// Null and string values go through the esStrings converters, so "42" for TipoPer
				// is stored as 42 and "" is stored as null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "TipoPer": this.str.TipoPer = (string)value; break;							
						case "CodArticulo": this.str.CodArticulo = (string)value; break;							
						case "CodFabPro": this.str.CodFabPro = (string)value; break;							
						case "Referencia": this.str.Referencia = (string)value; break;							
					}
				}
				else
				{
					// Values of other types are accepted only when they are Int32 for the two
					// integer properties; anything else, such as a long or a non-string for a text
					// column, is passed over without an error.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;							
						case "TipoPer":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoPer = (System.Int32?)value;
							break;

						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names that are not entity properties but exist as columns of the row's table are
				// written to the row as given.
				this.Row[name] = value;	
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		#endregion



		/// <summary>
		/// Maps to ERP_PRODUCTO_REFERENCIAS.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpProductoReferenciasMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpProductoReferenciasMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PRODUCTO_REFERENCIAS.Tipo_per
		/// </summary>
		virtual public System.Int32? TipoPer
		{
			get
			{
				return base.GetSystemInt32(ErpProductoReferenciasMetadata.ColumnNames.TipoPer);
			}
			
			set
			{
				base.SetSystemInt32(ErpProductoReferenciasMetadata.ColumnNames.TipoPer, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PRODUCTO_REFERENCIAS.Cod_articulo
		/// </summary>
		virtual public System.String CodArticulo
		{
			get
			{
				return base.GetSystemString(ErpProductoReferenciasMetadata.ColumnNames.CodArticulo);
			}
			
			set
			{
				base.SetSystemString(ErpProductoReferenciasMetadata.ColumnNames.CodArticulo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PRODUCTO_REFERENCIAS.Cod_FabPro
		/// </summary>
		virtual public System.String CodFabPro
		{
			get
			{
				return base.GetSystemString(ErpProductoReferenciasMetadata.ColumnNames.CodFabPro);
			}
			
			set
			{
				base.SetSystemString(ErpProductoReferenciasMetadata.ColumnNames.CodFabPro, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PRODUCTO_REFERENCIAS.referencia
		/// </summary>
		virtual public System.String Referencia
		{
			get
			{
				return base.GetSystemString(ErpProductoReferenciasMetadata.ColumnNames.Referencia);
			}
			
			set
			{
				base.SetSystemString(ErpProductoReferenciasMetadata.ColumnNames.Referencia, value);
			}
		}

		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first use and then kept; the field is NonSerialized, so after
				// deserialization the wrapper is built again on the next access.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpProductoReferencias entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// A null Id reads as an empty string and any other value as its number text,
					// so 7 reads as "7".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the value; any other text must parse as an Int32,
					// or Convert.ToInt32 throws a FormatException or, when out of range, an
					// OverflowException.
					entity.Id = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String TipoPer
			{
				get
				{
					System.Int32? data = entity.TipoPer;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.TipoPer = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String CodArticulo
			{
				get
				{
					System.String data = entity.CodArticulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty text is stored as null, so "" and null both clear the column.
					entity.CodArticulo = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String CodFabPro
			{
				get
				{
					System.String data = entity.CodFabPro;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.CodFabPro = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Referencia
			{
				get
				{
					System.String data = entity.Referencia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Referencia = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			private esErpProductoReferencias entity;
		}

		[NonSerialized]
		private esStrings esstrings = null;

		protected void InitQuery(esErpProductoReferenciasQuery query)
		{
			// Points the query's load callback at this entity and gives it the entity's
			// connection, so a later Load fills this object.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is copied into the entity before the row count is checked, so a result
			// with several rows throws only after the entity has been populated.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpProductoReferencias can only hold one record of data");
			}
			
			return val;
		}		
	}
}
