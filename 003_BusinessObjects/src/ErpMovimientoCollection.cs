/*
 * Reads, creates and deletes stock movement rows, and keeps accumulated totals in step through
 * ErpAcumuladoCollection. The static methods act on single ErpMovimiento entities. Creation saves
 * the entity first and then posts it to the totals for the given period and for period "99".
 * Deletion reverses both postings before it removes the row. The Custom loaders fill the
 * collection from hand-written SQL, while Query, Load and GetDynamicQuery share one lazily built
 * ErpMovimientoQuery field.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using EntitySpaces.Core;
using System.Data;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core; 
using Newtonsoft.Json;
using BusinessObjects;

namespace BusinessObjects
{
    /// <summary>
    /// Typed collection over esErpMovimientoCollection; implementing
    /// IEnumerable&lt;ErpMovimiento&gt; lets foreach and LINQ see typed items instead of the base's
    /// non-generic ones.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType("ErpMovimientoCollection")]
    public class ErpMovimientoCollection : esErpMovimientoCollection, IEnumerable<ErpMovimiento>
    {
        /// <summary>
        /// One query instance shared by GetDynamicQuery, Query and Load; it is null until first
        /// use, replaced by Load and cleared by QueryReset.
        /// </summary>
        private ErpMovimientoQuery query;
        
        /// <summary>
        /// Returns false and changes nothing when no row has id p, or when the movement type is "6"
        /// or "7". Otherwise it reverses the totals, deletes the row and returns true.
        /// </summary>
        public static bool EliminarMovimiento(int p)
        {
            ErpMovimiento em= new ErpMovimiento();
            if (em.LoadByPrimaryKey(p))
            {
                if (em.MovimientoTipoMovimiento == "6" || em.MovimientoTipoMovimiento=="7")
                {
                    //No eliminamos movimientos de inventario
                    return false;
                }

                // Reversal runs while the entity still holds its values, once for its own period
                // and once for period "99", mirroring the two postings made in
                // CrearMovimientoEntradaVirtual.
                ErpAcumuladoCollection.DeshacerMovimiento(em, em.MovimientoPeriodo, false);
                ErpAcumuladoCollection.DeshacerMovimiento(em, "99", false);
                // MarkAsDeleted only flags the entity; the row is removed by the Save that
                // follows.
                em.MarkAsDeleted();
                em.Save();

                return true;
            }
            else
                return false;
        }


        //Creamos un movimiento de entrada enla fecha de entrada pendindente de factura.
        public static int CrearMovimientoEntradaVirtual(string CodProveedor, decimal precioCosteEntrada, string Serie, string documento, string Ejercicio, string Periodo, string codProducto, string codAlmacen, decimal unidadesEntrada, DateTime fechaEntradaPrevista, string comentario, string origen, string destino, string atributo1 = "", string atributo2 = "", string caracteristica1 = "", string caracteristica2 = "", string loteProducto = " ")
        {
            // Builds an entry movement of type "1" and state 1 whose stock units start equal to
            // the entry units.
            ErpMovimiento m = new ErpMovimiento();

            m.MovimientoAtributo1= atributo1;

            m.MovimientoAtributo2= atributo2;

            m.MovimientoCaracteristica1= caracteristica1;

            m.MovimientoCaracteristica2= caracteristica2;

            m.MovimientoCodAlmacen= codAlmacen;

            m.MovimientoCodigoProducto= codProducto;

            m.MovimientoCodProveedor= CodProveedor;

            m.MovimientoOrigen= origen;

            m.MovimientoDestino = destino;

            m.MovimientoTipoMovimiento = "1";

            m.MovimientoTipo = 1;

            m.MovimientoEjercicio= Ejercicio;

            m.MovimientoEstadoFk = 1;

            m.MovimientoFechaEntrada= fechaEntradaPrevista;

            // The amount is derived rather than passed in: 12 units at a unit cost of 3.25 give
            // 39.00.
            m.MovimientoImporteEntrada= unidadesEntrada* precioCosteEntrada;

            m.MovimientoLoteProducto = loteProducto;

            m.MovimientoPeriodo=Periodo;

            m.MovimientoPrecioCosteEntrada=precioCosteEntrada;

            m.MovimientoSerie =Serie;

            m.MovimientoUnidadEntrada= unidadesEntrada;

            m.MovimientoUnidadStock = m.MovimientoUnidadEntrada;

            // Saved first so MovimientoId can be read back and so the stored entity is what the
            // accumulated-total calls receive; a null id is returned as 0.
            m.Save();

            int idMovimiento = m.MovimientoId ?? 0;

            // Posts the entry to the totals for the given period and then for period "99", the
            // same pair that EliminarMovimiento reverses.
            ErpAcumuladoCollection.CrearAcumuladoEntrada(1, Ejercicio, Periodo, codProducto, codAlmacen, m, 0);

            ErpAcumuladoCollection.CrearAcumuladoEntrada(1, Ejercicio, "99", codProducto, codAlmacen, m, 0);

            return idMovimiento;
        }

        /// <summary>
        /// Loads the movements tied to lot N_lote through supplier delivery-note lines and through
        /// customer delivery-note lines. UNION ALL keeps the rows from both sides, so a lot used on
        /// both sides yields rows from each. Columns come back under aliases such as Num_Lote and
        /// Cant_Lote, not under the entity's own column names.
        /// </summary>
        public bool CustomCargaMovimientosXlote(string N_lote)
        {
            string strSql = "select LOT.LineaLote_NumLote as Num_Lote, LOT.LineaLote_Cantidad as Cant_Lote, LOT.LineaLote_FechaCaducidad as Fec_Cad, LIN.APLinea_AlbProveedor_fk as Id_Alb, LIN.APLinea_Cantidad as Cant_linea, LIN.APLinea_CodArticulo as Articulo, LIN.APLinea_ArticuloDescripcion as Descripcion, MOV.movimiento_codAlmacen as Almacen, MOV.movimiento_fechaEntrada as Fec_Entrada, MOV.movimiento_unidadEntrada as Cant_Entrada, MOV.movimiento_fechaSalida as Fec_Salida, MOV.movimiento_unidadSalida as Cant_Salida, MOV.movimiento_tipoMovimiento as T_Movi, MOV.movimiento_destino as Destino, MOV.movimiento_origen as Origen, MOV.movimiento_comentario as Comentario, MOV.movimiento_documento as documento from ERP_ALB_PROV_LINEA_LOTES as LOT,ERP_ALB_PROV_LINEAS as LIN,ERP_MOVIMIENTO as MOV where LOT.LineaLote_IdLinea=LIN.APLinea_Id" +
                              " And LIN.APLinea_Movimiento_fk=MOV.movimiento_id And LineaLote_NumLote={0} " +
                              "UNION ALL select LOT.LineaLote_NumLote as Num_Lote, LOT.LineaLote_Cantidad as Cant_Lote, LOT.LineaLote_FechaCaducidad as Fec_Cad, LIN.AlbCliLinea_albaran_fk as Id_Alb, LIN.AlbCliLinea_Cantidad as Cant_linea, LIN.AlbCliLinea_CodArticulo as Articulo, LIN.AlbCliLinea_prodDescripcion as Descripcion, MOV.movimiento_codAlmacen as Almacen, MOV.movimiento_fechaEntrada as Fec_Entrada, MOV.movimiento_unidadEntrada as Cant_Entrada, MOV.movimiento_fechaSalida as Fec_Salida, MOV.movimiento_unidadSalida as Cant_Salida, MOV.movimiento_tipoMovimiento as T_Movi, MOV.movimiento_destino as Destino, MOV.movimiento_origen as Origen, MOV.movimiento_comentario as Comentario, MOV.movimiento_documento as documento from ERP_ALB_CLI_LINEA_LOTES as LOT,ERP_ALBARAN_CLIENTE_LINEAS as LIN,ERP_MOVIMIENTO as MOV where LOT.LineaLote_IdLinea=LIN.AlbCliLinea_Id" +
                              " And LIN.AlbCliLinea_movimiento_fk=MOV.movimiento_id And LineaLote_NumLote={0}";

            return Load(esQueryType.SQL, strSql, N_lote);
        }

        /// <summary>
        /// Loads the movements of year ejercicio whose origin equals documento. The left join keeps
        /// inventarioLineas_id null only for movements that no inventory line references, so
        /// inventory-line movements are excluded. A null documento is sent as an empty string, so
        /// it matches only empty origins.
        /// </summary>
        public bool CustomCargaMovimientos(string documento, string ejercicio)
        {
            string strSql = "select * from erp_movimiento left join ERP_INVENTARIO_LINEAS on inventarioLineas_Movimiento_fk = movimiento_id " +
                              " WHERE inventarioLineas_id is null and movimiento_origen ={0} and movimiento_ejercicio={1}";

            return Load(esQueryType.SQL, strSql, documento ?? string.Empty, ejercicio);
        }


        /// <summary>
        /// Loads every movement of the year, sorted by a computed fecha column. That column is the
        /// entry date, or the exit date when the entry date is null, so a row with only an exit
        /// date sorts by that exit date.
        /// </summary>
        public bool CustomCargaMovimientosFecha(string ejercicio)
        {
            string strSql = "select * from( " +
                "select *,case when movimiento_fechaEntrada is null then movimiento_fechaSalida else movimiento_fechaEntrada end as fecha  " +
                "from erp_movimiento where movimiento_ejercicio = {0}" +
                "  )  as vista order by fecha asc " ;

            return Load(esQueryType.SQL, strSql, ejercicio);
        }

        /// <summary>
        /// Returns, per product, the earliest movement year for products whose summed
        /// movimiento_UnidadStock differs from acumulado_stockreal for warehouse '-1' in the
        /// current year. Only movements of types other than 0, 6 and 7, with state 0 and in
        /// warehouses with almacen_pra = 1, are summed. A product without a matching view row has a
        /// null stock, and the comparison with null drops it.
        /// </summary>
        public bool CustomCargaMovimientosRecalculo()
        {
            string strSql = "select movimiento_codigoProducto ,min(movimiento_ejercicio) as movimiento_ejercicio "+
                                "from erp_movimiento left join ERP_ALMACEN on almacen_codigo = movimiento_codAlmacen "+ 
                                "left join "+
                                "vista_productos_con_stock on movimiento_codigoProducto=producto_codigo and acumulado_codalmacen='-1' and acumulado_ejercicio= year( getdate()) "+
                                " where movimiento_tipomovimiento<>0 and movimiento_tipomovimiento<>6 and movimiento_tipomovimiento<>7 "+
                                " and  movimiento_estado_fk=0 and almacen_pra = 1 "+
                                "group by movimiento_codigoProducto,acumulado_stockreal having sum(movimiento_UnidadStock)<>acumulado_stockreal";

            return Load(esQueryType.SQL, strSql);
        }


        /// <summary>
        /// Loads movements behind customer invoices where Total_Cobrar equals Cobrado. The join
        /// goes from invoice to delivery note (serie, number, and year cast to text to match the
        /// note's column), then to its lines, then to their movements. A movement referenced by
        /// several such lines appears once per line.
        /// </summary>
        public bool Custom_Movimientos_Facturas_Pagadas()
        {

            string strSql = "select m.* from erp_facturas_emitidas  "+
                            "inner join erp_albaran_cliente on albaranCliente_serieFactura = Serie_Factura and albaranCliente_numeroFactura =  Numero_Factura and albaranCliente_facturaEjercicio = cast( Ejercicio_Factura as nvarchar(50)) "+ 
                            "inner join erp_albaran_cliente_lineas on albaranCliente_Id = AlbCliLinea_albaran_fk  "+
                            "inner join erp_movimiento m on movimiento_id = AlbCliLinea_movimiento_fk  "+
                            "where ERP_FACTURAS_EMITIDAS.Total_Cobrar = ERP_FACTURAS_EMITIDAS.Cobrado ";

            return Load(esQueryType.SQL, strSql);
        }




        /// <summary>
        /// Same walk for supplier invoices where total_cobrar equals Pagado; the note's
        /// AlbProveedor_FactProveedor must equal Centro, Registro and Ejercicio joined with '/'.
        /// </summary>
        public bool Custom_Movimientos_Facturas_Pagadas_Proveedor()
        {

            string strSql = "select m.* from erp_facturas_proveedor "+
                "inner join ERP_ALBARAN_PROVEEDOR A on AlbProveedor_FactProveedor = Centro + '/' + cast(Registro as NVARCHAR(50)) + '/' + cast(Ejercicio as NVARCHAR(50)) "+
                "inner            join ERP_ALB_PROV_LINEAS l on AlbProveedor_Id = APLinea_AlbProveedor_fk "+
                "inner            join erp_movimiento m on APLinea_Movimiento_fk = movimiento_id "+
                "where total_cobrar = Pagado ";
                    

            return Load(esQueryType.SQL, strSql);
        }
        public ErpMovimientoCollection()
		{
		}
		
		/// <summary>
		/// Copies the items into a new list, so later changes to the collection are not seen in it.
		/// </summary>
		public static implicit operator List<ErpMovimiento>(ErpMovimientoCollection coll)
		{
			List<ErpMovimiento> list = new List<ErpMovimiento>();
			
			foreach (ErpMovimiento emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}

    	#region IEnumerable<ErpMovimiento> Members

    	/// <summary>
    	/// Wraps the base non-generic enumerator; the as cast yields null for any item that is not
    	/// an ErpMovimiento.
    	/// </summary>
    	IEnumerator<ErpMovimiento> IEnumerable<ErpMovimiento>.GetEnumerator()
    	{
    	   IEnumerable enumer = this as IEnumerable;
           
           IEnumerator iterator = enumer.GetEnumerator();
           while (iterator.MoveNext())
               yield return iterator.Current as ErpMovimiento;
    	}

    	#endregion
    
		protected override IMetadata Meta { get { return ErpMovimientoMetadata.Meta(); } }

        /// <summary>
        /// Creates and initialises the shared query on the first call only, so later calls reuse it
        /// along with any conditions already set on it.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if(this.query == default(ErpMovimientoQuery))
            {
             this.query = new ErpMovimientoQuery();   
             this.InitQuery(this.query);   
            }
            
            return this.query;
        }

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
        	return new ErpMovimiento(row);
        }

		override protected esEntity CreateEntity()
		{
			return new ErpMovimiento();
		}

		/// <summary>
		/// Uses the same lazy creation over the same field as GetDynamicQuery, so both hand out one
		/// object.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpMovimientoQuery Query
		{
			get
			{
				if (query == default(ErpMovimientoQuery))
				{
					query = new ErpMovimientoQuery();
					InitQuery(query);
				}

				return this.query;
			}
		} 
		
		/// <summary>
		/// Dropping the instance makes the next access build a fresh query with no conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = default(ErpMovimientoQuery);
		}
		
		/// <summary>
		/// Adopts the caller's query as the shared one, initialises it against this collection and
		/// loads through it; it stays as Query until QueryReset is called.
		/// </summary>
		public Boolean Load(ErpMovimientoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Adds the entity through the base and returns it typed; the as cast gives null if the
		/// base creates another type.
		/// </summary>
		public ErpMovimiento AddNew()
		{
			ErpMovimiento entity = base.AddNewEntity() as ErpMovimiento;
			
			return entity;
		}

        /// <summary>
        /// Typed wrapper over the base lookup; the as cast gives null for a result of another type.
        /// </summary>
        public ErpMovimiento FindByPrimaryKey(int movimientoId)
        {
            return base.FindByPrimaryKey(movimientoId) as ErpMovimiento;
        }
        

    }
}
