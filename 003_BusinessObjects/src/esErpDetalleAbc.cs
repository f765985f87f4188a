/*
 * Holds one row of the erp_detalle_abc table as an abstract EntitySpaces entity, with nullable
 * typed properties, string-typed counterparts and name-based setters over that row. A primary-key
 * load goes either through a dynamic query or through a stored procedure, depending on the
 * connection's access type or the caller's choice. The dynamic path depends on a derived class
 * overriding GetDynamicQuery. Query results reach the entity through the OnQueryLoaded delegate
 * that InitQuery attaches, and a load that yields more than one row throws. Changing AbcMaestroFk
 * drops the cached parent reference so it cannot go stale against the new key.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Data.SqlClient;

// EntitySpaces Namespaces
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;


namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'erp_detalle_abc' table
	/// </summary>

	[Serializable]
	public abstract class esErpDetalleAbc : esEntity
	{
		/// <summary>
		/// Cached parent object reached through AbcMaestroFk. It is cleared whenever the
		/// AbcMaestroFk setter's base call reports a change, and nothing in this class fills it.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpMaestroAbc _UpToErpMaestroAbcByAbcMaestroFk;

		public esErpDetalleAbc()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow through the base constructor instead of starting empty.
		/// </summary>
		public esErpDetalleAbc(DataRow row)
			: base(row)
		{
		}

		
		#region LoadByPrimaryKey

		/// <summary>
		/// Query by Primary Key.
		/// </summary>
		/// <param name="abcId">.</param>
		/// <returns>Loading Success</returns>
		/// <remarks>
		/// 	<seealso cref="LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType,System.Int32)"/>
		/// </remarks>
		public virtual bool LoadByPrimaryKey(System.Int32 abcId)
		{
			// Any access type other than DynamicSQL, whatever its value, takes the
			// stored-procedure path.
			if(es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(abcId);
			else
				return LoadByPrimaryKeyStoredProcedure(abcId);
		}
		
		/// <summary>
		/// Query by Primary Key. This override allows you to specify the type of query: Dynamic or Assembly
		/// </summary>
		/// <returns>Loading Success</returns>
		/// <remarks>
		/// 	<seealso cref="LoadByPrimaryKey(System.Int32)"/>
		/// </remarks>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 abcId)
		{
			// The caller's explicit choice replaces the connection's configured access type for
			// this one call.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(abcId);
			else
				return LoadByPrimaryKeyStoredProcedure(abcId);
		}

		#endregion

		private bool LoadByPrimaryKeyDynamic(System.Int32 abcId)
		{
						// GetDynamicQuery returns null in this class, so this path works only when
						// a derived class supplies a query.
						esErpDetalleAbcQuery query = GetDynamicQuery();
			// Filters on equality of the key. For example, abcId 42 matches only the row whose
			// abc_id is 42.
			query.Where(query.AbcId == abcId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 abcId)
		{
            esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's own parameter name. The
			// procedure itself is the one named by es.spLoadByPrimaryKey.
			parms.Add("abc_id", abcId);
	   		return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Derived classes override this to return a concrete query, which LoadByPrimaryKeyDynamic
		/// relies on.
		/// </summary>
		virtual protected esErpDetalleAbcQuery GetDynamicQuery()
		{
			return null;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Population runs before the row-count check, so the entity already holds the rows by
			// the time the exception below is thrown.
			bool retVal = this.PopulateEntity(table);
			
			// A filter that matches several rows, for example 3, gives RowCount 3 and throws
			// instead of keeping the first row.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpDetalleAbc can only hold one record of data");
			}

			return retVal;
		}

		#region SetProperties

		public override void SetProperties(IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException. If any call fails partway, the properties already set stay
			// set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row on demand so that setting a value on a fresh entity does not fail.
			if(this.Row == null) this.AddNew();
			
			// The lookup uses the property name, such as "AbcVenta", not the column name
			// "abc_venta".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str wrapper, which parses them. For
				// example, "12.5" for AbcVenta becomes 12.5m through Convert.ToDecimal under the
				// current culture, and null or "" clears the value.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "AbcId": this.str.AbcId = (string)value; break;
						case "AbcProductoFk": this.str.AbcProductoFk = (string)value; break;
						case "AbcUnidadesVenta": this.str.AbcUnidadesVenta = (string)value; break;
						case "AbcVenta": this.str.AbcVenta = (string)value; break;
						case "AbcCosto": this.str.AbcCosto = (string)value; break;
						case "AbcCostoUnitario": this.str.AbcCostoUnitario = (string)value; break;
						case "AbcMesesOperacion": this.str.AbcMesesOperacion = (string)value; break;
						case "AbcStockMensual": this.str.AbcStockMensual = (string)value; break;
						case "AbcVentas": this.str.AbcVentas = (string)value; break;
						case "AbcClasificacion": this.str.AbcClasificacion = (string)value; break;
						case "AbcAcumuladoVentas": this.str.AbcAcumuladoVentas = (string)value; break;
						case "AbcPorcVenta": this.str.AbcPorcVenta = (string)value; break;
						case "AbcAcumuladoPorcVenta": this.str.AbcAcumuladoPorcVenta = (string)value; break;
						case "AbcMaestroFk": this.str.AbcMaestroFk = (string)value; break;
					}
				}
				else
				{
					// A non-string value is assigned only if its runtime type matches exactly. For
					// example, a long 5 for AbcId or a double for AbcVenta is ignored without
					// error, and so is any metadata property name not listed here.
					switch (name)
					{
						case "AbcId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AbcId = (System.Int32?)value;
							break;
						
						case "AbcProductoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AbcProductoFk = (System.Int32?)value;
							break;
						
						case "AbcUnidadesVenta":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AbcUnidadesVenta = (System.Decimal?)value;
							break;
						
						case "AbcVenta":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AbcVenta = (System.Decimal?)value;
							break;
						
						case "AbcCosto":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AbcCosto = (System.Decimal?)value;
							break;
						
						case "AbcCostoUnitario":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AbcCostoUnitario = (System.Decimal?)value;
							break;
						
						case "AbcMesesOperacion":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AbcMesesOperacion = (System.Int32?)value;
							break;
						
						case "AbcStockMensual":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AbcStockMensual = (System.Decimal?)value;
							break;
						
						case "AbcVentas":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AbcVentas = (System.Decimal?)value;
							break;
						
						case "AbcClasificacion":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AbcClasificacion = (System.Int32?)value;
							break;
						
						case "AbcAcumuladoVentas":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AbcAcumuladoVentas = (System.Decimal?)value;
							break;
						
						case "AbcPorcVenta":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AbcPorcVenta = (System.Decimal?)value;
							break;
						
						case "AbcAcumuladoPorcVenta":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AbcAcumuladoPorcVenta = (System.Decimal?)value;
							break;
						
						case "AbcMaestroFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AbcMaestroFk = (System.Int32?)value;
							break;
					}
				}
			}
			else if(this.Row.Table.Columns.Contains(name))
			{
				// Names that are absent from the metadata but present as columns on the row are
				// written raw, with no type check.
				this.Row[name] = value;
			}
			else
			{
				// A name found neither in the metadata nor among the row's columns is rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#endregion
				
		#region Properties


		///<summary>
		/// Maps to erp_detalle_abc.abc_id
		///</summary>
		virtual public System.Int32? AbcId
		{
			get
			{
				// Each typed property reads and writes the current row through the base typed
				// accessors, keyed by the column name from ErpDetalleAbcMetadata.
				return base.GetSystemInt32(ErpDetalleAbcMetadata.ColumnNames.AbcId);
			}
			
			set
			{
				base.SetSystemInt32(ErpDetalleAbcMetadata.ColumnNames.AbcId, value);
			}
		}
		
		///<summary>
		/// Maps to erp_detalle_abc.abc_producto_fk
		///</summary>
		virtual public System.Int32? AbcProductoFk
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleAbcMetadata.ColumnNames.AbcProductoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpDetalleAbcMetadata.ColumnNames.AbcProductoFk, value);
			}
		}
		
		///<summary>
		/// Maps to erp_detalle_abc.abc_unidades_venta
		///</summary>
		virtual public System.Decimal? AbcUnidadesVenta
		{
			get
			{
				return base.GetSystemDecimal(ErpDetalleAbcMetadata.ColumnNames.AbcUnidadesVenta);
			}
			
			set
			{
				base.SetSystemDecimal(ErpDetalleAbcMetadata.ColumnNames.AbcUnidadesVenta, value);
			}
		}
		
		///<summary>
		/// Maps to erp_detalle_abc.abc_venta
		///</summary>
		virtual public System.Decimal? AbcVenta
		{
			get
			{
				return base.GetSystemDecimal(ErpDetalleAbcMetadata.ColumnNames.AbcVenta);
			}
			
			set
			{
				base.SetSystemDecimal(ErpDetalleAbcMetadata.ColumnNames.AbcVenta, value);
			}
		}
		
		///<summary>
		/// Maps to erp_detalle_abc.abc_costo
		///</summary>
		virtual public System.Decimal? AbcCosto
		{
			get
			{
				return base.GetSystemDecimal(ErpDetalleAbcMetadata.ColumnNames.AbcCosto);
			}
			
			set
			{
				base.SetSystemDecimal(ErpDetalleAbcMetadata.ColumnNames.AbcCosto, value);
			}
		}
		
		///<summary>
		/// Maps to erp_detalle_abc.abc_costo_unitario
		///</summary>
		virtual public System.Decimal? AbcCostoUnitario
		{
			get
			{
				return base.GetSystemDecimal(ErpDetalleAbcMetadata.ColumnNames.AbcCostoUnitario);
			}
			
			set
			{
				base.SetSystemDecimal(ErpDetalleAbcMetadata.ColumnNames.AbcCostoUnitario, value);
			}
		}
		
		///<summary>
		/// Maps to erp_detalle_abc.abc_meses_operacion
		///</summary>
		virtual public System.Int32? AbcMesesOperacion
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleAbcMetadata.ColumnNames.AbcMesesOperacion);
			}
			
			set
			{
				base.SetSystemInt32(ErpDetalleAbcMetadata.ColumnNames.AbcMesesOperacion, value);
			}
		}
		
		///<summary>
		/// Maps to erp_detalle_abc.abc_stock_mensual
		///</summary>
		virtual public System.Decimal? AbcStockMensual
		{
			get
			{
				return base.GetSystemDecimal(ErpDetalleAbcMetadata.ColumnNames.AbcStockMensual);
			}
			
			set
			{
				base.SetSystemDecimal(ErpDetalleAbcMetadata.ColumnNames.AbcStockMensual, value);
			}
		}
		
		///<summary>
		/// Maps to erp_detalle_abc.abc_ventas
		///</summary>
		virtual public System.Decimal? AbcVentas
		{
			get
			{
				return base.GetSystemDecimal(ErpDetalleAbcMetadata.ColumnNames.AbcVentas);
			}
			
			set
			{
				base.SetSystemDecimal(ErpDetalleAbcMetadata.ColumnNames.AbcVentas, value);
			}
		}
		
		///<summary>
		/// Maps to erp_detalle_abc.abc_clasificacion
		///</summary>
		virtual public System.Int32? AbcClasificacion
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleAbcMetadata.ColumnNames.AbcClasificacion);
			}
			
			set
			{
				base.SetSystemInt32(ErpDetalleAbcMetadata.ColumnNames.AbcClasificacion, value);
			}
		}
		
		///<summary>
		/// Maps to erp_detalle_abc.abc_acumulado_ventas
		///</summary>
		virtual public System.Decimal? AbcAcumuladoVentas
		{
			get
			{
				return base.GetSystemDecimal(ErpDetalleAbcMetadata.ColumnNames.AbcAcumuladoVentas);
			}
			
			set
			{
				base.SetSystemDecimal(ErpDetalleAbcMetadata.ColumnNames.AbcAcumuladoVentas, value);
			}
		}
		
		///<summary>
		/// Maps to erp_detalle_abc.abc_porc_venta
		///</summary>
		virtual public System.Decimal? AbcPorcVenta
		{
			get
			{
				return base.GetSystemDecimal(ErpDetalleAbcMetadata.ColumnNames.AbcPorcVenta);
			}
			
			set
			{
				base.SetSystemDecimal(ErpDetalleAbcMetadata.ColumnNames.AbcPorcVenta, value);
			}
		}
		
		///<summary>
		/// Maps to erp_detalle_abc.abc_acumulado_porc_venta
		///</summary>
		virtual public System.Decimal? AbcAcumuladoPorcVenta
		{
			get
			{
				return base.GetSystemDecimal(ErpDetalleAbcMetadata.ColumnNames.AbcAcumuladoPorcVenta);
			}
			
			set
			{
				base.SetSystemDecimal(ErpDetalleAbcMetadata.ColumnNames.AbcAcumuladoPorcVenta, value);
			}
		}
		
		///<summary>
		/// Maps to erp_detalle_abc.abc_maestro_fk
		///</summary>
		virtual public System.Int32? AbcMaestroFk
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleAbcMetadata.ColumnNames.AbcMaestroFk);
			}
			
			set
			{
				// SetSystemInt32 returns a bool. When it returns true, the cached parent is
				// discarded so that it no longer refers to the previous foreign key.
				if(base.SetSystemInt32(ErpDetalleAbcMetadata.ColumnNames.AbcMaestroFk, value))
					this._UpToErpMaestroAbcByAbcMaestroFk = null;
			}
		}
		
		
		#endregion

		#region String Properties


		[BrowsableAttribute( false )]
		public esStrings str
		{
			// Creates the wrapper once on first access and reuses it. Because the backing field is
			// not serialized, a deserialized entity rebuilds the wrapper on its next access.
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}

		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Exposes every column as text. Getters return String.Empty for null, and setters
			/// treat null or "" as null and parse anything else with Convert. Invalid text throws
			/// FormatException and out-of-range text throws OverflowException, and in both cases
			/// the stored value is left unchanged.
			/// </summary>
			public esStrings(esErpDetalleAbc entity)
			{
				this.entity = entity;
			}
			
	
			public System.String AbcId
			{
				get
				{
					System.Int32? data = entity.AbcId;
					// Formats with the current culture. For example, 12.5m may appear as "12.5" or
					// as "12,5".
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					if( value == null || value.Length == 0)
						entity.AbcId = null;
					else
					{
						// For example, "7" stores 7, while "7.5" or "abc" throws FormatException
						// before anything is assigned.
						System.Int32 data = System.Convert.ToInt32(value);
						entity.AbcId = data;
					}
				}
			}
			
	
			public System.String AbcProductoFk
			{
				get
				{
					System.Int32? data = entity.AbcProductoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					if( value == null || value.Length == 0)
						entity.AbcProductoFk = null;
					else
					{
						System.Int32 data = System.Convert.ToInt32(value);
						entity.AbcProductoFk = data;
					}
				}
			}
			
	
			public System.String AbcUnidadesVenta
			{
				get
				{
					System.Decimal? data = entity.AbcUnidadesVenta;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					if( value == null || value.Length == 0)
						entity.AbcUnidadesVenta = null;
					else
					{
						// Parsing uses the current culture, so a decimal separator that does not
						// match the culture can fail or be read differently.
						System.Decimal data = System.Convert.ToDecimal(value);
						entity.AbcUnidadesVenta = data;
					}
				}
			}
			
	
			public System.String AbcVenta
			{
				get
				{
					System.Decimal? data = entity.AbcVenta;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					if( value == null || value.Length == 0)
						entity.AbcVenta = null;
					else
					{
						System.Decimal data = System.Convert.ToDecimal(value);
						entity.AbcVenta = data;
					}
				}
			}
			
	
			public System.String AbcCosto
			{
				get
				{
					System.Decimal? data = entity.AbcCosto;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					if( value == null || value.Length == 0)
						entity.AbcCosto = null;
					else
					{
						System.Decimal data = System.Convert.ToDecimal(value);
						entity.AbcCosto = data;
					}
				}
			}
			
	
			public System.String AbcCostoUnitario
			{
				get
				{
					System.Decimal? data = entity.AbcCostoUnitario;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					if( value == null || value.Length == 0)
						entity.AbcCostoUnitario = null;
					else
					{
						System.Decimal data = System.Convert.ToDecimal(value);
						entity.AbcCostoUnitario = data;
					}
				}
			}
			
	
			public System.String AbcMesesOperacion
			{
				get
				{
					System.Int32? data = entity.AbcMesesOperacion;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					if( value == null || value.Length == 0)
						entity.AbcMesesOperacion = null;
					else
					{
						System.Int32 data = System.Convert.ToInt32(value);
						entity.AbcMesesOperacion = data;
					}
				}
			}
			
	
			public System.String AbcStockMensual
			{
				get
				{
					System.Decimal? data = entity.AbcStockMensual;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					if( value == null || value.Length == 0)
						entity.AbcStockMensual = null;
					else
					{
						System.Decimal data = System.Convert.ToDecimal(value);
						entity.AbcStockMensual = data;
					}
				}
			}
			
	
			public System.String AbcVentas
			{
				get
				{
					System.Decimal? data = entity.AbcVentas;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					if( value == null || value.Length == 0)
						entity.AbcVentas = null;
					else
					{
						System.Decimal data = System.Convert.ToDecimal(value);
						entity.AbcVentas = data;
					}
				}
			}
			
	
			public System.String AbcClasificacion
			{
				get
				{
					System.Int32? data = entity.AbcClasificacion;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					if( value == null || value.Length == 0)
						entity.AbcClasificacion = null;
					else
					{
						System.Int32 data = System.Convert.ToInt32(value);
						entity.AbcClasificacion = data;
					}
				}
			}
			
	
			public System.String AbcAcumuladoVentas
			{
				get
				{
					System.Decimal? data = entity.AbcAcumuladoVentas;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					if( value == null || value.Length == 0)
						entity.AbcAcumuladoVentas = null;
					else
					{
						System.Decimal data = System.Convert.ToDecimal(value);
						entity.AbcAcumuladoVentas = data;
					}
				}
			}
			
	
			public System.String AbcPorcVenta
			{
				get
				{
					System.Decimal? data = entity.AbcPorcVenta;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					if( value == null || value.Length == 0)
						entity.AbcPorcVenta = null;
					else
					{
						System.Decimal data = System.Convert.ToDecimal(value);
						entity.AbcPorcVenta = data;
					}
				}
			}
			
	
			public System.String AbcAcumuladoPorcVenta
			{
				get
				{
					System.Decimal? data = entity.AbcAcumuladoPorcVenta;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					if( value == null || value.Length == 0)
						entity.AbcAcumuladoPorcVenta = null;
					else
					{
						System.Decimal data = System.Convert.ToDecimal(value);
						entity.AbcAcumuladoPorcVenta = data;
					}
				}
			}
			
	
			public System.String AbcMaestroFk
			{
				get
				{
					System.Int32? data = entity.AbcMaestroFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
					if( value == null || value.Length == 0)
						entity.AbcMaestroFk = null;
					else
					{
						// Assigns through the entity's typed setter, so the cached parent
						// reference is cleared here as well.
						System.Int32 data = System.Convert.ToInt32(value);
						entity.AbcMaestroFk = data;
					}
				}
			}
			

			/// <summary>
			/// Back-reference to the entity whose row every property reads and writes.
			/// </summary>
			private esErpDetalleAbc entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpDetalleAbcQuery query)
		{
			// Without this delegate the query's results would not be routed into this entity, and
			// the single-row check in OnQueryLoaded would not run.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query shares this entity's connection, so both target the same database and
			// transaction settings.
			query.es.Connection = ((IEntity)this).Connection;
		}
		#endregion
		
		/// <summary>
		/// Excluded from serialization. The str property recreates it lazily when it is next
		/// needed.
		/// </summary>
		[NonSerialized]
		private esErpDetalleAbc.esStrings esstrings;
	}
}
