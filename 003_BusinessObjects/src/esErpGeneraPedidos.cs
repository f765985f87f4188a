/*
 * Wraps one row of the erp_GeneraPedidos table as an EntitySpaces entity, with a typed nullable
 * property for each column. LoadByPrimaryKey loads a row by key through either a dynamic query or
 * a stored procedure. On the dynamic path, GetDynamicQuery supplies the query, and InitQuery can
 * wire its load callback back to OnQueryLoaded, which fills the entity and rejects more than one
 * row. SetProperty and SetProperties write columns by property name: strings and null go through
 * the nested esStrings view, and other values go straight to the typed properties. The esStrings
 * view, reached through str, converts each column to and from text and keeps only a reference back
 * to the entity.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'erp_GeneraPedidos' table
	/// </summary>
    [Serializable]
	public abstract class esErpGeneraPedidos : esEntity
	{
        /// <summary>
        /// Cache for the str wrapper. It is NonSerialized, so it is not written out with the
        /// entity, and str rebuilds it on first use after deserialization.
        /// </summary>
        [NonSerialized]
        private esStrings esstrings;
		
        /// <summary>
        /// Gets the virtual object that controls on-demand access to the dynamic query engine for this entity
        /// </summary>
        protected virtual esErpGeneraPedidosQuery GetDynamicQuery()
		{
			// Returns null here. LoadByPrimaryKeyDynamic calls Where and Load on whatever this
			// returns, so the dynamic load path depends on an override supplying a query.
			return null;
		}
				
		/// <summary>
		/// Leaves the entity without a row; SetProperty adds one through AddNew while Row is still
		/// null.
		/// </summary>
		public esErpGeneraPedidos()
		{
		}
				
		/// <summary>
		/// Hands an existing DataRow to the base constructor, so the typed properties below read
		/// and write that row's columns.
		/// </summary>
		public esErpGeneraPedidos(DataRow row) : base(row)
        {
        }
						    
		/// <summary>
		/// Loads an entity by primary key 
		/// </summary>
        /// <param name="id">Primary Key Item of type Int32</param>
        /// <returns>Returns true upon success, false upon failure or if row not found.</returns>
        public virtual bool LoadByPrimaryKey(Int32 id)
        {
            // The access mode comes from the entity's connection. Every value other than
            // DynamicSQL falls through to the stored-procedure path, and both paths return the
            // load result.
            if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
        /// Loads an entity by primary key
        /// </summary>
        /// <param name="sqlAccessType">This entity's connection to the database may be opened as a <i>DynamicQuery</i> or <i>StoredProcedure</i>.</param> 
        /// <returns>Returns true upon success, false upon failure or if row not found.</returns>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Int32 id)
        {
			// Same dispatch as the one-argument overload, but the caller's sqlAccessType decides
			// instead of the connection setting.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Loads an entity by primary key using a Dynamic Query call.
		/// </summary>
        /// <param name="id">Primary Key Item of type Int32</param>
        /// <returns>Returns true upon success, false upon failure or if row not found.</returns>
        private bool LoadByPrimaryKeyDynamic(Int32 id)
        {
			// The query comes from GetDynamicQuery and is filtered on its Id column; for example,
			// id 42 gives a single condition Id == 42.
			esErpGeneraPedidosQuery query = GetDynamicQuery();
            query.Where(query.Id == id);
			// When the query was prepared through InitQuery, loading hands the result table to
			// OnQueryLoaded, which fills this entity and throws if more than one row came back.
			return query.Load();
		}
		
		/// <summary>
		/// Loads an entity by primary key using a Stored Procedure.
		/// </summary>
        /// <param name="id">Primary Key Item of type Int32</param>
        /// <returns>Returns true upon success, false upon failure or if row not found.</returns>
        private bool LoadByPrimaryKeyStoredProcedure(Int32 id)
        {
			// The parameter name id must match the stored procedure's parameter; the procedure
			// name itself is read from es.spLoadByPrimaryKey.
			esParameters parms = new esParameters();
			
			parms.Add("id", id);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		/// <summary>
		/// Sets the properties named by the keys of the dictionary to the matching values. 
		/// </summary>
        /// <param name="values">a Dictionary object with the column names as the keys and the values as the values</param>
		public override void SetProperties(System.Collections.IDictionary values) 
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException. Keys are applied one at a time in enumeration order, so if
			// SetProperty throws for an unknown name, the properties set before it stay set.
			foreach (string propertyName in values.Keys)
			{
				SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets the value for the property name specified
		/// </summary>
		/// <param name="name">the name of the property to set</param>
		/// <param name="value">the new property value</param>
		public override void SetProperty(string name, object value)
        {
            // Setting a property while the entity has no row first creates one through AddNew, so
            // SetProperty on a fresh entity starts a new record.
            if (this.Row == null) AddNew();
			
			// Metadata is searched by property name, matching the switch labels below such as
			// "StockMinimo"; a name with no metadata falls to the raw column check further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and strings go through the str wrapper, which parses text into the column's
				// type. For example, SetProperty("StockMinimo", "12.5") becomes str.StockMinimo =
				// "12.5" and then Convert.ToDecimal, while null or "" clears the column. The test
				// compares the full type name, so only an exact System.String takes this branch.
				if (value == null || value.GetType().ToString() == "System.String")
				{	
					// Use the strong type property
					switch (name)
					{
						// A name that has metadata but no case here is ignored without error. When
						// a column is added, both switches need a matching case.
						case "Id":	str.Id = (string)value; break;							
						case "Codigo":	str.Codigo = (string)value; break;							
						case "ProductoDescripcion":	str.ProductoDescripcion = (string)value; break;							
						case "StockMinimo":	str.StockMinimo = (string)value; break;							
						case "StockMaximo":	str.StockMaximo = (string)value; break;							
						case "V15":	str.V15 = (string)value; break;							
						case "V30":	str.V30 = (string)value; break;							
						case "V60":	str.V60 = (string)value; break;							
						case "V180":	str.V180 = (string)value; break;							
						case "Vfiltro":	str.Vfiltro = (string)value; break;							
						case "Familia":	str.Familia = (string)value; break;							
						case "Almacen":	str.Almacen = (string)value; break;							
						case "ReferenciaProveedor":	str.ReferenciaProveedor = (string)value; break;							
						case "StockR":	str.StockR = (string)value; break;							
						case "StockV":	str.StockV = (string)value; break;							
						case "Pedir":	str.Pedir = (string)value; break;							
						case "UnidadesCaja":	str.UnidadesCaja = (string)value; break;							
						case "PrecioPacto":	str.PrecioPacto = (string)value; break;							
						case "PrecioUC":	str.PrecioUC = (string)value; break;							
						case "ProveedorCodigo":	str.ProveedorCodigo = (string)value; break;							
						case "RazonSocial":	str.RazonSocial = (string)value; break;							
						case "NoDuplicar":	str.NoDuplicar = (string)value; break;							
						case "Seccion":	str.Seccion = (string)value; break;							
						case "Observaciones":	str.Observaciones = (string)value; break;							
						case "Existemasbarato":	str.Existemasbarato = (string)value; break;							
						case "Web":	str.Web = (string)value; break;							
						case "DtoGlobal":	str.DtoGlobal = (string)value; break;							
						case "Dto1":	str.Dto1 = (string)value; break;							
						case "Dto2":	str.Dto2 = (string)value; break;							
						case "Dto3":	str.Dto3 = (string)value; break;							
						case "DtoTotal":	str.DtoTotal = (string)value; break;							
						case "Generada":	str.Generada = (string)value; break;							
						case "Procesando":	str.Procesando = (string)value; break;							
						case "ClasificaCod":	str.ClasificaCod = (string)value; break;							
						case "ClasificaNombre":	str.ClasificaNombre = (string)value; break;							
						case "IdCesta":	str.IdCesta = (string)value; break;							
						case "V365":	str.V365 = (string)value; break;							
						case "Sobrestock":	str.Sobrestock = (string)value; break;							
						case "Fecha":	str.Fecha = (string)value; break;	
					}
				}
				else
				{
					// Other values are assigned only when their runtime type exactly matches the
					// property type; anything else is dropped silently. For example, 5 as an Int32
					// for StockMinimo, or 5L for Id, changes nothing. String columns such as
					// Codigo have no case here, so a non-string value for them is ignored too.
					// Null never reaches this switch, because the branch above takes it.
					switch (name)
					{
						case "Id":	if (value == null || value.GetType().ToString() == "System.Int32") this.Id = (System.Int32?)value; break;
						case "StockMinimo":	if (value == null || value.GetType().ToString() == "System.Decimal") this.StockMinimo = (System.Decimal?)value; break;
						case "StockMaximo":	if (value == null || value.GetType().ToString() == "System.Decimal") this.StockMaximo = (System.Decimal?)value; break;
						case "V15":	if (value == null || value.GetType().ToString() == "System.Decimal") this.V15 = (System.Decimal?)value; break;
						case "V30":	if (value == null || value.GetType().ToString() == "System.Decimal") this.V30 = (System.Decimal?)value; break;
						case "V60":	if (value == null || value.GetType().ToString() == "System.Decimal") this.V60 = (System.Decimal?)value; break;
						case "V180":	if (value == null || value.GetType().ToString() == "System.Decimal") this.V180 = (System.Decimal?)value; break;
						case "Vfiltro":	if (value == null || value.GetType().ToString() == "System.Decimal") this.Vfiltro = (System.Decimal?)value; break;
						case "StockR":	if (value == null || value.GetType().ToString() == "System.Decimal") this.StockR = (System.Decimal?)value; break;
						case "StockV":	if (value == null || value.GetType().ToString() == "System.Decimal") this.StockV = (System.Decimal?)value; break;
						case "Pedir":	if (value == null || value.GetType().ToString() == "System.Decimal") this.Pedir = (System.Decimal?)value; break;
						case "UnidadesCaja":	if (value == null || value.GetType().ToString() == "System.Decimal") this.UnidadesCaja = (System.Decimal?)value; break;
						case "PrecioPacto":	if (value == null || value.GetType().ToString() == "System.Decimal") this.PrecioPacto = (System.Decimal?)value; break;
						case "PrecioUC":	if (value == null || value.GetType().ToString() == "System.Decimal") this.PrecioUC = (System.Decimal?)value; break;
						case "NoDuplicar":	if (value == null || value.GetType().ToString() == "System.Int32") this.NoDuplicar = (System.Int32?)value; break;
						case "Existemasbarato":	if (value == null || value.GetType().ToString() == "System.Int32") this.Existemasbarato = (System.Int32?)value; break;
						case "DtoGlobal":	if (value == null || value.GetType().ToString() == "System.Decimal") this.DtoGlobal = (System.Decimal?)value; break;
						case "Dto1":	if (value == null || value.GetType().ToString() == "System.Decimal") this.Dto1 = (System.Decimal?)value; break;
						case "Dto2":	if (value == null || value.GetType().ToString() == "System.Decimal") this.Dto2 = (System.Decimal?)value; break;
						case "Dto3":	if (value == null || value.GetType().ToString() == "System.Decimal") this.Dto3 = (System.Decimal?)value; break;
						case "DtoTotal":	if (value == null || value.GetType().ToString() == "System.Decimal") this.DtoTotal = (System.Decimal?)value; break;
						// Boolean columns accept only a boxed System.Boolean here, so 1 or 0
						// passed as an Int32 is ignored.
						case "Generada":	if (value == null || value.GetType().ToString() == "System.Boolean") this.Generada = (System.Boolean?)value; break;
						case "Procesando":	if (value == null || value.GetType().ToString() == "System.Boolean") this.Procesando = (System.Boolean?)value; break;
						case "V365":	if (value == null || value.GetType().ToString() == "System.Decimal") this.V365 = (System.Decimal?)value; break;
						case "Sobrestock":	if (value == null || value.GetType().ToString() == "System.Int32") this.Sobrestock = (System.Int32?)value; break;
						// Fecha accepts only a boxed DateTime here; a date given as text goes
						// through the branch above and Convert.ToDateTime instead.
						case "Fecha":	if (value == null || value.GetType().ToString() == "System.DateTime") this.Fecha = (System.DateTime?)value; break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A column that exists in the underlying table but has no metadata entry is
				// written straight into the row, with no type check or conversion.
				this.Row[name] = value;
			}
			else
			{
				// A name found neither in the metadata nor in the table throws a plain Exception
				// carrying that name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
 
 		/// <summary>
		/// Maps to erp_GeneraPedidos.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				// Each property reads and writes its column by this literal name through the typed
				// base accessors. SetProperty and every esStrings member route through these
				// properties, so renaming a column means changing the string here and in the
				// matching setter.
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.codigo
		/// </summary>
		virtual public System.String Codigo
		{
			get
			{
				return base.GetSystemString("codigo");
			}
			
			set
			{
				// Setting "" here passes it on to SetSystemString as is, whereas str.Codigo turns
				// "" into null before calling this setter.
				base.SetSystemString("codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.producto_descripcion
		/// </summary>
		virtual public System.String ProductoDescripcion
		{
			get
			{
				return base.GetSystemString("producto_descripcion");
			}
			
			set
			{
				base.SetSystemString("producto_descripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.stock_minimo
		/// </summary>
		virtual public System.Decimal? StockMinimo
		{
			get
			{
				return base.GetSystemDecimal("stock_minimo");
			}
			
			set
			{
				base.SetSystemDecimal("stock_minimo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.stock_maximo
		/// </summary>
		virtual public System.Decimal? StockMaximo
		{
			get
			{
				return base.GetSystemDecimal("stock_maximo");
			}
			
			set
			{
				base.SetSystemDecimal("stock_maximo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.v15
		/// </summary>
		virtual public System.Decimal? V15
		{
			get
			{
				return base.GetSystemDecimal("v15");
			}
			
			set
			{
				base.SetSystemDecimal("v15", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.v30
		/// </summary>
		virtual public System.Decimal? V30
		{
			get
			{
				return base.GetSystemDecimal("v30");
			}
			
			set
			{
				base.SetSystemDecimal("v30", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.v60
		/// </summary>
		virtual public System.Decimal? V60
		{
			get
			{
				return base.GetSystemDecimal("v60");
			}
			
			set
			{
				base.SetSystemDecimal("v60", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.v180
		/// </summary>
		virtual public System.Decimal? V180
		{
			get
			{
				return base.GetSystemDecimal("v180");
			}
			
			set
			{
				base.SetSystemDecimal("v180", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.vfiltro
		/// </summary>
		virtual public System.Decimal? Vfiltro
		{
			get
			{
				return base.GetSystemDecimal("vfiltro");
			}
			
			set
			{
				base.SetSystemDecimal("vfiltro", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.familia
		/// </summary>
		virtual public System.String Familia
		{
			get
			{
				return base.GetSystemString("familia");
			}
			
			set
			{
				base.SetSystemString("familia", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.almacen
		/// </summary>
		virtual public System.String Almacen
		{
			get
			{
				return base.GetSystemString("almacen");
			}
			
			set
			{
				base.SetSystemString("almacen", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.referencia_proveedor
		/// </summary>
		virtual public System.String ReferenciaProveedor
		{
			get
			{
				return base.GetSystemString("referencia_proveedor");
			}
			
			set
			{
				base.SetSystemString("referencia_proveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.stock_r
		/// </summary>
		virtual public System.Decimal? StockR
		{
			get
			{
				return base.GetSystemDecimal("stock_r");
			}
			
			set
			{
				base.SetSystemDecimal("stock_r", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.stock_v
		/// </summary>
		virtual public System.Decimal? StockV
		{
			get
			{
				return base.GetSystemDecimal("stock_v");
			}
			
			set
			{
				base.SetSystemDecimal("stock_v", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.pedir
		/// </summary>
		virtual public System.Decimal? Pedir
		{
			get
			{
				return base.GetSystemDecimal("pedir");
			}
			
			set
			{
				base.SetSystemDecimal("pedir", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.unidades_caja
		/// </summary>
		virtual public System.Decimal? UnidadesCaja
		{
			get
			{
				return base.GetSystemDecimal("unidades_caja");
			}
			
			set
			{
				base.SetSystemDecimal("unidades_caja", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.precio_pacto
		/// </summary>
		virtual public System.Decimal? PrecioPacto
		{
			get
			{
				return base.GetSystemDecimal("precio_pacto");
			}
			
			set
			{
				base.SetSystemDecimal("precio_pacto", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.precio_UC
		/// </summary>
		virtual public System.Decimal? PrecioUC
		{
			get
			{
				// The column name keeps its mixed case, precio_UC, and the string must match it
				// exactly.
				return base.GetSystemDecimal("precio_UC");
			}
			
			set
			{
				base.SetSystemDecimal("precio_UC", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.proveedor_codigo
		/// </summary>
		virtual public System.String ProveedorCodigo
		{
			get
			{
				return base.GetSystemString("proveedor_codigo");
			}
			
			set
			{
				base.SetSystemString("proveedor_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.razon_social
		/// </summary>
		virtual public System.String RazonSocial
		{
			get
			{
				return base.GetSystemString("razon_social");
			}
			
			set
			{
				base.SetSystemString("razon_social", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.no_duplicar
		/// </summary>
		virtual public System.Int32? NoDuplicar
		{
			get
			{
				return base.GetSystemInt32("no_duplicar");
			}
			
			set
			{
				base.SetSystemInt32("no_duplicar", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.seccion
		/// </summary>
		virtual public System.String Seccion
		{
			get
			{
				return base.GetSystemString("seccion");
			}
			
			set
			{
				base.SetSystemString("seccion", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.observaciones
		/// </summary>
		virtual public System.String Observaciones
		{
			get
			{
				return base.GetSystemString("observaciones");
			}
			
			set
			{
				base.SetSystemString("observaciones", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.Existemasbarato
		/// </summary>
		virtual public System.Int32? Existemasbarato
		{
			get
			{
				// Unlike most columns in this table, this column name is capitalised, and the
				// string must match it.
				return base.GetSystemInt32("Existemasbarato");
			}
			
			set
			{
				base.SetSystemInt32("Existemasbarato", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.Web
		/// </summary>
		virtual public System.String Web
		{
			// Web is also a capitalised column name, unlike the lower-case names around it.
			get
			{
				return base.GetSystemString("Web");
			}
			
			set
			{
				base.SetSystemString("Web", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.dto_global
		/// </summary>
		virtual public System.Decimal? DtoGlobal
		{
			get
			{
				return base.GetSystemDecimal("dto_global");
			}
			
			set
			{
				base.SetSystemDecimal("dto_global", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.dto_1
		/// </summary>
		virtual public System.Decimal? Dto1
		{
			get
			{
				return base.GetSystemDecimal("dto_1");
			}
			
			set
			{
				base.SetSystemDecimal("dto_1", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.dto_2
		/// </summary>
		virtual public System.Decimal? Dto2
		{
			get
			{
				return base.GetSystemDecimal("dto_2");
			}
			
			set
			{
				base.SetSystemDecimal("dto_2", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.dto_3
		/// </summary>
		virtual public System.Decimal? Dto3
		{
			get
			{
				return base.GetSystemDecimal("dto_3");
			}
			
			set
			{
				base.SetSystemDecimal("dto_3", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.dto_total
		/// </summary>
		virtual public System.Decimal? DtoTotal
		{
			get
			{
				return base.GetSystemDecimal("dto_total");
			}
			
			set
			{
				base.SetSystemDecimal("dto_total", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.generada
		/// </summary>
		virtual public System.Boolean? Generada
		{
			get
			{
				// Boolean? gives the flag three states: true, false, or null when it has no value.
				return base.GetSystemBoolean("generada");
			}
			
			set
			{
				base.SetSystemBoolean("generada", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.procesando
		/// </summary>
		virtual public System.Boolean? Procesando
		{
			get
			{
				return base.GetSystemBoolean("procesando");
			}
			
			set
			{
				base.SetSystemBoolean("procesando", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.clasifica_cod
		/// </summary>
		virtual public System.String ClasificaCod
		{
			get
			{
				return base.GetSystemString("clasifica_cod");
			}
			
			set
			{
				base.SetSystemString("clasifica_cod", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.clasifica_nombre
		/// </summary>
		virtual public System.String ClasificaNombre
		{
			get
			{
				return base.GetSystemString("clasifica_nombre");
			}
			
			set
			{
				base.SetSystemString("clasifica_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.id_cesta
		/// </summary>
		virtual public System.String IdCesta
		{
			get
			{
				return base.GetSystemString("id_cesta");
			}
			
			set
			{
				base.SetSystemString("id_cesta", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.v365
		/// </summary>
		virtual public System.Decimal? V365
		{
			get
			{
				return base.GetSystemDecimal("v365");
			}
			
			set
			{
				base.SetSystemDecimal("v365", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.sobrestock
		/// </summary>
		virtual public System.Int32? Sobrestock
		{
			get
			{
				return base.GetSystemInt32("sobrestock");
			}
			
			set
			{
				base.SetSystemInt32("sobrestock", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_GeneraPedidos.fecha
		/// </summary>
		virtual public System.DateTime? Fecha
		{
			get
			{
				// Fecha is a DateTime?, so str.Fecha formats and parses it with the current
				// culture.
				return base.GetSystemDateTime("fecha");
			}
			
			set
			{
				base.SetSystemDateTime("fecha", value);
			}
		}
		
		
		/// <summary>
		/// Provides access to the strongly typed properties for each column
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Built lazily and then kept, so every use of str gets the same wrapper, which
				// reads live values from this entity rather than a snapshot.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
		
		#region QueryLoad Methods
		///	<summary>
		/// Initializes a <see cref="esErpGeneraPedidosQuery"/> query.
		/// </summary>
		///	<param name="query">Reference to the query to be initialized.</param>
		protected void InitQuery(esErpGeneraPedidosQuery query)
		{
			// Points the query's load callback at this entity and gives the query the entity's own
			// connection, so a query prepared here fills this instance using the same connection
			// settings.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this callback when Just My Code is
		/// enabled.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills the entity from the table first and the row-count check runs
			// afterwards, so a result with two rows throws even though the data has already been
			// loaded into the entity.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpGeneraPedidos can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		

		/// <summary>
		/// Text view of the entity. Each member reads and writes the matching typed property,
		/// returning "" for null, and on set treats null or "" as null. Any other text is parsed
		/// with Convert using the current culture; bad text throws FormatException, and numbers out
		/// of range throw OverflowException.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpGeneraPedidos entity)
			{
				// The wrapper keeps only this back-reference; every read and write goes to the
				// entity, so no values are cached here.
				this.entity = entity;
			}
			public System.String Id
			{
				get
				{					
					System.Int32? data = entity.Id;
					// An Id of 42 gives "42" and a null Id gives "", so through this view an empty
					// value and a missing value look the same.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					// "42" sets Id to 42 and "" sets it to null. "4.2" or "abc" throws
					// FormatException, and a number beyond the Int32 range throws
					// OverflowException.
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String Codigo
			{
				get
				{					
					System.String data = entity.Codigo;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					// For text columns Convert.ToString returns the string unchanged, so the only
					// effect is that "" is stored as null; the getter then hands back "" again.
					if (value == null || value.Length == 0)
						entity.Codigo = null;
					else
						entity.Codigo = Convert.ToString(value);
				}
			}
				
			public System.String ProductoDescripcion
			{
				get
				{					
					System.String data = entity.ProductoDescripcion;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.ProductoDescripcion = null;
					else
						entity.ProductoDescripcion = Convert.ToString(value);
				}
			}
				
			public System.String StockMinimo
			{
				get
				{					
					System.Decimal? data = entity.StockMinimo;
					// The getter formats with the current culture, so the text round-trips through
					// the setter only under that same culture.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Parsed with the current culture, so the same text can give different values
					// on machines with different settings; for example, "12,5" is 12.5 where the
					// comma is the decimal separator.
					if (value == null || value.Length == 0)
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
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.StockMaximo = null;
					else
						entity.StockMaximo = Convert.ToDecimal(value);
				}
			}
				
			public System.String V15
			{
				get
				{					
					System.Decimal? data = entity.V15;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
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
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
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
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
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
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Same decimal parsing rules as StockMinimo.
					if (value == null || value.Length == 0)
						entity.V180 = null;
					else
						entity.V180 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Vfiltro
			{
				get
				{					
					System.Decimal? data = entity.Vfiltro;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Vfiltro = null;
					else
						entity.Vfiltro = Convert.ToDecimal(value);
				}
			}
				
			public System.String Familia
			{
				get
				{					
					System.String data = entity.Familia;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Familia = null;
					else
						entity.Familia = Convert.ToString(value);
				}
			}
				
			public System.String Almacen
			{
				get
				{					
					System.String data = entity.Almacen;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Almacen = null;
					else
						entity.Almacen = Convert.ToString(value);
				}
			}
				
			public System.String ReferenciaProveedor
			{
				get
				{					
					System.String data = entity.ReferenciaProveedor;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.ReferenciaProveedor = null;
					else
						entity.ReferenciaProveedor = Convert.ToString(value);
				}
			}
				
			public System.String StockR
			{
				get
				{					
					System.Decimal? data = entity.StockR;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.StockR = null;
					else
						entity.StockR = Convert.ToDecimal(value);
				}
			}
				
			public System.String StockV
			{
				get
				{					
					System.Decimal? data = entity.StockV;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.StockV = null;
					else
						entity.StockV = Convert.ToDecimal(value);
				}
			}
				
			public System.String Pedir
			{
				get
				{					
					System.Decimal? data = entity.Pedir;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Any decimal is accepted here, including negative values; this setter makes
					// no range check.
					if (value == null || value.Length == 0)
						entity.Pedir = null;
					else
						entity.Pedir = Convert.ToDecimal(value);
				}
			}
				
			public System.String UnidadesCaja
			{
				get
				{					
					System.Decimal? data = entity.UnidadesCaja;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.UnidadesCaja = null;
					else
						entity.UnidadesCaja = Convert.ToDecimal(value);
				}
			}
				
			public System.String PrecioPacto
			{
				get
				{					
					System.Decimal? data = entity.PrecioPacto;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PrecioPacto = null;
					else
						entity.PrecioPacto = Convert.ToDecimal(value);
				}
			}
				
			public System.String PrecioUC
			{
				get
				{					
					System.Decimal? data = entity.PrecioUC;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.PrecioUC = null;
					else
						entity.PrecioUC = Convert.ToDecimal(value);
				}
			}
				
			public System.String ProveedorCodigo
			{
				get
				{					
					System.String data = entity.ProveedorCodigo;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.ProveedorCodigo = null;
					else
						entity.ProveedorCodigo = Convert.ToString(value);
				}
			}
				
			public System.String RazonSocial
			{
				get
				{					
					System.String data = entity.RazonSocial;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.RazonSocial = null;
					else
						entity.RazonSocial = Convert.ToString(value);
				}
			}
				
			public System.String NoDuplicar
			{
				get
				{					
					System.Int32? data = entity.NoDuplicar;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					// The text must be a whole number; "1.0" throws FormatException rather than
					// becoming 1.
					if (value == null || value.Length == 0)
						entity.NoDuplicar = null;
					else
						entity.NoDuplicar = Convert.ToInt32(value);
				}
			}
				
			public System.String Seccion
			{
				get
				{					
					System.String data = entity.Seccion;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Seccion = null;
					else
						entity.Seccion = Convert.ToString(value);
				}
			}
				
			public System.String Observaciones
			{
				get
				{					
					System.String data = entity.Observaciones;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Observaciones = null;
					else
						entity.Observaciones = Convert.ToString(value);
				}
			}
				
			public System.String Existemasbarato
			{
				get
				{					
					System.Int32? data = entity.Existemasbarato;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Existemasbarato = null;
					else
						entity.Existemasbarato = Convert.ToInt32(value);
				}
			}
				
			public System.String Web
			{
				get
				{					
					System.String data = entity.Web;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Web = null;
					else
						entity.Web = Convert.ToString(value);
				}
			}
				
			public System.String DtoGlobal
			{
				get
				{					
					System.Decimal? data = entity.DtoGlobal;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Discount fields take plain decimals with no range check, so "-5" or "150"
					// are stored exactly as given.
					if (value == null || value.Length == 0)
						entity.DtoGlobal = null;
					else
						entity.DtoGlobal = Convert.ToDecimal(value);
				}
			}
				
			public System.String Dto1
			{
				get
				{					
					System.Decimal? data = entity.Dto1;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Dto1 = null;
					else
						entity.Dto1 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Dto2
			{
				get
				{					
					System.Decimal? data = entity.Dto2;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Dto2 = null;
					else
						entity.Dto2 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Dto3
			{
				get
				{					
					System.Decimal? data = entity.Dto3;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.Dto3 = null;
					else
						entity.Dto3 = Convert.ToDecimal(value);
				}
			}
				
			public System.String DtoTotal
			{
				get
				{					
					System.Decimal? data = entity.DtoTotal;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.DtoTotal = null;
					else
						entity.DtoTotal = Convert.ToDecimal(value);
				}
			}
				
			public System.String Generada
			{
				get
				{					
					System.Boolean? data = entity.Generada;
					// A flag that has a value formats as "True" or "False", which the setter
					// parses back.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case; "1", "0" or
					// "yes" throw FormatException.
					if (value == null || value.Length == 0)
						entity.Generada = null;
					else
						entity.Generada = Convert.ToBoolean(value);
				}
			}
				
			public System.String Procesando
			{
				get
				{					
					System.Boolean? data = entity.Procesando;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Same parsing rules as Generada.
					if (value == null || value.Length == 0)
						entity.Procesando = null;
					else
						entity.Procesando = Convert.ToBoolean(value);
				}
			}
				
			public System.String ClasificaCod
			{
				get
				{					
					System.String data = entity.ClasificaCod;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.ClasificaCod = null;
					else
						entity.ClasificaCod = Convert.ToString(value);
				}
			}
				
			public System.String ClasificaNombre
			{
				get
				{					
					System.String data = entity.ClasificaNombre;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.ClasificaNombre = null;
					else
						entity.ClasificaNombre = Convert.ToString(value);
				}
			}
				
			public System.String IdCesta
			{
				get
				{					
					System.String data = entity.IdCesta;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.IdCesta = null;
					else
						entity.IdCesta = Convert.ToString(value);
				}
			}
				
			public System.String V365
			{
				get
				{					
					System.Decimal? data = entity.V365;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.V365 = null;
					else
						entity.V365 = Convert.ToDecimal(value);
				}
			}
				
			public System.String Sobrestock
			{
				get
				{					
					System.Int32? data = entity.Sobrestock;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Same integer rules as Id: "3" gives 3, and "" clears the column.
					if (value == null || value.Length == 0)
						entity.Sobrestock = null;
					else
						entity.Sobrestock = Convert.ToInt32(value);
				}
			}
				
			public System.String Fecha
			{
				get
				{					
					System.DateTime? data = entity.Fecha;
					// Formats with the current culture's general date and time pattern, which
					// drops fractions of a second, so reading and then writing back through this
					// view can shorten a stored time.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}

				set
				{
					// Parsed with the current culture, so the order of day and month in the text
					// follows that culture's settings.
					if (value == null || value.Length == 0)
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// Back-reference set once by the constructor; the wrapper holds nothing else, so
			/// serializing it carries only this reference to the entity.
			/// </summary>
			private esErpGeneraPedidos entity;
		}
		
	}
}
