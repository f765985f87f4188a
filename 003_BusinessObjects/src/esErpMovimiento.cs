/*
 * Defines an abstract EntitySpaces entity that holds one row of movement data and exposes each
 * column as a typed virtual property, read and written through esEntity helpers keyed by database
 * column name. Loading by primary key goes either through a dynamic query from GetDynamicQuery or
 * through the stored procedure named by es.spLoadByPrimaryKey. The connection's access type picks
 * the route unless the caller passes one. SetProperty and SetProperties apply name/value pairs:
 * strings are routed to the nested esStrings wrapper, which parses them into column types, and
 * other values go to the typed properties only when their runtime type matches exactly. InitQuery
 * hooks a query's load callback to OnQueryLoaded, which fills this entity from the returned table
 * and rejects results with more than one row.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.SqlClient;




namespace BusinessObjects
{
	/// <summary>
	/// Serializable base for a single movement record. The esstrings field is marked NonSerialized,
	/// so after deserialization the string wrapper is rebuilt on the first read of str.
	/// </summary>
	[Serializable]
	abstract public class esErpMovimiento : esEntity
	{
		#region Query Logic
		/// <summary>
		/// Returns null at this level. LoadByPrimaryKeyDynamic calls Where on the result without
		/// checking it, so the dynamic load path needs an override that returns a query object.
		/// </summary>
		protected virtual esErpMovimientoQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

	/// <summary>
	/// Creates the entity with no row. SetProperty calls AddNew when Row is null, so values can be
	/// assigned to an entity built this way.
	/// </summary>
	public esErpMovimiento()
	{

	}

	/// <summary>
	/// Wraps an existing DataRow through the esEntity base constructor, so property reads come from
	/// that row's columns.
	/// </summary>
	public esErpMovimiento(DataRow row)
		: base(row)
	{

	}

	#region LoadByPrimaryKey
	
	/// <summary>
	/// Loads an entity by primary key
	/// </summary>
	/// <remarks>
	/// Loads an entity instance from the datasource using the provided parameters (throwIfNotFound = false)
	/// </remarks>
	/// <param name="movimientoId">PK: movimiento_id, Type: int</param>
	public virtual bool LoadByPrimaryKey(int movimientoId)
	{
		// Only esSqlAccessType.DynamicSQL selects the dynamic query. Every other value of the
		// connection's SqlAccessType falls through to the stored procedure route.
		if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
			return this.LoadByPrimaryKeyDynamic(movimientoId);
		else
			return this.LoadByPrimaryKeyStoredProcedure(movimientoId);
	}

	/// <summary>
	/// Loads an entity by primary key
	/// </summary>
	/// <remarks>
	/// Loads an entity instance from the datasource using the provided parameters (throwIfNotFound = false)
	/// </remarks>
	/// <param name="sqlAccessType">An enum designating the access method to use, either DynamicSQL or StoredProcedures.</param>
	/// <param name="movimientoId">PK: movimiento_id, Type: int</param>
	public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int movimientoId)
	{
		// Same dispatch as the overload above, but the caller's sqlAccessType takes the place of
		// the connection setting. Any value other than DynamicSQL again means stored procedure.
		if(sqlAccessType == esSqlAccessType.DynamicSQL)
			return this.LoadByPrimaryKeyDynamic(movimientoId);
		else
			return this.LoadByPrimaryKeyStoredProcedure(movimientoId);
	}

	#endregion
	

	#region LoadByPrimaryKeyDynamic

	/// <summary>
	/// Loads an entity by primary key
	/// using Dynamic SQL.
	/// </summary>
	/// <remarks>
	/// Loads an entity instance from the datasource using the provided parameters (throwIfNotFound = false)
	/// </remarks>
	/// <param name="movimientoId">PK: movimiento_id, Type: int</param>
	private bool LoadByPrimaryKeyDynamic(int movimientoId)
	{
		// The query comes from the virtual GetDynamicQuery, so its connection and load callback
		// depend on what the override set up, for example through InitQuery.
		esErpMovimientoQuery query = this.GetDynamicQuery();
		// Filters on the key column with an equality test. Because the filter is on the primary
		// key, at most one row matches, which keeps OnQueryLoaded's single-row check from firing.
		query.Where(query.MovimientoId == movimientoId);
		// The result is whatever query.Load reports. With the callback set by InitQuery, that is
		// the dataFound value from OnQueryLoaded.
		return query.Load();
	}

	#endregion
	
	#region LoadByPrimaryKeyStoredProcedure

	/// <summary>
	/// Loads an entity by primary key
	/// using Stored Procedures.
	/// </summary>
	/// <remarks>
	/// Loads an entity instance from the datasource using the provided parameters (throwIfNotFound = false)
	/// </remarks>
	/// <param name="movimientoId">PK: movimiento_id, Type: int</param>
	private bool LoadByPrimaryKeyStoredProcedure(int movimientoId)
	{
		// The parameter name "movimiento_id" has to match the stored procedure's parameter name.
		// The value is the caller's key, passed unchanged.
		esParameters parms = new esParameters();
		parms.Add("movimiento_id", movimientoId);
		// Loads through the esEntity base using the procedure name held in es.spLoadByPrimaryKey,
		// and returns the base's found/not-found result.
		return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
	}

	#endregion

		/// <summary>
		/// Sets every column value in the dictionary, using its key as the name.
		/// </summary>
		/// <param name="values">Names and values to apply.</param>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// The foreach casts each key to string, so a dictionary with a non-string key throws
			// InvalidCastException. Pairs are applied in the dictionary's enumeration order, and
			// an unknown name throws partway through, leaving the earlier assignments in place.
			foreach (string propertyName in values.Keys)
			{
				// Each pair goes through the full SetProperty rules: string parsing, an exact type
				// match for other values, and the raw column fallback.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// This lets you set column values by specifying a column name string.
		/// <para/>
		/// If it can't find a match it raises an Exception.
		/// <para/>
		/// String values are converted to the column's type; other values are
		/// applied only when they already have the column's type.
		/// </summary>
		/// <param name="name">
		/// Will match on PropertyName or DataBaseColumnName.
		/// If a match is made on a PropertyName the matching public Property wrapper is set.
		/// If a match is made on a DataBaseColumnName the column will be set and nothing else happens.
		/// </param>
		/// <param name="value">The value to apply.</param>
		public override void SetProperty(string name, object value)
		{
			// Makes sure a row exists before any setter writes to it. A new entity gets its row on
			// the first assignment.
			if (this.Row == null) this.AddNew();

			// Matches on the metadata property name first. If no property has this name, the code
			// falls back to a raw column of the same name in the row's table.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null values and strings both take the string branch, so null clears any column
				// listed below by way of the esStrings setter. Strings are parsed with Convert and
				// the current culture. For example, "12.5" for MovimientoUnidadEntrada reaches
				// Convert.ToDecimal, and text that cannot be parsed throws FormatException.
				// MovimientoRowVersion has no case here, so a string or null for it is ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// String-typed columns in this switch pass the text through, except that
						// an empty string is stored as null by the esStrings setter.
						case "MovimientoId": this.str.MovimientoId = (string)value; break;							
						case "MovimientoCodigoProducto": this.str.MovimientoCodigoProducto = (string)value; break;							
						case "MovimientoAtributo1": this.str.MovimientoAtributo1 = (string)value; break;							
						case "MovimientoAtributo2": this.str.MovimientoAtributo2 = (string)value; break;							
						case "MovimientoCaracteristica1": this.str.MovimientoCaracteristica1 = (string)value; break;							
						case "MovimientoCaracteristica2": this.str.MovimientoCaracteristica2 = (string)value; break;							
						case "MovimientoLoteProducto": this.str.MovimientoLoteProducto = (string)value; break;							
						case "MovimientoCodProveedor": this.str.MovimientoCodProveedor = (string)value; break;							
						case "MovimientoCodAlmacen": this.str.MovimientoCodAlmacen = (string)value; break;							
						case "MovimientoPeriodo": this.str.MovimientoPeriodo = (string)value; break;							
						case "MovimientoEjercicio": this.str.MovimientoEjercicio = (string)value; break;							
						case "MovimientoUnidadEntrada": this.str.MovimientoUnidadEntrada = (string)value; break;							
						case "MovimientoPrecioCosteEntrada": this.str.MovimientoPrecioCosteEntrada = (string)value; break;							
						case "MovimientoImporteEntrada": this.str.MovimientoImporteEntrada = (string)value; break;							
						case "MovimientoFechaEntrada": this.str.MovimientoFechaEntrada = (string)value; break;							
						case "MovimientoUnidadSalida": this.str.MovimientoUnidadSalida = (string)value; break;							
						case "MovimientoPrecioVenta": this.str.MovimientoPrecioVenta = (string)value; break;							
						case "MovimientoPrecioCosteSalida": this.str.MovimientoPrecioCosteSalida = (string)value; break;							
						case "MovimientoImporteSalida": this.str.MovimientoImporteSalida = (string)value; break;							
						case "MovimientoFechaSalida": this.str.MovimientoFechaSalida = (string)value; break;							
						case "MovimientoTipo": this.str.MovimientoTipo = (string)value; break;							
						case "MovimientoEstadoFk": this.str.MovimientoEstadoFk = (string)value; break;							
						case "MovimientoDocumento": this.str.MovimientoDocumento = (string)value; break;							
						case "MovimientoSerie": this.str.MovimientoSerie = (string)value; break;							
						case "MovimientoDestino": this.str.MovimientoDestino = (string)value; break;							
						case "MovimientoOrigen": this.str.MovimientoOrigen = (string)value; break;							
						case "MovimientoComentario": this.str.MovimientoComentario = (string)value; break;							
						case "MovimientoUnidadStock": this.str.MovimientoUnidadStock = (string)value; break;							
						case "MovimientoMerma": this.str.MovimientoMerma = (string)value; break;							
						case "MovimientoTipoMovimiento": this.str.MovimientoTipoMovimiento = (string)value; break;							
						case "MovimientoUsuario": this.str.MovimientoUsuario = (string)value; break;							
						case "MovimientoPeticionFk": this.str.MovimientoPeticionFk = (string)value; break;							
						case "MovimientoCancelaEntrada": this.str.MovimientoCancelaEntrada = (string)value; break;							
					}
				}
				else
				{
					// Non-string values are applied only when their runtime type name matches the
					// column type exactly. A long 5 for MovimientoId, or a double for a decimal
					// column, matches no condition and is dropped without error.
					switch (name)
					{
						case "MovimientoId":
						
							// A boxed Int32 unboxes directly into Nullable<int>. That is why the
							// type is checked first, because a mismatched cast would throw
							// InvalidCastException.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovimientoId = (System.Nullable<int>)value;
							break;
						case "MovimientoUnidadEntrada":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MovimientoUnidadEntrada = (System.Nullable<decimal>)value;
							break;
						case "MovimientoPrecioCosteEntrada":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MovimientoPrecioCosteEntrada = (System.Nullable<decimal>)value;
							break;
						case "MovimientoImporteEntrada":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MovimientoImporteEntrada = (System.Nullable<decimal>)value;
							break;
						case "MovimientoFechaEntrada":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.MovimientoFechaEntrada = (System.Nullable<System.DateTime>)value;
							break;
						case "MovimientoUnidadSalida":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MovimientoUnidadSalida = (System.Nullable<decimal>)value;
							break;
						case "MovimientoPrecioVenta":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MovimientoPrecioVenta = (System.Nullable<decimal>)value;
							break;
						case "MovimientoPrecioCosteSalida":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MovimientoPrecioCosteSalida = (System.Nullable<decimal>)value;
							break;
						case "MovimientoImporteSalida":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MovimientoImporteSalida = (System.Nullable<decimal>)value;
							break;
						case "MovimientoFechaSalida":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.MovimientoFechaSalida = (System.Nullable<System.DateTime>)value;
							break;
						case "MovimientoTipo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovimientoTipo = (System.Nullable<int>)value;
							break;
						case "MovimientoEstadoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovimientoEstadoFk = (System.Nullable<int>)value;
							break;
						case "MovimientoUnidadStock":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MovimientoUnidadStock = (System.Nullable<decimal>)value;
							break;
						case "MovimientoRowVersion":
						
							// MovimientoRowVersion can only be set by name through this branch,
							// and only as a byte array, since esStrings has no member for it.
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.MovimientoRowVersion = (System.Byte[])value;
							break;
						case "MovimientoMerma":
						
							// Only a boxed Boolean is accepted here. Integers such as 0 or 1 are
							// ignored rather than converted.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.MovimientoMerma = (System.Nullable<bool>)value;
							break;
						case "MovimientoUsuario":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovimientoUsuario = (System.Nullable<int>)value;
							break;
						case "MovimientoPeticionFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovimientoPeticionFk = (System.Nullable<int>)value;
							break;
						case "MovimientoCancelaEntrada":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.MovimientoCancelaEntrada = (System.Nullable<bool>)value;
							break;
						// Known property names with no case here are skipped without an error.
						// This includes every string column given a non-string value, for example
						// an int for MovimientoDocumento.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name is a column of the row's table but not a known property, so the value
				// goes straight into the DataRow, with no type check, parsing or typed setter.
				this.Row[name] = value;
			}
			else
			{
				// Neither a property name nor a column name matched, so the call fails with the
				// offending name in the message.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}


		/// <summary>
		/// Key column "movimiento_id", the same name used as the stored procedure parameter and as
		/// the dynamic filter column. A null value is kept as null by the Nullable&lt;int&gt; type.
		/// </summary>
		public virtual System.Nullable<System.Int32> MovimientoId
		{
			get
			{
				return base.GetSystemInt32("movimiento_id");
			}
			
			set
			{
				base.SetSystemInt32("movimiento_id", value);
			}
		}
		
		/// <summary>
		/// Like the other string properties, this reads and writes through the esEntity string
		/// helpers by database column name, so the literal has to match the column name exactly as
		/// the metadata spells it.
		/// </summary>
		public virtual System.String MovimientoCodigoProducto
		{
			get
			{
				return base.GetSystemString("movimiento_codigoProducto");
			}
			
			set
			{
				base.SetSystemString("movimiento_codigoProducto", value);
			}
		}
		
		public virtual System.String MovimientoAtributo1
		{
			get
			{
				return base.GetSystemString("movimiento_atributo1");
			}
			
			set
			{
				base.SetSystemString("movimiento_atributo1", value);
			}
		}
		
		public virtual System.String MovimientoAtributo2
		{
			get
			{
				return base.GetSystemString("movimiento_atributo2");
			}
			
			set
			{
				base.SetSystemString("movimiento_atributo2", value);
			}
		}
		
		public virtual System.String MovimientoCaracteristica1
		{
			get
			{
				return base.GetSystemString("movimiento_caracteristica1");
			}
			
			set
			{
				base.SetSystemString("movimiento_caracteristica1", value);
			}
		}
		
		public virtual System.String MovimientoCaracteristica2
		{
			get
			{
				return base.GetSystemString("movimiento_caracteristica2");
			}
			
			set
			{
				base.SetSystemString("movimiento_caracteristica2", value);
			}
		}
		
		public virtual System.String MovimientoLoteProducto
		{
			get
			{
				return base.GetSystemString("movimiento_loteProducto");
			}
			
			set
			{
				base.SetSystemString("movimiento_loteProducto", value);
			}
		}
		
		public virtual System.String MovimientoCodProveedor
		{
			get
			{
				return base.GetSystemString("movimiento_codProveedor");
			}
			
			set
			{
				base.SetSystemString("movimiento_codProveedor", value);
			}
		}
		
		public virtual System.String MovimientoCodAlmacen
		{
			get
			{
				return base.GetSystemString("movimiento_codAlmacen");
			}
			
			set
			{
				base.SetSystemString("movimiento_codAlmacen", value);
			}
		}
		
		public virtual System.String MovimientoPeriodo
		{
			get
			{
				return base.GetSystemString("movimiento_periodo");
			}
			
			set
			{
				base.SetSystemString("movimiento_periodo", value);
			}
		}
		
		public virtual System.String MovimientoEjercicio
		{
			get
			{
				return base.GetSystemString("movimiento_ejercicio");
			}
			
			set
			{
				base.SetSystemString("movimiento_ejercicio", value);
			}
		}
		
		/// <summary>
		/// Decimal columns are exposed as Nullable&lt;decimal&gt;, so a database null reads back as
		/// null rather than zero.
		/// </summary>
		public virtual System.Nullable<System.Decimal> MovimientoUnidadEntrada
		{
			get
			{
				return base.GetSystemDecimal("movimiento_unidadEntrada");
			}
			
			set
			{
				base.SetSystemDecimal("movimiento_unidadEntrada", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> MovimientoPrecioCosteEntrada
		{
			get
			{
				return base.GetSystemDecimal("movimiento_precioCosteEntrada");
			}
			
			set
			{
				base.SetSystemDecimal("movimiento_precioCosteEntrada", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> MovimientoImporteEntrada
		{
			get
			{
				return base.GetSystemDecimal("movimiento_importeEntrada");
			}
			
			set
			{
				base.SetSystemDecimal("movimiento_importeEntrada", value);
			}
		}
		
		/// <summary>
		/// DateTime column. Its string form in esStrings is parsed and formatted with the current
		/// culture.
		/// </summary>
		public virtual System.Nullable<System.DateTime> MovimientoFechaEntrada
		{
			get
			{
				return base.GetSystemDateTime("movimiento_fechaEntrada");
			}
			
			set
			{
				base.SetSystemDateTime("movimiento_fechaEntrada", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> MovimientoUnidadSalida
		{
			get
			{
				return base.GetSystemDecimal("movimiento_unidadSalida");
			}
			
			set
			{
				base.SetSystemDecimal("movimiento_unidadSalida", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> MovimientoPrecioVenta
		{
			get
			{
				return base.GetSystemDecimal("movimiento_precioVenta");
			}
			
			set
			{
				base.SetSystemDecimal("movimiento_precioVenta", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> MovimientoPrecioCosteSalida
		{
			get
			{
				return base.GetSystemDecimal("movimiento_precioCosteSalida");
			}
			
			set
			{
				base.SetSystemDecimal("movimiento_precioCosteSalida", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> MovimientoImporteSalida
		{
			get
			{
				return base.GetSystemDecimal("movimiento_importeSalida");
			}
			
			set
			{
				base.SetSystemDecimal("movimiento_importeSalida", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> MovimientoFechaSalida
		{
			get
			{
				return base.GetSystemDateTime("movimiento_fechaSalida");
			}
			
			set
			{
				base.SetSystemDateTime("movimiento_fechaSalida", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> MovimientoTipo
		{
			get
			{
				return base.GetSystemInt32("movimiento_tipo");
			}
			
			set
			{
				base.SetSystemInt32("movimiento_tipo", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> MovimientoEstadoFk
		{
			get
			{
				return base.GetSystemInt32("movimiento_estado_fk");
			}
			
			set
			{
				base.SetSystemInt32("movimiento_estado_fk", value);
			}
		}
		
		public virtual System.String MovimientoDocumento
		{
			get
			{
				return base.GetSystemString("movimiento_documento");
			}
			
			set
			{
				base.SetSystemString("movimiento_documento", value);
			}
		}
		
		public virtual System.String MovimientoSerie
		{
			get
			{
				return base.GetSystemString("movimiento_serie");
			}
			
			set
			{
				base.SetSystemString("movimiento_serie", value);
			}
		}
		
		public virtual System.String MovimientoDestino
		{
			get
			{
				return base.GetSystemString("movimiento_destino");
			}
			
			set
			{
				base.SetSystemString("movimiento_destino", value);
			}
		}
		
		public virtual System.String MovimientoOrigen
		{
			get
			{
				return base.GetSystemString("movimiento_origen");
			}
			
			set
			{
				base.SetSystemString("movimiento_origen", value);
			}
		}
		
		public virtual System.String MovimientoComentario
		{
			get
			{
				return base.GetSystemString("movimiento_comentario");
			}
			
			set
			{
				base.SetSystemString("movimiento_comentario", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> MovimientoUnidadStock
		{
			get
			{
				// The column key here uses a capital U ("movimiento_UnidadStock"), unlike most
				// other keys in this class, and it is passed to the base helpers as written.
				return base.GetSystemDecimal("movimiento_UnidadStock");
			}
			
			set
			{
				base.SetSystemDecimal("movimiento_UnidadStock", value);
			}
		}
		
		/// <summary>
		/// Byte array column read and written through the byte-array helpers. It is the only column
		/// with no esStrings counterpart.
		/// </summary>
		public virtual System.Byte[] MovimientoRowVersion
		{
			get
			{
				return base.GetSystemByteArray("movimiento_RowVersion");
			}
			
			set
			{
				base.SetSystemByteArray("movimiento_RowVersion", value);
			}
		}
		
		/// <summary>
		/// Nullable&lt;bool&gt; column. Through esStrings it accepts "True" or "False" text.
		/// </summary>
		public virtual System.Nullable<System.Boolean> MovimientoMerma
		{
			get
			{
				return base.GetSystemBoolean("movimiento_merma");
			}
			
			set
			{
				base.SetSystemBoolean("movimiento_merma", value);
			}
		}
		
		public virtual System.String MovimientoTipoMovimiento
		{
			get
			{
				return base.GetSystemString("movimiento_tipoMovimiento");
			}
			
			set
			{
				base.SetSystemString("movimiento_tipoMovimiento", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> MovimientoUsuario
		{
			get
			{
				return base.GetSystemInt32("movimiento_usuario");
			}
			
			set
			{
				base.SetSystemInt32("movimiento_usuario", value);
			}
		}
		
		/// <summary>
		/// Foreign key column linked to the cached ErpPeticionAlmacen field declared below.
		/// </summary>
		public virtual System.Nullable<System.Int32> MovimientoPeticionFk
		{
			get
			{
				return base.GetSystemInt32("movimiento_peticion_fk");
			}
			
			set
			{
				// The base setter returns a bool. When it reports true, the cached related
				// ErpPeticionAlmacen is dropped so that it does not stay paired with the previous
				// key value.
				if(base.SetSystemInt32("movimiento_peticion_fk", value))
				{
					this._UpToErpPeticionAlmacenByMovimientoPeticionFk = null;
				}
			}
		}
		
		public virtual System.Nullable<System.Boolean> MovimientoCancelaEntrada
		{
			get
			{
				return base.GetSystemBoolean("movimiento_cancela_entrada");
			}
			
			set
			{
				base.SetSystemBoolean("movimiento_cancela_entrada", value);
			}
		}
		
		/// <summary>
		/// Cache for the related ErpPeticionAlmacen record. It is reset by the MovimientoPeticionFk
		/// setter. Its leading underscore makes the name non-CLS-compliant, which is why it carries
		/// the CLSCompliant(false) attribute while being visible outside the assembly.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpPeticionAlmacen _UpToErpPeticionAlmacenByMovimientoPeticionFk;

		#region String Properties

		/// <summary>
		/// Creates one esStrings wrapper per entity on first access and reuses it after that.
		/// Browsable(false) keeps it out of designer property grids.
		/// </summary>
		[Browsable(false)]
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
		
		/// <summary>
		/// A string view over the entity's typed properties. Each getter turns null into an empty
		/// string and formats other values with Convert.ToString. Each setter turns null or empty
		/// text into null and otherwise converts with Convert.ToXxx, which throws FormatException
		/// or OverflowException on bad text. It stores nothing itself.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps a reference to the owning entity, so every read and write goes straight
			/// through to that entity's row.
			/// </summary>
			public esStrings(esErpMovimiento entity)
			{
				this.entity = entity;
			}
			
			public System.String MovimientoId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MovimientoId;
					// For example, a stored 42 returns "42" and a null returns an empty string, so
					// callers cannot tell null from an empty value using this getter alone.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string clears the key to null. "abc" throws FormatException, and
					// "3000000000" throws OverflowException, because it is larger than
					// Int32.MaxValue.
					if(value == null || value.Length == 0) 
						entity.MovimientoId = null;
					else
						entity.MovimientoId = Convert.ToInt32(value);
				}
			}
				
			public System.String MovimientoCodigoProducto
			{
				get
				{
					System.String data = entity.MovimientoCodigoProducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null and empty text both become null in the column, so a blank string is
					// never stored.
					if(value == null || value.Length == 0) 
						entity.MovimientoCodigoProducto = null;
					else
						entity.MovimientoCodigoProducto = Convert.ToString(value);
				}
			}
				
			public System.String MovimientoAtributo1
			{
				get
				{
					System.String data = entity.MovimientoAtributo1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoAtributo1 = null;
					else
						entity.MovimientoAtributo1 = Convert.ToString(value);
				}
			}
				
			public System.String MovimientoAtributo2
			{
				get
				{
					System.String data = entity.MovimientoAtributo2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoAtributo2 = null;
					else
						entity.MovimientoAtributo2 = Convert.ToString(value);
				}
			}
				
			public System.String MovimientoCaracteristica1
			{
				get
				{
					System.String data = entity.MovimientoCaracteristica1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoCaracteristica1 = null;
					else
						entity.MovimientoCaracteristica1 = Convert.ToString(value);
				}
			}
				
			public System.String MovimientoCaracteristica2
			{
				get
				{
					System.String data = entity.MovimientoCaracteristica2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoCaracteristica2 = null;
					else
						entity.MovimientoCaracteristica2 = Convert.ToString(value);
				}
			}
				
			public System.String MovimientoLoteProducto
			{
				get
				{
					System.String data = entity.MovimientoLoteProducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoLoteProducto = null;
					else
						entity.MovimientoLoteProducto = Convert.ToString(value);
				}
			}
				
			public System.String MovimientoCodProveedor
			{
				get
				{
					System.String data = entity.MovimientoCodProveedor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoCodProveedor = null;
					else
						entity.MovimientoCodProveedor = Convert.ToString(value);
				}
			}
				
			public System.String MovimientoCodAlmacen
			{
				get
				{
					System.String data = entity.MovimientoCodAlmacen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoCodAlmacen = null;
					else
						entity.MovimientoCodAlmacen = Convert.ToString(value);
				}
			}
				
			public System.String MovimientoPeriodo
			{
				get
				{
					System.String data = entity.MovimientoPeriodo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoPeriodo = null;
					else
						entity.MovimientoPeriodo = Convert.ToString(value);
				}
			}
				
			public System.String MovimientoEjercicio
			{
				get
				{
					System.String data = entity.MovimientoEjercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoEjercicio = null;
					else
						entity.MovimientoEjercicio = Convert.ToString(value);
				}
			}
				
			public System.String MovimientoUnidadEntrada
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.MovimientoUnidadEntrada;
					// Convert.ToString formats the decimal with the current culture, so the
					// decimal separator in the text follows that culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal parses with the current culture. The same text can
					// therefore give different values, or fail, under cultures with different
					// decimal separators.
					if(value == null || value.Length == 0) 
						entity.MovimientoUnidadEntrada = null;
					else
						entity.MovimientoUnidadEntrada = Convert.ToDecimal(value);
				}
			}
				
			public System.String MovimientoPrecioCosteEntrada
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.MovimientoPrecioCosteEntrada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoPrecioCosteEntrada = null;
					else
						entity.MovimientoPrecioCosteEntrada = Convert.ToDecimal(value);
				}
			}
				
			public System.String MovimientoImporteEntrada
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.MovimientoImporteEntrada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoImporteEntrada = null;
					else
						entity.MovimientoImporteEntrada = Convert.ToDecimal(value);
				}
			}
				
			public System.String MovimientoFechaEntrada
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.MovimientoFechaEntrada;
					// The date text comes from Convert.ToString under the current culture.
					// Converting it back with Convert.ToDateTime in a different culture may fail
					// or give a different date.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoFechaEntrada = null;
					else
						entity.MovimientoFechaEntrada = Convert.ToDateTime(value);
				}
			}
				
			public System.String MovimientoUnidadSalida
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.MovimientoUnidadSalida;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoUnidadSalida = null;
					else
						entity.MovimientoUnidadSalida = Convert.ToDecimal(value);
				}
			}
				
			public System.String MovimientoPrecioVenta
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.MovimientoPrecioVenta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoPrecioVenta = null;
					else
						entity.MovimientoPrecioVenta = Convert.ToDecimal(value);
				}
			}
				
			public System.String MovimientoPrecioCosteSalida
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.MovimientoPrecioCosteSalida;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoPrecioCosteSalida = null;
					else
						entity.MovimientoPrecioCosteSalida = Convert.ToDecimal(value);
				}
			}
				
			public System.String MovimientoImporteSalida
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.MovimientoImporteSalida;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoImporteSalida = null;
					else
						entity.MovimientoImporteSalida = Convert.ToDecimal(value);
				}
			}
				
			public System.String MovimientoFechaSalida
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.MovimientoFechaSalida;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoFechaSalida = null;
					else
						entity.MovimientoFechaSalida = Convert.ToDateTime(value);
				}
			}
				
			public System.String MovimientoTipo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MovimientoTipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoTipo = null;
					else
						entity.MovimientoTipo = Convert.ToInt32(value);
				}
			}
				
			public System.String MovimientoEstadoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MovimientoEstadoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoEstadoFk = null;
					else
						entity.MovimientoEstadoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String MovimientoDocumento
			{
				get
				{
					System.String data = entity.MovimientoDocumento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoDocumento = null;
					else
						entity.MovimientoDocumento = Convert.ToString(value);
				}
			}
				
			public System.String MovimientoSerie
			{
				get
				{
					System.String data = entity.MovimientoSerie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoSerie = null;
					else
						entity.MovimientoSerie = Convert.ToString(value);
				}
			}
				
			public System.String MovimientoDestino
			{
				get
				{
					System.String data = entity.MovimientoDestino;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoDestino = null;
					else
						entity.MovimientoDestino = Convert.ToString(value);
				}
			}
				
			public System.String MovimientoOrigen
			{
				get
				{
					System.String data = entity.MovimientoOrigen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoOrigen = null;
					else
						entity.MovimientoOrigen = Convert.ToString(value);
				}
			}
				
			public System.String MovimientoComentario
			{
				get
				{
					System.String data = entity.MovimientoComentario;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoComentario = null;
					else
						entity.MovimientoComentario = Convert.ToString(value);
				}
			}
				
			public System.String MovimientoUnidadStock
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.MovimientoUnidadStock;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoUnidadStock = null;
					else
						entity.MovimientoUnidadStock = Convert.ToDecimal(value);
				}
			}
				
			public System.String MovimientoMerma
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.MovimientoMerma;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case. Text such as
					// "1" or "yes" throws FormatException.
					if(value == null || value.Length == 0) 
						entity.MovimientoMerma = null;
					else
						entity.MovimientoMerma = Convert.ToBoolean(value);
				}
			}
				
			public System.String MovimientoTipoMovimiento
			{
				get
				{
					System.String data = entity.MovimientoTipoMovimiento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoTipoMovimiento = null;
					else
						entity.MovimientoTipoMovimiento = Convert.ToString(value);
				}
			}
				
			public System.String MovimientoUsuario
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MovimientoUsuario;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoUsuario = null;
					else
						entity.MovimientoUsuario = Convert.ToInt32(value);
				}
			}
				
			public System.String MovimientoPeticionFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MovimientoPeticionFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Goes through the entity's MovimientoPeticionFk setter, so changing the key
					// from text also drops the cached ErpPeticionAlmacen.
					if(value == null || value.Length == 0) 
						entity.MovimientoPeticionFk = null;
					else
						entity.MovimientoPeticionFk = Convert.ToInt32(value);
				}
			}
				
			public System.String MovimientoCancelaEntrada
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.MovimientoCancelaEntrada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoCancelaEntrada = null;
					else
						entity.MovimientoCancelaEntrada = Convert.ToBoolean(value);
				}
			}
			

			/// <summary>
			/// Back-reference used by every property in the wrapper. The wrapper only lives as long
			/// as the esstrings field of this entity holds it.
			/// </summary>
			private esErpMovimiento entity;
		}
		#endregion
		
		
		#region Query Logic
		
		/// <summary>
		/// Points a query's load callback at this entity and gives the query this entity's
		/// connection. A query not passed through here has no link back to this entity when it
		/// loads.
		/// </summary>
		protected void InitQuery(esErpMovimientoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
				
		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this callback by default.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills this entity from the loaded table and reports whether any data
			// was found, which becomes the load's return value.
			bool dataFound = this.PopulateEntity(table);
			
			// The check runs after population. If a query returns two rows, the entity already
			// holds them both when the exception is thrown, so a caller catching it should not
			// trust the entity's contents.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpMovimiento can only hold one record of data");
			}
			
			return dataFound;
		}	
		#endregion
		
		/// <summary>
		/// Not serialized. It starts as null after deserialization, and the str getter recreates it
		/// on demand.
		/// </summary>
		[NonSerialized]
		private esErpMovimiento.esStrings esstrings;
	}
}
