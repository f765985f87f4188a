/*
 * Extends the ErpObras entity with hand-built SQL cost totals and with navigation properties to
 * related rows. The four Custom methods build a SQL text from integer parameters and a year string
 * passed through EjercicioSeguro, then hand it to base.Load, so the single summed value is loaded
 * into this entity. The fourteen child-collection properties and four parent properties are lazy:
 * each builds its collection or entity on first read, copies this entity's connection name,
 * filters on ObraId or the matching foreign key, and registers the object with SetPostSave or
 * SetPreSave. During a hierarchical save, ApplyPreSaveKeys copies parent keys into this row and
 * ApplyPostSaveKeys stamps ObraId onto newly added children. One query field is shared by
 * GetDynamicQuery, Query, QueryReset and Load(ErpObrasQuery).
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;


namespace BusinessObjects
{

	/// <summary>
	/// Entity for one row, identified by ObraId, whose Custom methods reuse the instance as a
	/// holder for one aggregate row instead of an ObraId row.
	/// </summary>
	[Serializable]
	public class ErpObras : esErpObras
	{	
	
	// Declare private copies of child tables.
	
	private ErpApartadoSeriesCollection			_ErpApartadoSeriesCollectionByApartadoSerieObrafk;
	/// <summary>
	/// Each child field stays null until its property getter first runs; ApplyPostSaveKeys skips
	/// any that are still null, so collections never read are never touched by a save.
	/// </summary>
	private ErpComparativaObraCollection			_ErpComparativaObraCollectionByComparativaObra;
	/// <summary>
	/// Holds rows whose IdObra equals this ObraId once loaded; the fks entry added in the getter
	/// records the IdObra column name.
	/// </summary>
	private ErpFacturasEmitidasCollection			_ErpFacturasEmitidasCollectionByIdObra;
	/// <summary>
	/// Same lazy pattern as the other child fields, keyed on the id_obra column of the related
	/// table.
	/// </summary>
	private ErpFacturasProveedorCollection			_ErpFacturasProveedorCollectionByIdObra;
	/// <summary>
	/// Loaded on demand by ErpMovimientosExtintoresCollectionByObraFk and filtered on ObraFk.
	/// </summary>
	private ErpMovimientosExtintoresCollection			_ErpMovimientosExtintoresCollectionByObraFk;
	/// <summary>
	/// Loaded on demand by ErpObrasFaseCollectionByObraFaseObraFk and filtered on ObraFaseObraFk.
	/// </summary>
	private ErpObrasFaseCollection			_ErpObrasFaseCollectionByObraFaseObraFk;
	/// <summary>
	/// Loaded on demand and filtered on ParteObraId.
	/// </summary>
	private ErpPartesAvisoCollection			_ErpPartesAvisoCollectionByParteObraId;
	/// <summary>
	/// Loaded on demand and filtered on PedidoClienteObraFk.
	/// </summary>
	private ErpPedidoClienteCollection			_ErpPedidoClienteCollectionByPedidoClienteObraFk;
	/// <summary>
	/// Loaded on demand and filtered on PedProveedorIdObra.
	/// </summary>
	private ErpPedidoProveedorCollection			_ErpPedidoProveedorCollectionByPedProveedorIdObra;
	/// <summary>
	/// Loaded on demand and filtered on PlaningCobroObra.
	/// </summary>
	private ErpPlanningCobrosCollection			_ErpPlanningCobrosCollectionByPlaningCobroObra;
	/// <summary>
	/// Loaded on demand and filtered on PlaningPagoObra.
	/// </summary>
	private ErpPlanningPagosCollection			_ErpPlanningPagosCollectionByPlaningPagoObra;
	/// <summary>
	/// Loaded on demand and filtered on ObraFk.
	/// </summary>
	private ErpServiciosCollection			_ErpServiciosCollectionByObraFk;
	/// <summary>
	/// Loaded on demand and filtered on ObraFk.
	/// </summary>
	private ErpTareasObrasCollection			_ErpTareasObrasCollectionByObraFk;
	/// <summary>
	/// Loaded on demand and filtered on ObraFk.
	/// </summary>
	private ErpVencimientosServiciosCollection			_ErpVencimientosServiciosCollectionByObraFk;
	
	/// <summary>
	/// Shared by GetDynamicQuery, Query and Load(ErpObrasQuery); it is created lazily, and setting
	/// it to null through QueryReset makes the next access build a fresh one.
	/// </summary>
	private ErpObrasQuery query;


	/// <summary>
	/// Normalises the year text before it is pasted into SQL: int.TryParse accepts only an integer,
	/// so "007" comes back as "7", while null or non-numeric text becomes the literal NULL. With
	/// NULL the condition year(Fecha) = NULL is never true in SQL, no rows match, and every sum
	/// falls to 0 through the case expressions.
	/// </summary>
	private static string EjercicioSeguro(string ejecicio)
	{
		int ano;
		return int.TryParse(ejecicio, out ano) ? ano.ToString() : "NULL";
	}

	/// <summary>
	/// Totals the executed cost of one department for a year, or for one month of it when mes is
	/// not 0, across five charge tables: materials, labour, machinery, expenses and third parties.
	/// Each branch puts its total in its own column and zeros in the others; the outer select adds
	/// the five column sums into one value named suma.
	/// </summary>
	public bool CustomCargarCosteEjecutado(int dep, String ejecicio, int mes, int redondeo)
	{
		// Every piece of the query text is appended to this string in order, so the branches must
		// stay in the same column order for the UNION to line up.
		System.String consulta = "";

		// Only the sanitised year reaches the SQL; dep, mes and redondeo are ints and can only add
		// digits.
		ejecicio = EjercicioSeguro(ejecicio);
		
		// Rounding is applied per line before summing, with redondeo decimals: two lines of 0.333
		// with redondeo 2 give 0.33 + 0.33 = 0.66, not the 0.67 of rounding the total. The case
		// turns the null sum of an empty table into 0.
		consulta = "select sum(material) + sum(mano_obra) + sum(maquinaria) + sum(gasto) + sum(tercero) as suma " +
				  "from(select case when sum(Round((Precio * Cantidad)," + redondeo.ToString() + ")) is not null "+ 
				  " then sum(Round((Precio * Cantidad)," + redondeo.ToString() + ")) " +
				  "else 0 end as material,0 as mano_obra,0 as maquinaria,0 as gasto,0 as tercero " +
				  "from ERP_OBR_CARGOS_MATERIALES where departamento_fk = " + dep.ToString() +
				  " and year(Fecha) =" + ejecicio + " ";
		
		// mes of 0 means the whole year; any other value adds a month filter to this branch only,
		// so the same check is repeated after each branch.
		if (mes != 0)
			consulta = consulta +
				  " and month(Fecha) =" + mes.ToString()+" ";
		
		// Plain UNION removes duplicate rows, yet the total holds because each branch places its
		// value in a different column: with material 5 and the rest 0 the rows are (5,0,0,0,0)
		// plus zero rows that collapse into one, and the sum stays 5.
		consulta = consulta  +" union select 0 as material,case when sum(Round((Precio * Cantidad)," +redondeo.ToString() + ")) is not null "+ 
				  " then sum(Round((Precio * Cantidad)," + redondeo.ToString() + ")) " +
				  "else 0 end as mano_obra,0 as maquinaria,0 as gasto,0 as tercero " +
				  "from ERP_OBR_CARGOS_MANO_OBRA where departamento_fk = " + dep.ToString() +
				  " and year(Fecha) =" + ejecicio + " ";

		if (mes != 0)
			consulta = consulta +
				  " and month(Fecha) =" + mes.ToString() + " ";

		consulta = consulta + " union select 0 as material,0 as mano_obra,case when sum(Round((Precio * Cantidad)," + redondeo.ToString() + ")) is not null "+ 
				  " then sum(Round((Precio * Cantidad)," + redondeo.ToString() + ")) " +
				  "else 0 end as maquinaria,0 as gasto,0 as tercero " +
				  "from ERP_OBR_CARGOS_MAQUINARIA where departamento_fk = " + dep.ToString() + 
				  " and year(Fecha) =" + ejecicio + " ";

		if (mes != 0)
			consulta = consulta +
				  " and month(Fecha) =" + mes.ToString() +" ";

		consulta = consulta + " union select 0 as material,0 as mano_obra,0 as maquinaria,case when sum(Round((Precio * Cantidad)," + redondeo.ToString() +")) is not null "+ 
				  " then sum(Round((Precio * Cantidad)," + redondeo.ToString() + ")) " +
				  "else 0 end as gasto,0 as tercero " +
				  "from ERP_OBR_CARGOS_GASTOS where departamento_fk = " + dep.ToString() +
				  " and year(Fecha) =" + ejecicio + " ";

		if (mes != 0)
			consulta = consulta +
				  " and month(Fecha) =" + mes.ToString() + " ";
		
		consulta = consulta + " union select 0 as material,0 as mano_obra,0 as maquinaria,0 as gasto,case when sum(Round((Precio * Cantidad)," + redondeo.ToString() +")) is not null "+ 
				  " then sum(Round((Precio * Cantidad)," + redondeo.ToString() + ")) " +
				  "else 0 end as tercero " +
				  "from ERP_OBR_CARGOS_TERCERO where departamento_fk = " + dep.ToString() +
				  " and year(Fecha) =" + ejecicio + " ";

		if (mes != 0)
			consulta = consulta +
				  " and month(Fecha) =" + mes.ToString() + " ";

		// Closes the derived table the outer select sums over; the alias vista is needed for a
		// subquery in FROM.
		consulta = consulta + " ) as vista";


		// Runs the text as a raw query and loads the resulting single row into this entity; the
		// bool result comes from base.Load.
		return base.Load(esQueryType.Text, consulta);
	}

	/// <summary>
	/// Totals material cost at average cost price for one department and year, optionally one
	/// month. It adds two sources: material charge lines assigned to the department, and material
	/// lines with no department whose component movements are charged to it.
	/// </summary>
	public bool CustomCargarCosteMaterial(int dep, String ejecicio, int mes, int redondeo)
	{
		System.String consulta = "";
		// Second source, built separately so both can be wrapped in one outer sum.
		System.String consulta2 = "";

		ejecicio = EjercicioSeguro(ejecicio);

		// Uses precio_costo_medio rather than Precio, rounded per line to redondeo decimals, with
		// 0 when no line matches.
		consulta = "select case when sum(Round((precio_costo_medio * Cantidad)," + redondeo.ToString() + ")) is not null " +
				  " then sum(Round(( precio_costo_medio * Cantidad)," + redondeo.ToString() + ")) " +
				  "else 0 end as suma " +
				  "from ERP_OBR_CARGOS_MATERIALES where departamento_fk = " + dep.ToString() +
				  " and year(Fecha) =" + ejecicio + " ";

		if (mes != 0)
			consulta = consulta +
				  " and month(Fecha) =" + mes.ToString() + " ";




		// Joins each material line with no department to its component movements of tipo 1 through
		// movimientos_componentes_linea_alb = id, and picks the movements charged to dep. This
		// branch multiplies cost by quantity without Round.
		consulta2 = "select case when sum(movimientos_componentes_costo_medio * movimientos_componentes_cantidad) is not null " +
					"then Sum(movimientos_componentes_costo_medio * movimientos_componentes_cantidad) else 0 end as suma "+
					"from ERP_OBR_CARGOS_MATERIALES inner join ERP_MOVIMIENTOS_COMPONENTES on movimientos_componentes_linea_alb = id "+
					"and movimientos_componentes_tipo = 1  "+
					" where  "+
					"departamento_fk is null "+
					"and movimientos_componentes_depart_gasto is not null "+
					"and  movimientos_componentes_depart_gasto = "+ dep.ToString() +
					" and year(Fecha) = "+ ejecicio.ToString() + " ";
        
		// The month filter applies to each query separately, so both get the same check.
		if (mes != 0)
			consulta2 = consulta2 +
				  " and month(Fecha) =" + mes.ToString();



		// UNION ALL keeps both rows even when they are equal: totals of 10 and 10 give sumatotal
		// 20, where a plain UNION would leave a single 10.
		string consultatotal = " select Sum(suma)  as sumatotal from (" + consulta + " union all " + consulta2 + ") as vista";

		// The loaded row carries the column sumatotal, not suma as in the other methods.
		return base.Load(esQueryType.Text, consultatotal);
	}

	
	/// <summary>
	/// Overload that totals the same five charge tables for a list of works instead of a
	/// department, for a whole year with no month filter. lista must hold at least one id: with
	/// none, lista[lista.Count - 1] is lista[-1] and throws ArgumentOutOfRangeException.
	/// </summary>
	public bool CustomCargarCosteEjecutado(List<int> lista, String ejecicio, int redondeo)
	{

		// Builds a SQL IN list from the ids: [3, 8, 15] gives " ( 3, 8, 15 )" and [4] gives " ( 4
		// )".
		string listaobras = " ( ";

		// Stops before the last element so only the items before it get a trailing comma; the last
		// one closes the list.
		for (var i = 0; i < lista.Count - 1; i++)
		{
			listaobras = listaobras + Convert.ToString(lista[i]) + ", ";
		}

		// Ids are ints, so the list text holds only digits, commas and spaces.
		listaobras = listaobras + Convert.ToString(lista[lista.Count - 1]) + " )";
	       

		System.String consulta = "";

		// A non-numeric year becomes NULL here and makes every branch sum to 0.
		ejecicio = EjercicioSeguro(ejecicio);

		// Same column layout and per-line rounding as the department overload, but filtered by
		// Obra in the list.
		consulta = "select sum(material) + sum(mano_obra) + sum(maquinaria) + sum(gasto) + sum(tercero) as suma " +
				  "from(select case when sum(Round((Precio * Cantidad)," + redondeo.ToString() + ")) is not null " +
				  " then sum(Round((Precio * Cantidad)," + redondeo.ToString() + ")) " +
				  "else 0 end as material,0 as mano_obra,0 as maquinaria,0 as gasto,0 as tercero " +
				  "from ERP_OBR_CARGOS_MATERIALES where  year(Fecha) =" + ejecicio + " ";

		// Each branch needs its own IN filter because the filters sit inside the separate selects
		// joined by UNION.
		consulta = consulta +" and Obra in " + listaobras + " ";

		consulta = consulta + " union select 0 as material,case when sum(Round((Precio * Cantidad)," + redondeo.ToString() + ")) is not null " +
				  " then sum(Round((Precio * Cantidad)," + redondeo.ToString() + ")) " +
				  "else 0 end as mano_obra,0 as maquinaria,0 as gasto,0 as tercero " +
				  "from ERP_OBR_CARGOS_MANO_OBRA where  year(Fecha) =" + ejecicio + " ";

		consulta = consulta +" and Obra in " + listaobras + " ";


		consulta = consulta + " union select 0 as material,0 as mano_obra,case when sum(Round((Precio * Cantidad)," + redondeo.ToString() + ")) is not null " +
				  " then sum(Round((Precio * Cantidad)," + redondeo.ToString() + ")) " +
				  "else 0 end as maquinaria,0 as gasto,0 as tercero " +
				  "from ERP_OBR_CARGOS_MAQUINARIA where  year(Fecha) =" + ejecicio + " ";

		consulta = consulta +" and Obra in " + listaobras + " ";

		consulta = consulta + " union select 0 as material,0 as mano_obra,0 as maquinaria,case when sum(Round((Precio * Cantidad)," + redondeo.ToString() + ")) is not null " +
				  " then sum(Round((Precio * Cantidad)," + redondeo.ToString() + ")) " +
				  "else 0 end as gasto,0 as tercero " +
				  "from ERP_OBR_CARGOS_GASTOS where  year(Fecha) =" + ejecicio + " ";

		consulta = consulta +" and Obra in " + listaobras + " ";

		consulta = consulta + " union select 0 as material,0 as mano_obra,0 as maquinaria,0 as gasto,case when sum(Round((Precio * Cantidad)," + redondeo.ToString() + ")) is not null " +
				  " then sum(Round((Precio * Cantidad)," + redondeo.ToString() + ")) " +
				  "else 0 end as tercero " +
				  "from ERP_OBR_CARGOS_TERCERO where year(Fecha) =" + ejecicio + " ";

		consulta = consulta +" and Obra in " + listaobras + " ";

		// Closes the derived table that the outer select sums into suma.
		consulta = consulta + " ) as vista";


		// Loads the one-row result into this entity.
		return base.Load(esQueryType.Text, consulta);
	}


	/// <summary>
	/// Labour-only total for a list of works and a year: the single ERP_OBR_CARGOS_MANO_OBRA branch
	/// of the list overload, without the union. The same non-empty list rule applies.
	/// </summary>
	public bool CustomCargarCosteEjecutadoMano(List<int> lista, String ejecicio, int redondeo)
	{

		string listaobras = " ( ";

		for (var i = 0; i < lista.Count - 1; i++)
		{
			listaobras = listaobras + Convert.ToString(lista[i]) + ", ";
		}

		listaobras = listaobras + Convert.ToString(lista[lista.Count - 1]) + " )";


		System.String consulta = "";

		ejecicio = EjercicioSeguro(ejecicio);
		
		// Per-line rounding to redondeo decimals; 0 when no line matches.
		consulta = "select case when sum(Round((Precio * Cantidad)," + redondeo.ToString() + ")) is not null " +
				  " then sum(Round((Precio * Cantidad)," + redondeo.ToString() + ")) " +
				  "else 0 end as suma " +
				  "from ERP_OBR_CARGOS_MANO_OBRA where  year(Fecha) =" + ejecicio + " ";

		// The IN list comes from the loop above, such as " ( 3, 8 )".
		consulta = consulta +" and Obra in " + listaobras + " ";
		
		// Result column is suma, loaded into this entity.
		return base.Load(esQueryType.Text, consulta);
	}

	/// <summary>
	/// Excluded from XML serialisation; returns the series rows whose ApartadoSerieObrafk equals
	/// this ObraId.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	public ErpApartadoSeriesCollection ErpApartadoSeriesCollectionByApartadoSerieObrafk
	{
		// Builds the collection once; later reads return the cached instance without querying
		// again.
		get
		{
			if(this._ErpApartadoSeriesCollectionByApartadoSerieObrafk == null)
			{
				this._ErpApartadoSeriesCollectionByApartadoSerieObrafk = new ErpApartadoSeriesCollection();
				// The child collection uses this entity's connection name, so it reads from the
				// same database.
				this._ErpApartadoSeriesCollectionByApartadoSerieObrafk.es.Connection.Name = this.es.Connection.Name;
				// Registers the collection under its property name so the hierarchical save
				// processes it after this entity; ApplyPostSaveKeys then fills in ObraId on its
				// new rows.
				this.SetPostSave("ErpApartadoSeriesCollectionByApartadoSerieObrafk", this._ErpApartadoSeriesCollectionByApartadoSerieObrafk);
				
				// A new entity without ObraId gets an empty collection with no query run and no
				// foreign-key entry; rows added to it still receive ObraId through
				// ApplyPostSaveKeys.
				if(this.ObraId != null)
				{
						// Loads the matching rows, then records the apartado_serie_obrafk column
						// with this ObraId in the collection's fks.
						this._ErpApartadoSeriesCollectionByApartadoSerieObrafk.Query.Where(this._ErpApartadoSeriesCollectionByApartadoSerieObrafk.Query.ApartadoSerieObrafk == this.ObraId);
						this._ErpApartadoSeriesCollectionByApartadoSerieObrafk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpApartadoSeriesCollectionByApartadoSerieObrafk.fks.Add("apartado_serie_obrafk", this.ObraId);
				}
			}

			return this._ErpApartadoSeriesCollectionByApartadoSerieObrafk;
		}
		
		// Only null may be assigned; it drops the cached collection so the next read queries
		// again.
		set
		{
			// Any non-null value throws, so a collection cannot be swapped in from outside.
			if(value != null) throw new Exception("'value' Must be null");
			
			// Assigning null when nothing was loaded does nothing.
			if(this._ErpApartadoSeriesCollectionByApartadoSerieObrafk != null) 
			{ 
				// Unregisters the collection so a later save no longer writes its rows.
				this.RemovePostSave("ErpApartadoSeriesCollectionByApartadoSerieObrafk"); 
				this._ErpApartadoSeriesCollectionByApartadoSerieObrafk = null;
				
			} 
		} 			
	}

	/// <summary>
	/// Rows whose ComparativaObra equals this ObraId, built with the same lazy load, post-save
	/// registration and null-only setter.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	public ErpComparativaObraCollection ErpComparativaObraCollectionByComparativaObra
	{
		get
		{
			if(this._ErpComparativaObraCollectionByComparativaObra == null)
			{
				this._ErpComparativaObraCollectionByComparativaObra = new ErpComparativaObraCollection();
				this._ErpComparativaObraCollectionByComparativaObra.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpComparativaObraCollectionByComparativaObra", this._ErpComparativaObraCollectionByComparativaObra);
				
				// Without ObraId no query runs and no foreign-key entry is added.
				if(this.ObraId != null)
				{
						this._ErpComparativaObraCollectionByComparativaObra.Query.Where(this._ErpComparativaObraCollectionByComparativaObra.Query.ComparativaObra == this.ObraId);
						this._ErpComparativaObraCollectionByComparativaObra.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpComparativaObraCollectionByComparativaObra.fks.Add("comparativa_obra", this.ObraId);
				}
			}

			return this._ErpComparativaObraCollectionByComparativaObra;
		}
		
		set
		{
			// Only null is accepted; anything else throws.
			if(value != null) throw new Exception("'value' Must be null");
			
			if(this._ErpComparativaObraCollectionByComparativaObra != null) 
			{ 
				this.RemovePostSave("ErpComparativaObraCollectionByComparativaObra"); 
				this._ErpComparativaObraCollectionByComparativaObra = null;
				
			} 
		} 			
	}

	/// <summary>
	/// Rows whose IdObra equals this ObraId; the fks entry uses the column name IdObra.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	public ErpFacturasEmitidasCollection ErpFacturasEmitidasCollectionByIdObra
	{
		get
		{
			if(this._ErpFacturasEmitidasCollectionByIdObra == null)
			{
				this._ErpFacturasEmitidasCollectionByIdObra = new ErpFacturasEmitidasCollection();
				this._ErpFacturasEmitidasCollectionByIdObra.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpFacturasEmitidasCollectionByIdObra", this._ErpFacturasEmitidasCollectionByIdObra);
				
				if(this.ObraId != null)
				{
						// Loads the matching rows, then records IdObra with this ObraId in fks.
						this._ErpFacturasEmitidasCollectionByIdObra.Query.Where(this._ErpFacturasEmitidasCollectionByIdObra.Query.IdObra == this.ObraId);
						this._ErpFacturasEmitidasCollectionByIdObra.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpFacturasEmitidasCollectionByIdObra.fks.Add("IdObra", this.ObraId);
				}
			}

			return this._ErpFacturasEmitidasCollectionByIdObra;
		}
		
		set
		{
			// Only null is accepted; it clears the cache and the post-save entry.
			if(value != null) throw new Exception("'value' Must be null");
			
			if(this._ErpFacturasEmitidasCollectionByIdObra != null) 
			{ 
				this.RemovePostSave("ErpFacturasEmitidasCollectionByIdObra"); 
				this._ErpFacturasEmitidasCollectionByIdObra = null;
				
			} 
		} 			
	}

	/// <summary>
	/// Rows of the supplier table whose IdObra equals this ObraId; the fks entry uses id_obra.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	public ErpFacturasProveedorCollection ErpFacturasProveedorCollectionByIdObra
	{
		get
		{
			if(this._ErpFacturasProveedorCollectionByIdObra == null)
			{
				this._ErpFacturasProveedorCollectionByIdObra = new ErpFacturasProveedorCollection();
				this._ErpFacturasProveedorCollectionByIdObra.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpFacturasProveedorCollectionByIdObra", this._ErpFacturasProveedorCollectionByIdObra);
				
				if(this.ObraId != null)
				{
						this._ErpFacturasProveedorCollectionByIdObra.Query.Where(this._ErpFacturasProveedorCollectionByIdObra.Query.IdObra == this.ObraId);
						this._ErpFacturasProveedorCollectionByIdObra.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpFacturasProveedorCollectionByIdObra.fks.Add("id_obra", this.ObraId);
				}
			}

			return this._ErpFacturasProveedorCollectionByIdObra;
		}
		
		set
		{
			// Only null is accepted; the next read reloads from the database.
			if(value != null) throw new Exception("'value' Must be null");
			
			if(this._ErpFacturasProveedorCollectionByIdObra != null) 
			{ 
				this.RemovePostSave("ErpFacturasProveedorCollectionByIdObra"); 
				this._ErpFacturasProveedorCollectionByIdObra = null;
				
			} 
		} 			
	}

	/// <summary>
	/// Rows whose ObraFk equals this ObraId; the fks entry uses obra_fk.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	public ErpMovimientosExtintoresCollection ErpMovimientosExtintoresCollectionByObraFk
	{
		get
		{
			if(this._ErpMovimientosExtintoresCollectionByObraFk == null)
			{
				this._ErpMovimientosExtintoresCollectionByObraFk = new ErpMovimientosExtintoresCollection();
				this._ErpMovimientosExtintoresCollectionByObraFk.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpMovimientosExtintoresCollectionByObraFk", this._ErpMovimientosExtintoresCollectionByObraFk);
				
				if(this.ObraId != null)
				{
						this._ErpMovimientosExtintoresCollectionByObraFk.Query.Where(this._ErpMovimientosExtintoresCollectionByObraFk.Query.ObraFk == this.ObraId);
						this._ErpMovimientosExtintoresCollectionByObraFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpMovimientosExtintoresCollectionByObraFk.fks.Add("obra_fk", this.ObraId);
				}
			}

			return this._ErpMovimientosExtintoresCollectionByObraFk;
		}
		
		set
		{
			// Only null is accepted.
			if(value != null) throw new Exception("'value' Must be null");
			
			if(this._ErpMovimientosExtintoresCollectionByObraFk != null) 
			{ 
				this.RemovePostSave("ErpMovimientosExtintoresCollectionByObraFk"); 
				this._ErpMovimientosExtintoresCollectionByObraFk = null;
				
			} 
		} 			
	}

	/// <summary>
	/// Rows whose ObraFaseObraFk equals this ObraId; the fks entry uses obraFase_obra_fk.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	public ErpObrasFaseCollection ErpObrasFaseCollectionByObraFaseObraFk
	{
		get
		{
			if(this._ErpObrasFaseCollectionByObraFaseObraFk == null)
			{
				this._ErpObrasFaseCollectionByObraFaseObraFk = new ErpObrasFaseCollection();
				this._ErpObrasFaseCollectionByObraFaseObraFk.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpObrasFaseCollectionByObraFaseObraFk", this._ErpObrasFaseCollectionByObraFaseObraFk);
				
				if(this.ObraId != null)
				{
						this._ErpObrasFaseCollectionByObraFaseObraFk.Query.Where(this._ErpObrasFaseCollectionByObraFaseObraFk.Query.ObraFaseObraFk == this.ObraId);
						this._ErpObrasFaseCollectionByObraFaseObraFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpObrasFaseCollectionByObraFaseObraFk.fks.Add("obraFase_obra_fk", this.ObraId);
				}
			}

			return this._ErpObrasFaseCollectionByObraFaseObraFk;
		}
		
		set
		{
			// Only null is accepted.
			if(value != null) throw new Exception("'value' Must be null");
			
			if(this._ErpObrasFaseCollectionByObraFaseObraFk != null) 
			{ 
				this.RemovePostSave("ErpObrasFaseCollectionByObraFaseObraFk"); 
				this._ErpObrasFaseCollectionByObraFaseObraFk = null;
				
			} 
		} 			
	}

	/// <summary>
	/// Rows whose ParteObraId equals this ObraId; the fks entry uses parte_obra_id.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	public ErpPartesAvisoCollection ErpPartesAvisoCollectionByParteObraId
	{
		get
		{
			if(this._ErpPartesAvisoCollectionByParteObraId == null)
			{
				this._ErpPartesAvisoCollectionByParteObraId = new ErpPartesAvisoCollection();
				this._ErpPartesAvisoCollectionByParteObraId.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpPartesAvisoCollectionByParteObraId", this._ErpPartesAvisoCollectionByParteObraId);
				
				if(this.ObraId != null)
				{
						this._ErpPartesAvisoCollectionByParteObraId.Query.Where(this._ErpPartesAvisoCollectionByParteObraId.Query.ParteObraId == this.ObraId);
						this._ErpPartesAvisoCollectionByParteObraId.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpPartesAvisoCollectionByParteObraId.fks.Add("parte_obra_id", this.ObraId);
				}
			}

			return this._ErpPartesAvisoCollectionByParteObraId;
		}
		
		set
		{
			// Only null is accepted.
			if(value != null) throw new Exception("'value' Must be null");
			
			if(this._ErpPartesAvisoCollectionByParteObraId != null) 
			{ 
				this.RemovePostSave("ErpPartesAvisoCollectionByParteObraId"); 
				this._ErpPartesAvisoCollectionByParteObraId = null;
				
			} 
		} 			
	}

	/// <summary>
	/// Rows whose PedidoClienteObraFk equals this ObraId; the fks entry uses pedidoCliente_obra_fk.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	public ErpPedidoClienteCollection ErpPedidoClienteCollectionByPedidoClienteObraFk
	{
		get
		{
			if(this._ErpPedidoClienteCollectionByPedidoClienteObraFk == null)
			{
				this._ErpPedidoClienteCollectionByPedidoClienteObraFk = new ErpPedidoClienteCollection();
				this._ErpPedidoClienteCollectionByPedidoClienteObraFk.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpPedidoClienteCollectionByPedidoClienteObraFk", this._ErpPedidoClienteCollectionByPedidoClienteObraFk);
				
				if(this.ObraId != null)
				{
						this._ErpPedidoClienteCollectionByPedidoClienteObraFk.Query.Where(this._ErpPedidoClienteCollectionByPedidoClienteObraFk.Query.PedidoClienteObraFk == this.ObraId);
						this._ErpPedidoClienteCollectionByPedidoClienteObraFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpPedidoClienteCollectionByPedidoClienteObraFk.fks.Add("pedidoCliente_obra_fk", this.ObraId);
				}
			}

			return this._ErpPedidoClienteCollectionByPedidoClienteObraFk;
		}
		
		set
		{
			// Only null is accepted.
			if(value != null) throw new Exception("'value' Must be null");
			
			if(this._ErpPedidoClienteCollectionByPedidoClienteObraFk != null) 
			{ 
				this.RemovePostSave("ErpPedidoClienteCollectionByPedidoClienteObraFk"); 
				this._ErpPedidoClienteCollectionByPedidoClienteObraFk = null;
				
			} 
		} 			
	}

	/// <summary>
	/// Rows whose PedProveedorIdObra equals this ObraId; the fks entry uses PedProveedor_id_obra.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	public ErpPedidoProveedorCollection ErpPedidoProveedorCollectionByPedProveedorIdObra
	{
		get
		{
			if(this._ErpPedidoProveedorCollectionByPedProveedorIdObra == null)
			{
				this._ErpPedidoProveedorCollectionByPedProveedorIdObra = new ErpPedidoProveedorCollection();
				this._ErpPedidoProveedorCollectionByPedProveedorIdObra.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpPedidoProveedorCollectionByPedProveedorIdObra", this._ErpPedidoProveedorCollectionByPedProveedorIdObra);
				
				if(this.ObraId != null)
				{
						this._ErpPedidoProveedorCollectionByPedProveedorIdObra.Query.Where(this._ErpPedidoProveedorCollectionByPedProveedorIdObra.Query.PedProveedorIdObra == this.ObraId);
						this._ErpPedidoProveedorCollectionByPedProveedorIdObra.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpPedidoProveedorCollectionByPedProveedorIdObra.fks.Add("PedProveedor_id_obra", this.ObraId);
				}
			}

			return this._ErpPedidoProveedorCollectionByPedProveedorIdObra;
		}
		
		set
		{
			// Only null is accepted.
			if(value != null) throw new Exception("'value' Must be null");
			
			if(this._ErpPedidoProveedorCollectionByPedProveedorIdObra != null) 
			{ 
				this.RemovePostSave("ErpPedidoProveedorCollectionByPedProveedorIdObra"); 
				this._ErpPedidoProveedorCollectionByPedProveedorIdObra = null;
				
			} 
		} 			
	}

	/// <summary>
	/// Rows whose PlaningCobroObra equals this ObraId; the fks entry uses planing_cobro_obra.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	public ErpPlanningCobrosCollection ErpPlanningCobrosCollectionByPlaningCobroObra
	{
		get
		{
			if(this._ErpPlanningCobrosCollectionByPlaningCobroObra == null)
			{
				this._ErpPlanningCobrosCollectionByPlaningCobroObra = new ErpPlanningCobrosCollection();
				this._ErpPlanningCobrosCollectionByPlaningCobroObra.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpPlanningCobrosCollectionByPlaningCobroObra", this._ErpPlanningCobrosCollectionByPlaningCobroObra);
				
				if(this.ObraId != null)
				{
						this._ErpPlanningCobrosCollectionByPlaningCobroObra.Query.Where(this._ErpPlanningCobrosCollectionByPlaningCobroObra.Query.PlaningCobroObra == this.ObraId);
						this._ErpPlanningCobrosCollectionByPlaningCobroObra.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpPlanningCobrosCollectionByPlaningCobroObra.fks.Add("planing_cobro_obra", this.ObraId);
				}
			}

			return this._ErpPlanningCobrosCollectionByPlaningCobroObra;
		}
		
		set
		{
			// Only null is accepted.
			if(value != null) throw new Exception("'value' Must be null");
			
			if(this._ErpPlanningCobrosCollectionByPlaningCobroObra != null) 
			{ 
				this.RemovePostSave("ErpPlanningCobrosCollectionByPlaningCobroObra"); 
				this._ErpPlanningCobrosCollectionByPlaningCobroObra = null;
				
			} 
		} 			
	}

	/// <summary>
	/// Rows whose PlaningPagoObra equals this ObraId; the fks entry uses planing_pago_obra.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	public ErpPlanningPagosCollection ErpPlanningPagosCollectionByPlaningPagoObra
	{
		get
		{
			if(this._ErpPlanningPagosCollectionByPlaningPagoObra == null)
			{
				this._ErpPlanningPagosCollectionByPlaningPagoObra = new ErpPlanningPagosCollection();
				this._ErpPlanningPagosCollectionByPlaningPagoObra.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpPlanningPagosCollectionByPlaningPagoObra", this._ErpPlanningPagosCollectionByPlaningPagoObra);
				
				if(this.ObraId != null)
				{
						this._ErpPlanningPagosCollectionByPlaningPagoObra.Query.Where(this._ErpPlanningPagosCollectionByPlaningPagoObra.Query.PlaningPagoObra == this.ObraId);
						this._ErpPlanningPagosCollectionByPlaningPagoObra.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpPlanningPagosCollectionByPlaningPagoObra.fks.Add("planing_pago_obra", this.ObraId);
				}
			}

			return this._ErpPlanningPagosCollectionByPlaningPagoObra;
		}
		
		set
		{
			// Only null is accepted.
			if(value != null) throw new Exception("'value' Must be null");
			
			if(this._ErpPlanningPagosCollectionByPlaningPagoObra != null) 
			{ 
				this.RemovePostSave("ErpPlanningPagosCollectionByPlaningPagoObra"); 
				this._ErpPlanningPagosCollectionByPlaningPagoObra = null;
				
			} 
		} 			
	}

	/// <summary>
	/// Rows whose ObraFk equals this ObraId; the fks entry uses obra_fk.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	public ErpServiciosCollection ErpServiciosCollectionByObraFk
	{
		get
		{
			if(this._ErpServiciosCollectionByObraFk == null)
			{
				this._ErpServiciosCollectionByObraFk = new ErpServiciosCollection();
				this._ErpServiciosCollectionByObraFk.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpServiciosCollectionByObraFk", this._ErpServiciosCollectionByObraFk);
				
				if(this.ObraId != null)
				{
						this._ErpServiciosCollectionByObraFk.Query.Where(this._ErpServiciosCollectionByObraFk.Query.ObraFk == this.ObraId);
						this._ErpServiciosCollectionByObraFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpServiciosCollectionByObraFk.fks.Add("obra_fk", this.ObraId);
				}
			}

			return this._ErpServiciosCollectionByObraFk;
		}
		
		set
		{
			// Only null is accepted.
			if(value != null) throw new Exception("'value' Must be null");
			
			if(this._ErpServiciosCollectionByObraFk != null) 
			{ 
				this.RemovePostSave("ErpServiciosCollectionByObraFk"); 
				this._ErpServiciosCollectionByObraFk = null;
				
			} 
		} 			
	}

	/// <summary>
	/// Rows whose ObraFk equals this ObraId; the fks entry uses obra_fk.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	public ErpTareasObrasCollection ErpTareasObrasCollectionByObraFk
	{
		get
		{
			if(this._ErpTareasObrasCollectionByObraFk == null)
			{
				this._ErpTareasObrasCollectionByObraFk = new ErpTareasObrasCollection();
				this._ErpTareasObrasCollectionByObraFk.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpTareasObrasCollectionByObraFk", this._ErpTareasObrasCollectionByObraFk);
				
				if(this.ObraId != null)
				{
						this._ErpTareasObrasCollectionByObraFk.Query.Where(this._ErpTareasObrasCollectionByObraFk.Query.ObraFk == this.ObraId);
						this._ErpTareasObrasCollectionByObraFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpTareasObrasCollectionByObraFk.fks.Add("obra_fk", this.ObraId);
				}
			}

			return this._ErpTareasObrasCollectionByObraFk;
		}
		
		set
		{
			// Only null is accepted.
			if(value != null) throw new Exception("'value' Must be null");
			
			if(this._ErpTareasObrasCollectionByObraFk != null) 
			{ 
				this.RemovePostSave("ErpTareasObrasCollectionByObraFk"); 
				this._ErpTareasObrasCollectionByObraFk = null;
				
			} 
		} 			
	}

	/// <summary>
	/// Rows whose ObraFk equals this ObraId; the fks entry uses obra_fk.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	public ErpVencimientosServiciosCollection ErpVencimientosServiciosCollectionByObraFk
	{
		get
		{
			if(this._ErpVencimientosServiciosCollectionByObraFk == null)
			{
				this._ErpVencimientosServiciosCollectionByObraFk = new ErpVencimientosServiciosCollection();
				this._ErpVencimientosServiciosCollectionByObraFk.es.Connection.Name = this.es.Connection.Name;
				this.SetPostSave("ErpVencimientosServiciosCollectionByObraFk", this._ErpVencimientosServiciosCollectionByObraFk);
				
				if(this.ObraId != null)
				{
						this._ErpVencimientosServiciosCollectionByObraFk.Query.Where(this._ErpVencimientosServiciosCollectionByObraFk.Query.ObraFk == this.ObraId);
						this._ErpVencimientosServiciosCollectionByObraFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpVencimientosServiciosCollectionByObraFk.fks.Add("obra_fk", this.ObraId);
				}
			}

			return this._ErpVencimientosServiciosCollectionByObraFk;
		}
		
		set
		{
			// Only null is accepted.
			if(value != null) throw new Exception("'value' Must be null");
			
			if(this._ErpVencimientosServiciosCollectionByObraFk != null) 
			{ 
				this.RemovePostSave("ErpVencimientosServiciosCollectionByObraFk"); 
				this._ErpVencimientosServiciosCollectionByObraFk = null;
				
			} 
		} 			
	}

	
	/// <summary>
	/// 	Gets the associated CrmNegocios object by ObraNegocioFk as a CrmNegocios entity.
	/// 	Entity must be .es.IsLoaded prior accessing this property.
	/// </summary>
	/// <value>
	/// 	CrmNegocios object.
	/// </value>
	[System.Xml.Serialization.XmlIgnore]
	public CrmNegocios UpToCrmNegociosByObraNegocioFk
	{
		// Loads the parent only when nothing is cached and ObraNegocioFk is set; with a null key
		// the getter returns null and queries nothing.
		get
		{
			// Once cached, the parent is returned as is; writing ObraNegocioFk directly does not
			// reload it.
			if((this._UpToCrmNegociosByObraNegocioFk == null) && ObraNegocioFk!= null)				
			{
				this._UpToCrmNegociosByObraNegocioFk = new CrmNegocios();
				this._UpToCrmNegociosByObraNegocioFk.es.Connection.Name = this.es.Connection.Name;
				// Registers the parent for the pre-save step, so ApplyPreSaveKeys copies its Id
				// into ObraNegocioFk, overriding a value written straight to the key.
				this.SetPreSave("UpToCrmNegociosByObraNegocioFk", this._UpToCrmNegociosByObraNegocioFk);

				// Looks the parent up by its Id column equal to ObraNegocioFk.
				this._UpToCrmNegociosByObraNegocioFk.Query.Where(this._UpToCrmNegociosByObraNegocioFk.Query.Id == this.ObraNegocioFk);
				this._UpToCrmNegociosByObraNegocioFk.Query.Load();

			}
			
			return this._UpToCrmNegociosByObraNegocioFk;
		}
		
		set
		{
			// Drops any earlier registration first, so the replaced parent is no longer saved with
			// this entity.
			this.RemovePreSave("UpToCrmNegociosByObraNegocioFk");
	

			// Null clears both the key and the cached parent.
			if(value == null)
			{
				this.ObraNegocioFk = null;
				this._UpToCrmNegociosByObraNegocioFk = null;
			}
			else
			{
				// Copies the new parent's Id into the key, caches it and registers it again for
				// pre-save.
				this.ObraNegocioFk = value.Id;
				this._UpToCrmNegociosByObraNegocioFk = value;
				this.SetPreSave("UpToCrmNegociosByObraNegocioFk", this._UpToCrmNegociosByObraNegocioFk);
			}
			
		}
	}
	


	/// <summary>
	/// 	Gets the associated ErpDependientes object by ResComercialFk as a ErpDependientes entity.
	/// 	Entity must be .es.IsLoaded prior accessing this property.
	/// </summary>
	/// <value>
	/// 	ErpDependientes object.
	/// </value>
	[System.Xml.Serialization.XmlIgnore]
	public ErpDependientes UpToErpDependientesByResComercialFk
	{
		get
		{
			// Loads only when nothing is cached and ResComercialFk is set; otherwise returns the
			// cached value or null.
			if((this._UpToErpDependientesByResComercialFk == null) && ResComercialFk!= null)				
			{
				this._UpToErpDependientesByResComercialFk = new ErpDependientes();
				this._UpToErpDependientesByResComercialFk.es.Connection.Name = this.es.Connection.Name;
				// Registered for pre-save, so ApplyPreSaveKeys writes its IdDependiente into
				// ResComercialFk.
				this.SetPreSave("UpToErpDependientesByResComercialFk", this._UpToErpDependientesByResComercialFk);

				// Matches the parent by IdDependiente.
				this._UpToErpDependientesByResComercialFk.Query.Where(this._UpToErpDependientesByResComercialFk.Query.IdDependiente == this.ResComercialFk);
				this._UpToErpDependientesByResComercialFk.Query.Load();

			}
			
			return this._UpToErpDependientesByResComercialFk;
		}
		
		set
		{
			// Removes the old registration before choosing the new state.
			this.RemovePreSave("UpToErpDependientesByResComercialFk");
	

			if(value == null)
			{
				this.ResComercialFk = null;
				this._UpToErpDependientesByResComercialFk = null;
			}
			else
			{
				// Copies IdDependiente into ResComercialFk and registers the new parent.
				this.ResComercialFk = value.IdDependiente;
				this._UpToErpDependientesByResComercialFk = value;
				this.SetPreSave("UpToErpDependientesByResComercialFk", this._UpToErpDependientesByResComercialFk);
			}
			
		}
	}
	


	/// <summary>
	/// 	Gets the associated ErpDependientes object by ResTecnicoFk as a ErpDependientes entity.
	/// 	Entity must be .es.IsLoaded prior accessing this property.
	/// </summary>
	/// <value>
	/// 	ErpDependientes object.
	/// </value>
	[System.Xml.Serialization.XmlIgnore]
	public ErpDependientes UpToErpDependientesByResTecnicoFk
	{
		get
		{
			// Same pattern as the ResComercialFk property, but on ResTecnicoFk; it keeps its own
			// cache field, so both can point to different rows of the same table.
			if((this._UpToErpDependientesByResTecnicoFk == null) && ResTecnicoFk!= null)				
			{
				this._UpToErpDependientesByResTecnicoFk = new ErpDependientes();
				this._UpToErpDependientesByResTecnicoFk.es.Connection.Name = this.es.Connection.Name;
				// Registered under its own name, so it does not replace the ResComercialFk
				// parent's pre-save entry.
				this.SetPreSave("UpToErpDependientesByResTecnicoFk", this._UpToErpDependientesByResTecnicoFk);

				this._UpToErpDependientesByResTecnicoFk.Query.Where(this._UpToErpDependientesByResTecnicoFk.Query.IdDependiente == this.ResTecnicoFk);
				this._UpToErpDependientesByResTecnicoFk.Query.Load();

			}
			
			return this._UpToErpDependientesByResTecnicoFk;
		}
		
		set
		{
			// Removes the old registration before choosing the new state.
			this.RemovePreSave("UpToErpDependientesByResTecnicoFk");
	

			if(value == null)
			{
				this.ResTecnicoFk = null;
				this._UpToErpDependientesByResTecnicoFk = null;
			}
			else
			{
				// Copies IdDependiente into ResTecnicoFk and registers the new parent.
				this.ResTecnicoFk = value.IdDependiente;
				this._UpToErpDependientesByResTecnicoFk = value;
				this.SetPreSave("UpToErpDependientesByResTecnicoFk", this._UpToErpDependientesByResTecnicoFk);
			}
			
		}
	}
	


	/// <summary>
	/// 	Gets the associated ErpEstadosObra object by ObraEstadoFk as a ErpEstadosObra entity.
	/// 	Entity must be .es.IsLoaded prior accessing this property.
	/// </summary>
	/// <value>
	/// 	ErpEstadosObra object.
	/// </value>
	[System.Xml.Serialization.XmlIgnore]
	public ErpEstadosObra UpToErpEstadosObraByObraEstadoFk
	{
		get
		{
			// Loads only when nothing is cached and ObraEstadoFk is set.
			if((this._UpToErpEstadosObraByObraEstadoFk == null) && ObraEstadoFk!= null)				
			{
				this._UpToErpEstadosObraByObraEstadoFk = new ErpEstadosObra();
				this._UpToErpEstadosObraByObraEstadoFk.es.Connection.Name = this.es.Connection.Name;
				this.SetPreSave("UpToErpEstadosObraByObraEstadoFk", this._UpToErpEstadosObraByObraEstadoFk);

				// Matches the parent by EstadoObraId.
				this._UpToErpEstadosObraByObraEstadoFk.Query.Where(this._UpToErpEstadosObraByObraEstadoFk.Query.EstadoObraId == this.ObraEstadoFk);
				this._UpToErpEstadosObraByObraEstadoFk.Query.Load();

			}
			
			return this._UpToErpEstadosObraByObraEstadoFk;
		}
		
		set
		{
			// Removes the old registration before choosing the new state.
			this.RemovePreSave("UpToErpEstadosObraByObraEstadoFk");
	

			if(value == null)
			{
				this.ObraEstadoFk = null;
				this._UpToErpEstadosObraByObraEstadoFk = null;
			}
			else
			{
				// Copies EstadoObraId into ObraEstadoFk and registers the new parent.
				this.ObraEstadoFk = value.EstadoObraId;
				this._UpToErpEstadosObraByObraEstadoFk = value;
				this.SetPreSave("UpToErpEstadosObraByObraEstadoFk", this._UpToErpEstadosObraByObraEstadoFk);
			}
			
		}
	}
	
	
	/// <summary>
	/// Describes the fourteen child collections for hierarchical binding; each descriptor gets the
	/// property name, the collection type and an empty entity of the element type. The names must
	/// match the property names exactly.
	/// </summary>
	protected override List<esPropertyDescriptor> GetHierarchicalProperties()
	{
		List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
		
			props.Add(new esPropertyDescriptor(this, "ErpApartadoSeriesCollectionByApartadoSerieObrafk", typeof(ErpApartadoSeriesCollection), new ErpApartadoSeries()));
			props.Add(new esPropertyDescriptor(this, "ErpComparativaObraCollectionByComparativaObra", typeof(ErpComparativaObraCollection), new ErpComparativaObra()));
			props.Add(new esPropertyDescriptor(this, "ErpFacturasEmitidasCollectionByIdObra", typeof(ErpFacturasEmitidasCollection), new ErpFacturasEmitidas()));
			props.Add(new esPropertyDescriptor(this, "ErpFacturasProveedorCollectionByIdObra", typeof(ErpFacturasProveedorCollection), new ErpFacturasProveedor()));
			props.Add(new esPropertyDescriptor(this, "ErpMovimientosExtintoresCollectionByObraFk", typeof(ErpMovimientosExtintoresCollection), new ErpMovimientosExtintores()));
			props.Add(new esPropertyDescriptor(this, "ErpObrasFaseCollectionByObraFaseObraFk", typeof(ErpObrasFaseCollection), new ErpObrasFase()));
			props.Add(new esPropertyDescriptor(this, "ErpPartesAvisoCollectionByParteObraId", typeof(ErpPartesAvisoCollection), new ErpPartesAviso()));
			props.Add(new esPropertyDescriptor(this, "ErpPedidoClienteCollectionByPedidoClienteObraFk", typeof(ErpPedidoClienteCollection), new ErpPedidoCliente()));
			props.Add(new esPropertyDescriptor(this, "ErpPedidoProveedorCollectionByPedProveedorIdObra", typeof(ErpPedidoProveedorCollection), new ErpPedidoProveedor()));
			props.Add(new esPropertyDescriptor(this, "ErpPlanningCobrosCollectionByPlaningCobroObra", typeof(ErpPlanningCobrosCollection), new ErpPlanningCobros()));
			props.Add(new esPropertyDescriptor(this, "ErpPlanningPagosCollectionByPlaningPagoObra", typeof(ErpPlanningPagosCollection), new ErpPlanningPagos()));
			props.Add(new esPropertyDescriptor(this, "ErpServiciosCollectionByObraFk", typeof(ErpServiciosCollection), new ErpServicios()));
			props.Add(new esPropertyDescriptor(this, "ErpTareasObrasCollectionByObraFk", typeof(ErpTareasObrasCollection), new ErpTareasObras()));
			props.Add(new esPropertyDescriptor(this, "ErpVencimientosServiciosCollectionByObraFk", typeof(ErpVencimientosServiciosCollection), new ErpVencimientosServicios()));
		
		return props;
	}
	

	/// <summary>
	/// Used internally for retrieving AutoIncrementing keys
	/// during hierarchical PreSave.
	/// </summary>
	protected override void ApplyPreSaveKeys()
	{
		// Skipped for deleted entities. Otherwise, for each cached parent, copies its key into the
		// matching column, which picks up keys created when a new parent is saved first.
		if(!this.es.IsDeleted && this._UpToCrmNegociosByObraNegocioFk != null)
		{
			this.ObraNegocioFk = this._UpToCrmNegociosByObraNegocioFk.Id;
		}
		if(!this.es.IsDeleted && this._UpToErpDependientesByResComercialFk != null)
		{
			this.ResComercialFk = this._UpToErpDependientesByResComercialFk.IdDependiente;
		}
		if(!this.es.IsDeleted && this._UpToErpDependientesByResTecnicoFk != null)
		{
			this.ResTecnicoFk = this._UpToErpDependientesByResTecnicoFk.IdDependiente;
		}
		if(!this.es.IsDeleted && this._UpToErpEstadosObraByObraEstadoFk != null)
		{
			this.ObraEstadoFk = this._UpToErpEstadosObraByObraEstadoFk.EstadoObraId;
		}
	}
	
	/// <summary>
	/// Used internally for retrieving AutoIncrementing keys
	/// during hierarchical PostSave.
	/// </summary>
	protected override void ApplyPostSaveKeys()
	{
		// Only collections that were read are visited. Only rows flagged IsAdded get this ObraId;
		// existing child rows keep their key.
		if(this._ErpApartadoSeriesCollectionByApartadoSerieObrafk != null)
		{
			foreach(ErpApartadoSeries obj in this._ErpApartadoSeriesCollectionByApartadoSerieObrafk)
			{
				if(obj.es.IsAdded)
				{
					obj.ApartadoSerieObrafk = this.ObraId;
				}
			}
		}
		// Same stamping for comparison rows, on ComparativaObra.
		if(this._ErpComparativaObraCollectionByComparativaObra != null)
		{
			foreach(ErpComparativaObra obj in this._ErpComparativaObraCollectionByComparativaObra)
			{
				if(obj.es.IsAdded)
				{
					obj.ComparativaObra = this.ObraId;
				}
			}
		}
		// Same stamping on IdObra.
		if(this._ErpFacturasEmitidasCollectionByIdObra != null)
		{
			foreach(ErpFacturasEmitidas obj in this._ErpFacturasEmitidasCollectionByIdObra)
			{
				if(obj.es.IsAdded)
				{
					obj.IdObra = this.ObraId;
				}
			}
		}
		// Same stamping on IdObra of the supplier collection.
		if(this._ErpFacturasProveedorCollectionByIdObra != null)
		{
			foreach(ErpFacturasProveedor obj in this._ErpFacturasProveedorCollectionByIdObra)
			{
				if(obj.es.IsAdded)
				{
					obj.IdObra = this.ObraId;
				}
			}
		}
		// Same stamping on ObraFk.
		if(this._ErpMovimientosExtintoresCollectionByObraFk != null)
		{
			foreach(ErpMovimientosExtintores obj in this._ErpMovimientosExtintoresCollectionByObraFk)
			{
				if(obj.es.IsAdded)
				{
					obj.ObraFk = this.ObraId;
				}
			}
		}
		// Same stamping on ObraFaseObraFk.
		if(this._ErpObrasFaseCollectionByObraFaseObraFk != null)
		{
			foreach(ErpObrasFase obj in this._ErpObrasFaseCollectionByObraFaseObraFk)
			{
				if(obj.es.IsAdded)
				{
					obj.ObraFaseObraFk = this.ObraId;
				}
			}
		}
		// Same stamping on ParteObraId.
		if(this._ErpPartesAvisoCollectionByParteObraId != null)
		{
			foreach(ErpPartesAviso obj in this._ErpPartesAvisoCollectionByParteObraId)
			{
				if(obj.es.IsAdded)
				{
					obj.ParteObraId = this.ObraId;
				}
			}
		}
		// Same stamping on PedidoClienteObraFk.
		if(this._ErpPedidoClienteCollectionByPedidoClienteObraFk != null)
		{
			foreach(ErpPedidoCliente obj in this._ErpPedidoClienteCollectionByPedidoClienteObraFk)
			{
				if(obj.es.IsAdded)
				{
					obj.PedidoClienteObraFk = this.ObraId;
				}
			}
		}
		// Same stamping on PedProveedorIdObra.
		if(this._ErpPedidoProveedorCollectionByPedProveedorIdObra != null)
		{
			foreach(ErpPedidoProveedor obj in this._ErpPedidoProveedorCollectionByPedProveedorIdObra)
			{
				if(obj.es.IsAdded)
				{
					obj.PedProveedorIdObra = this.ObraId;
				}
			}
		}
		// Same stamping on PlaningCobroObra.
		if(this._ErpPlanningCobrosCollectionByPlaningCobroObra != null)
		{
			foreach(ErpPlanningCobros obj in this._ErpPlanningCobrosCollectionByPlaningCobroObra)
			{
				if(obj.es.IsAdded)
				{
					obj.PlaningCobroObra = this.ObraId;
				}
			}
		}
		// Same stamping on PlaningPagoObra.
		if(this._ErpPlanningPagosCollectionByPlaningPagoObra != null)
		{
			foreach(ErpPlanningPagos obj in this._ErpPlanningPagosCollectionByPlaningPagoObra)
			{
				if(obj.es.IsAdded)
				{
					obj.PlaningPagoObra = this.ObraId;
				}
			}
		}
		// Same stamping on ObraFk.
		if(this._ErpServiciosCollectionByObraFk != null)
		{
			foreach(ErpServicios obj in this._ErpServiciosCollectionByObraFk)
			{
				if(obj.es.IsAdded)
				{
					obj.ObraFk = this.ObraId;
				}
			}
		}
		// Same stamping on ObraFk.
		if(this._ErpTareasObrasCollectionByObraFk != null)
		{
			foreach(ErpTareasObras obj in this._ErpTareasObrasCollectionByObraFk)
			{
				if(obj.es.IsAdded)
				{
					obj.ObraFk = this.ObraId;
				}
			}
		}
		// Same stamping on ObraFk.
		if(this._ErpVencimientosServiciosCollectionByObraFk != null)
		{
			foreach(ErpVencimientosServicios obj in this._ErpVencimientosServiciosCollectionByObraFk)
			{
				if(obj.es.IsAdded)
				{
					obj.ObraFk = this.ObraId;
				}
			}
		}
	}

	/// <summary>
	/// Used internally for retrieving AutoIncrementing keys
	/// during hierarchical PostOneSave. Only called if the entity
	/// is new.
	/// </summary>
	override protected void ApplyPostOneSaveKeys()
	{
	}

	/// <summary>
	/// Empty entity, used for new rows and for the Custom aggregate loads.
	/// </summary>
	public ErpObras()
	{
	}

	/// <summary>
	/// Builds the entity from an existing DataRow through the base constructor.
	/// </summary>
	public ErpObras(DataRow row) : base(row)
	{
	}

	#region Query Logic

	/// <summary>
	/// Supplies the column and table metadata from ErpObrasMetadata.
	/// </summary>
	protected override IMetadata Meta
	{
		get { return ErpObrasMetadata.Meta(); }
	}

	/// <summary>
	/// Returns the shared query, creating and initialising it on first use, so it and the Query
	/// property always hand back the same object.
	/// </summary>
	protected override esErpObrasQuery GetDynamicQuery()
	{
		if (this.query == null)
		{
			this.query = new ErpObrasQuery();
			this.InitQuery(query);
		}

		return this.query;
	}
	
	/// <summary>
	/// 	Used internally by the entity's hierarchical properties.
	/// </summary>
	[System.ComponentModel.Browsable(false)]
	public ErpObrasQuery Query
	{
		get
		{
			// InitQuery runs only when the query is created, not on every read.
			if (this.query == null)
			{
				this.query = new ErpObrasQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
	}
	
	/// <summary>
	/// 	Resets the ErpObrasQuery for reuse.
	/// </summary>
	/// <example>
	/// <code>
	/// SalesOrderQuery query = new SalesOrderQuery("sales");
	///
	/// query.Select()
	/// query.LeftJoin(query.Customer).On(query.CustomerID == query.Customer.CustomerID);
	/// query.Where(query.OrderID == 10248);
	/// 
	/// query.Load();
	/// 
	/// query.Reset();
	/// 
	/// // Reuse variable
	/// query.Select();
	/// query.Where(query.OrderID == 10248);
	/// query.OrderBy(query.OrderID.Descending);
	/// 
	/// query.Load();
	/// </code>
	/// </example>
	public void QueryReset()
	{
		// Discards the query; the next Query or GetDynamicQuery access builds and initialises a
		// new one.
		this.query = null;
	}
	

	/// <summary>
	/// 	Allows you to Load using a custom defined ErpObrasQuery
	/// 	(for those hard to nail down things).
	/// </summary>
	/// <param name="query">Your custom ErpObrasQuery</param>
	/// <returns>Returns true on success, false if no rows loaded</returns>
	/// <example>
	/// <code>
	/// SalesOrderQuery qry = new SalesOrderQuery("sales");
	/// 
	/// qry.Select()
	/// qry.LeftJoin(query.Customer).On(query.CustomerID == query.Customer.CustomerID);
	/// qry.Where(query.OrderID == 10248);
	/// 
	/// SalesOrder entity = new SalesOrder();
	/// entity.Load(qry);
	/// 
	/// // Use entity number 2
	/// Console.WriteLine(entity.es.LastQuery);
	/// </code>
	/// </example>
	public bool Load(ErpObrasQuery query)
	{
		// Replaces the shared query with the caller's, initialises it for this entity, then loads
		// through Query, which now returns that same object.
		this.query = query;
		this.InitQuery(this.query);
		return this.Query.Load();
	}
	
	#endregion
}

}
