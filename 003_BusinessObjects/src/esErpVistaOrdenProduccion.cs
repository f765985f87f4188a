/*
 * Exposes one row of the erp_vista_orden_produccion source as a single EntitySpaces entity. Each
 * typed property reads and writes one named column through the base class's typed accessors. The
 * nested esStrings class gives a string view of the same columns and converts in both directions.
 * SetProperty and SetProperties take property names with loosely typed values: nulls and strings
 * go through esStrings, and other values go to the typed properties after an exact runtime type
 * check. InitQuery hooks a query so that its loaded DataTable is poured into this entity by
 * OnQueryLoaded, which refuses results holding more than one row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Holds no column data of its own; every property works against the current DataRow kept by
	/// esEntity, and the only extra state is the lazily built string view. Properties come in two
	/// groups by prefix, Orden and Ordenmaterial, all mapped to columns of the same source named in
	/// their summaries.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaOrdenProduccion : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Cache behind the str property. NonSerialized keeps it out of the serialized entity, so
		/// after deserialization it is null until str rebuilds it on the next access.
		/// </summary>
		[System.NonSerialized]
		private esErpVistaOrdenProduccion.esStrings esstrings;
		/// <summary>
		/// Returns null at this level. Because it is virtual, a derived class can override it to
		/// supply a query; without an override, callers get no query object.
		/// </summary>
		protected virtual esErpVistaOrdenProduccionQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Starts with no row. SetProperty calls AddNew the first time it finds the row missing.
		/// </summary>
		public esErpVistaOrdenProduccion()
		{

		}

		/// <summary>
		/// Hands an existing DataRow to the base constructor, so property reads and writes go
		/// against that row's columns.
		/// </summary>
		public esErpVistaOrdenProduccion(DataRow row)
			: base(row)
		{

		}

		/// <summary>
		/// Applies the entries one at a time through SetProperty, in the dictionary's enumeration
		/// order, so every rule there holds per entry: row creation, string parsing, type checks
		/// and the unknown-name exception. If one key throws, the keys applied before it stay
		/// applied. An empty dictionary changes nothing and does not create a row.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				// The foreach casts each key to string, so a non-string key throws
				// InvalidCastException before SetProperty is reached.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Resolves the name in this order: a property known to the column metadata, then a column
		/// of the row's DataTable with exactly that name, otherwise an exception. The value's
		/// runtime type decides which conversion path is taken.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row on demand, so a fresh entity can be filled purely through SetProperty.
			// The fallback branch below also reads Row.Table and needs the row to exist.
			if (this.Row == null) this.AddNew();

			// Looks up by property name, for example "OrdenId" rather than the column name
			// "orden_id" that the property maps to.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Nulls and strings both go through the string view. Null or "" clears the
				// property, and any other string is parsed by the matching esStrings setter. For
				// example, "42" for OrdenId ends up as the Int32 42, while "abc" throws from the
				// Convert call there. The check compares the runtime type name, so only
				// System.String itself takes this path.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Case labels must match property names exactly, including letter case. A
						// metadata property whose name has no case here is skipped without error.
						case "OrdenId": this.str.OrdenId = (string)value; break;
						case "OrdenCodigoproducto": this.str.OrdenCodigoproducto = (string)value; break;
						case "OrdenDescripcionproducto": this.str.OrdenDescripcionproducto = (string)value; break;
						case "OrdenFecha": this.str.OrdenFecha = (string)value; break;
						case "OrdenCantidad": this.str.OrdenCantidad = (string)value; break;
						case "OrdenLote": this.str.OrdenLote = (string)value; break;
						case "OrdenProduccionpropia": this.str.OrdenProduccionpropia = (string)value; break;
						case "OrdenAlmacendestino": this.str.OrdenAlmacendestino = (string)value; break;
						case "OrdenEscandalloid": this.str.OrdenEscandalloid = (string)value; break;
						case "OrdenEstado": this.str.OrdenEstado = (string)value; break;
						case "OrdenFechafin": this.str.OrdenFechafin = (string)value; break;
						case "OrdenCantidadreal": this.str.OrdenCantidadreal = (string)value; break;
						case "OrdenFinalizada": this.str.OrdenFinalizada = (string)value; break;
						case "OrdenFaseactualid": this.str.OrdenFaseactualid = (string)value; break;
						case "OrdenFaseactualcodigo": this.str.OrdenFaseactualcodigo = (string)value; break;
						case "OrdenFaseactualdescripcion": this.str.OrdenFaseactualdescripcion = (string)value; break;
						case "OrdenFaseactualestado": this.str.OrdenFaseactualestado = (string)value; break;
						case "OrdenFechamovstock": this.str.OrdenFechamovstock = (string)value; break;
						case "OrdenMovimientostock": this.str.OrdenMovimientostock = (string)value; break;
						case "OrdenIniciada": this.str.OrdenIniciada = (string)value; break;
						case "OrdenClientecodigo": this.str.OrdenClientecodigo = (string)value; break;
						case "OrdenClientenombre": this.str.OrdenClientenombre = (string)value; break;
						case "OrdenPorcentajenogerminado": this.str.OrdenPorcentajenogerminado = (string)value; break;
						case "OrdenCosteproduccion": this.str.OrdenCosteproduccion = (string)value; break;
						case "OrdenmaterialId": this.str.OrdenmaterialId = (string)value; break;
						case "OrdenmaterialOrdenid": this.str.OrdenmaterialOrdenid = (string)value; break;
						case "OrdenmaterialCodigoproducto": this.str.OrdenmaterialCodigoproducto = (string)value; break;
						case "OrdenmaterialDescripcionproducto": this.str.OrdenmaterialDescripcionproducto = (string)value; break;
						case "OrdenmaterialCantidadprevista": this.str.OrdenmaterialCantidadprevista = (string)value; break;
						case "OrdenmaterialCantidadreal": this.str.OrdenmaterialCantidadreal = (string)value; break;
						case "OrdenmaterialLoteproducto": this.str.OrdenmaterialLoteproducto = (string)value; break;
						case "OrdenmaterialMovimientostock": this.str.OrdenmaterialMovimientostock = (string)value; break;
						case "OrdenmaterialCostetotal": this.str.OrdenmaterialCostetotal = (string)value; break;
						case "OrdenmaterialFechamov": this.str.OrdenmaterialFechamov = (string)value; break;
						case "OrdenmaterialFaseid": this.str.OrdenmaterialFaseid = (string)value; break;
						case "OrdenmaterialProcesoid": this.str.OrdenmaterialProcesoid = (string)value; break;
						case "OrdenmaterialEsgasto": this.str.OrdenmaterialEsgasto = (string)value; break;
						case "OrdenmaterialCostoTmp": this.str.OrdenmaterialCostoTmp = (string)value; break;
						case "OrdenmaterialCantidadMatprima": this.str.OrdenmaterialCantidadMatprima = (string)value; break;
					}
				}
				else
				{
					// Non-string values are stored only when their runtime type exactly matches
					// the property's type; any mismatch skips the assignment with no error. For
					// example, a boxed long 7L for OrdenId reports "System.Int64", fails the
					// "System.Int32" test and leaves OrdenId unchanged. A boxed int? holding 5
					// boxes as Int32 and passes. String-typed properties such as OrdenLote have no
					// case here, so a non-string value for them is dropped too.
					switch (name)
					{
						case "OrdenId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenId = (System.Nullable<System.Int32>)value;
							break;
						case "OrdenFecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.OrdenFecha = (System.Nullable<System.DateTime>)value;
							break;
						case "OrdenCantidad":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenCantidad = (System.Nullable<System.Decimal>)value;
							break;
						case "OrdenProduccionpropia":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.OrdenProduccionpropia = (System.Nullable<System.Boolean>)value;
							break;
						case "OrdenEscandalloid":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenEscandalloid = (System.Nullable<System.Int32>)value;
							break;
						case "OrdenFechafin":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.OrdenFechafin = (System.Nullable<System.DateTime>)value;
							break;
						case "OrdenCantidadreal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenCantidadreal = (System.Nullable<System.Decimal>)value;
							break;
						case "OrdenFinalizada":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.OrdenFinalizada = (System.Nullable<System.Boolean>)value;
							break;
						case "OrdenFaseactualid":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenFaseactualid = (System.Nullable<System.Int32>)value;
							break;
						case "OrdenFechamovstock":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.OrdenFechamovstock = (System.Nullable<System.DateTime>)value;
							break;
						case "OrdenMovimientostock":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenMovimientostock = (System.Nullable<System.Int32>)value;
							break;
						case "OrdenIniciada":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.OrdenIniciada = (System.Nullable<System.Boolean>)value;
							break;
						case "OrdenPorcentajenogerminado":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenPorcentajenogerminado = (System.Nullable<System.Decimal>)value;
							break;
						case "OrdenCosteproduccion":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenCosteproduccion = (System.Nullable<System.Decimal>)value;
							break;
						case "OrdenmaterialId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenmaterialId = (System.Nullable<System.Int32>)value;
							break;
						case "OrdenmaterialOrdenid":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenmaterialOrdenid = (System.Nullable<System.Int32>)value;
							break;
						case "OrdenmaterialCantidadprevista":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenmaterialCantidadprevista = (System.Nullable<System.Decimal>)value;
							break;
						case "OrdenmaterialCantidadreal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenmaterialCantidadreal = (System.Nullable<System.Decimal>)value;
							break;
						case "OrdenmaterialMovimientostock":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenmaterialMovimientostock = (System.Nullable<System.Int32>)value;
							break;
						case "OrdenmaterialCostetotal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenmaterialCostetotal = (System.Nullable<System.Decimal>)value;
							break;
						case "OrdenmaterialFechamov":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.OrdenmaterialFechamov = (System.Nullable<System.DateTime>)value;
							break;
						case "OrdenmaterialFaseid":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenmaterialFaseid = (System.Nullable<System.Int32>)value;
							break;
						case "OrdenmaterialProcesoid":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenmaterialProcesoid = (System.Nullable<System.Int32>)value;
							break;
						case "OrdenmaterialEsgasto":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.OrdenmaterialEsgasto = (System.Nullable<System.Boolean>)value;
							break;
						case "OrdenmaterialCostoTmp":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenmaterialCostoTmp = (System.Nullable<System.Decimal>)value;
							break;
						case "OrdenmaterialCantidadMatprima":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenmaterialCantidadMatprima = (System.Nullable<System.Decimal>)value;
							break;
						// Covers the string-typed properties and any name not listed, leaving the
						// entity untouched.
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Used for columns that exist in the DataTable but are not described by the
				// metadata. The value is stored as given, with no conversion here, so the
				// DataColumn's own type rules decide whether it is accepted.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither a known property nor a column of the row's
				// table. A row created by AddNew above stays in place even though nothing was
				// written.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_id
		/// </summary>
		virtual public System.Nullable<System.Int32> OrdenId
		{
			// Like every typed property here, the getter is virtual and nullable, and it takes its
			// value from the base accessor for the literal column name passed in.
			get
			{
				return base.GetSystemInt32("orden_id");
			}

			set
			{
				// SetProperty, SetProperties and the esStrings.OrdenId setter all end up here, so
				// changing how orden_id is written affects every one of those entry points.
				base.SetSystemInt32("orden_id", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_codigoproducto
		/// </summary>
		virtual public System.String OrdenCodigoproducto
		{
			get
			{
				return base.GetSystemString("orden_codigoproducto");
			}

			set
			{
				base.SetSystemString("orden_codigoproducto", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_descripcionproducto
		/// </summary>
		virtual public System.String OrdenDescripcionproducto
		{
			get
			{
				return base.GetSystemString("orden_descripcionproducto");
			}

			set
			{
				base.SetSystemString("orden_descripcionproducto", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_fecha
		/// </summary>
		virtual public System.Nullable<System.DateTime> OrdenFecha
		{
			get
			{
				// A DateTime value read here is what esStrings.OrdenFecha formats as text.
				return base.GetSystemDateTime("orden_fecha");
			}

			set
			{
				base.SetSystemDateTime("orden_fecha", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_cantidad
		/// </summary>
		virtual public System.Nullable<System.Decimal> OrdenCantidad
		{
			get
			{
				return base.GetSystemDecimal("orden_cantidad");
			}

			set
			{
				// The decimal passed in is stored with whatever scale the caller gave it; nothing
				// in this class rounds it.
				base.SetSystemDecimal("orden_cantidad", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_lote
		/// </summary>
		virtual public System.String OrdenLote
		{
			get
			{
				return base.GetSystemString("orden_lote");
			}

			set
			{
				base.SetSystemString("orden_lote", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_produccionpropia
		/// </summary>
		virtual public System.Nullable<System.Boolean> OrdenProduccionpropia
		{
			get
			{
				// Nullable Boolean, so besides true and false the property can report an absent
				// value as null.
				return base.GetSystemBoolean("orden_produccionpropia");
			}

			set
			{
				base.SetSystemBoolean("orden_produccionpropia", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_almacendestino
		/// </summary>
		virtual public System.String OrdenAlmacendestino
		{
			get
			{
				return base.GetSystemString("orden_almacendestino");
			}

			set
			{
				base.SetSystemString("orden_almacendestino", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_escandalloid
		/// </summary>
		virtual public System.Nullable<System.Int32> OrdenEscandalloid
		{
			get
			{
				return base.GetSystemInt32("orden_escandalloid");
			}

			set
			{
				base.SetSystemInt32("orden_escandalloid", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_estado
		/// </summary>
		virtual public System.String OrdenEstado
		{
			get
			{
				return base.GetSystemString("orden_estado");
			}

			set
			{
				base.SetSystemString("orden_estado", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_fechafin
		/// </summary>
		virtual public System.Nullable<System.DateTime> OrdenFechafin
		{
			get
			{
				return base.GetSystemDateTime("orden_fechafin");
			}

			set
			{
				base.SetSystemDateTime("orden_fechafin", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_cantidadreal
		/// </summary>
		virtual public System.Nullable<System.Decimal> OrdenCantidadreal
		{
			get
			{
				return base.GetSystemDecimal("orden_cantidadreal");
			}

			set
			{
				base.SetSystemDecimal("orden_cantidadreal", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_finalizada
		/// </summary>
		virtual public System.Nullable<System.Boolean> OrdenFinalizada
		{
			get
			{
				return base.GetSystemBoolean("orden_finalizada");
			}

			set
			{
				base.SetSystemBoolean("orden_finalizada", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_faseactualid
		/// </summary>
		virtual public System.Nullable<System.Int32> OrdenFaseactualid
		{
			get
			{
				return base.GetSystemInt32("orden_faseactualid");
			}

			set
			{
				base.SetSystemInt32("orden_faseactualid", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_faseactualcodigo
		/// </summary>
		virtual public System.String OrdenFaseactualcodigo
		{
			get
			{
				return base.GetSystemString("orden_faseactualcodigo");
			}

			set
			{
				base.SetSystemString("orden_faseactualcodigo", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_faseactualdescripcion
		/// </summary>
		virtual public System.String OrdenFaseactualdescripcion
		{
			get
			{
				return base.GetSystemString("orden_faseactualdescripcion");
			}

			set
			{
				base.SetSystemString("orden_faseactualdescripcion", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_faseactualestado
		/// </summary>
		virtual public System.String OrdenFaseactualestado
		{
			get
			{
				return base.GetSystemString("orden_faseactualestado");
			}

			set
			{
				base.SetSystemString("orden_faseactualestado", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_fechamovstock
		/// </summary>
		virtual public System.Nullable<System.DateTime> OrdenFechamovstock
		{
			get
			{
				return base.GetSystemDateTime("orden_fechamovstock");
			}

			set
			{
				base.SetSystemDateTime("orden_fechamovstock", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_movimientostock
		/// </summary>
		virtual public System.Nullable<System.Int32> OrdenMovimientostock
		{
			get
			{
				return base.GetSystemInt32("orden_movimientostock");
			}

			set
			{
				base.SetSystemInt32("orden_movimientostock", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_iniciada
		/// </summary>
		virtual public System.Nullable<System.Boolean> OrdenIniciada
		{
			get
			{
				return base.GetSystemBoolean("orden_iniciada");
			}

			set
			{
				base.SetSystemBoolean("orden_iniciada", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_clientecodigo
		/// </summary>
		virtual public System.String OrdenClientecodigo
		{
			get
			{
				return base.GetSystemString("orden_clientecodigo");
			}

			set
			{
				base.SetSystemString("orden_clientecodigo", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_clientenombre
		/// </summary>
		virtual public System.String OrdenClientenombre
		{
			get
			{
				return base.GetSystemString("orden_clientenombre");
			}

			set
			{
				base.SetSystemString("orden_clientenombre", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_porcentajenogerminado
		/// </summary>
		virtual public System.Nullable<System.Decimal> OrdenPorcentajenogerminado
		{
			get
			{
				return base.GetSystemDecimal("orden_porcentajenogerminado");
			}

			set
			{
				base.SetSystemDecimal("orden_porcentajenogerminado", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.orden_costeproduccion
		/// </summary>
		virtual public System.Nullable<System.Decimal> OrdenCosteproduccion
		{
			get
			{
				return base.GetSystemDecimal("orden_costeproduccion");
			}

			set
			{
				base.SetSystemDecimal("orden_costeproduccion", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.ordenmaterial_id
		/// </summary>
		virtual public System.Nullable<System.Int32> OrdenmaterialId
		{
			get
			{
				// This getter and those after it read the Ordenmaterial group of columns, which
				// sit in the same row as the Orden group above.
				return base.GetSystemInt32("ordenmaterial_id");
			}

			set
			{
				base.SetSystemInt32("ordenmaterial_id", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.ordenmaterial_ordenid
		/// </summary>
		virtual public System.Nullable<System.Int32> OrdenmaterialOrdenid
		{
			get
			{
				return base.GetSystemInt32("ordenmaterial_ordenid");
			}

			set
			{
				base.SetSystemInt32("ordenmaterial_ordenid", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.ordenmaterial_codigoproducto
		/// </summary>
		virtual public System.String OrdenmaterialCodigoproducto
		{
			get
			{
				return base.GetSystemString("ordenmaterial_codigoproducto");
			}

			set
			{
				base.SetSystemString("ordenmaterial_codigoproducto", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.ordenmaterial_descripcionproducto
		/// </summary>
		virtual public System.String OrdenmaterialDescripcionproducto
		{
			get
			{
				return base.GetSystemString("ordenmaterial_descripcionproducto");
			}

			set
			{
				base.SetSystemString("ordenmaterial_descripcionproducto", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.ordenmaterial_cantidadprevista
		/// </summary>
		virtual public System.Nullable<System.Decimal> OrdenmaterialCantidadprevista
		{
			get
			{
				return base.GetSystemDecimal("ordenmaterial_cantidadprevista");
			}

			set
			{
				base.SetSystemDecimal("ordenmaterial_cantidadprevista", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.ordenmaterial_cantidadreal
		/// </summary>
		virtual public System.Nullable<System.Decimal> OrdenmaterialCantidadreal
		{
			get
			{
				return base.GetSystemDecimal("ordenmaterial_cantidadreal");
			}

			set
			{
				base.SetSystemDecimal("ordenmaterial_cantidadreal", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.ordenmaterial_loteproducto
		/// </summary>
		virtual public System.String OrdenmaterialLoteproducto
		{
			get
			{
				return base.GetSystemString("ordenmaterial_loteproducto");
			}

			set
			{
				base.SetSystemString("ordenmaterial_loteproducto", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.ordenmaterial_movimientostock
		/// </summary>
		virtual public System.Nullable<System.Int32> OrdenmaterialMovimientostock
		{
			get
			{
				return base.GetSystemInt32("ordenmaterial_movimientostock");
			}

			set
			{
				base.SetSystemInt32("ordenmaterial_movimientostock", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.ordenmaterial_costetotal
		/// </summary>
		virtual public System.Nullable<System.Decimal> OrdenmaterialCostetotal
		{
			get
			{
				return base.GetSystemDecimal("ordenmaterial_costetotal");
			}

			set
			{
				base.SetSystemDecimal("ordenmaterial_costetotal", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.ordenmaterial_fechamov
		/// </summary>
		virtual public System.Nullable<System.DateTime> OrdenmaterialFechamov
		{
			get
			{
				return base.GetSystemDateTime("ordenmaterial_fechamov");
			}

			set
			{
				base.SetSystemDateTime("ordenmaterial_fechamov", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.ordenmaterial_faseid
		/// </summary>
		virtual public System.Nullable<System.Int32> OrdenmaterialFaseid
		{
			get
			{
				return base.GetSystemInt32("ordenmaterial_faseid");
			}

			set
			{
				base.SetSystemInt32("ordenmaterial_faseid", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.ordenmaterial_procesoid
		/// </summary>
		virtual public System.Nullable<System.Int32> OrdenmaterialProcesoid
		{
			get
			{
				return base.GetSystemInt32("ordenmaterial_procesoid");
			}

			set
			{
				base.SetSystemInt32("ordenmaterial_procesoid", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.ordenmaterial_esgasto
		/// </summary>
		virtual public System.Nullable<System.Boolean> OrdenmaterialEsgasto
		{
			get
			{
				return base.GetSystemBoolean("ordenmaterial_esgasto");
			}

			set
			{
				base.SetSystemBoolean("ordenmaterial_esgasto", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.ordenmaterial_costo_tmp
		/// </summary>
		virtual public System.Nullable<System.Decimal> OrdenmaterialCostoTmp
		{
			get
			{
				// The column name is spelled out literally and does not follow from the property
				// name by a fixed rule: here "CostoTmp" maps to "costo_tmp". Renaming the property
				// leaves the column name unchanged, and the string must match the DataTable column
				// exactly.
				return base.GetSystemDecimal("ordenmaterial_costo_tmp");
			}

			set
			{
				base.SetSystemDecimal("ordenmaterial_costo_tmp", value);
			}
		}

		/// <summary>
		/// Maps to erp_vista_orden_produccion.ordenmaterial_cantidad_matprima
		/// </summary>
		virtual public System.Nullable<System.Decimal> OrdenmaterialCantidadMatprima
		{
			get
			{
				// Same literal mapping as above; "CantidadMatprima" maps to "cantidad_matprima",
				// with an underscore the property name does not show.
				return base.GetSystemDecimal("ordenmaterial_cantidad_matprima");
			}

			set
			{
				base.SetSystemDecimal("ordenmaterial_cantidad_matprima", value);
			}
		}

		/// <summary>
		/// BrowsableAttribute(false) hides this helper from design-time property browsers, which
		/// then list the typed properties instead.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Built on first access and reused afterwards, so repeated calls return the same
				// esStrings bound to this entity.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}

		/// <summary>
		/// Prepares a query so that loading it fills this entity. The query's load callback is
		/// pointed at OnQueryLoaded, and the query is given this entity's connection. Call it
		/// before the query loads, because the callback set here is how the loaded table reaches
		/// the entity.
		/// </summary>
		protected void InitQuery(esErpVistaOrdenProduccionQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			// Reads the connection through the IEntity interface and assigns it to the query, so
			// the query and the entity use the same connection.
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this method by default.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled from the loaded table before the row-count check. A multi-row
			// result is therefore already inside the entity when the exception below is raised.
			bool val = this.PopulateEntity(table);
			
			// Zero or one row is accepted, and with zero rows the method just returns what
			// PopulateEntity reported. A result of 3 rows gives RowCount 3 and throws.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaOrdenProduccion can only hold one record of data");
			}

			// Hands the PopulateEntity result back unchanged to the query's load callback.
			return val;
		}

		/// <summary>
		/// String facade over the entity. Each getter reads the typed property and formats it, and
		/// each setter parses text and assigns the typed property. It keeps only a reference to its
		/// owner, so reads reflect the entity's current row and writes go straight to it.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Binds the view to one entity; str passes the owner, and the reference is not
			/// reassigned afterwards.
			/// </summary>
			public esStrings(esErpVistaOrdenProduccion entity)
			{
				this.entity = entity;
			}
	
			public System.String OrdenId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.OrdenId;
					// Null gives String.Empty; a value prints through Int32.ToString, so 42 gives
					// "42".
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					// Null and "" both clear the property. Other text goes through Convert.ToInt32
					// under the current culture, which throws FormatException for "4.5" or "abc"
					// and OverflowException for values outside Int32 range such as "2147483648".
					if (value == null || value.Length == 0)
						entity.OrdenId = null;
					else
						entity.OrdenId = Convert.ToInt32(value);
				}
			}
			
			public System.String OrdenCodigoproducto
			{
				get
				{
					System.String data = entity.OrdenCodigoproducto;
					// Null is reported as String.Empty, and the setter below turns "" back into
					// null. Through this view, an empty string and a missing value are
					// indistinguishable.
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					// Convert.ToString of a string returns the same text, so the only change made
					// here is mapping empty to null.
					if (value == null || value.Length == 0)
						entity.OrdenCodigoproducto = null;
					else
						entity.OrdenCodigoproducto = Convert.ToString(value);
				}
			}
			
			public System.String OrdenDescripcionproducto
			{
				get
				{
					System.String data = entity.OrdenDescripcionproducto;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenDescripcionproducto = null;
					else
						entity.OrdenDescripcionproducto = Convert.ToString(value);
				}
			}
			
			public System.String OrdenFecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.OrdenFecha;
					// Formats with DateTime.ToString(), the current culture's general pattern,
					// which has no fractional seconds. Passing that text back through the setter
					// drops milliseconds: 10:15:30.250 comes back as 10:15:30.
					return (data == null) ? String.Empty : ((System.Nullable<System.DateTime>)data).ToString();
				}
				set
				{
					// Convert.ToDateTime parses with the current culture, so day and month order
					// depends on the culture in effect, and text that does not parse throws
					// FormatException.
					if (value == null || value.Length == 0)
						entity.OrdenFecha = null;
					else
						entity.OrdenFecha = Convert.ToDateTime(value);
				}
			}
			
			public System.String OrdenCantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.OrdenCantidad;
					// Decimal.ToString keeps the stored scale and uses the current culture's
					// decimal separator, so 1.50m prints as "1.50" or "1,50".
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					// Parsing follows the current culture. Where a comma is the decimal separator,
					// "12,5" becomes 12.5; where a comma is the group separator, the same text
					// parses as 125.
					if (value == null || value.Length == 0)
						entity.OrdenCantidad = null;
					else
						entity.OrdenCantidad = Convert.ToDecimal(value);
				}
			}
			
			public System.String OrdenLote
			{
				get
				{
					System.String data = entity.OrdenLote;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenLote = null;
					else
						entity.OrdenLote = Convert.ToString(value);
				}
			}
			
			public System.String OrdenProduccionpropia
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.OrdenProduccionpropia;
					// Boolean.ToString yields "True" or "False".
					return (data == null) ? String.Empty : ((System.Nullable<System.Boolean>)data).ToString();
				}
				set
				{
					// Convert.ToBoolean accepts "true" or "false" in any letter case, with
					// surrounding whitespace trimmed. Text such as "1" or "yes" throws
					// FormatException, so numeric flags have to be turned into those words before
					// reaching this setter.
					if (value == null || value.Length == 0)
						entity.OrdenProduccionpropia = null;
					else
						entity.OrdenProduccionpropia = Convert.ToBoolean(value);
				}
			}
			
			public System.String OrdenAlmacendestino
			{
				get
				{
					System.String data = entity.OrdenAlmacendestino;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenAlmacendestino = null;
					else
						entity.OrdenAlmacendestino = Convert.ToString(value);
				}
			}
			
			public System.String OrdenEscandalloid
			{
				get
				{
					System.Nullable<System.Int32> data = entity.OrdenEscandalloid;
					// Same Int32 formatting as OrdenId: a null id reads as "" and 15 reads as
					// "15".
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenEscandalloid = null;
					else
						entity.OrdenEscandalloid = Convert.ToInt32(value);
				}
			}
			
			public System.String OrdenEstado
			{
				get
				{
					System.String data = entity.OrdenEstado;
					// A whitespace-only value such as " " has length 1, so it is stored as is
					// rather than cleared.
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenEstado = null;
					else
						entity.OrdenEstado = Convert.ToString(value);
				}
			}
			
			public System.String OrdenFechafin
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.OrdenFechafin;
					// Null reads as "", so a caller cannot tell an unset value from a value that
					// failed to load by looking at this text alone.
					return (data == null) ? String.Empty : ((System.Nullable<System.DateTime>)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenFechafin = null;
					else
						entity.OrdenFechafin = Convert.ToDateTime(value);
				}
			}
			
			public System.String OrdenCantidadreal
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.OrdenCantidadreal;
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenCantidadreal = null;
					else
						entity.OrdenCantidadreal = Convert.ToDecimal(value);
				}
			}
			
			public System.String OrdenFinalizada
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.OrdenFinalizada;
					// Returns "True", "False" or "", so a three-way check is needed to cover the
					// null case.
					return (data == null) ? String.Empty : ((System.Nullable<System.Boolean>)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenFinalizada = null;
					else
						entity.OrdenFinalizada = Convert.ToBoolean(value);
				}
			}
			
			public System.String OrdenFaseactualid
			{
				get
				{
					System.Nullable<System.Int32> data = entity.OrdenFaseactualid;
					// An Int32 round trip through this view is lossless: 7 prints "7" and parses
					// back to 7.
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenFaseactualid = null;
					else
						entity.OrdenFaseactualid = Convert.ToInt32(value);
				}
			}
			
			public System.String OrdenFaseactualcodigo
			{
				get
				{
					System.String data = entity.OrdenFaseactualcodigo;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenFaseactualcodigo = null;
					else
						entity.OrdenFaseactualcodigo = Convert.ToString(value);
				}
			}
			
			public System.String OrdenFaseactualdescripcion
			{
				get
				{
					System.String data = entity.OrdenFaseactualdescripcion;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenFaseactualdescripcion = null;
					else
						entity.OrdenFaseactualdescripcion = Convert.ToString(value);
				}
			}
			
			public System.String OrdenFaseactualestado
			{
				get
				{
					System.String data = entity.OrdenFaseactualestado;
					// Text is passed through unchanged; no trimming or case change happens on
					// either side.
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenFaseactualestado = null;
					else
						entity.OrdenFaseactualestado = Convert.ToString(value);
				}
			}
			
			public System.String OrdenFechamovstock
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.OrdenFechamovstock;
					// Subject to the same culture-dependent format and loss of milliseconds as
					// OrdenFecha.
					return (data == null) ? String.Empty : ((System.Nullable<System.DateTime>)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenFechamovstock = null;
					else
						entity.OrdenFechamovstock = Convert.ToDateTime(value);
				}
			}
			
			public System.String OrdenMovimientostock
			{
				get
				{
					System.Nullable<System.Int32> data = entity.OrdenMovimientostock;
					// Negative values survive the round trip: -3 prints "-3" and Convert.ToInt32
					// reads it back as -3.
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenMovimientostock = null;
					else
						entity.OrdenMovimientostock = Convert.ToInt32(value);
				}
			}
			
			public System.String OrdenIniciada
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.OrdenIniciada;
					// Values written as "TRUE" or " true " parse to true, and read back as "True".
					return (data == null) ? String.Empty : ((System.Nullable<System.Boolean>)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenIniciada = null;
					else
						entity.OrdenIniciada = Convert.ToBoolean(value);
				}
			}
			
			public System.String OrdenClientecodigo
			{
				get
				{
					System.String data = entity.OrdenClientecodigo;
					// Null reads as "", and writing "" stores null rather than an empty string.
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenClientecodigo = null;
					else
						entity.OrdenClientecodigo = Convert.ToString(value);
				}
			}
			
			public System.String OrdenClientenombre
			{
				get
				{
					System.String data = entity.OrdenClientenombre;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenClientenombre = null;
					else
						entity.OrdenClientenombre = Convert.ToString(value);
				}
			}
			
			public System.String OrdenPorcentajenogerminado
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.OrdenPorcentajenogerminado;
					// The stored number is used as given; nothing here scales or bounds it. Under
					// a dot-decimal culture, "12.5" stores 12.5, not 0.125, and values above 100
					// or below 0 are accepted.
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenPorcentajenogerminado = null;
					else
						entity.OrdenPorcentajenogerminado = Convert.ToDecimal(value);
				}
			}
			
			public System.String OrdenCosteproduccion
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.OrdenCosteproduccion;
					// Decimal text keeps trailing zeros: a stored 100.00m reads back as "100.00"
					// under a dot-decimal culture.
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenCosteproduccion = null;
					else
						entity.OrdenCosteproduccion = Convert.ToDecimal(value);
				}
			}
			
			public System.String OrdenmaterialId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.OrdenmaterialId;
					// Uses the same empty-to-null and Convert.ToInt32 rules as the other Int32
					// properties.
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenmaterialId = null;
					else
						entity.OrdenmaterialId = Convert.ToInt32(value);
				}
			}
			
			public System.String OrdenmaterialOrdenid
			{
				get
				{
					System.Nullable<System.Int32> data = entity.OrdenmaterialOrdenid;
					// Shares the Int32 rules; "+8" parses to 8 because Convert.ToInt32 accepts a
					// leading sign.
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenmaterialOrdenid = null;
					else
						entity.OrdenmaterialOrdenid = Convert.ToInt32(value);
				}
			}
			
			public System.String OrdenmaterialCodigoproducto
			{
				get
				{
					System.String data = entity.OrdenmaterialCodigoproducto;
					// Same empty-string and null equivalence as the other string properties.
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenmaterialCodigoproducto = null;
					else
						entity.OrdenmaterialCodigoproducto = Convert.ToString(value);
				}
			}
			
			public System.String OrdenmaterialDescripcionproducto
			{
				get
				{
					System.String data = entity.OrdenmaterialDescripcionproducto;
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenmaterialDescripcionproducto = null;
					else
						entity.OrdenmaterialDescripcionproducto = Convert.ToString(value);
				}
			}
			
			public System.String OrdenmaterialCantidadprevista
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.OrdenmaterialCantidadprevista;
					// Uses the same culture-dependent decimal parsing as OrdenCantidad, so the
					// same text can yield different quantities under different cultures.
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenmaterialCantidadprevista = null;
					else
						entity.OrdenmaterialCantidadprevista = Convert.ToDecimal(value);
				}
			}
			
			public System.String OrdenmaterialCantidadreal
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.OrdenmaterialCantidadreal;
					// A value of 0m prints "0" and is stored back as 0, not as null; only an empty
					// string clears it.
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenmaterialCantidadreal = null;
					else
						entity.OrdenmaterialCantidadreal = Convert.ToDecimal(value);
				}
			}
			
			public System.String OrdenmaterialLoteproducto
			{
				get
				{
					System.String data = entity.OrdenmaterialLoteproducto;
					// Reads "" for null; any non-empty text, including leading or trailing spaces,
					// is stored verbatim.
					return (data == null) ? String.Empty : (System.String)data;
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenmaterialLoteproducto = null;
					else
						entity.OrdenmaterialLoteproducto = Convert.ToString(value);
				}
			}
			
			public System.String OrdenmaterialMovimientostock
			{
				get
				{
					System.Nullable<System.Int32> data = entity.OrdenmaterialMovimientostock;
					// Text such as "1e3" is rejected by Convert.ToInt32 with FormatException
					// rather than read as 1000.
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenmaterialMovimientostock = null;
					else
						entity.OrdenmaterialMovimientostock = Convert.ToInt32(value);
				}
			}
			
			public System.String OrdenmaterialCostetotal
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.OrdenmaterialCostetotal;
					// Under a culture with a group separator, "1,234.50" parses to 1234.50,
					// because Convert.ToDecimal allows grouping.
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenmaterialCostetotal = null;
					else
						entity.OrdenmaterialCostetotal = Convert.ToDecimal(value);
				}
			}
			
			public System.String OrdenmaterialFechamov
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.OrdenmaterialFechamov;
					// Same general-pattern formatting as the other dates, so the text depends on
					// the current culture.
					return (data == null) ? String.Empty : ((System.Nullable<System.DateTime>)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenmaterialFechamov = null;
					else
						entity.OrdenmaterialFechamov = Convert.ToDateTime(value);
				}
			}
			
			public System.String OrdenmaterialFaseid
			{
				get
				{
					System.Nullable<System.Int32> data = entity.OrdenmaterialFaseid;
					// Same Int32 parsing; leading and trailing spaces such as " 9 " are accepted
					// and yield 9.
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenmaterialFaseid = null;
					else
						entity.OrdenmaterialFaseid = Convert.ToInt32(value);
				}
			}
			
			public System.String OrdenmaterialProcesoid
			{
				get
				{
					System.Nullable<System.Int32> data = entity.OrdenmaterialProcesoid;
					// A null value reads as "", and any non-empty text must parse as an Int32 or
					// the setter throws.
					return (data == null) ? String.Empty : ((System.Nullable<System.Int32>)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenmaterialProcesoid = null;
					else
						entity.OrdenmaterialProcesoid = Convert.ToInt32(value);
				}
			}
			
			public System.String OrdenmaterialEsgasto
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.OrdenmaterialEsgasto;
					// Reads "True", "False" or ""; writing "" clears the flag to null rather than
					// setting it false.
					return (data == null) ? String.Empty : ((System.Nullable<System.Boolean>)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenmaterialEsgasto = null;
					else
						entity.OrdenmaterialEsgasto = Convert.ToBoolean(value);
				}
			}
			
			public System.String OrdenmaterialCostoTmp
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.OrdenmaterialCostoTmp;
					// The decimal is shown in the current culture's notation, with the scale it
					// was stored with.
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenmaterialCostoTmp = null;
					else
						entity.OrdenmaterialCostoTmp = Convert.ToDecimal(value);
				}
			}
			
			public System.String OrdenmaterialCantidadMatprima
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.OrdenmaterialCantidadMatprima;
					// Empty text clears the value; any other text must parse as a decimal in the
					// current culture or the setter throws FormatException.
					return (data == null) ? String.Empty : ((System.Nullable<System.Decimal>)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenmaterialCantidadMatprima = null;
					else
						entity.OrdenmaterialCantidadMatprima = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Owner of this view, set once in the constructor; every getter and setter above reads
			/// or writes through it.
			/// </summary>
			private esErpVistaOrdenProduccion entity;
		}
	}
}
