using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	#region ErpVistaProductosEscandallos
	
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_PRODUCTOS_ESCANDALLOS' table
	/// </summary>
	[Serializable]
	public class ErpVistaProductosEscandallos : esErpVistaProductosEscandallos
	{
		private ErpVistaProductosEscandallosQuery query;

		/// <summary>
		/// Default constructor
		/// </summary>
		public ErpVistaProductosEscandallos()
		{
		}

		/// <summary>
		/// Initializes a row instance with an existing row
		///	<para>Throws: RowNotFoundException</para>
		/// </summary>
		/// <param name="row">DataRow</param>
		public ErpVistaProductosEscandallos(System.Data.DataRow row) : base(row)
		{
		}		
		
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			// The metadata supplies the column and table mapping used to build the dynamic query
			// for this view.
			get{ return ErpVistaProductosEscandallosMetadata.Meta(); }
		}
			
		/// <summary>
		/// Gets the QueryObject for loaded this instance of ErpVistaProductosEscandallos
		/// </summary>
		protected override esErpVistaProductosEscandallosQuery GetDynamicQuery()
		{
			// The query is created lazily and reused, so conditions added through Query stay in
			// effect for later loads until QueryReset is called.
			if(this.query == null)
			{
				this.query = new ErpVistaProductosEscandallosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Gets the DynamicQuery for this instance of ErpVistaProductosEscandallos
		///		- Auto instantiated if object is null
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpVistaProductosEscandallosQuery Query
		{
			get
			{
				if(this.query == null)
				{					
					this.query = new ErpVistaProductosEscandallosQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		///  Discards the current QueryObject so a fresh one is created on next use
		/// </summary>
		public void QueryReset()
		{
			// After this call the next access to Query or GetDynamicQuery builds and initialises a
			// new query, which drops any previous Where or Select settings.
			this.query = null;
		}
		
		/// <summary>
		/// Loads this instance of ErpVistaProductosEscandallos with a custom QueryObject
		/// </summary>
		/// <param name="query">The query used to load this ErpVistaProductosEscandallos</param>
		public bool Load(ErpVistaProductosEscandallosQuery query)
		{
			// The field is replaced before InitQuery so that the Query getter below returns this
			// same object instead of building a fresh one. Reversing the order would load through
			// a query without the caller's conditions.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	}
	#endregion
	
	#region ErpVistaProductosEscandallosCollection
	
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_PRODUCTOS_ESCANDALLOS' table
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaProductosEscandallosCollection")]
	public class ErpVistaProductosEscandallosCollection : esErpVistaProductosEscandallosCollection, System.Collections.Generic.IEnumerable<ErpVistaProductosEscandallos>
	{
		private ErpVistaProductosEscandallosQuery query;

		public ErpVistaProductosEscandallosCollection()
		{
		}

		/// <summary>
		/// Implicit conversion between a BusinessObjects.ErpVistaProductosEscandallosCollection to List<BusinessObjects.ErpVistaProductosEscandallos>
		/// </summary>
		/// <param name="coll">The collection being converted</param>
		public static implicit operator List<ErpVistaProductosEscandallos>(ErpVistaProductosEscandallosCollection coll)
		{
			// This copies the entity references into a new list, so adding to or removing from the
			// list does not change the collection. A null collection makes the foreach throw a
			// NullReferenceException.
			List<ErpVistaProductosEscandallos> entityList = new List<ErpVistaProductosEscandallos>();

			foreach(ErpVistaProductosEscandallos entity in (IEnumerable<ErpVistaProductosEscandallos>)coll)
				entityList.Add(entity);

			return entityList; 
		}

		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
            get { return ErpVistaProductosEscandallosMetadata.Meta(); }
		}
	
		/// <summary>
		/// Gets the DynamicQuery object used for this collection instance.
		///		- Auto instantiated if object is null
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaProductosEscandallosQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		/// <summary>
		/// Called from the Load() methodss in the esEntityCollection base class.
		/// The subclass creates an instance of itself and returns it as an esEntity.
		/// The base class adds the new instance to the collection.
		/// </summary>
		/// <returns>esEntity</returns>
		protected override esEntity CreateEntityForCollection(DataRow row) 
		{ 
			// The base Load methods call this once per returned row, and the base class adds the
			// result to the collection.
			return new ErpVistaProductosEscandallos(row); 
		}
		
		protected override esEntity CreateEntity() 
		{ 
			return new ErpVistaProductosEscandallos(); 
		}
		public override bool LoadAll()
		{
			// LoadAll is forced to use dynamic SQL generated from the metadata, rather than the
			// base class default access type.
			return base.LoadAll(esSqlAccessType.DynamicSQL);  
		}
		
		/// <summary>
		/// Gets the DynamicQuery for this instance of ErpVistaProductosEscandallos
		///		- Auto instantiated if object is null
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpVistaProductosEscandallosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaProductosEscandallosQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		///  Discards the current QueryObject so a fresh one is created on next use
		/// </summary>
		public void QueryReset()
		{
			// This clears the collection's stored query, and the next use creates a new
			// initialised one.
			this.query = null;
		}

		/// <summary>
		/// Loads this collection of ErpVistaProductosEscandallos with a custom QueryObject
		/// </summary>
		/// <param name="query">The query used to load this ErpVistaProductosEscandallos</param>
		public bool Load(ErpVistaProductosEscandallosQuery query)
		{
			// The same ordering applies here. The caller's query must be stored and initialised
			// before this.Query is read, or the collection loads with a new, empty query.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Adds a new entity to the ErpVistaProductosEscandallosCollection
		/// </summary>
		/// <returns>ErpVistaProductosEscandallos</returns>
		public ErpVistaProductosEscandallos AddNew()
		{
			// The base returns an esEntity, and the 'as' cast gives null if CreateEntity ever
			// produced another type.
			ErpVistaProductosEscandallos entity = base.AddNewEntity() as ErpVistaProductosEscandallos;
			
			return entity;
		}
			
		#region IEnumerable<ErpVistaProductosEscandallos> Members
		
		IEnumerator<ErpVistaProductosEscandallos> IEnumerable<ErpVistaProductosEscandallos>.GetEnumerator()
		{
			System.Collections.IEnumerator entities = ((System.Collections.IEnumerable)this).GetEnumerator();
			// Items are cast with 'as', so any element that is not an ErpVistaProductosEscandallos
			// is yielded as null rather than throwing.
			while (entities.MoveNext())
				yield return entities.Current as ErpVistaProductosEscandallos;
		}
		
		#endregion
	}
	#endregion
	
	#region ErpVistaProductosEscandallosQuery
	
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_PRODUCTOS_ESCANDALLOS' table
	/// </summary>
	[Serializable]
	public class ErpVistaProductosEscandallosQuery : esErpVistaProductosEscandallosQuery
	{
		public ErpVistaProductosEscandallosQuery()
		{
		}
		
		/// <summary>
		/// The alias names this query when it is used in a join with other query objects.
		/// </summary>
		public ErpVistaProductosEscandallosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	#endregion
	
	#region ErpVistaSaldoclientes
	
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_SALDOCLIENTES' table
	/// </summary>
	[Serializable]
	public class ErpVistaSaldoclientes : esErpVistaSaldoclientes
	{
    public bool CustomCargarSaldoCliente(string codigo)
		{
			esParameters parametros = new esParameters();
			parametros.Add("codigo", codigo);
			return base.Load(esQueryType.Text, @"SELECT 
                    c.cliente_codigo,
                    c.cliente_razonSocial,

                    -- Total de ventas = facturado + pendiente de facturar
                    COALESCE((SELECT SUM(Total_Cobrar) 
                              FROM dbo.ERP_FACTURAS_EMITIDAS 
                              WHERE Cod_Cliente = c.cliente_codigo), 0)
                    +
                    COALESCE((SELECT SUM(albaranCliente_totalCobrar) 
                              FROM dbo.ERP_ALBARAN_CLIENTE
                              WHERE (albaranCliente_statusFacturado = 0 OR albaranCliente_statusFacturado IS NULL)
                                AND albaranCliente_CodCliente = c.cliente_codigo), 0)
                    AS TotalVentas,

                    -- Saldo pendiente = total ventas - cobros
                    -1 * COALESCE((SELECT SUM(movCaja_cantidad) 
                                   FROM dbo.ERP_MOVIMIENTO_CAJA
                                   WHERE movCaja_CodCliente = c.cliente_codigo), 0)
                    +
                    COALESCE((SELECT SUM(Total_Cobrar) 
                              FROM dbo.ERP_FACTURAS_EMITIDAS 
                              WHERE Cod_Cliente = c.cliente_codigo), 0)
                    +
                    COALESCE((SELECT SUM(albaranCliente_totalCobrar) 
                              FROM dbo.ERP_ALBARAN_CLIENTE
                              WHERE (albaranCliente_statusFacturado = 0 OR albaranCliente_statusFacturado IS NULL)
                                AND albaranCliente_CodCliente = c.cliente_codigo), 0)
                    AS SaldoPendiente,

                    -- Totales individuales
                    COALESCE((SELECT SUM(movCaja_cantidad) 
                              FROM dbo.ERP_MOVIMIENTO_CAJA
                              WHERE movCaja_CodCliente = c.cliente_codigo), 0) AS TotalCobros,

                    COALESCE((SELECT SUM(r.recibo_cantidad)
                              FROM dbo.ERP_RECIBO r
                              INNER JOIN dbo.ERP_CLIENTE cl ON r.recibo_cliente = cl.cliente_razonSocial
                              WHERE r.recibo_pagado = 1 AND cl.cliente_codigo = c.cliente_codigo), 0) AS RecibosPagados,

                    COALESCE((SELECT SUM(r.recibo_cantidad)
                              FROM dbo.ERP_RECIBO r
                              INNER JOIN dbo.ERP_CLIENTE cl ON r.recibo_codcli = cl.cliente_codigo
                              WHERE r.recibo_pagado = 0
                                AND r.recibo_estado <> (SELECT TOP 1 estado_id 
                                                        FROM dbo.ERP_ESTADO_RECIBO 
                                                        WHERE estado_devolucion = 1)
                                AND cl.cliente_codigo = c.cliente_codigo), 0) AS RecibosPendientesdePago,

                    COALESCE((SELECT SUM(v.Importe)
                              FROM dbo.VENCIMIENTO_EMITIDAS v
                              WHERE v.Cliente = c.cliente_codigo
                                AND v.Emitido = 0
                                AND (v.Cobrado = 0 OR v.Cobrado IS NULL)
                                AND v.NumRecibo IS NULL), 0) AS VencimientosPendientes

                FROM dbo.ERP_CLIENTE c
                WHERE c.cliente_codigo = @codigo", parametros);
		}
		private ErpVistaSaldoclientesQuery query;

		/// <summary>
		/// Default constructor
		/// </summary>
		public ErpVistaSaldoclientes()
		{
		}

		/// <summary>
		/// Initializes a row instance with an existing row
		///	<para>Throws: RowNotFoundException</para>
		/// </summary>
		/// <param name="row">DataRow</param>
		public ErpVistaSaldoclientes(System.Data.DataRow row) : base(row)
		{
		}		
		
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get{ return ErpVistaSaldoclientesMetadata.Meta(); }
		}
			
		/// <summary>
		/// Gets the QueryObject for loaded this instance of ErpVistaSaldoclientes
		/// </summary>
		protected override esErpVistaSaldoclientesQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaSaldoclientesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Gets the DynamicQuery for this instance of ErpVistaSaldoclientes
		///		- Auto instantiated if object is null
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpVistaSaldoclientesQuery Query
		{
			get
			{
				if(this.query == null)
				{					
					this.query = new ErpVistaSaldoclientesQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		///  Discards the current QueryObject so a fresh one is created on next use
		/// </summary>
		public void QueryReset()
		{
			// The next use of Query starts from a new query with no earlier conditions.
			this.query = null;
		}
		
		/// <summary>
		/// Loads this instance of ErpVistaSaldoclientes with a custom QueryObject
		/// </summary>
		/// <param name="query">The query used to load this ErpVistaSaldoclientes</param>
		public bool Load(ErpVistaSaldoclientesQuery query)
		{
			// The caller's query is stored and initialised first, so that Query.Load() runs it
			// rather than a lazily created default.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	}
	#endregion
	
	#region ErpVistaSaldoclientesCollection
	
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_SALDOCLIENTES' table
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaSaldoclientesCollection")]
	public class ErpVistaSaldoclientesCollection : esErpVistaSaldoclientesCollection, System.Collections.Generic.IEnumerable<ErpVistaSaldoclientes>
	{
		private ErpVistaSaldoclientesQuery query;

		public ErpVistaSaldoclientesCollection()
		{
		}

		/// <summary>
		/// Implicit conversion between a BusinessObjects.ErpVistaSaldoclientesCollection to List<BusinessObjects.ErpVistaSaldoclientes>
		/// </summary>
		/// <param name="coll">The collection being converted</param>
		public static implicit operator List<ErpVistaSaldoclientes>(ErpVistaSaldoclientesCollection coll)
		{
			// The result is a new list holding the same entity objects, and later changes to the
			// list's membership do not affect the collection.
			List<ErpVistaSaldoclientes> entityList = new List<ErpVistaSaldoclientes>();

			foreach(ErpVistaSaldoclientes entity in (IEnumerable<ErpVistaSaldoclientes>)coll)
				entityList.Add(entity);

			return entityList; 
		}

		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
            get { return ErpVistaSaldoclientesMetadata.Meta(); }
		}
	
		/// <summary>
		/// Gets the DynamicQuery object used for this collection instance.
		///		- Auto instantiated if object is null
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaSaldoclientesQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		/// <summary>
		/// Called from the Load() methodss in the esEntityCollection base class.
		/// The subclass creates an instance of itself and returns it as an esEntity.
		/// The base class adds the new instance to the collection.
		/// </summary>
		/// <returns>esEntity</returns>
		protected override esEntity CreateEntityForCollection(DataRow row) 
		{ 
			return new ErpVistaSaldoclientes(row); 
		}
		
		protected override esEntity CreateEntity() 
		{ 
			return new ErpVistaSaldoclientes(); 
		}
		public override bool LoadAll()
		{
			// All rows of the view are loaded through generated dynamic SQL.
			return base.LoadAll(esSqlAccessType.DynamicSQL);  
		}
		
		/// <summary>
		/// Gets the DynamicQuery for this instance of ErpVistaSaldoclientes
		///		- Auto instantiated if object is null
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpVistaSaldoclientesQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaSaldoclientesQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		///  Discards the current QueryObject so a fresh one is created on next use
		/// </summary>
		public void QueryReset()
		{
			// Resetting drops the query state held here, and the next access recreates it.
			this.query = null;
		}

		/// <summary>
		/// Loads this collection of ErpVistaSaldoclientes with a custom QueryObject
		/// </summary>
		/// <param name="query">The query used to load this ErpVistaSaldoclientes</param>
		public bool Load(ErpVistaSaldoclientesQuery query)
		{
			// Assign then InitQuery, so that the getter returns the caller's query and does not
			// create a new one.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Adds a new entity to the ErpVistaSaldoclientesCollection
		/// </summary>
		/// <returns>ErpVistaSaldoclientes</returns>
		public ErpVistaSaldoclientes AddNew()
		{
			ErpVistaSaldoclientes entity = base.AddNewEntity() as ErpVistaSaldoclientes;
			
			return entity;
		}
			
		#region IEnumerable<ErpVistaSaldoclientes> Members
		
		IEnumerator<ErpVistaSaldoclientes> IEnumerable<ErpVistaSaldoclientes>.GetEnumerator()
		{
			System.Collections.IEnumerator entities = ((System.Collections.IEnumerable)this).GetEnumerator();
			// A non-matching element comes out as null because of the 'as' cast.
			while (entities.MoveNext())
				yield return entities.Current as ErpVistaSaldoclientes;
		}
		
		#endregion
	}
	#endregion
	
	#region ErpVistaSaldoclientesQuery
	
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_SALDOCLIENTES' table
	/// </summary>
	[Serializable]
	public class ErpVistaSaldoclientesQuery : esErpVistaSaldoclientesQuery
	{
		public ErpVistaSaldoclientesQuery()
		{
		}
		
		/// <summary>
		/// Set the join alias when this query takes part in a join, so its columns can be told
		/// apart.
		/// </summary>
		public ErpVistaSaldoclientesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	#endregion
	
	#region ErpVistaSeleccionPiezas
	
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_SELECCION_PIEZAS' table
	/// </summary>
	[Serializable]
	public class ErpVistaSeleccionPiezas : esErpVistaSeleccionPiezas
	{
		private ErpVistaSeleccionPiezasQuery query;

		/// <summary>
		/// Default constructor
		/// </summary>
		public ErpVistaSeleccionPiezas()
		{
		}

		/// <summary>
		/// Initializes a row instance with an existing row
		///	<para>Throws: RowNotFoundException</para>
		/// </summary>
		/// <param name="row">DataRow</param>
		public ErpVistaSeleccionPiezas(System.Data.DataRow row) : base(row)
		{
		}		
		
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get{ return ErpVistaSeleccionPiezasMetadata.Meta(); }
		}
			
		/// <summary>
		/// Gets the QueryObject for loaded this instance of ErpVistaSeleccionPiezas
		/// </summary>
		protected override esErpVistaSeleccionPiezasQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaSeleccionPiezasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Gets the DynamicQuery for this instance of ErpVistaSeleccionPiezas
		///		- Auto instantiated if object is null
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpVistaSeleccionPiezasQuery Query
		{
			get
			{
				if(this.query == null)
				{					
					this.query = new ErpVistaSeleccionPiezasQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		///  Discards the current QueryObject so a fresh one is created on next use
		/// </summary>
		public void QueryReset()
		{
			// This discards the stored query, and the next access builds a fresh initialised one.
			this.query = null;
		}
		
		/// <summary>
		/// Loads this instance of ErpVistaSeleccionPiezas with a custom QueryObject
		/// </summary>
		/// <param name="query">The query used to load this ErpVistaSeleccionPiezas</param>
		public bool Load(ErpVistaSeleccionPiezasQuery query)
		{
			// The order matters as in the other Load overloads: store, initialise, then load
			// through Query.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	}
	#endregion
	
	#region ErpVistaSeleccionPiezasCollection
	
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_SELECCION_PIEZAS' table
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaSeleccionPiezasCollection")]
	public class ErpVistaSeleccionPiezasCollection : esErpVistaSeleccionPiezasCollection, System.Collections.Generic.IEnumerable<ErpVistaSeleccionPiezas>
	{
		private ErpVistaSeleccionPiezasQuery query;

		public ErpVistaSeleccionPiezasCollection()
		{
		}

		/// <summary>
		/// Implicit conversion between a BusinessObjects.ErpVistaSeleccionPiezasCollection to List<BusinessObjects.ErpVistaSeleccionPiezas>
		/// </summary>
		/// <param name="coll">The collection being converted</param>
		public static implicit operator List<ErpVistaSeleccionPiezas>(ErpVistaSeleccionPiezasCollection coll)
		{
			// The conversion builds a separate list of the same entities by walking the typed
			// enumerator below.
			List<ErpVistaSeleccionPiezas> entityList = new List<ErpVistaSeleccionPiezas>();

			foreach(ErpVistaSeleccionPiezas entity in (IEnumerable<ErpVistaSeleccionPiezas>)coll)
				entityList.Add(entity);

			return entityList; 
		}

		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
            get { return ErpVistaSeleccionPiezasMetadata.Meta(); }
		}
	
		/// <summary>
		/// Gets the DynamicQuery object used for this collection instance.
		///		- Auto instantiated if object is null
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaSeleccionPiezasQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		/// <summary>
		/// Called from the Load() methodss in the esEntityCollection base class.
		/// The subclass creates an instance of itself and returns it as an esEntity.
		/// The base class adds the new instance to the collection.
		/// </summary>
		/// <returns>esEntity</returns>
		protected override esEntity CreateEntityForCollection(DataRow row) 
		{ 
			return new ErpVistaSeleccionPiezas(row); 
		}
		
		protected override esEntity CreateEntity() 
		{ 
			return new ErpVistaSeleccionPiezas(); 
		}
		public override bool LoadAll()
		{
			// This always uses dynamic SQL access for loading every row.
			return base.LoadAll(esSqlAccessType.DynamicSQL);  
		}
		
		/// <summary>
		/// Gets the DynamicQuery for this instance of ErpVistaSeleccionPiezas
		///		- Auto instantiated if object is null
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpVistaSeleccionPiezasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaSeleccionPiezasQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		///  Discards the current QueryObject so a fresh one is created on next use
		/// </summary>
		public void QueryReset()
		{
			// The next access to Query or GetDynamicQuery creates a new query.
			this.query = null;
		}

		/// <summary>
		/// Loads this collection of ErpVistaSeleccionPiezas with a custom QueryObject
		/// </summary>
		/// <param name="query">The query used to load this ErpVistaSeleccionPiezas</param>
		public bool Load(ErpVistaSeleccionPiezasQuery query)
		{
			// The caller's query replaces any earlier one held by this collection, including
			// conditions added through Query beforehand.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Adds a new entity to the ErpVistaSeleccionPiezasCollection
		/// </summary>
		/// <returns>ErpVistaSeleccionPiezas</returns>
		public ErpVistaSeleccionPiezas AddNew()
		{
			ErpVistaSeleccionPiezas entity = base.AddNewEntity() as ErpVistaSeleccionPiezas;
			
			return entity;
		}
			
		#region IEnumerable<ErpVistaSeleccionPiezas> Members
		
		IEnumerator<ErpVistaSeleccionPiezas> IEnumerable<ErpVistaSeleccionPiezas>.GetEnumerator()
		{
			System.Collections.IEnumerator entities = ((System.Collections.IEnumerable)this).GetEnumerator();
			// The 'as' cast yields null for any element of another type instead of raising
			// InvalidCastException.
			while (entities.MoveNext())
				yield return entities.Current as ErpVistaSeleccionPiezas;
		}
		
		#endregion
	}
	#endregion
	
}
