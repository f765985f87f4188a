/*
 * Maps one row of the movimientos_componentes table onto a typed EntitySpaces entity. Each column
 * is exposed as a nullable typed property that reads and writes the current row through the base
 * class helpers, and the nested esStrings view shows the same columns as text and parses text
 * back. A row can be loaded by its integer key through either a dynamic query or a stored
 * procedure, chosen from the connection's access type. SetProperty and SetProperties fill the
 * entity from loosely typed name/value pairs, sending strings through esStrings and other values
 * through the typed properties.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Abstract base for the entity: a concrete subclass must supply GetDynamicQuery for dynamic
	/// loads. The entity holds at most one record, which OnQueryLoaded enforces, and all column
	/// access goes through the single current Row held by esEntity.
	/// </summary>
	[Serializable]
	abstract public class esErpMovimientosComponentes : esEntity
	{
		/// <summary>
		/// Lazily created cache behind the str property. It is excluded from serialization, so
		/// after deserialization it starts out null and str simply builds a new esStrings wrapper
		/// the next time it is read.
		/// </summary>
		[System.NonSerialized]
		private esStrings esstrings;
		
		#region Dynamic Query Engine Helpers
		
		/// <summary>
		/// Hook for subclasses: LoadByPrimaryKeyDynamic calls Where on the object returned here
		/// without a null check, so a subclass that loads through dynamic SQL must override this to
		/// return a query bound to the entity (InitQuery can do the wiring).
		/// </summary>
		virtual protected esErpMovimientosComponentesQuery GetDynamicQuery()
		{
			return null;
		}
		
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Parameterless constructor leaves the entity without a row; SetProperty creates one on
		/// demand through AddNew.
		/// </summary>
		public esErpMovimientosComponentes() {}
		/// <summary>
		/// Wraps an existing DataRow, so the typed properties read and write that row directly.
		/// </summary>
		public esErpMovimientosComponentes(System.Data.DataRow row) : base(row) {}
		
		#endregion
		
		#region Load / Fetch Functions
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
		/// <param name="movimientosComponentesIdLinea">PK: movimientos_componentes_idLinea</param>
		/// <returns>Returns true on success, false on failure.</returns>
		public virtual bool LoadByPrimaryKey(int movimientosComponentesIdLinea)
		{
			// Chooses the load path from the access type configured on the entity's own
			// connection; any value other than DynamicSQL goes to the stored procedure path.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(movimientosComponentesIdLinea);
			else
				return LoadByPrimaryKeyStoredProcedure(movimientosComponentesIdLinea);
		}

		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
		/// <param name="movimientosComponentesIdLinea">PK: movimientos_componentes_idLinea</param>
		/// <param name="sqlAccessType">An enum designating the way to access the data via stored procedures or ad-hoc SQL statements.</param>
		/// <returns>Returns true on success, false on failure.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int movimientosComponentesIdLinea)
		{
			// Same dispatch as the overload above, but the caller picks the access type for this
			// one call instead of the connection setting.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(movimientosComponentesIdLinea);
			else
				return LoadByPrimaryKeyStoredProcedure(movimientosComponentesIdLinea);
		}
		
		#endregion

		#region LoadByPrimaryKeyDynamic

		private bool LoadByPrimaryKeyDynamic(int movimientosComponentesIdLinea)
		{
			// Query comes from the subclass override; the base version returns null, which would
			// fail on the next statement.
			esErpMovimientosComponentesQuery query = this.GetDynamicQuery();
			// Filters on the key column only, so at most one row is expected; if more rows come
			// back, OnQueryLoaded throws after filling the entity.
			query.Where(query.MovimientosComponentesIdLinea == movimientosComponentesIdLinea);
			// Returns the Load result, which the summary above defines as true on success and
			// false otherwise.
			return query.Load();
		}
		
		#endregion		
		
		#region LoadByPrimaryKeyStoredProcedure
		
		private bool LoadByPrimaryKeyStoredProcedure(int movimientosComponentesIdLinea)
		{
			// The parameter is named after the database column rather than the property, so it
			// must match the stored procedure's parameter name.
			esParameters parms = new esParameters();
			parms.Add("movimientos_componentes_idLinea", movimientosComponentesIdLinea);
			// The procedure name is taken from es.spLoadByPrimaryKey, so this path works only when
			// that procedure exists on the database side.
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
	
		#endregion
		
		#region SetProperties and SetProperty
		
		/// <summary>
		/// Assigns data from a collection to matching properties/columns passing data conversion appropriate for an Entity
		/// </summary>
		/// <param name="values"></param>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// Applies each dictionary entry in the order the keys enumerate. An unknown name makes
			// SetProperty throw partway through, and the values already assigned before that entry
			// stay on the row.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Assigns one Column value, can be called subsequently in order to build up an entity row by row
		/// </summary>
		/// <param name="name">Property or Column Name of the column being set</param>
		/// <param name="value">'s value</param>
		public override void SetProperty(string name, object value)
		{
			// A fresh entity has no row yet; AddNew creates one first, so a series of SetProperty
			// calls can build a new record from nothing.
			if (this.Row == null) this.AddNew();

			// Lookup is by property name (for example "MovimientosComponentesCantidad"), not by
			// column name; column names fall through to the DataRow check further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Splits input into two routes. Null and strings go through the esStrings text
				// parsers. Every other value, including DBNull, goes to the typed branch, where it
				// is assigned only if its runtime type exactly matches the column's type. DBNull
				// matches none of the type checks there, so it leaves the column unchanged.
				if ((value == null || value.GetType().ToString() == "System.String") && 
								 value != System.DBNull.Value )
				{
					// Use the strongly typed property
					switch (name)
					{
						
						// Example: value "42" goes through str.MovimientosComponentesIdLinea,
						// which calls Convert.ToInt32 and stores 42. Null or "" stores null, and
						// text such as "4x" throws FormatException from the parser.
						case "MovimientosComponentesIdLinea": this.str.MovimientosComponentesIdLinea = (string)value; break;							
						
						case "MovimientosComponentesLineaAlb": this.str.MovimientosComponentesLineaAlb = (string)value; break;							
						
						case "MovimientosComponentesIdMov": this.str.MovimientosComponentesIdMov = (string)value; break;							
						
						case "MovimientosComponentesTipo": this.str.MovimientosComponentesTipo = (string)value; break;							
						
						case "MovimientosComponentesCodarticulo": this.str.MovimientosComponentesCodarticulo = (string)value; break;							
						
						case "MovimientosComponentesDescripcion": this.str.MovimientosComponentesDescripcion = (string)value; break;							
						
						case "MovimientosComponentesCantidad": this.str.MovimientosComponentesCantidad = (string)value; break;							
						
						case "MovimientosComponentesPrecio": this.str.MovimientosComponentesPrecio = (string)value; break;							
						
						case "MovimientosComponentesTarifa": this.str.MovimientosComponentesTarifa = (string)value; break;							
						
						case "MovimientosComponentesIdHijo": this.str.MovimientosComponentesIdHijo = (string)value; break;							
						
						case "MovimientosComponentesIdDoc": this.str.MovimientosComponentesIdDoc = (string)value; break;							
						
						case "MovimientosComponentesAlmacen": this.str.MovimientosComponentesAlmacen = (string)value; break;							
						
						case "MovimientosComponentesCodemp": this.str.MovimientosComponentesCodemp = (string)value; break;							
						
						case "MovimientosComponentesTipoMano": this.str.MovimientosComponentesTipoMano = (string)value; break;							
						
						case "MovimientosComponentesUnidad": this.str.MovimientosComponentesUnidad = (string)value; break;							
						
						case "MovimientosComponentesCosto": this.str.MovimientosComponentesCosto = (string)value; break;							
						
						case "MovimientosComponentesCostoMedio": this.str.MovimientosComponentesCostoMedio = (string)value; break;							
						
						case "MovimientosComponentesCantidadActual": this.str.MovimientosComponentesCantidadActual = (string)value; break;							
						
						case "MovimientosComponentesCantidadPresup": this.str.MovimientosComponentesCantidadPresup = (string)value; break;							
						
						case "MovimientosComponentesCantidadRectificada": this.str.MovimientosComponentesCantidadRectificada = (string)value; break;							
						
						case "MovimientosComponentesRectificada": this.str.MovimientosComponentesRectificada = (string)value; break;							
						
						case "MovimientosComponentesReferenciaPresto": this.str.MovimientosComponentesReferenciaPresto = (string)value; break;							
						
						case "MovimientosComponentesDepartGasto": this.str.MovimientosComponentesDepartGasto = (string)value; break;							
						
						case "MovimientosComponentesOrden": this.str.MovimientosComponentesOrden = (string)value; break;							
						
						// Names that have column metadata but no case here are ignored without
						// error.
						default:
							break;
					}
				}
				else
				{
					// Non-string values are cast straight into the nullable property. The full
					// runtime type name must match exactly, so a long or a short passed for an
					// Int32 column, or a double for a Decimal column, is silently skipped rather
					// than converted. String-typed columns have no case in this switch, so a
					// non-string value for them is dropped as well.
					switch (name)
					{
						
						case "MovimientosComponentesIdLinea":
						
							// The value == null test here never succeeds, because null is taken by
							// the string branch above; only an exact System.Int32 value reaches
							// the assignment.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovimientosComponentesIdLinea = (System.Nullable<System.Int32>)value;
							
							break;
						
						case "MovimientosComponentesLineaAlb":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovimientosComponentesLineaAlb = (System.Nullable<System.Int32>)value;
							
							break;
						
						case "MovimientosComponentesIdMov":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovimientosComponentesIdMov = (System.Nullable<System.Int32>)value;
							
							break;
						
						case "MovimientosComponentesTipo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovimientosComponentesTipo = (System.Nullable<System.Int32>)value;
							
							break;
						
						// Example: 12.5m (a decimal) is stored, but 12.5 (a double) fails the
						// type-name check and the quantity stays unchanged.
						case "MovimientosComponentesCantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MovimientosComponentesCantidad = (System.Nullable<System.Decimal>)value;
							
							break;
						
						case "MovimientosComponentesPrecio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MovimientosComponentesPrecio = (System.Nullable<System.Decimal>)value;
							
							break;
						
						case "MovimientosComponentesIdHijo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovimientosComponentesIdHijo = (System.Nullable<System.Int32>)value;
							
							break;
						
						case "MovimientosComponentesIdDoc":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovimientosComponentesIdDoc = (System.Nullable<System.Int32>)value;
							
							break;
						
						case "MovimientosComponentesCodemp":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovimientosComponentesCodemp = (System.Nullable<System.Int32>)value;
							
							break;
						
						case "MovimientosComponentesTipoMano":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovimientosComponentesTipoMano = (System.Nullable<System.Int32>)value;
							
							break;
						
						case "MovimientosComponentesUnidad":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovimientosComponentesUnidad = (System.Nullable<System.Int32>)value;
							
							break;
						
						case "MovimientosComponentesCosto":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MovimientosComponentesCosto = (System.Nullable<System.Decimal>)value;
							
							break;
						
						case "MovimientosComponentesCostoMedio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MovimientosComponentesCostoMedio = (System.Nullable<System.Decimal>)value;
							
							break;
						
						case "MovimientosComponentesCantidadActual":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MovimientosComponentesCantidadActual = (System.Nullable<System.Decimal>)value;
							
							break;
						
						case "MovimientosComponentesCantidadPresup":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MovimientosComponentesCantidadPresup = (System.Nullable<System.Decimal>)value;
							
							break;
						
						case "MovimientosComponentesCantidadRectificada":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.MovimientosComponentesCantidadRectificada = (System.Nullable<System.Decimal>)value;
							
							break;
						
						// Only a boxed bool is accepted here; text such as "true" is handled by
						// the string branch through Convert.ToBoolean.
						case "MovimientosComponentesRectificada":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.MovimientosComponentesRectificada = (System.Nullable<System.Boolean>)value;
							
							break;
						
						case "MovimientosComponentesDepartGasto":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovimientosComponentesDepartGasto = (System.Nullable<System.Int32>)value;
							
							break;
						
						case "MovimientosComponentesOrden":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovimientosComponentesOrden = (System.Nullable<System.Int32>)value;
							
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name has no property metadata but exists as a column in the underlying
				// DataTable, such as a raw column name or an extra column added to the table, so
				// the value is written untouched with no type conversion.
				this.Row[name] = value;
			}
			else
			{
				// Neither a mapped property nor a table column matches, so the caller gets a
				// generic Exception naming the missing key.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		
		#endregion
		
		#region Public ReadOnly Properties

		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_idLinea
		/// </summary>
		virtual public System.Nullable<System.Int32> MovimientosComponentesIdLinea
		{
			get
			{
				// Typed getter for the key column. It reads from the entity's current row through
				// the base helper, using the database column name rather than the property name.
				return base.GetSystemInt32("movimientos_componentes_idLinea");
			}
			
			set
			{
				// Writes through the base helper into the same row column; SetProperty and the
				// esStrings parsers end up here too.
				base.SetSystemInt32("movimientos_componentes_idLinea", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_linea_alb
		/// </summary>
		virtual public System.Nullable<System.Int32> MovimientosComponentesLineaAlb
		{
			get
			{
				return base.GetSystemInt32("movimientos_componentes_linea_alb");
			}
			
			set
			{
				base.SetSystemInt32("movimientos_componentes_linea_alb", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_id_mov
		/// </summary>
		virtual public System.Nullable<System.Int32> MovimientosComponentesIdMov
		{
			get
			{
				return base.GetSystemInt32("movimientos_componentes_id_mov");
			}
			
			set
			{
				base.SetSystemInt32("movimientos_componentes_id_mov", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_tipo
		/// </summary>
		virtual public System.Nullable<System.Int32> MovimientosComponentesTipo
		{
			get
			{
				return base.GetSystemInt32("movimientos_componentes_tipo");
			}
			
			set
			{
				base.SetSystemInt32("movimientos_componentes_tipo", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_codarticulo
		/// </summary>
		virtual public System.String MovimientosComponentesCodarticulo
		{
			get
			{
				// String columns use the same pattern as the numeric ones; null in the row stays
				// null here, while the esStrings view turns it into String.Empty.
				return base.GetSystemString("movimientos_componentes_codarticulo");
			}
			
			set
			{
				base.SetSystemString("movimientos_componentes_codarticulo", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_descripcion
		/// </summary>
		virtual public System.String MovimientosComponentesDescripcion
		{
			get
			{
				return base.GetSystemString("movimientos_componentes_descripcion");
			}
			
			set
			{
				base.SetSystemString("movimientos_componentes_descripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_cantidad
		/// </summary>
		virtual public System.Nullable<System.Decimal> MovimientosComponentesCantidad
		{
			get
			{
				// Decimal columns return a nullable decimal, and SetProperty accepts only boxed
				// System.Decimal values for them.
				return base.GetSystemDecimal("movimientos_componentes_cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("movimientos_componentes_cantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_precio
		/// </summary>
		virtual public System.Nullable<System.Decimal> MovimientosComponentesPrecio
		{
			get
			{
				return base.GetSystemDecimal("movimientos_componentes_precio");
			}
			
			set
			{
				base.SetSystemDecimal("movimientos_componentes_precio", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_tarifa
		/// </summary>
		virtual public System.String MovimientosComponentesTarifa
		{
			get
			{
				return base.GetSystemString("movimientos_componentes_tarifa");
			}
			
			set
			{
				base.SetSystemString("movimientos_componentes_tarifa", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_id_hijo
		/// </summary>
		virtual public System.Nullable<System.Int32> MovimientosComponentesIdHijo
		{
			get
			{
				return base.GetSystemInt32("movimientos_componentes_id_hijo");
			}
			
			set
			{
				base.SetSystemInt32("movimientos_componentes_id_hijo", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_id_doc
		/// </summary>
		virtual public System.Nullable<System.Int32> MovimientosComponentesIdDoc
		{
			get
			{
				return base.GetSystemInt32("movimientos_componentes_id_doc");
			}
			
			set
			{
				base.SetSystemInt32("movimientos_componentes_id_doc", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_almacen
		/// </summary>
		virtual public System.String MovimientosComponentesAlmacen
		{
			get
			{
				return base.GetSystemString("movimientos_componentes_almacen");
			}
			
			set
			{
				base.SetSystemString("movimientos_componentes_almacen", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_codemp
		/// </summary>
		virtual public System.Nullable<System.Int32> MovimientosComponentesCodemp
		{
			get
			{
				return base.GetSystemInt32("movimientos_componentes_codemp");
			}
			
			set
			{
				base.SetSystemInt32("movimientos_componentes_codemp", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_tipo_mano
		/// </summary>
		virtual public System.Nullable<System.Int32> MovimientosComponentesTipoMano
		{
			get
			{
				return base.GetSystemInt32("movimientos_componentes_tipo_mano");
			}
			
			set
			{
				base.SetSystemInt32("movimientos_componentes_tipo_mano", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_unidad
		/// </summary>
		virtual public System.Nullable<System.Int32> MovimientosComponentesUnidad
		{
			get
			{
				return base.GetSystemInt32("movimientos_componentes_unidad");
			}
			
			set
			{
				base.SetSystemInt32("movimientos_componentes_unidad", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_costo
		/// </summary>
		virtual public System.Nullable<System.Decimal> MovimientosComponentesCosto
		{
			get
			{
				return base.GetSystemDecimal("movimientos_componentes_costo");
			}
			
			set
			{
				base.SetSystemDecimal("movimientos_componentes_costo", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_costo_medio
		/// </summary>
		virtual public System.Nullable<System.Decimal> MovimientosComponentesCostoMedio
		{
			get
			{
				return base.GetSystemDecimal("movimientos_componentes_costo_medio");
			}
			
			set
			{
				base.SetSystemDecimal("movimientos_componentes_costo_medio", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_cantidad_actual
		/// </summary>
		virtual public System.Nullable<System.Decimal> MovimientosComponentesCantidadActual
		{
			get
			{
				return base.GetSystemDecimal("movimientos_componentes_cantidad_actual");
			}
			
			set
			{
				base.SetSystemDecimal("movimientos_componentes_cantidad_actual", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_cantidad_presup
		/// </summary>
		virtual public System.Nullable<System.Decimal> MovimientosComponentesCantidadPresup
		{
			get
			{
				return base.GetSystemDecimal("movimientos_componentes_cantidad_presup");
			}
			
			set
			{
				base.SetSystemDecimal("movimientos_componentes_cantidad_presup", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_cantidad_rectificada
		/// </summary>
		virtual public System.Nullable<System.Decimal> MovimientosComponentesCantidadRectificada
		{
			get
			{
				return base.GetSystemDecimal("movimientos_componentes_cantidad_rectificada");
			}
			
			set
			{
				base.SetSystemDecimal("movimientos_componentes_cantidad_rectificada", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_rectificada
		/// </summary>
		virtual public System.Nullable<System.Boolean> MovimientosComponentesRectificada
		{
			get
			{
				// The one boolean column; its text form in esStrings is parsed with
				// Convert.ToBoolean.
				return base.GetSystemBoolean("movimientos_componentes_rectificada");
			}
			
			set
			{
				base.SetSystemBoolean("movimientos_componentes_rectificada", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_referencia_presto
		/// </summary>
		virtual public System.String MovimientosComponentesReferenciaPresto
		{
			get
			{
				return base.GetSystemString("movimientos_componentes_referencia_presto");
			}
			
			set
			{
				base.SetSystemString("movimientos_componentes_referencia_presto", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_depart_gasto
		/// </summary>
		virtual public System.Nullable<System.Int32> MovimientosComponentesDepartGasto
		{
			get
			{
				return base.GetSystemInt32("movimientos_componentes_depart_gasto");
			}
			
			set
			{
				base.SetSystemInt32("movimientos_componentes_depart_gasto", value);
			}
		}
		
		/// <summary>
		/// Maps to movimientos_componentes.movimientos_componentes_orden
		/// </summary>
		virtual public System.Nullable<System.Int32> MovimientosComponentesOrden
		{
			get
			{
				return base.GetSystemInt32("movimientos_componentes_orden");
			}
			
			set
			{
				base.SetSystemInt32("movimientos_componentes_orden", value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Hidden from designer property grids, which use Browsable, so the text view does not
		/// appear next to the typed properties.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// Created on first access and reused afterwards; every esStrings instance wraps
				// this same entity, so reads and writes through it change the same row as the
				// typed properties.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		protected void InitQuery(esErpMovimientosComponentesQuery query)
		{
			// Routes the query's loaded table back into OnQueryLoaded, so running the query fills
			// this entity instead of a separate object.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Shares the entity's connection settings with the query so both run against the same
			// database configuration.
			query.es.Connection = ((IEntity)this).Connection;
		}
	
		[System.Diagnostics.DebuggerNonUserCode]	
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled before the row count is checked, so when the exception below is
			// thrown, the rows are already in the entity.
			bool dataFound = this.PopulateEntity(table);
			
			// Enforces the single-record rule: zero or one row is accepted, and anything more
			// throws.
			if(this.RowCount > 1)
			{
				throw new Exception("esErpMovimientosComponentes can only hold one record of data");
			}
			
			// Passes on PopulateEntity's result, so a query that matched no row reports false to
			// the caller of Load.
			return dataFound;
		}
		
		/// <summary>
		/// Text view over the entity's columns for callers such as SetProperty that work with
		/// strings. Getters turn null into String.Empty, and setters turn null or "" into null and
		/// parse other text with the System.Convert method for the column's type, letting its
		/// FormatException or OverflowException through.
		/// </summary>
		[Serializable]	
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps a reference to the owning entity, with no copy, so every property here works
			/// on that entity's live row.
			/// </summary>
			public esStrings(esErpMovimientosComponentes entity)
			{
				this.entity = entity;
			}
			
			
			public System.String MovimientosComponentesIdLinea
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MovimientosComponentesIdLinea;
					// Convert.ToString on a number uses the current culture, so the text a getter
					// returns can differ between threads with different cultures.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Example: "" or null stores null, "7" stores 7, and "3000000000" throws
					// OverflowException because it does not fit in Int32. Whitespace such as " "
					// is not empty, so it reaches Convert.ToInt32 and throws FormatException
					// instead of clearing the value.
					if(value == null || value.Length == 0) entity.MovimientosComponentesIdLinea = null;
					else entity.MovimientosComponentesIdLinea = Convert.ToInt32(value);
				}
			}
			
			public System.String MovimientosComponentesLineaAlb
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MovimientosComponentesLineaAlb;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.MovimientosComponentesLineaAlb = null;
					else entity.MovimientosComponentesLineaAlb = Convert.ToInt32(value);
				}
			}
			
			public System.String MovimientosComponentesIdMov
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MovimientosComponentesIdMov;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.MovimientosComponentesIdMov = null;
					else entity.MovimientosComponentesIdMov = Convert.ToInt32(value);
				}
			}
			
			public System.String MovimientosComponentesTipo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MovimientosComponentesTipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.MovimientosComponentesTipo = null;
					else entity.MovimientosComponentesTipo = Convert.ToInt32(value);
				}
			}
			
			public System.String MovimientosComponentesCodarticulo
			{
				get
				{
					System.String data = entity.MovimientosComponentesCodarticulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// For text columns, an empty string is stored as null, so writing "" and
					// reading it back through this getter gives String.Empty while the typed
					// property returns null.
					if(value == null || value.Length == 0) entity.MovimientosComponentesCodarticulo = null;
					else entity.MovimientosComponentesCodarticulo = Convert.ToString(value);
				}
			}
			
			public System.String MovimientosComponentesDescripcion
			{
				get
				{
					System.String data = entity.MovimientosComponentesDescripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.MovimientosComponentesDescripcion = null;
					else entity.MovimientosComponentesDescripcion = Convert.ToString(value);
				}
			}
			
			public System.String MovimientosComponentesCantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.MovimientosComponentesCantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal(string) parses with the current culture's decimal
					// separator, so the same text can give different quantities, or a
					// FormatException, depending on the thread culture.
					if(value == null || value.Length == 0) entity.MovimientosComponentesCantidad = null;
					else entity.MovimientosComponentesCantidad = Convert.ToDecimal(value);
				}
			}
			
			public System.String MovimientosComponentesPrecio
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.MovimientosComponentesPrecio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.MovimientosComponentesPrecio = null;
					else entity.MovimientosComponentesPrecio = Convert.ToDecimal(value);
				}
			}
			
			public System.String MovimientosComponentesTarifa
			{
				get
				{
					System.String data = entity.MovimientosComponentesTarifa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.MovimientosComponentesTarifa = null;
					else entity.MovimientosComponentesTarifa = Convert.ToString(value);
				}
			}
			
			public System.String MovimientosComponentesIdHijo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MovimientosComponentesIdHijo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.MovimientosComponentesIdHijo = null;
					else entity.MovimientosComponentesIdHijo = Convert.ToInt32(value);
				}
			}
			
			public System.String MovimientosComponentesIdDoc
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MovimientosComponentesIdDoc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.MovimientosComponentesIdDoc = null;
					else entity.MovimientosComponentesIdDoc = Convert.ToInt32(value);
				}
			}
			
			public System.String MovimientosComponentesAlmacen
			{
				get
				{
					System.String data = entity.MovimientosComponentesAlmacen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.MovimientosComponentesAlmacen = null;
					else entity.MovimientosComponentesAlmacen = Convert.ToString(value);
				}
			}
			
			public System.String MovimientosComponentesCodemp
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MovimientosComponentesCodemp;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.MovimientosComponentesCodemp = null;
					else entity.MovimientosComponentesCodemp = Convert.ToInt32(value);
				}
			}
			
			public System.String MovimientosComponentesTipoMano
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MovimientosComponentesTipoMano;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.MovimientosComponentesTipoMano = null;
					else entity.MovimientosComponentesTipoMano = Convert.ToInt32(value);
				}
			}
			
			public System.String MovimientosComponentesUnidad
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MovimientosComponentesUnidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.MovimientosComponentesUnidad = null;
					else entity.MovimientosComponentesUnidad = Convert.ToInt32(value);
				}
			}
			
			public System.String MovimientosComponentesCosto
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.MovimientosComponentesCosto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.MovimientosComponentesCosto = null;
					else entity.MovimientosComponentesCosto = Convert.ToDecimal(value);
				}
			}
			
			public System.String MovimientosComponentesCostoMedio
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.MovimientosComponentesCostoMedio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.MovimientosComponentesCostoMedio = null;
					else entity.MovimientosComponentesCostoMedio = Convert.ToDecimal(value);
				}
			}
			
			public System.String MovimientosComponentesCantidadActual
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.MovimientosComponentesCantidadActual;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.MovimientosComponentesCantidadActual = null;
					else entity.MovimientosComponentesCantidadActual = Convert.ToDecimal(value);
				}
			}
			
			public System.String MovimientosComponentesCantidadPresup
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.MovimientosComponentesCantidadPresup;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.MovimientosComponentesCantidadPresup = null;
					else entity.MovimientosComponentesCantidadPresup = Convert.ToDecimal(value);
				}
			}
			
			public System.String MovimientosComponentesCantidadRectificada
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.MovimientosComponentesCantidadRectificada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.MovimientosComponentesCantidadRectificada = null;
					else entity.MovimientosComponentesCantidadRectificada = Convert.ToDecimal(value);
				}
			}
			
			public System.String MovimientosComponentesRectificada
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.MovimientosComponentesRectificada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts only the words True or False, in any letter case.
					// Text such as "1" or "yes" throws FormatException.
					if(value == null || value.Length == 0) entity.MovimientosComponentesRectificada = null;
					else entity.MovimientosComponentesRectificada = Convert.ToBoolean(value);
				}
			}
			
			public System.String MovimientosComponentesReferenciaPresto
			{
				get
				{
					System.String data = entity.MovimientosComponentesReferenciaPresto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.MovimientosComponentesReferenciaPresto = null;
					else entity.MovimientosComponentesReferenciaPresto = Convert.ToString(value);
				}
			}
			
			public System.String MovimientosComponentesDepartGasto
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MovimientosComponentesDepartGasto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.MovimientosComponentesDepartGasto = null;
					else entity.MovimientosComponentesDepartGasto = Convert.ToInt32(value);
				}
			}
			
			public System.String MovimientosComponentesOrden
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MovimientosComponentesOrden;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.MovimientosComponentesOrden = null;
					else entity.MovimientosComponentesOrden = Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// The owning entity passed to the constructor; it is set only there, and every
			/// property reads and writes through it.
			/// </summary>
			private esErpMovimientosComponentes entity;
		}
		#endregion
		
	
	}
}
