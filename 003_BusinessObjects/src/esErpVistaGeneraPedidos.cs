/*
 * An abstract EntitySpaces entity holding at most one row of a record that joins stock, product
 * and supplier columns, each exposed as a typed nullable property that reads and writes its column
 * by name through the base class's GetSystemX and SetSystemX helpers. Loading goes through a query
 * that InitQuery points at OnQueryLoaded, which fills the entity from the returned DataTable and
 * throws if more than one row arrives. A nested esStrings wrapper, created lazily by the str
 * property, shows each column as text: null reads as an empty string, and an empty string writes
 * as null. SetProperty routes name/value pairs: strings and nulls are converted through esStrings,
 * typed values are assigned only when their runtime type matches exactly, and unknown names fall
 * back to raw DataRow columns or throw.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable, abstract entity base; a concrete subclass is expected to override
	/// GetDynamicQuery so that query-driven loading has a query object to work with.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaGeneraPedidos : esEntity
	{
		/// <summary>
		/// Cache for the string-view wrapper built on demand by the str property. It is excluded
		/// from serialization, so after deserialization it is null and str simply builds a fresh
		/// wrapper on the next access.
		/// </summary>
		[System.NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Override to define a DynamicQuery instance.
		/// </summary>
		/// <returns>An esErpVistaGeneraPedidosQuery.</returns>
		protected virtual esErpVistaGeneraPedidosQuery GetDynamicQuery()
		{
			// Returning null means no query is available from this class on its own; a subclass
			// must override this before anything relies on a query instance being returned.
			return null;
		}

		/// <summary>
		/// Creates an entity with no row yet; SetProperty adds one through AddNew the first time a
		/// value is written.
		/// </summary>
		public esErpVistaGeneraPedidos()
		{
		}

		/// <summary>
		/// Binds the entity to an existing DataRow through the base constructor, so the typed
		/// properties read and write that row's columns directly.
		/// </summary>
		public esErpVistaGeneraPedidos(DataRow row)
			: base(row)
		{
		}

		#region esDefault

        /// <summary>
        /// Wires a query to this entity; it must be called before the query loads, otherwise the
        /// results never reach OnQueryLoaded and the query does not run on this entity's
        /// connection.
        /// </summary>
        protected void InitQuery(esErpVistaGeneraPedidosQuery query)
        {
			// Routes the DataTable the query produces back into this entity; without this hook the
			// entity would stay empty after the load.
			query.OnLoadDelegate = OnQueryLoaded;
			// Shares the entity's own connection with the query, so both use the same database
			// connection and whatever transaction context that connection carries.
			query.es.Connection = ((IEntity)this).Connection;
        }
		
		#endregion
		/// <summary>
		/// Used internally.
		/// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the loaded table first; the row-count check below runs only
			// afterwards, on the data that was just loaded.
			bool res = this.PopulateEntity(table);
			
			// Enforces the single-record rule. An empty table gives RowCount 0 and passes, as does
			// a single row; two or more rows throw, but only after PopulateEntity has already
			// loaded them, so the entity is left holding that data.
			if(this.RowCount > 1) throw new Exception("esErpVistaGeneraPedidos can only hold one record of data");

			// Passes the base class's populate result back to the query's load delegate unchanged.
			return res;
		}
		#region Properties	
		#region Codigo

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.Codigo VARCHAR
		/// </summary>
		virtual public System.String Codigo
		{
			// Text columns are read by the exact column-name string shown; renaming the property
			// does not change which column it touches, and renaming the column requires editing
			// both the getter and the setter string.
			get { return GetSystemString("Codigo"); }
			// The setter hands the value straight to SetSystemString without trimming or checking
			// its length; any limit on the value must come from the base class or the database.
			set	{ SetSystemString("Codigo", value); }
		}
		#endregion		
		#region Almacen

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.Almacen CHAR
		/// </summary>
		virtual public System.String Almacen
		{
			// Same pattern as Codigo: a plain pass-through keyed by the column-name string.
			get { return GetSystemString("Almacen"); }
			set	{ SetSystemString("Almacen", value); }
		}
		#endregion		
		#region StockMinimo

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.StockMinimo DECIMAL
		/// </summary>
		virtual public System.Decimal? StockMinimo
		{
			// Decimal columns are exposed as Decimal? so that a missing value can be carried as
			// null rather than being forced to zero.
			get { return GetSystemDecimal("StockMinimo"); }
			// No range check is made here; a negative or very large decimal is passed on to
			// SetSystemDecimal as given.
			set	{ SetSystemDecimal("StockMinimo", value); }
		}
		#endregion		
		#region StockMaximo

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.StockMaximo DECIMAL
		/// </summary>
		virtual public System.Decimal? StockMaximo
		{
			get { return GetSystemDecimal("StockMaximo"); }
			set	{ SetSystemDecimal("StockMaximo", value); }
		}
		#endregion		
		#region PuntoPedido

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.PuntoPedido DECIMAL
		/// </summary>
		virtual public System.Decimal? PuntoPedido
		{
			// Pass-through like StockMinimo; any relationship between this value and the minimum
			// or maximum stock is not checked in this class.
			get { return GetSystemDecimal("PuntoPedido"); }
			set	{ SetSystemDecimal("PuntoPedido", value); }
		}
		#endregion		
		#region PedirMultiplosDe

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.PedirMultiplosDe DECIMAL
		/// </summary>
		virtual public System.Decimal? PedirMultiplosDe
		{
			// Pass-through decimal; zero or negative values are stored as given, and nothing here
			// uses this value to round quantities.
			get { return GetSystemDecimal("PedirMultiplosDe"); }
			set	{ SetSystemDecimal("PedirMultiplosDe", value); }
		}
		#endregion		
		#region PedidoDirectoEnTienda

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.PedidoDirectoEnTienda BIT
		/// </summary>
		virtual public System.Boolean? PedidoDirectoEnTienda
		{
			// BIT column surfaced as Boolean?, so it has three states: true, false and null.
			get { return GetSystemBoolean("PedidoDirectoEnTienda"); }
			set	{ SetSystemBoolean("PedidoDirectoEnTienda", value); }
		}
		#endregion		
		#region FechaInicio

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.FechaInicio DATETIME
		/// </summary>
		virtual public System.DateTime? FechaInicio
		{
			// Date columns use DateTime? and pass values through unchanged; no ordering between
			// FechaInicio and FechaFin is checked in this class.
			get { return GetSystemDateTime("FechaInicio"); }
			set	{ SetSystemDateTime("FechaInicio", value); }
		}
		#endregion		
		#region FechaFin

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.FechaFin DATETIME
		/// </summary>
		virtual public System.DateTime? FechaFin
		{
			// Like FechaInicio, a plain pass-through with no check that it falls after the start
			// date.
			get { return GetSystemDateTime("FechaFin"); }
			set	{ SetSystemDateTime("FechaFin", value); }
		}
		#endregion		
		#region Activa

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.Activa BIT
		/// </summary>
		virtual public System.Boolean? Activa
		{
			// Nullable flag; null is a separate state from false and is returned as null.
			get { return GetSystemBoolean("Activa"); }
			set	{ SetSystemBoolean("Activa", value); }
		}
		#endregion		
		#region Id

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.id INT
		/// </summary>
		virtual public System.Int32? Id
		{
			// The property is named Id but the column key is the lowercase string "id"; both names
			// must be kept in step when either changes.
			get { return GetSystemInt32("id"); }
			set	{ SetSystemInt32("id", value); }
		}
		#endregion		
		#region FechaModificacion

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.FechaModificacion DATETIME
		/// </summary>
		virtual public System.DateTime? FechaModificacion
		{
			// Plain DateTime? pass-through; nothing in this class stamps this value on save.
			get { return GetSystemDateTime("FechaModificacion"); }
			set	{ SetSystemDateTime("FechaModificacion", value); }
		}
		#endregion		
		#region ModificadoPor

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.ModificadoPor VARCHAR
		/// </summary>
		virtual public System.String ModificadoPor
		{
			// Plain string pass-through; nothing here fills it in automatically.
			get { return GetSystemString("ModificadoPor"); }
			set	{ SetSystemString("ModificadoPor", value); }
		}
		#endregion		
		#region V15

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.v15 DECIMAL
		/// </summary>
		virtual public System.Decimal? V15
		{
			// The property V15 is read and written through the lowercase column key "v15"; the
			// same mapping applies to V30, V60, V180 and V365.
			get { return GetSystemDecimal("v15"); }
			set	{ SetSystemDecimal("v15", value); }
		}
		#endregion		
		#region V30

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.v30 DECIMAL
		/// </summary>
		virtual public System.Decimal? V30
		{
			get { return GetSystemDecimal("v30"); }
			set	{ SetSystemDecimal("v30", value); }
		}
		#endregion		
		#region V60

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.v60 DECIMAL
		/// </summary>
		virtual public System.Decimal? V60
		{
			get { return GetSystemDecimal("v60"); }
			set	{ SetSystemDecimal("v60", value); }
		}
		#endregion		
		#region V180

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.v180 DECIMAL
		/// </summary>
		virtual public System.Decimal? V180
		{
			get { return GetSystemDecimal("v180"); }
			set	{ SetSystemDecimal("v180", value); }
		}
		#endregion		
		#region Compras

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.Compras DECIMAL
		/// </summary>
		virtual public System.Decimal? Compras
		{
			// Decimal pass-through keyed by the column string "Compras".
			get { return GetSystemDecimal("Compras"); }
			set	{ SetSystemDecimal("Compras", value); }
		}
		#endregion		
		#region Ubicacion

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.Ubicacion VARCHAR
		/// </summary>
		virtual public System.String Ubicacion
		{
			get { return GetSystemString("Ubicacion"); }
			set	{ SetSystemString("Ubicacion", value); }
		}
		#endregion		
		#region Codclas

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.Codclas CHAR
		/// </summary>
		virtual public System.String Codclas
		{
			get { return GetSystemString("Codclas"); }
			set	{ SetSystemString("Codclas", value); }
		}
		#endregion		
		#region ProductoDescripcion

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.producto_descripcion VARCHAR
		/// </summary>
		virtual public System.String ProductoDescripcion
		{
			// Snake-case column keys such as "producto_descripcion" back PascalCase properties;
			// the string literal, not the property name, has to match the table column.
			get { return GetSystemString("producto_descripcion"); }
			set	{ SetSystemString("producto_descripcion", value); }
		}
		#endregion		
		#region SeccionDesc

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.seccion_desc VARCHAR
		/// </summary>
		virtual public System.String SeccionDesc
		{
			get { return GetSystemString("seccion_desc"); }
			set	{ SetSystemString("seccion_desc", value); }
		}
		#endregion		
		#region ProductoReferenciaweb

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.producto_referenciaweb VARCHAR
		/// </summary>
		virtual public System.String ProductoReferenciaweb
		{
			get { return GetSystemString("producto_referenciaweb"); }
			set	{ SetSystemString("producto_referenciaweb", value); }
		}
		#endregion		
		#region ProductoRefproveedor

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.producto_refproveedor VARCHAR
		/// </summary>
		virtual public System.String ProductoRefproveedor
		{
			get { return GetSystemString("producto_refproveedor"); }
			set	{ SetSystemString("producto_refproveedor", value); }
		}
		#endregion		
		#region FamiliaNombre

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.familia_nombre VARCHAR
		/// </summary>
		virtual public System.String FamiliaNombre
		{
			get { return GetSystemString("familia_nombre"); }
			set	{ SetSystemString("familia_nombre", value); }
		}
		#endregion		
		#region ProveedorRazonSocial

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.proveedor_razonSocial VARCHAR
		/// </summary>
		virtual public System.String ProveedorRazonSocial
		{
			get { return GetSystemString("proveedor_razonSocial"); }
			set	{ SetSystemString("proveedor_razonSocial", value); }
		}
		#endregion		
		#region ProveedorCodigo

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.proveedor_codigo VARCHAR
		/// </summary>
		virtual public System.String ProveedorCodigo
		{
			get { return GetSystemString("proveedor_codigo"); }
			set	{ SetSystemString("proveedor_codigo", value); }
		}
		#endregion		
		#region Stockreal

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.Stockreal DECIMAL
		/// </summary>
		virtual public System.Decimal? Stockreal
		{
			// Decimal pass-through; no relation between Stockreal, Stockvirtual and Realvirtual is
			// computed or checked in this class.
			get { return GetSystemDecimal("Stockreal"); }
			set	{ SetSystemDecimal("Stockreal", value); }
		}
		#endregion		
		#region Stockvirtual

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.Stockvirtual DECIMAL
		/// </summary>
		virtual public System.Decimal? Stockvirtual
		{
			get { return GetSystemDecimal("Stockvirtual"); }
			set	{ SetSystemDecimal("Stockvirtual", value); }
		}
		#endregion		
		#region Realvirtual

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.Realvirtual DECIMAL
		/// </summary>
		virtual public System.Decimal? Realvirtual
		{
			get { return GetSystemDecimal("Realvirtual"); }
			set	{ SetSystemDecimal("Realvirtual", value); }
		}
		#endregion		
		#region ProductoUndsporcaja

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.producto_undsporcaja DECIMAL
		/// </summary>
		virtual public System.Decimal? ProductoUndsporcaja
		{
			// Decimal pass-through keyed by "producto_undsporcaja".
			get { return GetSystemDecimal("producto_undsporcaja"); }
			set	{ SetSystemDecimal("producto_undsporcaja", value); }
		}
		#endregion		
		#region ProductoPrecioCompraSinIva

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.producto_PrecioCompraSinIva DECIMAL
		/// </summary>
		virtual public System.Decimal? ProductoPrecioCompraSinIva
		{
			// Price columns are plain decimals; no tax or currency calculation happens here.
			get { return GetSystemDecimal("producto_PrecioCompraSinIva"); }
			set	{ SetSystemDecimal("producto_PrecioCompraSinIva", value); }
		}
		#endregion		
		#region ProductoPrecioVenta1SinIva

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.producto_precioVenta1SinIva DECIMAL
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta1SinIva
		{
			get { return GetSystemDecimal("producto_precioVenta1SinIva"); }
			set	{ SetSystemDecimal("producto_precioVenta1SinIva", value); }
		}
		#endregion		
		#region ProductoPrecioVenta2SinIva

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.producto_precioVenta2SinIva DECIMAL
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta2SinIva
		{
			get { return GetSystemDecimal("producto_precioVenta2SinIva"); }
			set	{ SetSystemDecimal("producto_precioVenta2SinIva", value); }
		}
		#endregion		
		#region ProductoPrecioVenta3SinIva

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.producto_precioVenta3SinIva DECIMAL
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta3SinIva
		{
			get { return GetSystemDecimal("producto_precioVenta3SinIva"); }
			set	{ SetSystemDecimal("producto_precioVenta3SinIva", value); }
		}
		#endregion		
		#region ProductoPrecioVenta4SinIva

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.producto_precioVenta4SinIva DECIMAL
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta4SinIva
		{
			get { return GetSystemDecimal("producto_precioVenta4SinIva"); }
			set	{ SetSystemDecimal("producto_precioVenta4SinIva", value); }
		}
		#endregion		
		#region ProductoPrecioVenta5SinIva

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.producto_precioVenta5SinIva DECIMAL
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta5SinIva
		{
			get { return GetSystemDecimal("producto_precioVenta5SinIva"); }
			set	{ SetSystemDecimal("producto_precioVenta5SinIva", value); }
		}
		#endregion		
		#region ProductoPrecioVenta6SinIva

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.producto_precioVenta6SinIva DECIMAL
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta6SinIva
		{
			get { return GetSystemDecimal("producto_precioVenta6SinIva"); }
			set	{ SetSystemDecimal("producto_precioVenta6SinIva", value); }
		}
		#endregion		
		#region ProductoUltimacompra

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.producto_ultimacompra DATETIME
		/// </summary>
		virtual public System.DateTime? ProductoUltimacompra
		{
			// DateTime? pass-through keyed by "producto_ultimacompra".
			get { return GetSystemDateTime("producto_ultimacompra"); }
			set	{ SetSystemDateTime("producto_ultimacompra", value); }
		}
		#endregion		
		#region ProductoUltimaventa

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.producto_ultimaventa DATETIME
		/// </summary>
		virtual public System.DateTime? ProductoUltimaventa
		{
			get { return GetSystemDateTime("producto_ultimaventa"); }
			set	{ SetSystemDateTime("producto_ultimaventa", value); }
		}
		#endregion		
		#region ProductoPrecioCompraFijo

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.producto_PrecioCompraFijo DECIMAL
		/// </summary>
		virtual public System.Decimal? ProductoPrecioCompraFijo
		{
			get { return GetSystemDecimal("producto_PrecioCompraFijo"); }
			set	{ SetSystemDecimal("producto_PrecioCompraFijo", value); }
		}
		#endregion		
		#region ProveedorCalle

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.proveedor_calle VARCHAR
		/// </summary>
		virtual public System.String ProveedorCalle
		{
			get { return GetSystemString("proveedor_calle"); }
			set	{ SetSystemString("proveedor_calle", value); }
		}
		#endregion		
		#region ProveedorCodPostal

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.proveedor_codPostal CHAR
		/// </summary>
		virtual public System.String ProveedorCodPostal
		{
			// The CHAR-mapped columns are still surfaced as plain strings; any padding the
			// database adds comes back as part of the string.
			get { return GetSystemString("proveedor_codPostal"); }
			set	{ SetSystemString("proveedor_codPostal", value); }
		}
		#endregion		
		#region ProveedorEmail

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.proveedor_email VARCHAR
		/// </summary>
		virtual public System.String ProveedorEmail
		{
			get { return GetSystemString("proveedor_email"); }
			set	{ SetSystemString("proveedor_email", value); }
		}
		#endregion		
		#region ProveedorTelefono1

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.proveedor_telefono1 VARCHAR
		/// </summary>
		virtual public System.String ProveedorTelefono1
		{
			get { return GetSystemString("proveedor_telefono1"); }
			set	{ SetSystemString("proveedor_telefono1", value); }
		}
		#endregion		
		#region ProveedorTelefono2

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.proveedor_telefono2 VARCHAR
		/// </summary>
		virtual public System.String ProveedorTelefono2
		{
			get { return GetSystemString("proveedor_telefono2"); }
			set	{ SetSystemString("proveedor_telefono2", value); }
		}
		#endregion		
		#region ProveedorMovil

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.proveedor_movil VARCHAR
		/// </summary>
		virtual public System.String ProveedorMovil
		{
			get { return GetSystemString("proveedor_movil"); }
			set	{ SetSystemString("proveedor_movil", value); }
		}
		#endregion		
		#region ProveedorRepresentante

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.proveedor_representante VARCHAR
		/// </summary>
		virtual public System.String ProveedorRepresentante
		{
			get { return GetSystemString("proveedor_representante"); }
			set	{ SetSystemString("proveedor_representante", value); }
		}
		#endregion		
		#region ProveedorPersonacontacto

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.proveedor_personacontacto VARCHAR
		/// </summary>
		virtual public System.String ProveedorPersonacontacto
		{
			get { return GetSystemString("proveedor_personacontacto"); }
			set	{ SetSystemString("proveedor_personacontacto", value); }
		}
		#endregion		
		#region ProveedorCodCliente

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.proveedor_cod_cliente VARCHAR
		/// </summary>
		virtual public System.String ProveedorCodCliente
		{
			get { return GetSystemString("proveedor_cod_cliente"); }
			set	{ SetSystemString("proveedor_cod_cliente", value); }
		}
		#endregion		
		#region ProveedorOLocalidad

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.proveedor_oLocalidad VARCHAR
		/// </summary>
		virtual public System.String ProveedorOLocalidad
		{
			get { return GetSystemString("proveedor_oLocalidad"); }
			set	{ SetSystemString("proveedor_oLocalidad", value); }
		}
		#endregion		
		#region ProveedorPais

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.proveedor_pais VARCHAR
		/// </summary>
		virtual public System.String ProveedorPais
		{
			get { return GetSystemString("proveedor_pais"); }
			set	{ SetSystemString("proveedor_pais", value); }
		}
		#endregion		
		#region ProveedorProvincia

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.proveedor_provincia VARCHAR
		/// </summary>
		virtual public System.String ProveedorProvincia
		{
			get { return GetSystemString("proveedor_provincia"); }
			set	{ SetSystemString("proveedor_provincia", value); }
		}
		#endregion		
		#region ProveedorLocalidad

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.proveedor_localidad VARCHAR
		/// </summary>
		virtual public System.String ProveedorLocalidad
		{
			get { return GetSystemString("proveedor_localidad"); }
			set	{ SetSystemString("proveedor_localidad", value); }
		}
		#endregion		
		#region ProveedorIdentificacionFiscal

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.proveedor_identificacionFiscal VARCHAR
		/// </summary>
		virtual public System.String ProveedorIdentificacionFiscal
		{
			get { return GetSystemString("proveedor_identificacionFiscal"); }
			set	{ SetSystemString("proveedor_identificacionFiscal", value); }
		}
		#endregion		
		#region ProveedorNombre

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.proveedor_nombre VARCHAR
		/// </summary>
		virtual public System.String ProveedorNombre
		{
			get { return GetSystemString("proveedor_nombre"); }
			set	{ SetSystemString("proveedor_nombre", value); }
		}
		#endregion		
		#region ProveedorActivo

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.proveedor_Activo BIT
		/// </summary>
		virtual public System.Boolean? ProveedorActivo
		{
			// Supplier flag: a Boolean? keyed by "proveedor_Activo", which differs in
			// capitalization from the property name.
			get { return GetSystemBoolean("proveedor_Activo"); }
			set	{ SetSystemBoolean("proveedor_Activo", value); }
		}
		#endregion		
		#region V365

		/// <summary> 
        /// Maps to ErpVistaGeneraPedidos.v365 DECIMAL
		/// </summary>
		virtual public System.Decimal? V365
		{
			// Last typed column; like V15 it maps to a lowercase key, here "v365".
			get { return GetSystemDecimal("v365"); }
			set	{ SetSystemDecimal("v365", value); }
		}
		#endregion		
		#endregion
		
		#region String Properties

        /// <summary>
        /// Provides access to the column values of the business object as strings.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public esErpVistaGeneraPedidos.esStrings str
        {
            // Lazily creates a single wrapper per entity and reuses it, so repeated str accesses
            // do not allocate new objects.
            get
            {
                // Null both before first use and after deserialization, because the backing field
                // is not serialized.
                if (esstrings == null)
                {
                    // The wrapper keeps a reference back to this entity, so reads and writes
                    // through str act on this entity's current row.
                    esstrings = new esErpVistaGeneraPedidos.esStrings(this);
                }
                return esstrings;
            }
        }
        #endregion

		#region SetProperties for non typed columns

        /// <summary>
        /// This method assigns name/value pairs to the properties of the business object.
        /// It can be used in conjunction with the Response.Form to populate a business
        /// object from Html.
        /// 
        /// <code>
        /// ErpVistaGeneraPedidos entity = new ErpVistaGeneraPedidos();        
        /// entity.SetProperties(Request.Form);
        /// entity.Save();
        /// </code>
        /// </summary>
        /// <param name="values">An HttpResponse.Form NameValueCollection.</param>
        public override void SetProperties(IDictionary values)
        {
			// The foreach casts each key to string, so a dictionary with a non-string key throws
			// InvalidCastException. Keys are applied in enumeration order, and if one fails, the
			// keys already applied stay set.
			foreach(string key in values.Keys)
			{
				// Each pair goes through SetProperty, so a name matching neither a mapped property
				// nor a table column throws and ends the loop.
				SetProperty(key, values[key]);
			}
        }
        
        /// <summary>
        /// This method sets a property and attempts to convert it to the strong type observed
        /// in the business object.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <param name="value">The value as an object that will be attempted to convert.</param>
		public override void SetProperty(string name, object value)
		{
			// Ensures there is a row to write into; a newly constructed entity has none until
			// AddNew runs, and the lookups and writes below need it.
			if(this.Row == null) this.AddNew();
			
			// Looks up the supplied name against the column metadata by property name; a null
			// result sends the value to the raw-column fallback or to the error below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
		
			if(col != null)
			{
		        // The type test compares the runtime type's full name as a string. Null also takes
		        // this branch, and (string)null then reaches the esStrings setter, which sets the
		        // typed property to null, so null clears any mapped column.
		        if (value == null || value.GetType().ToString() == "System.String")
		        {
		            // Use the strongly typed property
			        switch (name)
			        {				
				       
						// Case labels are property names, not column names. For example,
						// SetProperty("StockMinimo", "12.5") reaches str.StockMinimo, which calls
						// Convert.ToDecimal("12.5") and stores 12.5m when the current culture uses
						// a dot as the decimal separator.
						case "Codigo":
							this.str.Codigo = (string)value;
							break;						
						case "Almacen":
							this.str.Almacen = (string)value;
							break;						
						case "StockMinimo":
							this.str.StockMinimo = (string)value;
							break;						
						case "StockMaximo":
							this.str.StockMaximo = (string)value;
							break;						
						case "PuntoPedido":
							this.str.PuntoPedido = (string)value;
							break;						
						case "PedirMultiplosDe":
							this.str.PedirMultiplosDe = (string)value;
							break;						
						// Boolean text is parsed by Convert.ToBoolean inside esStrings: "true" or
						// "False" works, while "1" or "yes" throws FormatException out of
						// SetProperty.
						case "PedidoDirectoEnTienda":
							this.str.PedidoDirectoEnTienda = (string)value;
							break;						
						// Date text is parsed with the current culture by Convert.ToDateTime, so
						// the same string can yield different dates under different cultures.
						case "FechaInicio":
							this.str.FechaInicio = (string)value;
							break;						
						case "FechaFin":
							this.str.FechaFin = (string)value;
							break;						
						case "Activa":
							this.str.Activa = (string)value;
							break;						
						// Id text goes through Convert.ToInt32: "42" sets 42, and "42.0" throws
						// FormatException.
						case "Id":
							this.str.Id = (string)value;
							break;						
						case "FechaModificacion":
							this.str.FechaModificacion = (string)value;
							break;						
						case "ModificadoPor":
							this.str.ModificadoPor = (string)value;
							break;						
						case "V15":
							this.str.V15 = (string)value;
							break;						
						case "V30":
							this.str.V30 = (string)value;
							break;						
						case "V60":
							this.str.V60 = (string)value;
							break;						
						case "V180":
							this.str.V180 = (string)value;
							break;						
						case "Compras":
							this.str.Compras = (string)value;
							break;						
						case "Ubicacion":
							this.str.Ubicacion = (string)value;
							break;						
						case "Codclas":
							this.str.Codclas = (string)value;
							break;						
						case "ProductoDescripcion":
							this.str.ProductoDescripcion = (string)value;
							break;						
						case "SeccionDesc":
							this.str.SeccionDesc = (string)value;
							break;						
						case "ProductoReferenciaweb":
							this.str.ProductoReferenciaweb = (string)value;
							break;						
						case "ProductoRefproveedor":
							this.str.ProductoRefproveedor = (string)value;
							break;						
						case "FamiliaNombre":
							this.str.FamiliaNombre = (string)value;
							break;						
						case "ProveedorRazonSocial":
							this.str.ProveedorRazonSocial = (string)value;
							break;						
						case "ProveedorCodigo":
							this.str.ProveedorCodigo = (string)value;
							break;						
						case "Stockreal":
							this.str.Stockreal = (string)value;
							break;						
						case "Stockvirtual":
							this.str.Stockvirtual = (string)value;
							break;						
						case "Realvirtual":
							this.str.Realvirtual = (string)value;
							break;						
						case "ProductoUndsporcaja":
							this.str.ProductoUndsporcaja = (string)value;
							break;						
						case "ProductoPrecioCompraSinIva":
							this.str.ProductoPrecioCompraSinIva = (string)value;
							break;						
						case "ProductoPrecioVenta1SinIva":
							this.str.ProductoPrecioVenta1SinIva = (string)value;
							break;						
						case "ProductoPrecioVenta2SinIva":
							this.str.ProductoPrecioVenta2SinIva = (string)value;
							break;						
						case "ProductoPrecioVenta3SinIva":
							this.str.ProductoPrecioVenta3SinIva = (string)value;
							break;						
						case "ProductoPrecioVenta4SinIva":
							this.str.ProductoPrecioVenta4SinIva = (string)value;
							break;						
						case "ProductoPrecioVenta5SinIva":
							this.str.ProductoPrecioVenta5SinIva = (string)value;
							break;						
						case "ProductoPrecioVenta6SinIva":
							this.str.ProductoPrecioVenta6SinIva = (string)value;
							break;						
						case "ProductoUltimacompra":
							this.str.ProductoUltimacompra = (string)value;
							break;						
						case "ProductoUltimaventa":
							this.str.ProductoUltimaventa = (string)value;
							break;						
						case "ProductoPrecioCompraFijo":
							this.str.ProductoPrecioCompraFijo = (string)value;
							break;						
						case "ProveedorCalle":
							this.str.ProveedorCalle = (string)value;
							break;						
						case "ProveedorCodPostal":
							this.str.ProveedorCodPostal = (string)value;
							break;						
						case "ProveedorEmail":
							this.str.ProveedorEmail = (string)value;
							break;						
						case "ProveedorTelefono1":
							this.str.ProveedorTelefono1 = (string)value;
							break;						
						case "ProveedorTelefono2":
							this.str.ProveedorTelefono2 = (string)value;
							break;						
						case "ProveedorMovil":
							this.str.ProveedorMovil = (string)value;
							break;						
						case "ProveedorRepresentante":
							this.str.ProveedorRepresentante = (string)value;
							break;						
						case "ProveedorPersonacontacto":
							this.str.ProveedorPersonacontacto = (string)value;
							break;						
						case "ProveedorCodCliente":
							this.str.ProveedorCodCliente = (string)value;
							break;						
						case "ProveedorOLocalidad":
							this.str.ProveedorOLocalidad = (string)value;
							break;						
						case "ProveedorPais":
							this.str.ProveedorPais = (string)value;
							break;						
						case "ProveedorProvincia":
							this.str.ProveedorProvincia = (string)value;
							break;						
						case "ProveedorLocalidad":
							this.str.ProveedorLocalidad = (string)value;
							break;						
						case "ProveedorIdentificacionFiscal":
							this.str.ProveedorIdentificacionFiscal = (string)value;
							break;						
						case "ProveedorNombre":
							this.str.ProveedorNombre = (string)value;
							break;						
						case "ProveedorActivo":
							this.str.ProveedorActivo = (string)value;
							break;						
						case "V365":
							this.str.V365 = (string)value;
							break;
				        // A name found in the metadata but not listed in this switch is silently
				        // ignored.
				        default:
					        break;
				    }
		        }
				else
				{
					// This branch handles non-null, non-string values. String-typed columns have
					// no case here, so, for example, an int passed for Codigo falls to the default
					// branch and is ignored without error.
					switch (name)
					{				
				       
						case "StockMinimo":
							// Only an exact System.Decimal is accepted, with no widening.
							// SetProperty("StockMinimo", 5m) stores 5, while
							// SetProperty("StockMinimo", 5) with an int is silently dropped.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.StockMinimo = (System.Decimal?)value;
							break;
						
						case "StockMaximo":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.StockMaximo = (System.Decimal?)value;
							break;
						
						case "PuntoPedido":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PuntoPedido = (System.Decimal?)value;
							break;
						
						case "PedirMultiplosDe":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PedirMultiplosDe = (System.Decimal?)value;
							break;
						
						case "PedidoDirectoEnTienda":
							// Only a real Boolean is accepted; an int such as 1 for this flag is
							// ignored rather than converted.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.PedidoDirectoEnTienda = (System.Boolean?)value;
							break;
						
						case "FechaInicio":
							// Only a DateTime value is accepted; a DateTimeOffset or a date in
							// another type is silently skipped.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaInicio = (System.DateTime?)value;
							break;
						
						case "FechaFin":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaFin = (System.DateTime?)value;
							break;
						
						case "Activa":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Activa = (System.Boolean?)value;
							break;
						
						case "Id":
							// Only an exact Int32 matches; a long or short holding the same number
							// is not converted and leaves Id unchanged.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "FechaModificacion":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaModificacion = (System.DateTime?)value;
							break;
						
						case "V15":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.V15 = (System.Decimal?)value;
							break;
						
						case "V30":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.V30 = (System.Decimal?)value;
							break;
						
						case "V60":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.V60 = (System.Decimal?)value;
							break;
						
						case "V180":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.V180 = (System.Decimal?)value;
							break;
						
						case "Compras":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Compras = (System.Decimal?)value;
							break;
						
						case "Stockreal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Stockreal = (System.Decimal?)value;
							break;
						
						case "Stockvirtual":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Stockvirtual = (System.Decimal?)value;
							break;
						
						case "Realvirtual":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Realvirtual = (System.Decimal?)value;
							break;
						
						case "ProductoUndsporcaja":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoUndsporcaja = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioCompraSinIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioCompraSinIva = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta1SinIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta1SinIva = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta2SinIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta2SinIva = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta3SinIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta3SinIva = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta4SinIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta4SinIva = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta5SinIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta5SinIva = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta6SinIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta6SinIva = (System.Decimal?)value;
							break;
						
						case "ProductoUltimacompra":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoUltimacompra = (System.DateTime?)value;
							break;
						
						case "ProductoUltimaventa":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.ProductoUltimaventa = (System.DateTime?)value;
							break;
						
						case "ProductoPrecioCompraFijo":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioCompraFijo = (System.Decimal?)value;
							break;
						
						case "ProveedorActivo":
							// As with the other flags, a non-Boolean value is ignored and the
							// column keeps its previous value.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.ProveedorActivo = (System.Boolean?)value;
							break;
						
						case "V365":
							// Last typed case; the same exact-Decimal rule applies to V365.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.V365 = (System.Decimal?)value;
							break;
				        default:
					        break;
				    }
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Fallback for columns present in the DataTable but absent from the metadata; the
				// value is written into the DataRow as given, with no conversion in this class.
				this.Row[name] = value;
			}
			else 
			{
				// Reached only when the name matches neither the metadata nor a table column; the
				// message includes the offending name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		#region esStrings
	
		/// <summary>
		/// String view over the owning entity. It holds no values of its own: each getter formats
		/// the entity's current value, and each setter parses text and writes it back through the
		/// typed property.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Stores the owner reference once; all the properties below depend on it being set.
			/// </summary>
			public esStrings(esErpVistaGeneraPedidos entity)
			{
				this.entity = entity;
			}

			
			public System.String Codigo
			{
				get
				{
					// Text columns are read straight from the entity's typed property.
					System.String data = entity.Codigo;
					// Null becomes String.Empty, so a caller cannot tell a null column from one
					// holding an empty string.
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					// The reverse rule: null or an empty string clears the column to null, so
					// writing back what the getter returned for a null value keeps it null.
					if(value == null || value.Length == 0)
						entity.Codigo = null;
					else
						entity.Codigo = Convert.ToString(value);
				}
			}
				
			public System.String Almacen
			{
				get
				{
					System.String data = entity.Almacen;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Almacen = null;
					else
						entity.Almacen = Convert.ToString(value);
				}
			}
				
			public System.String StockMinimo
			{
				get
				{
					// Decimal values are formatted with the current culture: 12.5m reads as "12.5"
					// under a dot-decimal culture and as "12,5" under a comma-decimal culture.
					System.Decimal? data = entity.StockMinimo;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.StockMinimo = null;
					else
						entity.StockMinimo = Convert.ToDecimal(value);
				}
			}
				
			public System.String StockMaximo
			{
				get
				{
					System.Decimal? data = entity.StockMaximo;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.StockMaximo = null;
					else
						entity.StockMaximo = Convert.ToDecimal(value);
				}
			}
				
			public System.String PuntoPedido
			{
				get
				{
					System.Decimal? data = entity.PuntoPedido;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.PuntoPedido = null;
					else
						entity.PuntoPedido = Convert.ToDecimal(value);
				}
			}
				
			public System.String PedirMultiplosDe
			{
				get
				{
					System.Decimal? data = entity.PedirMultiplosDe;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.PedirMultiplosDe = null;
					else
						entity.PedirMultiplosDe = Convert.ToDecimal(value);
				}
			}
				
			public System.String PedidoDirectoEnTienda
			{
				get
				{
					System.Boolean? data = entity.PedidoDirectoEnTienda;
					// Boolean formatting yields "True" or "False", which Convert.ToBoolean accepts
					// back in the setter.
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.PedidoDirectoEnTienda = null;
					else
						entity.PedidoDirectoEnTienda = Convert.ToBoolean(value);
				}
			}
				
			public System.String FechaInicio
			{
				get
				{
					System.DateTime? data = entity.FechaInicio;
					// DateTime formatting uses the current culture's default pattern, which
					// includes the time portion.
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.FechaInicio = null;
					else
						entity.FechaInicio = Convert.ToDateTime(value);
				}
			}
				
			public System.String FechaFin
			{
				get
				{
					System.DateTime? data = entity.FechaFin;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.FechaFin = null;
					else
						entity.FechaFin = Convert.ToDateTime(value);
				}
			}
				
			public System.String Activa
			{
				get
				{
					System.Boolean? data = entity.Activa;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Activa = null;
					else
						entity.Activa = Convert.ToBoolean(value);
				}
			}
				
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// An Int32 value formats as plain digits, for example 42 reads as "42".
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String FechaModificacion
			{
				get
				{
					System.DateTime? data = entity.FechaModificacion;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.FechaModificacion = null;
					else
						entity.FechaModificacion = Convert.ToDateTime(value);
				}
			}
				
			public System.String ModificadoPor
			{
				get
				{
					System.String data = entity.ModificadoPor;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ModificadoPor = null;
					else
						entity.ModificadoPor = Convert.ToString(value);
				}
			}
				
			public System.String V15
			{
				get
				{
					// Same decimal formatting rules as StockMinimo, here for the v15 column.
					System.Decimal? data = entity.V15;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.V15 = null;
					else
						entity.V15 = Convert.ToDecimal(value);
				}
			}
				
			public System.String V30
			{
				get
				{
					System.Decimal? data = entity.V30;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.V30 = null;
					else
						entity.V30 = Convert.ToDecimal(value);
				}
			}
				
			public System.String V60
			{
				get
				{
					System.Decimal? data = entity.V60;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.V60 = null;
					else
						entity.V60 = Convert.ToDecimal(value);
				}
			}
				
			public System.String V180
			{
				get
				{
					System.Decimal? data = entity.V180;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.V180 = null;
					else
						entity.V180 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Compras
			{
				get
				{
					System.Decimal? data = entity.Compras;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Compras = null;
					else
						entity.Compras = Convert.ToDecimal(value);
				}
			}
				
			public System.String Ubicacion
			{
				get
				{
					System.String data = entity.Ubicacion;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Ubicacion = null;
					else
						entity.Ubicacion = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Plain text column: null reads as empty, and empty writes back as null.
			/// </summary>
			public System.String Codclas
			{
				get
				{
					System.String data = entity.Codclas;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Codclas = null;
					else
						entity.Codclas = Convert.ToString(value);
				}
			}
				
			public System.String ProductoDescripcion
			{
				get
				{
					System.String data = entity.ProductoDescripcion;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoDescripcion = null;
					else
						entity.ProductoDescripcion = Convert.ToString(value);
				}
			}
				
			public System.String SeccionDesc
			{
				get
				{
					System.String data = entity.SeccionDesc;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.SeccionDesc = null;
					else
						entity.SeccionDesc = Convert.ToString(value);
				}
			}
				
			public System.String ProductoReferenciaweb
			{
				get
				{
					System.String data = entity.ProductoReferenciaweb;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoReferenciaweb = null;
					else
						entity.ProductoReferenciaweb = Convert.ToString(value);
				}
			}
				
			public System.String ProductoRefproveedor
			{
				get
				{
					System.String data = entity.ProductoRefproveedor;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoRefproveedor = null;
					else
						entity.ProductoRefproveedor = Convert.ToString(value);
				}
			}
				
			public System.String FamiliaNombre
			{
				get
				{
					System.String data = entity.FamiliaNombre;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.FamiliaNombre = null;
					else
						entity.FamiliaNombre = Convert.ToString(value);
				}
			}
				
			public System.String ProveedorRazonSocial
			{
				get
				{
					System.String data = entity.ProveedorRazonSocial;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProveedorRazonSocial = null;
					else
						entity.ProveedorRazonSocial = Convert.ToString(value);
				}
			}
				
			public System.String ProveedorCodigo
			{
				get
				{
					System.String data = entity.ProveedorCodigo;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProveedorCodigo = null;
					else
						entity.ProveedorCodigo = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Decimal text view; Stockreal has the same culture-dependent formatting and parsing
			/// as the other decimal columns.
			/// </summary>
			public System.String Stockreal
			{
				get
				{
					System.Decimal? data = entity.Stockreal;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Stockreal = null;
					else
						entity.Stockreal = Convert.ToDecimal(value);
				}
			}
				
			public System.String Stockvirtual
			{
				get
				{
					System.Decimal? data = entity.Stockvirtual;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Stockvirtual = null;
					else
						entity.Stockvirtual = Convert.ToDecimal(value);
				}
			}
				
			public System.String Realvirtual
			{
				get
				{
					System.Decimal? data = entity.Realvirtual;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Realvirtual = null;
					else
						entity.Realvirtual = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoUndsporcaja
			{
				get
				{
					System.Decimal? data = entity.ProductoUndsporcaja;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoUndsporcaja = null;
					else
						entity.ProductoUndsporcaja = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoPrecioCompraSinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioCompraSinIva;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoPrecioCompraSinIva = null;
					else
						entity.ProductoPrecioCompraSinIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoPrecioVenta1SinIva
			{
				get
				{
					// Price text view; an empty string clears the price to null rather than
					// setting it to zero.
					System.Decimal? data = entity.ProductoPrecioVenta1SinIva;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoPrecioVenta1SinIva = null;
					else
						entity.ProductoPrecioVenta1SinIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoPrecioVenta2SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta2SinIva;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoPrecioVenta2SinIva = null;
					else
						entity.ProductoPrecioVenta2SinIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoPrecioVenta3SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta3SinIva;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoPrecioVenta3SinIva = null;
					else
						entity.ProductoPrecioVenta3SinIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoPrecioVenta4SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta4SinIva;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoPrecioVenta4SinIva = null;
					else
						entity.ProductoPrecioVenta4SinIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoPrecioVenta5SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta5SinIva;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoPrecioVenta5SinIva = null;
					else
						entity.ProductoPrecioVenta5SinIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoPrecioVenta6SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta6SinIva;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoPrecioVenta6SinIva = null;
					else
						entity.ProductoPrecioVenta6SinIva = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProductoUltimacompra
			{
				get
				{
					// Date text view for the last purchase date; the same current-culture rules as
					// FechaInicio apply.
					System.DateTime? data = entity.ProductoUltimacompra;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoUltimacompra = null;
					else
						entity.ProductoUltimacompra = Convert.ToDateTime(value);
				}
			}
				
			public System.String ProductoUltimaventa
			{
				get
				{
					System.DateTime? data = entity.ProductoUltimaventa;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoUltimaventa = null;
					else
						entity.ProductoUltimaventa = Convert.ToDateTime(value);
				}
			}
				
			/// <summary>
			/// Decimal text view for the fixed purchase price; invalid text throws FormatException
			/// from the setter.
			/// </summary>
			public System.String ProductoPrecioCompraFijo
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioCompraFijo;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoPrecioCompraFijo = null;
					else
						entity.ProductoPrecioCompraFijo = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProveedorCalle
			{
				get
				{
					System.String data = entity.ProveedorCalle;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProveedorCalle = null;
					else
						entity.ProveedorCalle = Convert.ToString(value);
				}
			}
				
			public System.String ProveedorCodPostal
			{
				get
				{
					System.String data = entity.ProveedorCodPostal;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProveedorCodPostal = null;
					else
						entity.ProveedorCodPostal = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Plain text column; the value is stored as given, with no format check here.
			/// </summary>
			public System.String ProveedorEmail
			{
				get
				{
					System.String data = entity.ProveedorEmail;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProveedorEmail = null;
					else
						entity.ProveedorEmail = Convert.ToString(value);
				}
			}
				
			public System.String ProveedorTelefono1
			{
				get
				{
					System.String data = entity.ProveedorTelefono1;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProveedorTelefono1 = null;
					else
						entity.ProveedorTelefono1 = Convert.ToString(value);
				}
			}
				
			public System.String ProveedorTelefono2
			{
				get
				{
					System.String data = entity.ProveedorTelefono2;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProveedorTelefono2 = null;
					else
						entity.ProveedorTelefono2 = Convert.ToString(value);
				}
			}
				
			public System.String ProveedorMovil
			{
				get
				{
					System.String data = entity.ProveedorMovil;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProveedorMovil = null;
					else
						entity.ProveedorMovil = Convert.ToString(value);
				}
			}
				
			public System.String ProveedorRepresentante
			{
				get
				{
					System.String data = entity.ProveedorRepresentante;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProveedorRepresentante = null;
					else
						entity.ProveedorRepresentante = Convert.ToString(value);
				}
			}
				
			public System.String ProveedorPersonacontacto
			{
				get
				{
					System.String data = entity.ProveedorPersonacontacto;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProveedorPersonacontacto = null;
					else
						entity.ProveedorPersonacontacto = Convert.ToString(value);
				}
			}
				
			public System.String ProveedorCodCliente
			{
				get
				{
					System.String data = entity.ProveedorCodCliente;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProveedorCodCliente = null;
					else
						entity.ProveedorCodCliente = Convert.ToString(value);
				}
			}
				
			public System.String ProveedorOLocalidad
			{
				get
				{
					System.String data = entity.ProveedorOLocalidad;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProveedorOLocalidad = null;
					else
						entity.ProveedorOLocalidad = Convert.ToString(value);
				}
			}
				
			public System.String ProveedorPais
			{
				get
				{
					System.String data = entity.ProveedorPais;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProveedorPais = null;
					else
						entity.ProveedorPais = Convert.ToString(value);
				}
			}
				
			public System.String ProveedorProvincia
			{
				get
				{
					System.String data = entity.ProveedorProvincia;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProveedorProvincia = null;
					else
						entity.ProveedorProvincia = Convert.ToString(value);
				}
			}
				
			public System.String ProveedorLocalidad
			{
				get
				{
					System.String data = entity.ProveedorLocalidad;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProveedorLocalidad = null;
					else
						entity.ProveedorLocalidad = Convert.ToString(value);
				}
			}
				
			public System.String ProveedorIdentificacionFiscal
			{
				get
				{
					System.String data = entity.ProveedorIdentificacionFiscal;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProveedorIdentificacionFiscal = null;
					else
						entity.ProveedorIdentificacionFiscal = Convert.ToString(value);
				}
			}
				
			public System.String ProveedorNombre
			{
				get
				{
					System.String data = entity.ProveedorNombre;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProveedorNombre = null;
					else
						entity.ProveedorNombre = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Supplier flag as text: it reads as "True", "False" or empty, and empty writes back
			/// as null.
			/// </summary>
			public System.String ProveedorActivo
			{
				get
				{
					System.Boolean? data = entity.ProveedorActivo;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.ProveedorActivo = null;
					else
						entity.ProveedorActivo = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Last string view; like the other decimal columns, it formats and parses V365 with
			/// the current culture.
			/// </summary>
			public System.String V365
			{
				get
				{
					System.Decimal? data = entity.V365;
					return (data == null) ? String.Empty : data.ToString();
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.V365 = null;
					else
						entity.V365 = Convert.ToDecimal(value);
				}
			}

			/// <summary>
			/// Owner reference assigned in the constructor and never changed afterwards.
			/// </summary>
			private esErpVistaGeneraPedidos entity;
		}
		#endregion
    }
}
