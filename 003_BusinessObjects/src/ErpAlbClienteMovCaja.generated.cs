/*
 * Holds one record with a two-part key (albaranCliente_fk plus albCliCaja_movimiento_fk), a
 * payment key, an amount and a date, built on the EntitySpaces esEntity base. LoadByPrimaryKey
 * picks dynamic SQL or a stored procedure. The dynamic path filters on columns of
 * esErpAlbClienteMovCajaQuery, and InitQuery sends loaded tables back through OnQueryLoaded, which
 * rejects more than one row. Typed properties read and write the row through the base getters and
 * setters. The nested esStrings exposes the same values as text, and SetProperty uses it for null
 * and string input.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAlbClienteMovCaja : esEntity
	{		
		/// <summary>
		/// Cached parent object for the albaranCliente_fk value; the AlbaranClienteFk setter nulls
		/// it when SetSystemInt32 returns true, so the cache follows the current key.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpAlbaranCliente _UpToErpAlbaranClienteByAlbaranClienteFk;
		/// <summary>
		/// Cached parent object for the albCliCaja_movimiento_fk value, cleared the same way by the
		/// AlbCliCajaMovimientoFk setter.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpMovimientoCaja _UpToErpMovimientoCajaByAlbCliCajaMovimientoFk;

		/// <summary>
		/// Not serialized; the str property rebuilds it on first access, including after
		/// deserialization.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Returns null in this class, yet LoadByPrimaryKeyDynamic calls methods on the result, so
		/// the dynamic path needs a derived class that returns a real query.
		/// </summary>
		virtual protected esErpAlbClienteMovCajaQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpAlbClienteMovCaja()
		{
		}
		
		public esErpAlbClienteMovCaja(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Uses the connection's SqlAccessType: DynamicSQL takes the query path, and any other
		/// value takes the stored procedure path. The result is whatever the chosen loader returns.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int albaranClienteFk, int albCliCajaMovimientoFk)
		{
			
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(albaranClienteFk, albCliCajaMovimientoFk);
			else
				return this.LoadByPrimaryKeyStoredProcedure(albaranClienteFk, albCliCajaMovimientoFk);
		}

		/// <summary>
		/// Same as the other overload, but the caller's sqlAccessType overrides the connection
		/// setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int albaranClienteFk, int albCliCajaMovimientoFk)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(albaranClienteFk, albCliCajaMovimientoFk);
			else
				return this.LoadByPrimaryKeyStoredProcedure(albaranClienteFk, albCliCajaMovimientoFk);
		}

		private bool LoadByPrimaryKeyDynamic(int albaranClienteFk, int albCliCajaMovimientoFk)
		{
			esErpAlbClienteMovCajaQuery query = this.GetDynamicQuery();
			// Both key parts are filtered, since only the pair identifies a row.
			query.Where(query.AlbaranClienteFk == albaranClienteFk, query.AlbCliCajaMovimientoFk == albCliCajaMovimientoFk);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int albaranClienteFk, int albCliCajaMovimientoFk)
		{
			esParameters parms = new esParameters();
			// The parameter names are the database column names listed in
			// ErpAlbClienteMovCajaMetadata.ColumnNames.
			parms.Add("albaranCliente_fk",albaranClienteFk);		parms.Add("albCliCaja_movimiento_fk",albCliCajaMovimientoFk);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region Properties


		/// <summary>
		/// Entries are applied one at a time in key order, so an unknown name throws partway
		/// through and leaves the earlier entries already set.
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
			// Ensures there is a row to write into before any column is touched.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{			
				// Null and text go through the esStrings parsers. For example,
				// SetProperty("AlbCliCajaCantidad", "12.5") reaches Convert.ToDecimal and stores
				// 12.5, and null clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "AlbaranClienteFk":	this.str.AlbaranClienteFk = (string)value; break;							
						case "AlbCliCajaMovimientoFk":	this.str.AlbCliCajaMovimientoFk = (string)value; break;							
						case "FPagoFk":	this.str.FPagoFk = (string)value; break;							
						case "AlbCliCajaCantidad":	this.str.AlbCliCajaCantidad = (string)value; break;							
						case "AlbCliCajaFecha":	this.str.AlbCliCajaFecha = (string)value; break;
					}
					
				}
				else
				{
					// Use the strongly typed property
					switch (name)
					{
						// Typed values are stored only when the runtime type matches exactly; a
						// long 5 for this Int32 column is skipped without any error.
						case "AlbaranClienteFk":	if (value == null || value.GetType().ToString() == "System.Int32")
												this.AlbaranClienteFk = (System.Nullable<System.Int32>)value;
												break;
						case "AlbCliCajaMovimientoFk":	if (value == null || value.GetType().ToString() == "System.Int32")
												this.AlbCliCajaMovimientoFk = (System.Nullable<System.Int32>)value;
												break;
						case "FPagoFk":	if (value == null || value.GetType().ToString() == "System.Int32")
												this.FPagoFk = (System.Nullable<System.Int32>)value;
												break;
						case "AlbCliCajaCantidad":	if (value == null || value.GetType().ToString() == "System.Decimal")
												this.AlbCliCajaCantidad = (System.Nullable<System.Decimal>)value;
												break;
						case "AlbCliCajaFecha":	if (value == null || value.GetType().ToString() == "System.DateTime")
												this.AlbCliCajaFecha = (System.Nullable<System.DateTime>)value;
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

		virtual public System.Nullable<System.Int32> AlbaranClienteFk
		{
			get
			{
				return base.GetSystemInt32(ErpAlbClienteMovCajaMetadata.ColumnNames.AlbaranClienteFk);
			}
			
			set
			{
				// The cached parent is dropped only when the base setter returns true.
				if(base.SetSystemInt32(ErpAlbClienteMovCajaMetadata.ColumnNames.AlbaranClienteFk, value))
				{
					this._UpToErpAlbaranClienteByAlbaranClienteFk = null;
				}
			}
		}
		
		virtual public System.Nullable<System.Int32> AlbCliCajaMovimientoFk
		{
			get
			{
				return base.GetSystemInt32(ErpAlbClienteMovCajaMetadata.ColumnNames.AlbCliCajaMovimientoFk);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpAlbClienteMovCajaMetadata.ColumnNames.AlbCliCajaMovimientoFk, value))
				{
					this._UpToErpMovimientoCajaByAlbCliCajaMovimientoFk = null;
				}
			}
		}
		
		virtual public System.Nullable<System.Int32> FPagoFk
		{
			get
			{
				return base.GetSystemInt32(ErpAlbClienteMovCajaMetadata.ColumnNames.FPagoFk);
			}
			
			set
			{
				// This key has no cached parent, so nothing is cleared here.
				base.SetSystemInt32(ErpAlbClienteMovCajaMetadata.ColumnNames.FPagoFk, value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> AlbCliCajaCantidad
		{
			get
			{
				return base.GetSystemDecimal(ErpAlbClienteMovCajaMetadata.ColumnNames.AlbCliCajaCantidad);
			}
			
			set
			{
				base.SetSystemDecimal(ErpAlbClienteMovCajaMetadata.ColumnNames.AlbCliCajaCantidad, value);
			}
		}
		
		virtual public System.Nullable<System.DateTime> AlbCliCajaFecha
		{
			get
			{
				return base.GetSystemDateTime(ErpAlbClienteMovCajaMetadata.ColumnNames.AlbCliCajaFecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpAlbClienteMovCajaMetadata.ColumnNames.AlbCliCajaFecha, value);
			}
		}
		
		/// <summary>
		/// Created lazily on first use and reused after that; it is hidden from property browsers.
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

		protected void InitQuery(esErpAlbClienteMovCajaQuery query)
		{
			// Loaded tables come back through OnQueryLoaded, and the query runs on this entity's
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			// The table is copied in first, so the row-count check sees the loaded data. More than
			// one row throws, because this entity holds a single record.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpAlbClienteMovCaja can only hold one record of data");
			}

			return dataFound;
		}
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpAlbClienteMovCaja entity)
			{
				this.entity = entity;
			}
						
			public System.String AlbaranClienteFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbaranClienteFk;
					// Null reads as an empty string rather than null.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the column. Any other text goes through Convert,
					// which follows the current culture and throws FormatException on text it
					// cannot parse.
					if (value == null || value.Length == 0)
						entity.AlbaranClienteFk = null;
					else
					{
						entity.AlbaranClienteFk = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String AlbCliCajaMovimientoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbCliCajaMovimientoFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.AlbCliCajaMovimientoFk = null;
					else
					{
						entity.AlbCliCajaMovimientoFk = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String FPagoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.FPagoFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FPagoFk = null;
					else
					{
						entity.FPagoFk = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String AlbCliCajaCantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AlbCliCajaCantidad;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.AlbCliCajaCantidad = null;
					else
					{
						entity.AlbCliCajaCantidad = Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String AlbCliCajaFecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.AlbCliCajaFecha;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.AlbCliCajaFecha = null;
					else
					{
						// The date text is parsed with the current culture's date format.
						entity.AlbCliCajaFecha = Convert.ToDateTime(value);
					}
				}
			}
			

			private esErpAlbClienteMovCaja entity;
		}
		#endregion
	}
	
	
	[Serializable]
	abstract public class esErpAlbClienteMovCajaQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the single shared metadata instance, so every query uses the same column
		/// definitions.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpAlbClienteMovCajaMetadata.Meta(); }
		}	
		
		/// <summary>
		/// Each access builds a new esQueryItem tied to the column name and type, for use in Where
		/// conditions such as the one in LoadByPrimaryKeyDynamic.
		/// </summary>
		public esQueryItem AlbaranClienteFk
		{
			get { return new esQueryItem(this, ErpAlbClienteMovCajaMetadata.ColumnNames.AlbaranClienteFk, esSystemType.Int32); }
		}
		
		public esQueryItem AlbCliCajaMovimientoFk
		{
			get { return new esQueryItem(this, ErpAlbClienteMovCajaMetadata.ColumnNames.AlbCliCajaMovimientoFk, esSystemType.Int32); }
		}
		
		public esQueryItem FPagoFk
		{
			get { return new esQueryItem(this, ErpAlbClienteMovCajaMetadata.ColumnNames.FPagoFk, esSystemType.Int32); }
		}
		
		public esQueryItem AlbCliCajaCantidad
		{
			get { return new esQueryItem(this, ErpAlbClienteMovCajaMetadata.ColumnNames.AlbCliCajaCantidad, esSystemType.Decimal); }
		}
		
		public esQueryItem AlbCliCajaFecha
		{
			get { return new esQueryItem(this, ErpAlbClienteMovCajaMetadata.ColumnNames.AlbCliCajaFecha, esSystemType.DateTime); }
		}
		
	}
}
