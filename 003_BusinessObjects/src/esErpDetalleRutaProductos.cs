/*
 * Abstract entity base for one row of ERP_DETALLE_RUTA_PRODUCTOS. Typed properties read and write
 * the row's columns. The nested esStrings class exposes the same values as strings and converts
 * them in both directions. SetProperty routes values by name into either the typed or the string
 * properties. The primary-key load uses dynamic SQL or a stored procedure depending on the
 * connection. A derived class must supply the dynamic query by overriding GetDynamicQuery.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDetalleRutaProductos : esEntity
	{
		public esErpDetalleRutaProductos()
		{
		}
		
		public esErpDetalleRutaProductos(DataRow row)
			: base(row)
		{
		}
		
		#region LoadByPrimaryKey
			
		/// <summary>
		/// <para>Loads a single row of via the primary key</para>
		/// </summary>
		/// <param name="id">PK: 1 </param>
		/// <returns>Returns true on success, false on failure.</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// Only DynamicSQL uses the query builder. Every other access type falls through to the
			// stored procedure.
			switch (this.es.Connection.SqlAccessType)
			{
				case esSqlAccessType.DynamicSQL:
					return this.LoadByPrimaryKeyDynamic(id);
				default:
					return this.LoadByPrimaryKeyStoredProcedure(id);
			}
		}		
		
		/// <summary>
		/// <para>Loads a single row of via the primary key</para>
		/// </summary>
		/// <param name="sqlAccessType">An enum designating the access method to use, either DynamicSQL or StoredProcedures.</param>
		/// <param name="id">PK: 1 </param>
		/// <returns>Returns true on success, false on failure.</returns>	
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			switch (sqlAccessType)
			{
				case esSqlAccessType.DynamicSQL:
					return this.LoadByPrimaryKeyDynamic(id);
				default:
					return this.LoadByPrimaryKeyStoredProcedure(id);
			}
		}

		/// <summary>
		/// Loads a single row of via the primary key with dynamic SQL.
		/// </summary>
		/// <param name="id">PK: 1 </param>
		/// <returns>Returns true on success, false on failure.</returns>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// GetDynamicQuery returns null in this base class, so this path needs a derived class
			// that overrides it.
			esErpDetalleRutaProductosQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		/// <summary>
		/// Loads a single row of via the primary key with a stored procedure.
		/// </summary>
		/// <param name="id">PK: 1 </param>
		/// <returns>Returns true on success, false on failure.</returns>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The parameter is named "id". The stored procedure name comes from the provider
			// metadata, not from this class.
			parms.Add("id",id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}		
		#endregion

		#region Dynamic Query Get Method
	
		protected virtual esErpDetalleRutaProductosQuery GetDynamicQuery()
		{
			return null;
		}		
		#endregion

		#region Properties

		public override void SetProperties(IDictionary values)
		{
			// Each key is cast to string by the foreach, and each key/value pair goes through
			// SetProperty.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first when none exists, so setting a property on an empty entity
			// starts a new record.
			if(this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null values and strings go through the esStrings converters. For example,
				// SetProperty("Cantidad", "3.5") parses the string into a decimal, and
				// SetProperty("Id", null) clears Id.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed string properties
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;
						case "IdDetalleRutaFk": this.str.IdDetalleRutaFk = (string)value; break;
						case "CodProducto": this.str.CodProducto = (string)value; break;
						case "DescProducto": this.str.DescProducto = (string)value; break;
						case "Cantidad": this.str.Cantidad = (string)value; break;
						case "Activo": this.str.Activo = (string)value; break;
					}
				}
				else
				{
					// A non-string value is applied only if its runtime type matches exactly.
					// SetProperty("Id", 5L) is ignored because the type is System.Int64, and
					// non-string values for CodProducto or DescProducto have no case and are also
					// ignored.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;

						case "IdDetalleRutaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDetalleRutaFk = (System.Int32?)value;
							break;

						case "Cantidad":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Decimal?)value;
							break;

						case "Activo":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Activo = (System.Boolean?)value;
							break;

						default:
							break;
					}
				}
			}
			else if(this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#endregion
		
		#region Vanilla Set Methods
			
		/// <summary>
		/// Maps to ERP_DETALLE_RUTA_PRODUCTOS.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DETALLE_RUTA_PRODUCTOS.id_detalle_ruta_fk
		/// </summary>
		virtual public System.Int32? IdDetalleRutaFk
		{
			get
			{
				return base.GetSystemInt32("id_detalle_ruta_fk");
			}
			
			set
			{
				// Only when SetSystemInt32 returns true is the cached ErpDetalleRuta parent
				// dropped, so a stale parent is not returned for the new key.
				if(base.SetSystemInt32("id_detalle_ruta_fk", value))
				{
					this._UpToErpDetalleRutaByIdDetalleRutaFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ERP_DETALLE_RUTA_PRODUCTOS.cod_producto
		/// </summary>
		virtual public System.String CodProducto
		{
			get
			{
				return base.GetSystemString("cod_producto");
			}
			
			set
			{
				base.SetSystemString("cod_producto", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DETALLE_RUTA_PRODUCTOS.desc_producto
		/// </summary>
		virtual public System.String DescProducto
		{
			get
			{
				return base.GetSystemString("desc_producto");
			}
			
			set
			{
				base.SetSystemString("desc_producto", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DETALLE_RUTA_PRODUCTOS.cantidad
		/// </summary>
		virtual public System.Decimal? Cantidad
		{
			get
			{
				return base.GetSystemDecimal("cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("cantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DETALLE_RUTA_PRODUCTOS.activo
		/// </summary>
		virtual public System.Boolean? Activo
		{
			get
			{
				return base.GetSystemBoolean("activo");
			}
			
			set
			{
				base.SetSystemBoolean("activo", value);
			}
		}
		
		#endregion

		#region String Properties

		#region esStrings

		[BrowsableAttribute( false )]
		public esErpDetalleRutaProductos.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpDetalleRutaProductos.esStrings(this);
				}
				return esstrings;
			}
		}

		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpDetalleRutaProductos entity)
			{
				this.entity = entity;
			}

			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// A null value reads as an empty string; otherwise Convert formats the number.
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					// Null or empty input clears the value. Other input is parsed with
					// Convert.ToInt32, so "12" becomes 12 and "abc" throws FormatException.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
			
			public System.String IdDetalleRutaFk
			{
				get
				{
					System.Int32? data = entity.IdDetalleRutaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdDetalleRutaFk = null;
					else
						entity.IdDetalleRutaFk = Convert.ToInt32(value);
				}
			}
			
			public System.String CodProducto
			{
				get
				{
					System.String data = entity.CodProducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodProducto = null;
					else
						entity.CodProducto = Convert.ToString(value);
				}
			}
			
			public System.String DescProducto
			{
				get
				{
					System.String data = entity.DescProducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						entity.DescProducto = null;
					else
						entity.DescProducto = Convert.ToString(value);
				}
			}
			
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					// Convert.ToDecimal parses using the current culture, so the decimal separator
					// depends on that culture.
					if(value == null || value.Length == 0) 
						entity.Cantidad = null;
					else
						entity.Cantidad = Convert.ToDecimal(value);
				}
			}
			
			public System.String Activo
			{
				get
				{
					System.Boolean? data = entity.Activo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case and throws on
					// other text.
					if(value == null || value.Length == 0) 
						entity.Activo = null;
					else
						entity.Activo = Convert.ToBoolean(value);
				}
			}
			private esErpDetalleRutaProductos entity;
		}
		#endregion
		#endregion

		#region Query Logic

		protected void InitQuery(esErpDetalleRutaProductosQuery query)
		{
			// Routes the loaded DataTable to OnQueryLoaded and makes the query use this entity's
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The data is loaded first. If the query returned more than one row, an exception is
			// thrown and the method does not return. Otherwise the result says whether any row was
			// found.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpDetalleRutaProductos can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion

		/// <summary>
		/// Cached parent entity for IdDetalleRutaFk; the IdDetalleRutaFk setter resets it.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpDetalleRuta _UpToErpDetalleRutaByIdDetalleRutaFk;
		/// <summary>
		/// Not serialized; the str getter recreates it on first use after deserialization.
		/// </summary>
		[NonSerialized]
		private esErpDetalleRutaProductos.esStrings esstrings;
	}
}
