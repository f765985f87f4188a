/*
 * Holds one row of the order-line table as an EntitySpaces entity, with each column exposed as a
 * nullable typed property built on the base class's typed get and set helpers. A key-based load
 * goes either through a dynamic query, which the dynamic path obtains from the overridable
 * GetDynamicQuery hook, or through the stored procedure whose name the base class exposes.
 * InitQuery points a query at this entity's connection and routes its results to OnQueryLoaded,
 * which refuses to hold more than one row. SetProperty and SetProperties assign values by property
 * name: strings and nulls go through the lazily created esStrings text view, and other values go
 * through a switch that checks the exact type. The one piece of state shared across properties is
 * the cached parent order, which the PedCliLineaPedidoFk setter clears.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

#endregion

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'erp_pedido_cliente_lineas' table
	/// </summary>

	[Serializable]
	public abstract class esErpPedidoClienteLineas : esEntity
	{
		/// <summary>
		/// Cached parent order object for this line's PedCliLineaPedidoFk. Within this class it is
		/// only ever cleared, in the PedCliLineaPedidoFk setter. CLSCompliant(false) marks it
		/// because a protected internal member is visible to other assemblies and its name begins
		/// with an underscore, which the CLS naming rules reject.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpPedidoCliente _UpToErpPedidoClienteByPedCliLineaPedidoFk;

        /// <summary>
        /// Backing field for the text view returned by str. Binary serialization skips it because
        /// it is marked NonSerialized, so after deserialization it is null. The str getter then
        /// builds a new view bound to the deserialized entity, which matters because esStrings
        /// keeps a reference back to its entity.
        /// </summary>
        [NonSerialized]
        private esErpPedidoClienteLineas.esStrings esstrings;

		#region esDynamicQuery
		/// <summary>
		/// Hook for the dynamic-SQL load path. LoadByPrimaryKeyDynamic calls Where and Load
		/// directly on whatever this returns, so that path needs an override that returns a query
		/// object. InitQuery is the helper for attaching such a query to this entity's connection
		/// and load callback.
		/// </summary>
		protected virtual esErpPedidoClienteLineasQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		/// <summary>
		/// Creates an entity with no row attached. SetProperty calls AddNew itself while Row is
		/// still null, so assigning by name works straight after this constructor.
		/// </summary>
		public esErpPedidoClienteLineas()
		{
		}

		/// <summary>
		/// Builds the entity over an existing DataRow handed to the esEntity base, so an already
		/// fetched row can be wrapped without a separate load.
		/// </summary>
		public esErpPedidoClienteLineas(DataRow row)
			: base(row)
		{
		}

		#region Static Quick Access Methods
		#endregion

		#region LoadByPrimaryKey
		/// <summary>
		/// Loads the line whose primary key equals pedCliLineaId. The strategy comes from this
		/// entity's connection: DynamicSQL builds a filtered query, and any other SqlAccessType
		/// value uses the stored procedure. The bool returned by the chosen path is passed straight
		/// back.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 pedCliLineaId)
		{
			// Only an exact DynamicSQL match selects the dynamic path. Every other access type
			// falls through to the stored-procedure path.
			if (esSqlAccessType.DynamicSQL == this.es.Connection.SqlAccessType)
				return LoadByPrimaryKeyDynamic(pedCliLineaId);
			else
				return LoadByPrimaryKeyStoredProcedure(pedCliLineaId);
		}

		/// <summary>
		/// Uses the same dispatch as the overload above, but the caller's sqlAccessType replaces
		/// the connection setting for this one call. For example, it can force DynamicSQL on a
		/// connection configured for stored procedures. The connection's own setting is not
		/// changed.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 pedCliLineaId)
		{
			if (esSqlAccessType.DynamicSQL == sqlAccessType)
				return LoadByPrimaryKeyDynamic(pedCliLineaId);
			else
				return LoadByPrimaryKeyStoredProcedure(pedCliLineaId);
		}

		/// <summary>
		/// Filters the hook's query to PedCliLineaId == pedCliLineaId and runs it. The loaded data
		/// goes to whatever OnLoadDelegate the query carries. When InitQuery was used, that is
		/// OnQueryLoaded, which rejects a result of more than one row.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 pedCliLineaId)
		{
            // The query comes from the overridable hook rather than being built here, so a
            // subclass controls its concrete type and setup.
            esErpPedidoClienteLineasQuery query = this.GetDynamicQuery();
            // The == here produces the condition object that Where takes, not a C# bool. For
            // pedCliLineaId 42 it restricts the query to rows whose key column equals 42.
            query.Where(query.PedCliLineaId == pedCliLineaId);
			// The bool from the query's Load becomes the result of LoadByPrimaryKey.
			return query.Load();
		}

		/// <summary>
		/// Stored-procedure path: passes the key as one named parameter to the procedure that the
		/// base names as es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 pedCliLineaId)
		{
			esParameters parms = new esParameters();
			// The parameter name uses the database column spelling PedCliLinea_Id, not the
			// property name PedCliLineaId, and it has to match the procedure's parameter. Renaming
			// only one side breaks this path.
			parms.Add("PedCliLinea_Id",pedCliLineaId);

			// base.Load runs the procedure with the single parameter built above, and its bool is
			// returned unchanged to LoadByPrimaryKey.
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region SetProperties helpers
        /// <summary>
        /// Applies each key/value pair through SetProperty in the dictionary's enumeration order.
        /// An unknown name therefore throws partway through, leaving the earlier assignments
        /// already applied.
        /// </summary>
        override public void SetProperties(IDictionary values)
		{
            // The foreach casts each key to string, so a dictionary with non-string keys throws
            // InvalidCastException on the first such key.
            foreach (string propertyName in values.Keys)
            {
                // The value may be null; SetProperty treats null like a string and sends it
                // through the str view, which clears the property.
                this.SetProperty(propertyName, values[propertyName]);
            }
		}

        /// <summary>
        /// Assigns one value by name, with three outcomes. A property the metadata knows is set
        /// through a type-specific switch. A name that is only a column of the underlying DataTable
        /// is written raw into the row. Any other name throws. A value of the wrong runtime type
        /// for a known property is dropped without error.
        /// </summary>
        public override void SetProperty(string name, object value) {
            // Makes sure there is a row to write into, so SetProperty on a fresh entity creates
            // its row instead of failing on the first assignment.
            if(this.Row == null) this.AddNew();
            // Looks the name up as a property name such as PedCliLineaCantidad, not as a database
            // column name. The DataTable fallback further down handles names the metadata does not
            // know as properties.
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            // A metadata match chooses between the string branch and the typed branch. A miss
            // skips both and goes to the column check.
            if(col != null) {
                // The type test compares full type names exactly. Both null and strings go to the
                // str setters, which turn null or "" into null and parse any other text. For
                // example, "12.5" for PedCliLineaCantidad becomes 12.5m through Convert.ToDecimal
                // under the current culture, while unparseable text throws FormatException.
                if((value == null || value.GetType().ToString() == "System.String")) {
                    // Covers every property that has a text form. PedCliLineaRowVersion has no
                    // case here, so a null or a string for it matches nothing and leaves the row
                    // version unchanged.
                    switch (name) {
                    case "PedCliLineaId":
                        this.str.PedCliLineaId = (string)value;
                        break;
                    case "PedCliLineaPedidoFk":
                        this.str.PedCliLineaPedidoFk = (string)value;
                        break;
                    case "PedCliLineaCodArticulo":
                        this.str.PedCliLineaCodArticulo = (string)value;
                        break;
                    case "PedCliLineaAtributo1":
                        this.str.PedCliLineaAtributo1 = (string)value;
                        break;
                    case "PedCliLineaAtributo2":
                        this.str.PedCliLineaAtributo2 = (string)value;
                        break;
                    case "PedCliLineaMovimientoFk":
                        this.str.PedCliLineaMovimientoFk = (string)value;
                        break;
                    case "PedCliLineaCaracteristica1":
                        this.str.PedCliLineaCaracteristica1 = (string)value;
                        break;
                    case "PedCliLineaCaracteristica2":
                        this.str.PedCliLineaCaracteristica2 = (string)value;
                        break;
                    case "PedCliLineaLoteProducto":
                        this.str.PedCliLineaLoteProducto = (string)value;
                        break;
                    // For numeric columns the string case parses rather than stores the text. So
                    // "abc" here raises FormatException, unlike a wrongly typed non-string value,
                    // which is skipped silently.
                    case "PedCliLineaPrecio":
                        this.str.PedCliLineaPrecio = (string)value;
                        break;
                    case "PedCliLineaCantidad":
                        this.str.PedCliLineaCantidad = (string)value;
                        break;
                    case "PedCliLineaPorcDto":
                        this.str.PedCliLineaPorcDto = (string)value;
                        break;
                    case "PedCliLineaPorcIVA":
                        this.str.PedCliLineaPorcIVA = (string)value;
                        break;
                    case "PedCliLineaTotal":
                        this.str.PedCliLineaTotal = (string)value;
                        break;
                    // Dates given as text are parsed with Convert.ToDateTime under the current
                    // culture. A numeric day/month string can therefore produce a different date
                    // on machines with different regional settings.
                    case "PedCliLineaFechaCaducidad":
                        this.str.PedCliLineaFechaCaducidad = (string)value;
                        break;
                    case "PedCliLineaDctoLineal":
                        this.str.PedCliLineaDctoLineal = (string)value;
                        break;
                    case "PedCliLineaProdatributo1Nombre":
                        this.str.PedCliLineaProdatributo1Nombre = (string)value;
                        break;
                    case "PedCliLineaProdatributo2Nombre":
                        this.str.PedCliLineaProdatributo2Nombre = (string)value;
                        break;
                    case "PedCliLineaProdCaracteristica1Nombre":
                        this.str.PedCliLineaProdCaracteristica1Nombre = (string)value;
                        break;
                    case "PedCliLineaProdCaracteristica2Nombre":
                        this.str.PedCliLineaProdCaracteristica2Nombre = (string)value;
                        break;
                    case "PedCliLineaProdcodFamilia":
                        this.str.PedCliLineaProdcodFamilia = (string)value;
                        break;
                    case "PedCliLineaProdFamiliaDescripcion":
                        this.str.PedCliLineaProdFamiliaDescripcion = (string)value;
                        break;
                    case "PedCliLineaCodAlmacen":
                        this.str.PedCliLineaCodAlmacen = (string)value;
                        break;
                    case "PedCliLineaAlmacenNombre":
                        this.str.PedCliLineaAlmacenNombre = (string)value;
                        break;
                    // Boolean columns accept only text that Convert.ToBoolean understands: True or
                    // False in any letter case, with surrounding whitespace allowed. Text such as
                    // "1" or "yes" throws FormatException.
                    case "PedCliLineaProdcaduca":
                        this.str.PedCliLineaProdcaduca = (string)value;
                        break;
                    case "PedCliLineaProdlote":
                        this.str.PedCliLineaProdlote = (string)value;
                        break;
                    case "PedCliLineaProdtallaColor":
                        this.str.PedCliLineaProdtallaColor = (string)value;
                        break;
                    case "PedCliLineaOrden":
                        this.str.PedCliLineaOrden = (string)value;
                        break;
                    case "PedCliLineaProdDescripcion":
                        this.str.PedCliLineaProdDescripcion = (string)value;
                        break;
                    case "PedCliLineaCuotaIva":
                        this.str.PedCliLineaCuotaIva = (string)value;
                        break;
                    case "PedCliLineaCuotaIvaTotal":
                        this.str.PedCliLineaCuotaIvaTotal = (string)value;
                        break;
                    case "PedCliLineaPrecioIva":
                        this.str.PedCliLineaPrecioIva = (string)value;
                        break;
                    case "PedCliLineaTotalIva":
                        this.str.PedCliLineaTotalIva = (string)value;
                        break;
                    case "PedCliLineaProdNumSerie":
                        this.str.PedCliLineaProdNumSerie = (string)value;
                        break;
                    case "PedCliLineaPdteRecibir":
                        this.str.PedCliLineaPdteRecibir = (string)value;
                        break;
                    case "PedCliLineaRefProveedor":
                        this.str.PedCliLineaRefProveedor = (string)value;
                        break;
                    case "PedCliLineaRecibido":
                        this.str.PedCliLineaRecibido = (string)value;
                        break;
                    case "PedCliLineaDescLarga":
                        this.str.PedCliLineaDescLarga = (string)value;
                        break;
                    case "PedCliLineaReferenciaWeb":
                        this.str.PedCliLineaReferenciaWeb = (string)value;
                        break;
                    case "PedCliLineaCosto":
                        this.str.PedCliLineaCosto = (string)value;
                        break;
                    case "PedCliLineaMarcaHayStock":
                        this.str.PedCliLineaMarcaHayStock = (string)value;
                        break;
                    case "PedCliLineaCostoMedio":
                        this.str.PedCliLineaCostoMedio = (string)value;
                        break;
                    case "PedCliLineaDescAnidados":
                        this.str.PedCliLineaDescAnidados = (string)value;
                        break;
                    case "PedCliLineaCodTarifa":
                        this.str.PedCliLineaCodTarifa = (string)value;
                        break;
                    case "PedCliLineaUndesAlquiler":
                        this.str.PedCliLineaUndesAlquiler = (string)value;
                        break;
                    case "PedCliLineaServido":
                        this.str.PedCliLineaServido = (string)value;
                        break;
                    case "PedCliLineaRetal":
                        this.str.PedCliLineaRetal = (string)value;
                        break;
                    case "PedCliLineaUnidadesPieza":
                        this.str.PedCliLineaUnidadesPieza = (string)value;
                        break;
                    case "PedCliLineaMedida1":
                        this.str.PedCliLineaMedida1 = (string)value;
                        break;
                    case "PedCliLineaMedida2":
                        this.str.PedCliLineaMedida2 = (string)value;
                        break;
                    case "PedCliLineaMedida3":
                        this.str.PedCliLineaMedida3 = (string)value;
                        break;
                    case "PedCliLineaLibre":
                        this.str.PedCliLineaLibre = (string)value;
                        break;
                    case "PedCliLineaReservadoFijo":
                        this.str.PedCliLineaReservadoFijo = (string)value;
                        break;
                    // Case labels must match the property spelling exactly, including the
                    // lowercase l in PedClilineaCantidadReservada and PedClilineaIdoferta, because
                    // string switch labels are compared case-sensitively.
                    case "PedClilineaCantidadReservada":
                        this.str.PedClilineaCantidadReservada = (string)value;
                        break;
                    case "PedClilineaIdoferta":
                        this.str.PedClilineaIdoferta = (string)value;
                        break;
                    }
                }
                else {
                    // Only non-null, non-string values reach this switch. Each case assigns only
                    // when the runtime type is exactly the property's underlying type. So an int 3
                    // for PedCliLineaCantidad fails the System.Decimal test and is skipped, while
                    // 3m is stored. String-typed properties have no case here, so an int passed
                    // for PedCliLineaCodArticulo is ignored.
                    switch (name) {
                    case "PedCliLineaId":
                        if((value == null || value.GetType().ToString() == "System.Int32"))
                            this.PedCliLineaId = (System.Int32?)value;
                        break;
                    case "PedCliLineaPedidoFk":
                        if((value == null || value.GetType().ToString() == "System.Int32"))
                            this.PedCliLineaPedidoFk = (System.Int32?)value;
                        break;
                    case "PedCliLineaMovimientoFk":
                        if((value == null || value.GetType().ToString() == "System.Int32"))
                            this.PedCliLineaMovimientoFk = (System.Int32?)value;
                        break;
                    case "PedCliLineaPrecio":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedCliLineaPrecio = (System.Decimal?)value;
                        break;
                    case "PedCliLineaCantidad":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedCliLineaCantidad = (System.Decimal?)value;
                        break;
                    case "PedCliLineaPorcDto":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedCliLineaPorcDto = (System.Decimal?)value;
                        break;
                    case "PedCliLineaPorcIVA":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedCliLineaPorcIVA = (System.Decimal?)value;
                        break;
                    case "PedCliLineaTotal":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedCliLineaTotal = (System.Decimal?)value;
                        break;
                    case "PedCliLineaFechaCaducidad":
                        if((value == null || value.GetType().ToString() == "System.DateTime"))
                            this.PedCliLineaFechaCaducidad = (System.DateTime?)value;
                        break;
                    case "PedCliLineaDctoLineal":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedCliLineaDctoLineal = (System.Decimal?)value;
                        break;
                    case "PedCliLineaProdcaduca":
                        if((value == null || value.GetType().ToString() == "System.Boolean"))
                            this.PedCliLineaProdcaduca = (System.Boolean?)value;
                        break;
                    case "PedCliLineaProdlote":
                        if((value == null || value.GetType().ToString() == "System.Boolean"))
                            this.PedCliLineaProdlote = (System.Boolean?)value;
                        break;
                    case "PedCliLineaProdtallaColor":
                        if((value == null || value.GetType().ToString() == "System.Boolean"))
                            this.PedCliLineaProdtallaColor = (System.Boolean?)value;
                        break;
                    case "PedCliLineaOrden":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedCliLineaOrden = (System.Decimal?)value;
                        break;
                    case "PedCliLineaCuotaIva":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedCliLineaCuotaIva = (System.Decimal?)value;
                        break;
                    case "PedCliLineaCuotaIvaTotal":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedCliLineaCuotaIvaTotal = (System.Decimal?)value;
                        break;
                    case "PedCliLineaPrecioIva":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedCliLineaPrecioIva = (System.Decimal?)value;
                        break;
                    case "PedCliLineaTotalIva":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedCliLineaTotalIva = (System.Decimal?)value;
                        break;
                    case "PedCliLineaProdNumSerie":
                        if((value == null || value.GetType().ToString() == "System.Boolean"))
                            this.PedCliLineaProdNumSerie = (System.Boolean?)value;
                        break;
                    case "PedCliLineaPdteRecibir":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedCliLineaPdteRecibir = (System.Decimal?)value;
                        break;
                    case "PedCliLineaRecibido":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedCliLineaRecibido = (System.Decimal?)value;
                        break;
                    // The row version accepts only a byte array, and only through this branch. It
                    // has no text form in esStrings.
                    case "PedCliLineaRowVersion":
                        if((value == null || value.GetType().ToString() == "System.Byte[]"))
                            this.PedCliLineaRowVersion = (System.Byte[])value;
                        break;
                    case "PedCliLineaCosto":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedCliLineaCosto = (System.Decimal?)value;
                        break;
                    case "PedCliLineaMarcaHayStock":
                        if((value == null || value.GetType().ToString() == "System.Boolean"))
                            this.PedCliLineaMarcaHayStock = (System.Boolean?)value;
                        break;
                    case "PedCliLineaCostoMedio":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedCliLineaCostoMedio = (System.Decimal?)value;
                        break;
                    case "PedCliLineaUndesAlquiler":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedCliLineaUndesAlquiler = (System.Decimal?)value;
                        break;
                    case "PedCliLineaServido":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedCliLineaServido = (System.Decimal?)value;
                        break;
                    case "PedCliLineaRetal":
                        if((value == null || value.GetType().ToString() == "System.Int32"))
                            this.PedCliLineaRetal = (System.Int32?)value;
                        break;
                    case "PedCliLineaUnidadesPieza":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedCliLineaUnidadesPieza = (System.Decimal?)value;
                        break;
                    case "PedCliLineaMedida1":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedCliLineaMedida1 = (System.Decimal?)value;
                        break;
                    case "PedCliLineaMedida2":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedCliLineaMedida2 = (System.Decimal?)value;
                        break;
                    case "PedCliLineaMedida3":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedCliLineaMedida3 = (System.Decimal?)value;
                        break;
                    case "PedCliLineaLibre":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedCliLineaLibre = (System.Decimal?)value;
                        break;
                    case "PedCliLineaReservadoFijo":
                        if((value == null || value.GetType().ToString() == "System.Boolean"))
                            this.PedCliLineaReservadoFijo = (System.Boolean?)value;
                        break;
                    case "PedClilineaCantidadReservada":
                        if((value == null || value.GetType().ToString() == "System.Decimal"))
                            this.PedClilineaCantidadReservada = (System.Decimal?)value;
                        break;
                    // A metadata-known name with no case in this switch, such as a string property
                    // given a number, leaves the switch with no assignment and no exception.
                    case "PedClilineaIdoferta":
                        if((value == null || value.GetType().ToString() == "System.Int32"))
                            this.PedClilineaIdoferta = (System.Int32?)value;
                        break;
                    }
                }
            }
            else if(this.Row.Table.Columns.Contains(name)) {
                // The value goes straight into the DataRow with no type check and no typed setter,
                // so the PedCliLineaPedidoFk cache reset does not run on this path.
                this.Row[name] = value;
            }
            else {
                // A name that is neither a known property nor a table column throws a plain
                // Exception that includes the offending name.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }
		#endregion

		#region Properties


		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_Id
		/// </summary>
		virtual public System.Int32? PedCliLineaId 
		{
			// Nullable, so a row whose key column holds no value reads as null. esStrings shows
			// that as an empty string.
			get
			{
				return base.GetSystemInt32(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaId);
			}
			
			// Changes only the value in the row. LoadByPrimaryKey takes the key as an argument and
			// does not read this property.
			set
			{
				base.SetSystemInt32(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaId, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_pedido_fk
		/// </summary>
		virtual public System.Int32? PedCliLineaPedidoFk
		{
			get
			{
				// Foreign key to the parent order whose object may be cached in
				// _UpToErpPedidoClienteByPedCliLineaPedidoFk.
				return base.GetSystemInt32(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaPedidoFk);
			}
			
			set
			{
				// The base setter's bool result controls the cache reset. Only when it returns
				// true is the cached parent dropped, so the field stops pointing at an order
				// chosen under the earlier key.
				if(base.SetSystemInt32(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaPedidoFk, value))
				{
					// Only the reference is cleared here; no parent is loaded and no query runs.
					this._UpToErpPedidoClienteByPedCliLineaPedidoFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_CodArticulo
		/// </summary>
		virtual public System.String PedCliLineaCodArticulo
		{
			get
			{
				return base.GetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaCodArticulo);
			}
			
			set
			{
				// Text is passed through unchanged here. The rule that turns an empty string into
				// null applies only when writing through str or SetProperty.
				base.SetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaCodArticulo, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_Atributo1
		/// </summary>
		virtual public System.String PedCliLineaAtributo1
		{
			get
			{
				return base.GetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaAtributo1);
			}
			
			set
			{
				base.SetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaAtributo1, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_Atributo2
		/// </summary>
		virtual public System.String PedCliLineaAtributo2
		{
			get
			{
				return base.GetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaAtributo2);
			}
			
			set
			{
				base.SetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaAtributo2, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_movimiento_fk
		/// </summary>
		virtual public System.Int32? PedCliLineaMovimientoFk
		{
			get
			{
				return base.GetSystemInt32(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaMovimientoFk);
			}
			
			set
			{
				// Unlike PedCliLineaPedidoFk, changing this key clears nothing, because the class
				// keeps no cached object for it.
				base.SetSystemInt32(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaMovimientoFk, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_Caracteristica1
		/// </summary>
		virtual public System.String PedCliLineaCaracteristica1
		{
			get
			{
				return base.GetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaCaracteristica1);
			}
			
			set
			{
				base.SetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaCaracteristica1, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_Caracteristica2
		/// </summary>
		virtual public System.String PedCliLineaCaracteristica2
		{
			get
			{
				return base.GetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaCaracteristica2);
			}
			
			set
			{
				base.SetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaCaracteristica2, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_LoteProducto
		/// </summary>
		virtual public System.String PedCliLineaLoteProducto
		{
			get
			{
				return base.GetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaLoteProducto);
			}
			
			set
			{
				base.SetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaLoteProducto, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_Precio
		/// </summary>
		virtual public System.Decimal? PedCliLineaPrecio
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaPrecio);
			}
			
			set
			{
				// A decimal column. SetProperty accepts 9.99m for it, but ignores 9.99 passed as a
				// double, since the exact type name must be System.Decimal.
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaPrecio, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_Cantidad
		/// </summary>
		virtual public System.Decimal? PedCliLineaCantidad
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaCantidad);
			}
			
			set
			{
				// Also reachable by name with a boxed decimal or with text. In the text case "2"
				// becomes 2m, while an int 2 is ignored by SetProperty.
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaCantidad, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_PorcDto
		/// </summary>
		virtual public System.Decimal? PedCliLineaPorcDto
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaPorcDto);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaPorcDto, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_PorcIVA
		/// </summary>
		virtual public System.Decimal? PedCliLineaPorcIVA
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaPorcIVA);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaPorcIVA, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_Total
		/// </summary>
		virtual public System.Decimal? PedCliLineaTotal
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaTotal);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaTotal, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_FechaCaducidad
		/// </summary>
		virtual public System.DateTime? PedCliLineaFechaCaducidad
		{
			get
			{
				return base.GetSystemDateTime(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaFechaCaducidad);
			}
			
			set
			{
				// Through str this value is shown with DateTime.ToString and parsed back with
				// Convert.ToDateTime, both using the current culture. Text therefore round-trips
				// only between machines with matching culture settings.
				base.SetSystemDateTime(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaFechaCaducidad, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_DctoLineal
		/// </summary>
		virtual public System.Decimal? PedCliLineaDctoLineal
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaDctoLineal);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaDctoLineal, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_Prodatributo1Nombre
		/// </summary>
		virtual public System.String PedCliLineaProdatributo1Nombre
		{
			get
			{
				return base.GetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaProdatributo1Nombre);
			}
			
			set
			{
				base.SetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaProdatributo1Nombre, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_Prodatributo2Nombre
		/// </summary>
		virtual public System.String PedCliLineaProdatributo2Nombre
		{
			get
			{
				return base.GetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaProdatributo2Nombre);
			}
			
			set
			{
				base.SetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaProdatributo2Nombre, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_ProdCaracteristica1Nombre
		/// </summary>
		virtual public System.String PedCliLineaProdCaracteristica1Nombre
		{
			get
			{
				return base.GetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaProdCaracteristica1Nombre);
			}
			
			set
			{
				base.SetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaProdCaracteristica1Nombre, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_ProdCaracteristica2Nombre
		/// </summary>
		virtual public System.String PedCliLineaProdCaracteristica2Nombre
		{
			get
			{
				return base.GetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaProdCaracteristica2Nombre);
			}
			
			set
			{
				base.SetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaProdCaracteristica2Nombre, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_ProdcodFamilia
		/// </summary>
		virtual public System.String PedCliLineaProdcodFamilia
		{
			get
			{
				return base.GetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaProdcodFamilia);
			}
			
			set
			{
				base.SetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaProdcodFamilia, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_ProdFamiliaDescripcion
		/// </summary>
		virtual public System.String PedCliLineaProdFamiliaDescripcion
		{
			get
			{
				return base.GetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaProdFamiliaDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaProdFamiliaDescripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_CodAlmacen
		/// </summary>
		virtual public System.String PedCliLineaCodAlmacen
		{
			get
			{
				return base.GetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaCodAlmacen);
			}
			
			set
			{
				base.SetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaCodAlmacen, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_AlmacenNombre
		/// </summary>
		virtual public System.String PedCliLineaAlmacenNombre
		{
			get
			{
				return base.GetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaAlmacenNombre);
			}
			
			set
			{
				base.SetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaAlmacenNombre, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_Prodcaduca
		/// </summary>
		virtual public System.Boolean? PedCliLineaProdcaduca
		{
			get
			{
				return base.GetSystemBoolean(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaProdcaduca);
			}
			
			set
			{
				// A nullable bool, so the column has three states: true, false and null. Through
				// str they read as "True", "False" and an empty string.
				base.SetSystemBoolean(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaProdcaduca, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_Prodlote
		/// </summary>
		virtual public System.Boolean? PedCliLineaProdlote
		{
			get
			{
				return base.GetSystemBoolean(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaProdlote);
			}
			
			set
			{
				base.SetSystemBoolean(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaProdlote, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_ProdtallaColor
		/// </summary>
		virtual public System.Boolean? PedCliLineaProdtallaColor
		{
			get
			{
				return base.GetSystemBoolean(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaProdtallaColor);
			}
			
			set
			{
				base.SetSystemBoolean(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaProdtallaColor, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_orden
		/// </summary>
		virtual public System.Decimal? PedCliLineaOrden
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaOrden);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaOrden, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_prodDescripcion
		/// </summary>
		virtual public System.String PedCliLineaProdDescripcion
		{
			get
			{
				return base.GetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaProdDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaProdDescripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_CuotaIva
		/// </summary>
		virtual public System.Decimal? PedCliLineaCuotaIva
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaCuotaIva);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaCuotaIva, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_CuotaIvaTotal
		/// </summary>
		virtual public System.Decimal? PedCliLineaCuotaIvaTotal
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaCuotaIvaTotal);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaCuotaIvaTotal, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_PrecioIva
		/// </summary>
		virtual public System.Decimal? PedCliLineaPrecioIva
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaPrecioIva);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaPrecioIva, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_TotalIva
		/// </summary>
		virtual public System.Decimal? PedCliLineaTotalIva
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaTotalIva);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaTotalIva, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_prodNumSerie
		/// </summary>
		virtual public System.Boolean? PedCliLineaProdNumSerie
		{
			get
			{
				return base.GetSystemBoolean(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaProdNumSerie);
			}
			
			set
			{
				base.SetSystemBoolean(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaProdNumSerie, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_PdteRecibir
		/// </summary>
		virtual public System.Decimal? PedCliLineaPdteRecibir
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaPdteRecibir);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaPdteRecibir, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_RefProveedor
		/// </summary>
		virtual public System.String PedCliLineaRefProveedor
		{
			get
			{
				return base.GetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaRefProveedor);
			}
			
			set
			{
				base.SetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaRefProveedor, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_Recibido
		/// </summary>
		virtual public System.Decimal? PedCliLineaRecibido
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaRecibido);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaRecibido, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_RowVersion
		/// </summary>
		virtual public System.Byte[] PedCliLineaRowVersion
		{
			get
			{
				// Byte-array column. The only ways to write it are this property, or a byte[]
				// passed to SetProperty. esStrings has no member for it, and a null sent through
				// SetProperty is ignored.
				return base.GetSystemByteArray(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaRowVersion);
			}
			
			set
			{
				// Accepts null directly, which is the only way in this class to clear the row
				// version.
				base.SetSystemByteArray(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaRowVersion, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_Desc_Larga
		/// </summary>
		virtual public System.String PedCliLineaDescLarga
		{
			get
			{
				return base.GetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaDescLarga);
			}
			
			set
			{
				base.SetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaDescLarga, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_ReferenciaWeb
		/// </summary>
		virtual public System.String PedCliLineaReferenciaWeb
		{
			get
			{
				return base.GetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaReferenciaWeb);
			}
			
			set
			{
				base.SetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaReferenciaWeb, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_Costo
		/// </summary>
		virtual public System.Decimal? PedCliLineaCosto
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaCosto);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaCosto, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_MarcaHayStock
		/// </summary>
		virtual public System.Boolean? PedCliLineaMarcaHayStock
		{
			get
			{
				return base.GetSystemBoolean(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaMarcaHayStock);
			}
			
			set
			{
				base.SetSystemBoolean(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaMarcaHayStock, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_CostoMedio
		/// </summary>
		virtual public System.Decimal? PedCliLineaCostoMedio
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaCostoMedio);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaCostoMedio, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.PedCliLinea_DescAnidados
		/// </summary>
		virtual public System.String PedCliLineaDescAnidados
		{
			get
			{
				return base.GetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaDescAnidados);
			}
			
			set
			{
				base.SetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaDescAnidados, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.pedCliLinea_codTarifa
		/// </summary>
		virtual public System.String PedCliLineaCodTarifa
		{
			get
			{
				return base.GetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaCodTarifa);
			}
			
			set
			{
				// Another text column, handled the same way: unchanged here, and "" turned into
				// null through str.
				base.SetSystemString(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaCodTarifa, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.pedCliLinea_Undes_Alquiler
		/// </summary>
		virtual public System.Decimal? PedCliLineaUndesAlquiler
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaUndesAlquiler);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaUndesAlquiler, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.pedCliLinea_servido
		/// </summary>
		virtual public System.Decimal? PedCliLineaServido
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaServido);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaServido, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.pedCliLinea_retal
		/// </summary>
		virtual public System.Int32? PedCliLineaRetal
		{
			get
			{
				return base.GetSystemInt32(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaRetal);
			}
			
			set
			{
				// Int32 column. Text such as "3000000000" passed through str throws
				// OverflowException from Convert.ToInt32, and "2.5" throws FormatException.
				base.SetSystemInt32(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaRetal, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.pedCliLinea_unidades_pieza
		/// </summary>
		virtual public System.Decimal? PedCliLineaUnidadesPieza
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaUnidadesPieza);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaUnidadesPieza, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.pedCliLinea_medida1
		/// </summary>
		virtual public System.Decimal? PedCliLineaMedida1
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaMedida1);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaMedida1, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.pedCliLinea_medida2
		/// </summary>
		virtual public System.Decimal? PedCliLineaMedida2
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaMedida2);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaMedida2, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.pedCliLinea_medida3
		/// </summary>
		virtual public System.Decimal? PedCliLineaMedida3
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaMedida3);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaMedida3, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.pedCliLinea_libre
		/// </summary>
		virtual public System.Decimal? PedCliLineaLibre
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaLibre);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaLibre, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.pedCliLinea_reservado_fijo
		/// </summary>
		virtual public System.Boolean? PedCliLineaReservadoFijo
		{
			get
			{
				return base.GetSystemBoolean(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaReservadoFijo);
			}
			
			set
			{
				// Boolean column. SetProperty stores it only from a boxed bool, or from text that
				// Convert.ToBoolean accepts.
				base.SetSystemBoolean(ErpPedidoClienteLineasMetadata.ColumnNames.PedCliLineaReservadoFijo, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.pedClilinea_cantidad_reservada
		/// </summary>
		virtual public System.Decimal? PedClilineaCantidadReservada
		{
			get
			{
				return base.GetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedClilineaCantidadReservada);
			}
			
			set
			{
				// The property name keeps the lowercase l; code that sets it by name must use that
				// exact spelling.
				base.SetSystemDecimal(ErpPedidoClienteLineasMetadata.ColumnNames.PedClilineaCantidadReservada, value);
			}
		}
		
		/// <summary>
		/// Maps to erp_pedido_cliente_lineas.pedClilinea_idoferta
		/// </summary>
		virtual public System.Int32? PedClilineaIdoferta
		{
			get
			{
				return base.GetSystemInt32(ErpPedidoClienteLineasMetadata.ColumnNames.PedClilineaIdoferta);
			}
			
			set
			{
				// Int32 column with the same overflow and format rules as the other integer
				// properties when written as text.
				base.SetSystemInt32(ErpPedidoClienteLineasMetadata.ColumnNames.PedClilineaIdoferta, value);
			}
		}
		#endregion
		
		#region String Properties

        /// <summary>
        /// Gives access to the text view of this entity. BrowsableAttribute(false) keeps it out of
        /// property grids, so the string mirror does not appear next to the typed properties.
        /// </summary>
        [BrowsableAttribute( false )]
        public esStrings str
        {
            get
            {
                // Created on first access and then reused, so every caller shares one view bound
                // to this entity.
                if (esstrings == null)
                {
                    esstrings = new esStrings(this);
                }

                return esstrings;
            }
        }
		

		/// <summary>
		/// Text adapter over the entity. Each member reads a typed property and formats it, or
		/// parses text and writes the typed property. Every write therefore still goes through the
		/// entity's own setters, including the cache reset in PedCliLineaPedidoFk. It stores no
		/// column values of its own.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			#region Private Methods
			/// <summary>
			/// Reference back to the owning entity. It is assigned only in the constructor, and
			/// every member reads or writes through it.
			/// </summary>
			private esErpPedidoClienteLineas entity;
			/// <summary>
			/// Public, so other code can build a separate view over an entity, while str hands out
			/// one cached instance per entity.
			/// </summary>
			public esStrings(esErpPedidoClienteLineas entity)
			{
				this.entity = entity;
			}
			#endregion
		
	
			#region Properties
	
			public System.String PedCliLineaId
			{
				get
				{
					System.Int32? data = entity.PedCliLineaId;
					// A number is formatted with ToString, so 42 becomes "42". A missing value
					// becomes String.Empty, which makes an unset key and an empty input map to
					// each other.
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		// Both null and "" clear the key. Whitespace such as " " does not count as
			  		// empty: it reaches Convert.ToInt32 and throws FormatException.
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaId = null;
					else
						entity.PedCliLineaId = Convert.ToInt32(value);					
				}
			}
				
			public System.String PedCliLineaPedidoFk
			{
				get
				{
					System.Int32? data = entity.PedCliLineaPedidoFk;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		// Writing here still runs the entity setter, so a new order key entered as
			  		// text also drops the cached parent order.
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaPedidoFk = null;
					else
						entity.PedCliLineaPedidoFk = Convert.ToInt32(value);					
				}
			}
				
			public System.String PedCliLineaCodArticulo
			{
				get
				{
					System.String data = entity.PedCliLineaCodArticulo;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		// For text columns Convert.ToString returns the same string, so the only
			  		// change this setter makes is turning "" into null.
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaCodArticulo = null;
					else
						entity.PedCliLineaCodArticulo = Convert.ToString(value);					
				}
			}
				
			public System.String PedCliLineaAtributo1
			{
				get
				{
					System.String data = entity.PedCliLineaAtributo1;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaAtributo1 = null;
					else
						entity.PedCliLineaAtributo1 = Convert.ToString(value);					
				}
			}
				
			public System.String PedCliLineaAtributo2
			{
				get
				{
					System.String data = entity.PedCliLineaAtributo2;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaAtributo2 = null;
					else
						entity.PedCliLineaAtributo2 = Convert.ToString(value);					
				}
			}
				
			public System.String PedCliLineaMovimientoFk
			{
				get
				{
					System.Int32? data = entity.PedCliLineaMovimientoFk;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaMovimientoFk = null;
					else
						entity.PedCliLineaMovimientoFk = Convert.ToInt32(value);					
				}
			}
				
			public System.String PedCliLineaCaracteristica1
			{
				get
				{
					System.String data = entity.PedCliLineaCaracteristica1;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaCaracteristica1 = null;
					else
						entity.PedCliLineaCaracteristica1 = Convert.ToString(value);					
				}
			}
				
			public System.String PedCliLineaCaracteristica2
			{
				get
				{
					System.String data = entity.PedCliLineaCaracteristica2;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaCaracteristica2 = null;
					else
						entity.PedCliLineaCaracteristica2 = Convert.ToString(value);					
				}
			}
				
			public System.String PedCliLineaLoteProducto
			{
				get
				{
					System.String data = entity.PedCliLineaLoteProducto;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaLoteProducto = null;
					else
						entity.PedCliLineaLoteProducto = Convert.ToString(value);					
				}
			}
				
			public System.String PedCliLineaPrecio
			{
				get
				{
					System.Decimal? data = entity.PedCliLineaPrecio;
					// Decimals are formatted and parsed under the current culture. With a
					// comma-decimal culture, 9.99m reads as "9,99", and the text "9.99" can be
					// parsed as 999 because the dot is taken as a group separator.
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaPrecio = null;
					else
						entity.PedCliLineaPrecio = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedCliLineaCantidad
			{
				get
				{
					System.Decimal? data = entity.PedCliLineaCantidad;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		// Any text Convert.ToDecimal accepts is stored. For example, "-3" gives -3m,
			  		// because no range check happens at this level.
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaCantidad = null;
					else
						entity.PedCliLineaCantidad = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedCliLineaPorcDto
			{
				get
				{
					System.Decimal? data = entity.PedCliLineaPorcDto;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaPorcDto = null;
					else
						entity.PedCliLineaPorcDto = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedCliLineaPorcIVA
			{
				get
				{
					System.Decimal? data = entity.PedCliLineaPorcIVA;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaPorcIVA = null;
					else
						entity.PedCliLineaPorcIVA = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedCliLineaTotal
			{
				get
				{
					System.Decimal? data = entity.PedCliLineaTotal;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaTotal = null;
					else
						entity.PedCliLineaTotal = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedCliLineaFechaCaducidad
			{
				get
				{
					System.DateTime? data = entity.PedCliLineaFechaCaducidad;
					// The DateTime formats under the current culture, so the same stored value can
					// read as different text on different machines.
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaFechaCaducidad = null;
					else
						entity.PedCliLineaFechaCaducidad = Convert.ToDateTime(value);					
				}
			}
				
			public System.String PedCliLineaDctoLineal
			{
				get
				{
					System.Decimal? data = entity.PedCliLineaDctoLineal;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaDctoLineal = null;
					else
						entity.PedCliLineaDctoLineal = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedCliLineaProdatributo1Nombre
			{
				get
				{
					System.String data = entity.PedCliLineaProdatributo1Nombre;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaProdatributo1Nombre = null;
					else
						entity.PedCliLineaProdatributo1Nombre = Convert.ToString(value);					
				}
			}
				
			public System.String PedCliLineaProdatributo2Nombre
			{
				get
				{
					System.String data = entity.PedCliLineaProdatributo2Nombre;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaProdatributo2Nombre = null;
					else
						entity.PedCliLineaProdatributo2Nombre = Convert.ToString(value);					
				}
			}
				
			public System.String PedCliLineaProdCaracteristica1Nombre
			{
				get
				{
					System.String data = entity.PedCliLineaProdCaracteristica1Nombre;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaProdCaracteristica1Nombre = null;
					else
						entity.PedCliLineaProdCaracteristica1Nombre = Convert.ToString(value);					
				}
			}
				
			public System.String PedCliLineaProdCaracteristica2Nombre
			{
				get
				{
					System.String data = entity.PedCliLineaProdCaracteristica2Nombre;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaProdCaracteristica2Nombre = null;
					else
						entity.PedCliLineaProdCaracteristica2Nombre = Convert.ToString(value);					
				}
			}
				
			public System.String PedCliLineaProdcodFamilia
			{
				get
				{
					System.String data = entity.PedCliLineaProdcodFamilia;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaProdcodFamilia = null;
					else
						entity.PedCliLineaProdcodFamilia = Convert.ToString(value);					
				}
			}
				
			public System.String PedCliLineaProdFamiliaDescripcion
			{
				get
				{
					System.String data = entity.PedCliLineaProdFamiliaDescripcion;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaProdFamiliaDescripcion = null;
					else
						entity.PedCliLineaProdFamiliaDescripcion = Convert.ToString(value);					
				}
			}
				
			public System.String PedCliLineaCodAlmacen
			{
				get
				{
					System.String data = entity.PedCliLineaCodAlmacen;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaCodAlmacen = null;
					else
						entity.PedCliLineaCodAlmacen = Convert.ToString(value);					
				}
			}
				
			public System.String PedCliLineaAlmacenNombre
			{
				get
				{
					System.String data = entity.PedCliLineaAlmacenNombre;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaAlmacenNombre = null;
					else
						entity.PedCliLineaAlmacenNombre = Convert.ToString(value);					
				}
			}
				
			public System.String PedCliLineaProdcaduca
			{
				get
				{
					System.Boolean? data = entity.PedCliLineaProdcaduca;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		// The getter yields "True" or "False" from Boolean.ToString, and
			  		// Convert.ToBoolean accepts both back, so a value read here can be written
			  		// back unchanged.
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaProdcaduca = null;
					else
						entity.PedCliLineaProdcaduca = Convert.ToBoolean(value);					
				}
			}
				
			public System.String PedCliLineaProdlote
			{
				get
				{
					System.Boolean? data = entity.PedCliLineaProdlote;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaProdlote = null;
					else
						entity.PedCliLineaProdlote = Convert.ToBoolean(value);					
				}
			}
				
			public System.String PedCliLineaProdtallaColor
			{
				get
				{
					System.Boolean? data = entity.PedCliLineaProdtallaColor;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaProdtallaColor = null;
					else
						entity.PedCliLineaProdtallaColor = Convert.ToBoolean(value);					
				}
			}
				
			public System.String PedCliLineaOrden
			{
				get
				{
					System.Decimal? data = entity.PedCliLineaOrden;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaOrden = null;
					else
						entity.PedCliLineaOrden = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedCliLineaProdDescripcion
			{
				get
				{
					System.String data = entity.PedCliLineaProdDescripcion;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaProdDescripcion = null;
					else
						entity.PedCliLineaProdDescripcion = Convert.ToString(value);					
				}
			}
				
			public System.String PedCliLineaCuotaIva
			{
				get
				{
					System.Decimal? data = entity.PedCliLineaCuotaIva;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaCuotaIva = null;
					else
						entity.PedCliLineaCuotaIva = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedCliLineaCuotaIvaTotal
			{
				get
				{
					System.Decimal? data = entity.PedCliLineaCuotaIvaTotal;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaCuotaIvaTotal = null;
					else
						entity.PedCliLineaCuotaIvaTotal = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedCliLineaPrecioIva
			{
				get
				{
					System.Decimal? data = entity.PedCliLineaPrecioIva;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaPrecioIva = null;
					else
						entity.PedCliLineaPrecioIva = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedCliLineaTotalIva
			{
				get
				{
					System.Decimal? data = entity.PedCliLineaTotalIva;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaTotalIva = null;
					else
						entity.PedCliLineaTotalIva = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedCliLineaProdNumSerie
			{
				get
				{
					System.Boolean? data = entity.PedCliLineaProdNumSerie;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaProdNumSerie = null;
					else
						entity.PedCliLineaProdNumSerie = Convert.ToBoolean(value);					
				}
			}
				
			public System.String PedCliLineaPdteRecibir
			{
				get
				{
					System.Decimal? data = entity.PedCliLineaPdteRecibir;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaPdteRecibir = null;
					else
						entity.PedCliLineaPdteRecibir = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedCliLineaRefProveedor
			{
				get
				{
					System.String data = entity.PedCliLineaRefProveedor;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaRefProveedor = null;
					else
						entity.PedCliLineaRefProveedor = Convert.ToString(value);					
				}
			}
				
			public System.String PedCliLineaRecibido
			{
				get
				{
					System.Decimal? data = entity.PedCliLineaRecibido;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaRecibido = null;
					else
						entity.PedCliLineaRecibido = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedCliLineaDescLarga
			{
				get
				{
					System.String data = entity.PedCliLineaDescLarga;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaDescLarga = null;
					else
						entity.PedCliLineaDescLarga = Convert.ToString(value);					
				}
			}
				
			public System.String PedCliLineaReferenciaWeb
			{
				get
				{
					System.String data = entity.PedCliLineaReferenciaWeb;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaReferenciaWeb = null;
					else
						entity.PedCliLineaReferenciaWeb = Convert.ToString(value);					
				}
			}
				
			public System.String PedCliLineaCosto
			{
				get
				{
					System.Decimal? data = entity.PedCliLineaCosto;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaCosto = null;
					else
						entity.PedCliLineaCosto = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedCliLineaMarcaHayStock
			{
				get
				{
					System.Boolean? data = entity.PedCliLineaMarcaHayStock;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaMarcaHayStock = null;
					else
						entity.PedCliLineaMarcaHayStock = Convert.ToBoolean(value);					
				}
			}
				
			public System.String PedCliLineaCostoMedio
			{
				get
				{
					System.Decimal? data = entity.PedCliLineaCostoMedio;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaCostoMedio = null;
					else
						entity.PedCliLineaCostoMedio = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedCliLineaDescAnidados
			{
				get
				{
					System.String data = entity.PedCliLineaDescAnidados;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaDescAnidados = null;
					else
						entity.PedCliLineaDescAnidados = Convert.ToString(value);					
				}
			}
				
			public System.String PedCliLineaCodTarifa
			{
				get
				{
					System.String data = entity.PedCliLineaCodTarifa;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaCodTarifa = null;
					else
						entity.PedCliLineaCodTarifa = Convert.ToString(value);					
				}
			}
				
			public System.String PedCliLineaUndesAlquiler
			{
				get
				{
					System.Decimal? data = entity.PedCliLineaUndesAlquiler;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaUndesAlquiler = null;
					else
						entity.PedCliLineaUndesAlquiler = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedCliLineaServido
			{
				get
				{
					System.Decimal? data = entity.PedCliLineaServido;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaServido = null;
					else
						entity.PedCliLineaServido = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedCliLineaRetal
			{
				get
				{
					System.Int32? data = entity.PedCliLineaRetal;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		// Values outside the Int32 range, such as "3000000000", throw
			  		// OverflowException before the entity is touched, so the previous value stays
			  		// in place.
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaRetal = null;
					else
						entity.PedCliLineaRetal = Convert.ToInt32(value);					
				}
			}
				
			public System.String PedCliLineaUnidadesPieza
			{
				get
				{
					System.Decimal? data = entity.PedCliLineaUnidadesPieza;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaUnidadesPieza = null;
					else
						entity.PedCliLineaUnidadesPieza = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedCliLineaMedida1
			{
				get
				{
					System.Decimal? data = entity.PedCliLineaMedida1;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaMedida1 = null;
					else
						entity.PedCliLineaMedida1 = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedCliLineaMedida2
			{
				get
				{
					System.Decimal? data = entity.PedCliLineaMedida2;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaMedida2 = null;
					else
						entity.PedCliLineaMedida2 = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedCliLineaMedida3
			{
				get
				{
					System.Decimal? data = entity.PedCliLineaMedida3;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaMedida3 = null;
					else
						entity.PedCliLineaMedida3 = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedCliLineaLibre
			{
				get
				{
					System.Decimal? data = entity.PedCliLineaLibre;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaLibre = null;
					else
						entity.PedCliLineaLibre = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedCliLineaReservadoFijo
			{
				get
				{
					System.Boolean? data = entity.PedCliLineaReservadoFijo;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedCliLineaReservadoFijo = null;
					else
						entity.PedCliLineaReservadoFijo = Convert.ToBoolean(value);					
				}
			}
				
			public System.String PedClilineaCantidadReservada
			{
				get
				{
					System.Decimal? data = entity.PedClilineaCantidadReservada;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		if(value == null || value.Length == 0) 
						entity.PedClilineaCantidadReservada = null;
					else
						entity.PedClilineaCantidadReservada = Convert.ToDecimal(value);					
				}
			}
				
			public System.String PedClilineaIdoferta
			{
				get
				{
					System.Int32? data = entity.PedClilineaIdoferta;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
			  		// Same integer parsing as PedCliLineaRetal: empty clears, a valid number is
			  		// stored, and anything else throws.
			  		if(value == null || value.Length == 0) 
						entity.PedClilineaIdoferta = null;
					else
						entity.PedClilineaIdoferta = Convert.ToInt32(value);					
				}
			}
			

			#endregion
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Attaches a query to this entity. Its loaded results are passed to OnQueryLoaded, and it
		/// runs on this entity's connection. Both assignments have to happen before the query's
		/// Load for them to take effect.
		/// </summary>
		protected void InitQuery(esErpPedidoClienteLineasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			// Reads the connection through the IEntity interface, so a separately built query
			// shares the entity's connection.
			query.es.Connection = ((IEntity)this).Connection;
		}
		

		#region Housekeeping methods

		/// <summary>
		/// Load callback for queries wired by InitQuery. It fills this entity from the returned
		/// table, then requires that at most one row was loaded. DebuggerNonUserCode lets the
		/// debugger step over it when Just My Code is on.
		/// </summary>
		[DebuggerNonUserCodeAttribute]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled before the row count is checked. If several rows came back, the
			// entity already holds them when the exception is thrown.
			bool retVal = this.PopulateEntity(table);
			
			// Zero rows pass and one row is the normal case. A RowCount of 2 or more, for example
			// from a filter that matched two lines, throws.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpPedidoClienteLineas can only hold one record of data");
			}
			
			// The bool from PopulateEntity is handed back to the query that invoked this callback.
			return retVal;
		}
		#endregion
		#endregion
	}
}
