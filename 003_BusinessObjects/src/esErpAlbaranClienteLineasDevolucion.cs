/*
 * Provides the base single-row entity for the table. Typed nullable properties read and write each
 * column through EntitySpaces accessors, and the nested esStrings class exposes the same columns
 * as strings. SetProperty routes a value to one of these by property name. LoadByPrimaryKey
 * chooses between a dynamic query from the derived class's GetDynamicQuery and the stored
 * procedure named in the metadata. InitQuery connects a query to OnQueryLoaded, which fills this
 * entity and rejects a result with more than one row.
 */
namespace BusinessObjects
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.Xml.Serialization;
	using System.Security.Permissions;
	using System.Diagnostics;
	using System.ComponentModel;

	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;

	/// <summary>
	/// Encapsulates the 'ERP_ALBARAN_CLIENTE_LINEAS_DEVOLUCION' table
	/// </summary>
	[Serializable]
	abstract public class esErpAlbaranClienteLineasDevolucion : esEntity
	{
		/// <summary>
		/// Not serialized, so it is null after deserialization, and str recreates it on next
		/// access.
		/// </summary>
		[NonSerializedAttribute]
		private esErpAlbaranClienteLineasDevolucion.esStrings esstrings;
		
		/// <summary>
		/// Returns null here, so LoadByPrimaryKeyDynamic would throw NullReferenceException unless
		/// a derived class overrides this, as ErpAlbaranClienteLineasDevolucion does.
		/// </summary>
		protected virtual esErpAlbaranClienteLineasDevolucionQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpAlbaranClienteLineasDevolucion()
		{}
	
		public esErpAlbaranClienteLineasDevolucion(DataRow row)
			: base(row)
		{}
		
		public virtual bool LoadByPrimaryKey(int idDevolucion)
		{		
			// Any access type other than DynamicSQL goes to the stored procedure path.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idDevolucion); 
			else
				return LoadByPrimaryKeyStoredProcedure(idDevolucion);
		}
		
		/// <summary>
		/// Lets the caller choose the path regardless of the connection's configured access type.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idDevolucion)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idDevolucion); 
			else
				return LoadByPrimaryKeyStoredProcedure(idDevolucion);
		}

	
		private bool LoadByPrimaryKeyDynamic(int idDevolucion)
		{
			esErpAlbaranClienteLineasDevolucionQuery query = this.GetDynamicQuery();
			// The key condition is added to the query kept by the derived class, and its Load
			// reports through OnQueryLoaded.
			query.Where(query.IdDevolucion == idDevolucion);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int idDevolucion)
		{
			esParameters parms = new esParameters();
			// The parameter name matches the key column name "id_devolucion" in the metadata.
			parms.Add("id_devolucion", idDevolucion);
		
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		/// <summary>
		/// Applies the values in key order; if one name fails, SetProperty throws and the values
		/// already applied stay set.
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
			// Creates a row first, so setting a property on an empty entity works.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through str, which parses them: null or "" clears the
				// column, and "abc" for an integer column throws FormatException from
				// Convert.ToInt32.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "IdDevolucion": this.str.IdDevolucion = (string)value; break;							
						case "IdLineaOrginal": this.str.IdLineaOrginal = (string)value; break;							
						case "IdLineaDevolucion": this.str.IdLineaDevolucion = (string)value; break;							
						case "CantidadDevuelta": this.str.CantidadDevuelta = (string)value; break;							
						default:
							break;
					}
				}
				else
				{
					// Other values are assigned only when their runtime type is exactly the column
					// type. For example, a long 5 for IdDevolucion matches no branch and is
					// ignored without error.
					switch (name)
					{
						case "IdDevolucion":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDevolucion = (System.Nullable<System.Int32>)value;
							break;
						
						case "IdLineaOrginal":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdLineaOrginal = (System.Nullable<System.Int32>)value;
							break;
						
						case "IdLineaDevolucion":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdLineaDevolucion = (System.Nullable<System.Int32>)value;
							break;
						
						case "CantidadDevuelta":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CantidadDevuelta = (System.Nullable<System.Decimal>)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names not in the metadata but present in the row's table are written directly,
				// without type conversion.
				this.Row[name] = value;
			}
			else
			{
				// Reached only when the name is neither a mapped property nor a column of the
				// row's table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}				
		}
		
		
		/// <summary>
		/// Maps to ERP_ALBARAN_CLIENTE_LINEAS_DEVOLUCION.id_devolucion
		/// </summary>
		virtual public System.Nullable<System.Int32> IdDevolucion
		{
			get
			{
				return base.GetSystemInt32(ErpAlbaranClienteLineasDevolucionMetadata.ColumnNames.IdDevolucion);
			}
			
			set
			{
				base.SetSystemInt32(ErpAlbaranClienteLineasDevolucionMetadata.ColumnNames.IdDevolucion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ALBARAN_CLIENTE_LINEAS_DEVOLUCION.id_linea_orginal
		/// </summary>
		virtual public System.Nullable<System.Int32> IdLineaOrginal
		{
			get
			{
				return base.GetSystemInt32(ErpAlbaranClienteLineasDevolucionMetadata.ColumnNames.IdLineaOrginal);
			}
			
			set
			{
				base.SetSystemInt32(ErpAlbaranClienteLineasDevolucionMetadata.ColumnNames.IdLineaOrginal, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ALBARAN_CLIENTE_LINEAS_DEVOLUCION.id_linea_devolucion
		/// </summary>
		virtual public System.Nullable<System.Int32> IdLineaDevolucion
		{
			get
			{
				return base.GetSystemInt32(ErpAlbaranClienteLineasDevolucionMetadata.ColumnNames.IdLineaDevolucion);
			}
			
			set
			{
				base.SetSystemInt32(ErpAlbaranClienteLineasDevolucionMetadata.ColumnNames.IdLineaDevolucion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ALBARAN_CLIENTE_LINEAS_DEVOLUCION.cantidad_devuelta
		/// </summary>
		virtual public System.Nullable<System.Decimal> CantidadDevuelta
		{
			get
			{
				return base.GetSystemDecimal(ErpAlbaranClienteLineasDevolucionMetadata.ColumnNames.CantidadDevuelta);
			}
			
			set
			{
				base.SetSystemDecimal(ErpAlbaranClienteLineasDevolucionMetadata.ColumnNames.CantidadDevuelta, value);
			}
		}

		[BrowsableAttribute( false )]
		public esErpAlbaranClienteLineasDevolucion.esStrings str
		{
			get
			{
				// Created once per entity and then reused.
				if (esstrings == null)
				{
					esstrings = new esErpAlbaranClienteLineasDevolucion.esStrings(this);
				}
				return esstrings;
			}
		}
		
		protected void InitQuery(esErpAlbaranClienteLineasDevolucionQuery query)
		{
			// The load callback and connection are taken from this entity, so query results
			// populate it and use its connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			// The check runs after PopulateEntity, so a query returning 3 rows fills the entity
			// and then throws; callers must filter to one row, as by key.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpAlbaranClienteLineasDevolucion can only hold one record of data");
			}
			
			return dataFound;
		}		

		[Serializable]
		public sealed class esStrings
		{		
			public esStrings(esErpAlbaranClienteLineasDevolucion entity)
			{
				this.entity = entity;
			}
			
			public System.String IdDevolucion
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdDevolucion;
					// Null becomes an empty string; other values are formatted with
					// Convert.ToString, which uses the current culture.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// A null or empty string clears the column. Other text is parsed with Convert,
					// which throws on bad input.
					if (string.IsNullOrEmpty(value))
						entity.IdDevolucion = null;
					else
						entity.IdDevolucion = System.Convert.ToInt32(value);
				}
			}
				
			public System.String IdLineaOrginal
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdLineaOrginal;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (string.IsNullOrEmpty(value))
						entity.IdLineaOrginal = null;
					else
						entity.IdLineaOrginal = System.Convert.ToInt32(value);
				}
			}
				
			public System.String IdLineaDevolucion
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdLineaDevolucion;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (string.IsNullOrEmpty(value))
						entity.IdLineaDevolucion = null;
					else
						entity.IdLineaDevolucion = System.Convert.ToInt32(value);
				}
			}
				
			public System.String CantidadDevuelta
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.CantidadDevuelta;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (string.IsNullOrEmpty(value))
						entity.CantidadDevuelta = null;
					else
						entity.CantidadDevuelta = System.Convert.ToDecimal(value);
				}
			}
			

			private esErpAlbaranClienteLineasDevolucion entity;
		}
	}
}
