/*
 * Static warehouse business logic over the company (ConfigSQL.Empresa) and common
 * (ConfigSQL.Comun) SQL Server databases: ABC sales analysis and product classification, warehouse
 * code checks, lot lookup, stock entries, exits and transfers, order reservations, product stock
 * limits and opening a new year's periods. Each movement method first prices the product, then
 * opens a transaction on each connection. It takes a document counter (the transfer always draws a
 * new one) and gives both transactions to AlmacenClass to write the movement. It then records
 * serial numbers and commits the common transaction before the company one. The ABC methods run in
 * order: GeneraClasificacion fills and classifies ERP_DETALLE_ABC, then
 * GeneraAsignacionClasificacion copies the classes onto the products.
 */
using System;
using System.Data;
using System.Configuration;
using System.Transactions;
using TiendaDatos;
using TiendaDatos.AlmacenDSTableAdapters;
using TiendaDatos.ProductosDSTableAdapters;
using TiendaComun;
using System.Windows.Forms;
using BusinessObjects;
using System.Data.SqlClient;
using TiendaAlmacen;
using TiendaNegocioAlmacen;

namespace TiendaNegocio
{
    static public partial class AlmacenCN
    {
        /// <summary>
        /// ABC analysis of a stored header (ERP_MAESTRO_ABC): one ERP_DETALLE_ABC row per product sold
        /// in the period (and warehouse, when the header has one) with units, sales and cost (tipo 0:
        /// the lines' cost, 1: the product's last purchase price); rows ordered by sales take their
        /// share and running share, and the classifications of ERP_CLASIFICACION_ALMACEN, in their
        /// order, each take the next clas_alm_volumen % of the sales. False when nothing was sold.
        /// </summary>
        public static bool GeneraClasificacion(ErpMaestroAbc abc)
        {
            // A header with no id becomes 0, so the delete and insert below then work on detail
            // rows tied to header 0.
            int id = abc.IdMaestroAbc.GetValueOrDefault();
            // With no start date the period opens at year 1801. That stays inside the range SQL
            // Server's datetime type accepts, which DateTime.MinValue does not, so every older
            // delivery note is included.
            DateTime ini = abc.PeriodoInicialAbc ?? DateTime.MinValue.AddYears(1800);
            DateTime fin = abc.PeriodoFinalAbc ?? DateTime.Now;
            // Removing the header's old detail rows first makes a rerun replace the analysis
            // instead of adding a second set of rows per product.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_DETALLE_ABC WHERE abc_maestro_fk = @p0", id);
            // One row per product id, built from customer delivery-note lines inside the period
            // (both ends inclusive). Lines are matched to products by code, and an empty warehouse
            // parameter matches every warehouse. abc_venta and abc_ventas both receive the summed
            // line totals. Cost is units times the line's cost price, or times the product's
            // purchase price when TipoCostoAbc is 1. Months of operation are the same on every
            // row: MonthDifference(fin, ini) + 1, so November to March gives 4 + 1 = 5.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "INSERT INTO ERP_DETALLE_ABC (abc_producto_fk, abc_unidades_venta, abc_venta, abc_ventas, abc_costo, abc_meses_operacion, abc_maestro_fk) " +
                "SELECT p.producto_id, SUM(ISNULL(l.AlbCliLinea_Cantidad, 0)), SUM(ISNULL(l.AlbCliLinea_Total, 0)), SUM(ISNULL(l.AlbCliLinea_Total, 0)), " +
                "SUM(ISNULL(l.AlbCliLinea_Cantidad, 0) * (CASE WHEN @p3 = 1 THEN ISNULL(p.producto_PrecioCompraSinIva, 0) ELSE ISNULL(l.AlbCliLinea_precioCosto, 0) END)), @p4, @p0 " +
                "FROM ERP_ALBARAN_CLIENTE_LINEAS l INNER JOIN ERP_ALBARAN_CLIENTE a ON a.albaranCliente_Id = l.AlbCliLinea_albaran_fk " +
                "INNER JOIN ERP_PRODUCTO p ON p.producto_codigo = l.AlbCliLinea_CodArticulo " +
                "WHERE a.albaranCliente_Fecha >= @p1 AND a.albaranCliente_Fecha <= @p2 AND (@p5 = '' OR l.AlbCliLinea_CodAlmacen = @p5) " +
                "GROUP BY p.producto_id",
                id, ini, fin, abc.TipoCostoAbc.GetValueOrDefault(), MonthDifference(fin, ini) + 1, abc.AlmacenAbc ?? "");

            // The rows are read back in descending sales order, because the running share and the
            // class limits below depend on visiting the biggest sellers first.
            ErpDetalleAbcCollection det = new ErpDetalleAbcCollection();
            det.Query.Where(det.Query.AbcMaestroFk == id);
            det.Query.OrderBy(det.Query.AbcVentas.Descending);
            if (!det.Query.Load()) return true; // no sales in the period: nothing to classify
            // The grand total of the period's sales is the base that each product's percentage is
            // taken from.
            decimal total = 0;
            foreach (ErpDetalleAbc d in det) total += d.AbcVentas.GetValueOrDefault();

            // Only classifications not flagged as immobilised (null or false) take part. Their
            // clas_alm_orden sets the order in which their volume bands are stacked.
            ErpClasificacionAlmacenCollection clas = new ErpClasificacionAlmacenCollection();
            clas.Query.Where(clas.Query.ClasInmovilizado.IsNull() | clas.Query.ClasInmovilizado == false);
            clas.Query.OrderBy(clas.Query.ClasAlmOrden.Ascending);
            clas.Query.Load();

            // acumulado carries the sales of every product already visited, so it must be declared
            // outside the loop and never reset.
            decimal acumulado = 0;
            foreach (ErpDetalleAbc d in det)
            {
                decimal unidades = d.AbcUnidadesVenta.GetValueOrDefault();
                // Unit cost is total cost over units sold, for example 120 over 4 units gives 30;
                // a product with zero units gets 0 instead of a division by zero.
                d.AbcCostoUnitario = unidades != 0 ? d.AbcCosto.GetValueOrDefault() / unidades : 0;
                acumulado += d.AbcVentas.GetValueOrDefault();
                d.AbcAcumuladoVentas = acumulado;
                // Share of the period's sales: 250 out of a total of 1000 gives 25. When the total
                // is 0 both percentages are set to 0.
                d.AbcPorcVenta = total != 0 ? d.AbcVentas.GetValueOrDefault() * 100 / total : 0;
                d.AbcAcumuladoPorcVenta = total != 0 ? acumulado * 100 / total : 0;
                // limite restarts at 0 for each product, because the bands are always counted from
                // the top of the ordered classifications.
                decimal limite = 0;
                // Each classification adds its volume to the limit and is tentatively assigned.
                // The loop stops at the first band that contains the running share reached before
                // this product. With bands of 80, 15 and 5, a product starting at 79 stays in the
                // first class, and one starting at 80 goes on to the second (limit 95). If no band
                // fits, the last classification remains. If there are no classifications,
                // AbcClasificacion keeps whatever the row was loaded with.
                foreach (ErpClasificacionAlmacen c in clas)
                {
                    limite += c.ClasAlmVolumen.GetValueOrDefault();
                    d.AbcClasificacion = c.ClasAlmId;
                    if (d.AbcAcumuladoPorcVenta.GetValueOrDefault() - d.AbcPorcVenta.GetValueOrDefault() < limite) break;
                }
            }
            // Unit cost, running totals, percentages and classification have only been set in
            // memory; Save writes them back to ERP_DETALLE_ABC in one call.
            det.Save();
            return true;
        }

        /// <summary>
        /// Gives every product of a generated ABC analysis its classification (producto_clas_alm)
        /// and marks the header as assigned (generado_abc).
        /// </summary>
        public static void GeneraAsignacionClasificacion(int id_maestro_abc)
        {
            // Only detail rows of this header that received a classification are read, so products
            // left unclassified keep their current producto_clas_alm.
            ErpDetalleAbcCollection det = new ErpDetalleAbcCollection();
            det.Query.Where(det.Query.AbcMaestroFk == id_maestro_abc & det.Query.AbcClasificacion.IsNotNull());
            // Each product is updated by its own statement, outside any transaction. An error
            // partway leaves the earlier products changed and skips the header update below.
            if (det.Query.Load())
                foreach (ErpDetalleAbc d in det)
                    ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PRODUCTO SET producto_clas_alm = @p0 WHERE producto_id = @p1", d.AbcClasificacion, d.AbcProductoFk);
            // The header is marked as generated with the current time even when no classified
            // detail rows were found.
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_MAESTRO_ABC SET generado_abc = 1, fecha_generacion_abc = @p1 WHERE id_maestro_abc = @p0", id_maestro_abc, DateTime.Now);
        }

        /// <summary>
        /// Whole calendar months between two dates, ignoring the day: November of one year to March
        /// of the next gives (3 - 11) + 12 * 1 = 4. Math.Abs makes the order of the arguments
        /// irrelevant.
        /// </summary>
        public static int MonthDifference(DateTime FechaFin, DateTime FechaInicio)
        {
            return Math.Abs((FechaFin.Month - FechaInicio.Month) + 12 * (FechaFin.Year - FechaInicio.Year));
        }
        #region Subir Movimientos

        #region Datos Maestros

        /// <summary>
        /// Looks up the code through CargarAlmacen and reports the name of the first warehouse
        /// loaded, or "Sin Almacen" when none comes back.
        /// </summary>
        public static bool ExisteCodigo(string sCodigoAlmacen, out string sAlmacenDescripcion)
        {
            bool existe;

            // A fresh typed DataSet per call, so the count only reflects rows loaded for this
            // code.
            AlmacenDS ds = new AlmacenDS();
            CargarAlmacen(ds, sCodigoAlmacen);
            existe = (ds.ERP_ALMACEN.Count > 0);
            if (existe)
                sAlmacenDescripcion = ds.ERP_ALMACEN[0].almacen_nombre;
            else
                sAlmacenDescripcion = "Sin Almacen";

            return existe;
        }

        /// <summary>
        /// A code may be given to warehouse iAlmacenId when no warehouse has it, or when the
        /// warehouse holding it is that same one; only the first row loaded for the code is
        /// compared.
        /// </summary>
        public static bool CodigoCorrecto(int iAlmacenId, string sCodNuevo)
        {
            AlmacenDS ds = new AlmacenDS();
            CargarAlmacen(ds, sCodNuevo);

            if (ds.ERP_ALMACEN.Count == 0)
            {
                //el codigo nuevo no esta, se puede poner:
                return true;
            }
            else
            {
                if (ds.ERP_ALMACEN[0].almacen_id == iAlmacenId)
                {
                    //es el mismo, no ha cambiado
                    return true;
                }
                else
                {
                    //el codigo esta ya, no se puede poner
                    return false;
                }
            }
        }
        #endregion
        #region Auxiliares
        /// <summary>
        /// Checks only rows added or modified since the DataSet last accepted changes; unchanged
        /// and deleted rows are never looked at.
        /// </summary>
        private static void ValidarDatosAlmacen(AlmacenDS almacen)
        {
            foreach (AlmacenDS.ERP_ALMACENRow profireRow in almacen.ERP_ALMACEN)
            {
                if (profireRow.RowState == DataRowState.Added ||
                    profireRow.RowState == DataRowState.Modified)
                {
                    // An empty code stops the whole save with ErrorAccionDatos at the first
                    // offending row.
                    if (profireRow.almacen_codigo == "")
                    {
                        throw new ErrorAccionDatos("El código del almacen no puede ser nulo");
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Picks the lot for an exit of dbUnidades of a product from a warehouse. It uses the stock
        /// rows of period '99' for the year of dtFechaAccion, walked in order of last entry date,
        /// oldest first. A lot of a single space means any lot, and a single space is also the
        /// answer when no lot has enough stock.
        /// </summary>
        public static string dameLoteConStock(string sCodProducto, string AlmacenOrigen, decimal dbUnidades, DateTime dtFechaAccion, string sLote)
        {
            SqlConnection cVisual = new SqlConnection(ConfigSQL.Empresa);
            //cojo los lotes y stock para el producto y almacen
            //Busco la que fecha de entrada sea la mas antigua; esta es la que se busca, si ninguno cuadra, se pone el lote vacio                
            string sSelectLote = "SELECT acumulado_lote, acumulado_stockReal FROM ERP_ACUMULADO WHERE (acumulado_CodProducto LIKE @codProducto) AND (acumulado_ejercicio = @ejercicio) AND (acumulado_periodo = N'99') AND (acumulado_codAlmacen = @codAlmacen) ORDER BY acumulado_fechaUltEntrada";
            SqlDataAdapter adlotes = new SqlDataAdapter(sSelectLote, cVisual);
            // Null product or warehouse codes are sent as empty strings, because AddWithValue with
            // a null value would leave the parameter without a value.
            adlotes.SelectCommand.Parameters.AddWithValue("@codProducto", (object)sCodProducto ?? string.Empty);
            adlotes.SelectCommand.Parameters.AddWithValue("@ejercicio", dtFechaAccion.Year.ToString());
            adlotes.SelectCommand.Parameters.AddWithValue("@codAlmacen", (object)AlmacenOrigen ?? string.Empty);
            DataSet dtLotes = new DataSet();            
            adlotes.Fill(dtLotes);
            // The single-space lot is the request for any lot: the first row, oldest entry first,
            // whose lot is not blank and whose real stock covers the units wins.
            if (sLote == " ")
            {
                //pongo el lote del mas antiguo que cuadre
                foreach (DataRow rowLote in dtLotes.Tables[0].Rows)
                {
                    if (rowLote[0].ToString() != " ")
                        if ((decimal)rowLote[1] >= dbUnidades)
                            return rowLote[0].ToString();
                }
                return " ";
            }
            else
            {
                //busco el lote que me piden
                foreach (DataRow rowLote in dtLotes.Tables[0].Rows)
                {
                    if (rowLote[0].ToString() == sLote)
                        if ((decimal)rowLote[1] >= dbUnidades)
                            return rowLote[0].ToString();
                }
                return dameLoteConStock(sCodProducto, AlmacenOrigen, dbUnidades, dtFechaAccion, " ");
            }
        }

        /// <summary>
        /// With Soy_Syvavo the number comes from ContadorDA inside the given transaction.
        /// Otherwise the enum value is converted by name, so both TipoContador enums must keep the
        /// same member names or Enum.Parse throws.
        /// </summary>
        private static int secuenciaDOC(SqlTransaction transaccion, TiendaComun.Enumerados.TipoContador contador, int empresa, String ejercicio)
        {
            if (KeyData.Soy_Syvavo)
            {
                int iNSerie = 0;
                TiendaDatos.ContadorDSTableAdapters.ContadorDA ctadorDA = new TiendaDatos.ContadorDSTableAdapters.ContadorDA();
                // Binding the counter adapter to the caller's transaction makes the read and
                // increment of the counter commit or roll back with the movement it numbers.
                ctadorDA._estableceTransaccionAdapter(transaccion);
                iNSerie = ctadorDA.SiguienteNumero(contador, ejercicio, "", empresa);
                return iNSerie;
            }
            else
            {
                BusinessObjects.Enumerados.TipoContador enuContador = (BusinessObjects.Enumerados.TipoContador)Enum.Parse(typeof(BusinessObjects.Enumerados.TipoContador), contador.ToString());
                return ErpContadorCollection.siguienteNumero(enuContador, ejercicio, "");
            }
        }

        /// <summary>
        /// Entry twin of GenerarSalidaAlmacen: records one stock entry under both transactions. A
        /// sDOC of 0 draws a new entry-note number; sCodProveedor is the supplier (checked when
        /// given); a numeric sPrecioCoste is the cost, else the cost kind _tipoPrecio gives it;
        /// the serial numbers come into the warehouse. The result is the document text, or ""
        /// with idMov -1 when the error is handled.
        /// </summary>
        public static string GenerarEntradaAlmacen(int sDOC, string sCodProducto, string AlmacenDestino, string sCodProveedor,
                                                   string sAtributo1, string sAtributo2, string sCarac1, string sCarac2,
                                                   string sComentarios, decimal dbUnidades, string[] asNumerosSerie,
                                                   TiendaComun.Enumerados.TiposPrecioMvto _tipoPrecio, DateTime dtFCaducidad,
                                                   string sPrecioCoste, DateTime fechaentrada, out int idMov,
                                                   AlmacenClass.enuOrigenMovimiento enuTipoMovimiento, string _sOrigen)
        {
            bool completada = false;
            SqlTransaction transaccion = null;
            SqlTransaction transaccionComun = null;
            SqlConnection cVisual = new SqlConnection(ConfigSQL.Empresa);
            SqlConnection cComun = new SqlConnection(ConfigSQL.Comun);
            decimal dbCoste;
            // A cost that does not parse, a null one, or one of 0 is replaced by the price of kind
            // _tipoPrecio for this product and warehouse. That lookup runs before either
            // transaction is opened.
            if (!decimal.TryParse(sPrecioCoste, out dbCoste) || dbCoste == 0)
                dbCoste = ProductoCN.Devuelve_Tipo_Precio(sCodProducto, AlmacenDestino, _tipoPrecio);
            try
            {
                // The company connection and its transaction are opened before the common one. Any
                // failure here reaches the catch, where only the transactions already begun are
                // rolled back.
                cVisual.Open();
                transaccion = cVisual.BeginTransaction();
                cComun.Open();
                transaccionComun = cComun.BeginTransaction();

                AlmacenClass movAlmacen = new AlmacenClass(transaccion, transaccionComun);
                TiendaDatos.ContadorDSTableAdapters.ContadorDA ctadorDA = new TiendaDatos.ContadorDSTableAdapters.ContadorDA();
                // The counter adapter works on the common transaction, so a new entry-note number
                // is only kept if the common commit below happens.
                ctadorDA._estableceTransaccionAdapter(transaccionComun);

                int iEmpresa = EmpresaData.Empresa;
                int iMovimiento = 0;
                string strEjercicio = fechaentrada.Year.ToString();
                string strPeriodo = fechaentrada.Month.ToString();
                // The document text is always the origin prefix followed by sDOC, so a new entry
                // reads as the prefix plus "0" while its drawn number travels separately in
                // strContador.
                string strDocumento = _sOrigen + sDOC.ToString();
                string strContador;
                if (sDOC == 0)
                {
                    int iContador;
                    if (KeyData.Soy_Syvavo)
                        iContador = ctadorDA.SiguienteNumero(TiendaComun.Enumerados.TipoContador.AlbaranesEntrada, strEjercicio, AlmacenDestino, iEmpresa);
                    else
                        iContador = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.EntradaAlmacen, strEjercicio, AlmacenDestino);
                    // The "#,###" pattern groups thousands with the current culture's separator,
                    // so 1234 becomes "1,234" or "1.234", and a counter of 0 becomes an empty
                    // string.
                    strContador = String.Format("{0:#,###}", iContador);
                }
                else
                    strContador = sDOC.ToString();

                // A null supplier is passed as an empty string; the lot argument is a single
                // space, the same value dameLoteConStock uses for no particular lot.
                AlmacenClass.enuTipoEntrada resultado = movAlmacen.CrearEntradaReal(iEmpresa, sCodProducto, AlmacenDestino, dbUnidades, dbCoste, sCodProveedor ?? "",
                    strEjercicio, strPeriodo, fechaentrada, enuTipoMovimiento, strDocumento, AlmacenToString(AlmacenDestino), dtFCaducidad, strContador, "", " ",
                    sAtributo1, sAtributo2, sCarac1, sCarac2, sComentarios, ref iMovimiento);
                // Any result other than a correct entry becomes ErrorAccionDatos, which reaches
                // the catch so neither transaction keeps the movement.
                if (resultado != AlmacenClass.enuTipoEntrada.enuEntradaCorrecta)
                    throw new ErrorAccionDatos("No se ha podido dar entrada al producto " + sCodProducto + " en el almacén " + AlmacenDestino);
                idMov = iMovimiento;

                // The common transaction (counter) commits first, and completada records that, so
                // the catch no longer tries to roll either transaction back.
                transaccionComun.Commit();
                completada = true;
                transaccion.Commit();

                //Series: entran en ERP_PRODUCTO_SERIE y quedan con el movimiento
                if (asNumerosSerie != null && asNumerosSerie.Length != 0 && asNumerosSerie[0] != null && asNumerosSerie[0].Length > 0)
                {
                    TiendaDatos.MovAlmacenDS.ERP_MOVIMIENTO_SERIEDataTable numerosSerie = new TiendaDatos.MovAlmacenDS.ERP_MOVIMIENTO_SERIEDataTable();
                    foreach (string numser in asNumerosSerie)
                    {
                        // Each serial enters ERP_PRODUCTO_SERIE with state 1 in the destination
                        // warehouse. State 1 is the state the exit methods search for when they
                        // take a serial out.
                        ConsultaCN.Ejecutar(ConfigSQL.Empresa, "INSERT INTO ERP_PRODUCTO_SERIE (prodSerie_CodProducto, prodSerie_NumSerie, prodSerie_estado, prodSerie_codAlmacen, prodSerie_FechaEntrada) VALUES (@p0, @p1, 1, @p2, @p3)",
                            sCodProducto, numser, AlmacenDestino, fechaentrada);
                        TiendaDatos.MovAlmacenDS.ERP_MOVIMIENTO_SERIERow rowNumSer = numerosSerie.NewERP_MOVIMIENTO_SERIERow();
                        // Each movement-serial row ties the serial to the movement id returned by
                        // CrearEntradaReal and to the document text.
                        rowNumSer.seriemovimiento_mov_fk = iMovimiento;
                        rowNumSer.seriemovimiento_num = strDocumento;
                        rowNumSer.seriemovimiento_numser = numser;
                        numerosSerie.AddERP_MOVIMIENTO_SERIERow(rowNumSer);
                    }
                    MovimientoAlmCN.guardaNumeros(numerosSerie);
                }
                return strDocumento;
            }
            catch (Exception ex)
            {
                if (transaccionComun != null && !completada)
                    transaccionComun.Rollback();
                if (transaccion != null && !completada) transaccion.Rollback();
                // ProcesaExcepcionCNegocio decides the outcome: true rethrows the original
                // exception, false turns the failure into an empty document with idMov -1.
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
                idMov = -1;
                return "";
            }
        }

        /// <summary>
        /// Shares the product's real stock in the warehouse among its pending customer order
        /// lines, oldest order first; a line with a fixed reservation keeps its own. The
        /// warehouse panel's row of the product (ordered, served, reserved) is brought up to date.
        /// </summary>
        public static void Generar_Reservado_pedido(string sCodAlmacen, string sCodProducto)
        {
            // Pending lines of the product in this warehouse, oldest order first and then by line
            // id. That order decides who receives stock when there is not enough for everyone.
            DataTable lineas = ConsultaCN.Tabla(ConfigSQL.Empresa,
                "SELECT l.PedCliLinea_Id, l.PedCliLinea_Cantidad, l.PedCliLinea_PdteRecibir, l.pedCliLinea_servido, l.pedCliLinea_reservado_fijo, l.pedClilinea_cantidad_reservada " +
                "FROM ERP_PEDIDO_CLIENTE_LINEAS l INNER JOIN ERP_PEDIDO_CLIENTE p ON p.pedidoCliente_Id = l.PedCliLinea_pedido_fk " +
                "WHERE l.PedCliLinea_CodArticulo = @p0 AND l.PedCliLinea_CodAlmacen = @p1 AND l.PedCliLinea_PdteRecibir > 0 ORDER BY p.pedidoCliente_Fecha, l.PedCliLinea_Id",
                sCodProducto, sCodAlmacen);
            // Free stock starts as the real stock. Every fixed reservation is taken from it before
            // any other line is served, whatever the position of that line's order.
            decimal libre = ProductoCN.devuelve_stock_real_articulo(sCodProducto, sCodAlmacen);
            foreach (DataRow l in lineas.Rows)
                if (l["pedCliLinea_reservado_fijo"] != DBNull.Value && Convert.ToBoolean(l["pedCliLinea_reservado_fijo"]) && l["pedClilinea_cantidad_reservada"] != DBNull.Value)
                    libre -= Convert.ToDecimal(l["pedClilinea_cantidad_reservada"]);
            decimal pedida = 0, servida = 0, reservada = 0;
            foreach (DataRow l in lineas.Rows)
            {
                decimal pendiente = Convert.ToDecimal(l["PedCliLinea_PdteRecibir"]);
                decimal reserva;
                if (l["pedCliLinea_reservado_fijo"] != DBNull.Value && Convert.ToBoolean(l["pedCliLinea_reservado_fijo"]))
                    reserva = l["pedClilinea_cantidad_reservada"] == DBNull.Value ? 0 : Convert.ToDecimal(l["pedClilinea_cantidad_reservada"]);
                else
                {
                    // A line without a fixed reservation gets the smaller of its pending quantity
                    // and the stock still free. Math.Max keeps it at 0 once fixed reservations
                    // exceed the stock. For example, stock 10 with a fixed 3 leaves 7; lines
                    // pending 4 and 5 then get 4 and 3.
                    reserva = Math.Max(0, Math.Min(pendiente, libre));
                    libre -= reserva;
                    // Only non-fixed lines are rewritten; a fixed line's reservation is read and
                    // counted but never changed here.
                    ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PEDIDO_CLIENTE_LINEAS SET pedClilinea_cantidad_reservada = @p0 WHERE PedCliLinea_Id = @p1", reserva, l["PedCliLinea_Id"]);
                }
                // Ordered and served quantities add up over the pending lines only; lines already
                // fully received are outside the query and do not count.
                pedida += l["PedCliLinea_Cantidad"] == DBNull.Value ? 0 : Convert.ToDecimal(l["PedCliLinea_Cantidad"]);
                servida += l["pedCliLinea_servido"] == DBNull.Value ? 0 : Convert.ToDecimal(l["pedCliLinea_servido"]);
                // The reserved total includes the fixed reservations as well as the ones just
                // shared out.
                reservada += reserva;
            }
            ErpProducto producto = new ErpProducto();
            producto.Query.Where(producto.Query.ProductoCodigo == sCodProducto);
            // The product is looked up by code only to fill the id and name of a new panel row;
            // when it is not found those two columns are inserted as null.
            bool hay = producto.Query.Load();
            // The panel has one row per product and warehouse: a count decides between inserting
            // it and updating the three quantities of the existing row.
            if (Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_PANEL_ALMACEN WHERE Cod_Articulo = @p0 AND Almacen = @p1", sCodProducto, sCodAlmacen)) == 0)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "INSERT INTO ERP_PANEL_ALMACEN (Cod_Articulo, Id_Articulo, Nombre, Cant_Pedida, Cant_Servida, Cant_Reservada, Almacen) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    sCodProducto, hay ? (object)producto.ProductoId : null, hay ? producto.ProductoDescripcion : null, pedida, servida, reservada, sCodAlmacen);
            else
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PANEL_ALMACEN SET Cant_Pedida = @p0, Cant_Servida = @p1, Cant_Reservada = @p2 WHERE Cod_Articulo = @p3 AND Almacen = @p4",
                    pedida, servida, reservada, sCodProducto, sCodAlmacen);
        }

        /// <summary>
        /// Records one stock exit under both transactions. The price is the given one, or when it
        /// is 0 the price of kind _tipoPrecio. A sDOC of 0 draws a new exit-note number, the
        /// document text is the origin prefix plus sDOC, and the serials given are taken out of
        /// stock (state 1 to 0). The result is the document text, or "" with idMov -1 when the
        /// error is not rethrown.
        /// </summary>
        public static string GenerarSalidaAlmacen(int sDOC, string sCodProducto, string AlmacenOrigen, string sLoteProducto, 
                                                  string sAtributo1, string sAtributo2, string sCarac1, string sCarac2, 
                                                  string sComentarios, decimal dbUnidades, string[] asNumerosSerie, 
                                                  TiendaComun.Enumerados.TiposPrecioMvto _tipoPrecio, DateTime dtFCaducidad, 
                                                  DateTime fechasalida, out int idMov, AlmacenClass.enuOrigenMovimiento enuTipoMovimiento, 
                                                  string _sOrigen, decimal precio = 0)
        {
            bool completada = false;
            EmpresaData data = System.Configuration.ConfigurationManager.GetSection("EmpresaSettings") as EmpresaData;

            SqlTransaction transaccion = null;
            SqlTransaction transaccionComun = null;
            SqlConnection cVisual = new SqlConnection(ConfigSQL.Empresa);
            SqlConnection cComun = new SqlConnection(ConfigSQL.Comun);
            decimal dbDMovimiento; dbDMovimiento = 0;
            // A price of 0 means no price was given, so the product's price of kind _tipoPrecio in
            // the origin warehouse is looked up before the transactions open.
            if(precio ==0) dbDMovimiento = ProductoCN.Devuelve_Tipo_Precio(sCodProducto, AlmacenOrigen, _tipoPrecio); else dbDMovimiento = precio;
            try
            {
                cVisual.Open();
                transaccion = cVisual.BeginTransaction();
                cComun.Open();
                transaccionComun = cComun.BeginTransaction();

                AlmacenClass movAlmacen = new AlmacenClass(
                       transaccion
                       , transaccionComun);

                TiendaDatos.ContadorDSTableAdapters.ContadorDA ctadorDA = new TiendaDatos.ContadorDSTableAdapters.ContadorDA();
                ctadorDA._estableceTransaccionAdapter(transaccionComun);

                int iEmpresa = 0;
                int iMovimiento = 0;
                int iContador;
                String strEjercicio = "";
                String strPeriodo, strDocumento, strContador, strDescripcion;
                string strComentarios = "";
                DateTime dtFechaMovimiento = fechasalida;
                iEmpresa = EmpresaData.Empresa;
                strEjercicio = fechasalida.Year.ToString();
                strPeriodo = dtFechaMovimiento.Month.ToString();
                // The movement's description is the origin warehouse's text from AlmacenToString.
                strDescripcion = AlmacenToString(AlmacenOrigen);
                int iDOC = sDOC;
                // Both branches build the same document text; only the counter differs, a newly
                // drawn exit-note number (formatted with "#,###", so 0 gives "") or sDOC itself.
                if (iDOC == 0)
                {
                    strDocumento = _sOrigen + iDOC.ToString();
                    if (KeyData.Soy_Syvavo)
                        iContador = ctadorDA.SiguienteNumero(TiendaComun.Enumerados.TipoContador.AlbaranesSalida, strEjercicio, AlmacenOrigen, iEmpresa);
                    else
                        iContador = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.AlbaranesSalida, strEjercicio, AlmacenOrigen);

                    strContador = String.Format("{0:#,###}", iContador);
                }
                else
                {
                    strDocumento = _sOrigen + iDOC.ToString();
                    strContador = iDOC.ToString();
                }

                // The movement is written through AlmacenClass on both transactions.
                // strComentarios (empty) and sComentarios fill two different arguments, and the
                // lot is passed as given.
                movAlmacen.CrearSalidaReal(
                    iEmpresa,
                    sCodProducto,
                    AlmacenOrigen,
                    dbUnidades,
                    dbDMovimiento,
                    strEjercicio,
                    strPeriodo,
                    dtFechaMovimiento,
                    strDocumento,
                    strDescripcion,
                    enuTipoMovimiento,
                    dtFCaducidad,
                    strContador,
                    strComentarios,
                    sLoteProducto,
                    sAtributo1,
                    sAtributo2,
                    sCarac1,
                    sCarac2,
                    sComentarios,
                    ref iMovimiento
                );
                idMov = iMovimiento;

                //Series ************************************************
                //las quito de ERP_PRODUCTO_SERIE
                if (asNumerosSerie != null && asNumerosSerie.Length != 0)
                {
                    // Serial handling starts only when the first element is a non-empty string.
                    if (asNumerosSerie[0] != null && asNumerosSerie[0].Length > 0)
                    {
                        try
                        {
                            ProductoSerieDA prodSerieDA = new ProductoSerieDA();
                            prodSerieDA._estableceTransaccionAdapter(transaccion);
                            ProductosDS.ERP_PRODUCTO_SERIEDataTable prodSerieDT = new ProductosDS.ERP_PRODUCTO_SERIEDataTable();
                            // Loads the product's serials in state 1 in the origin warehouse
                            // through the company transaction. Each serial given flips the first
                            // matching row to 0; serials not found there are left alone.
                            prodSerieDA.FillByCodAlmacenProdEstado(prodSerieDT, sCodProducto, 1, AlmacenOrigen);
                            for (int i = 0; i < asNumerosSerie.Length; i++)
                            {
                                foreach (ProductosDS.ERP_PRODUCTO_SERIERow rowSerie in prodSerieDT)
                                {
                                    if (rowSerie.prodSerie_NumSerie == asNumerosSerie[i])
                                    {
                                        rowSerie.prodSerie_estado = 0;
                                        break;
                                    }
                                }
                            }
                            // The state changes are saved on the company transaction, so they
                            // commit or roll back with the movement.
                            prodSerieDA.Update(prodSerieDT);

                            //Aqui guardo los numeros de serie
                            TiendaDatos.MovAlmacenDS.ERP_MOVIMIENTO_SERIEDataTable numerosSerie = new TiendaDatos.MovAlmacenDS.ERP_MOVIMIENTO_SERIEDataTable();
                            // Every serial given is linked to the movement, including ones that
                            // matched no row above.
                            foreach (string numser in asNumerosSerie)
                            {
                                TiendaDatos.MovAlmacenDS.ERP_MOVIMIENTO_SERIERow rowNumSer = numerosSerie.NewERP_MOVIMIENTO_SERIERow();
                                rowNumSer.seriemovimiento_mov_fk = iMovimiento;
                                rowNumSer.seriemovimiento_num = strDocumento;
                                rowNumSer.seriemovimiento_numser = numser;
                                numerosSerie.AddERP_MOVIMIENTO_SERIERow(rowNumSer);
                            }
                            // Any exception inside this serial block is caught here, so the
                            // movement itself still goes on to commit.
                            MovimientoAlmCN.guardaNumeros(numerosSerie);
                        }
                        catch
                        {
                        }
                    }
                }

                // The common transaction commits first; completada then stops the catch from
                // rolling it back.
                transaccionComun.Commit();
                completada = true;

                transaccion.Commit();
                return strDocumento;
            }
            catch (Exception ex)
            {
                // The common transaction is rolled back only while it has not committed.
                if (transaccionComun != null && !completada)
                {
                    transaccionComun.Rollback();
                }
                if (transaccion != null) transaccion.Rollback();
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
                else
                {
                    idMov = -1;
                    return "";
                }
            }
        }

        /// <summary>
        /// An exit whose document data come from the caller, so no counter is drawn. _sOrigen,
        /// _sDestino, _sDocumento and _sSerie fill the places the other exit gives its document
        /// text, description, counter and comments. A negative quantity returns serials to stock
        /// (state 0 to 1) instead of taking them out. The result is _sOrigen, or "" with idMov -1
        /// when the error is not rethrown.
        /// </summary>
        public static string GenerarSalidaAlmacenMultiplo( string sCodProducto, string AlmacenOrigen, string sLoteProducto,
                                                  string sAtributo1, string sAtributo2, string sCarac1, string sCarac2,
                                                  string sComentarios, decimal dbUnidades, string[] asNumerosSerie,
                                                  TiendaComun.Enumerados.TiposPrecioMvto _tipoPrecio, DateTime dtFCaducidad, DateTime fechasalida, out int idMov,
                                                  AlmacenClass.enuOrigenMovimiento enuTipoMovimiento,string _sDestino ,string _sOrigen,string _sDocumento ="", string _sSerie ="",decimal precio_venta=decimal.Zero)
        {
            bool completada = false;
            EmpresaData data = System.Configuration.ConfigurationManager.GetSection("EmpresaSettings") as EmpresaData;

            SqlTransaction transaccion = null;
            SqlTransaction transaccionComun = null;
            SqlConnection cVisual = new SqlConnection(ConfigSQL.Empresa);
            SqlConnection cComun = new SqlConnection(ConfigSQL.Comun);
            decimal dbDMovimiento; dbDMovimiento = 0;
            // A sale price of zero means none was given, and the price of kind _tipoPrecio in the
            // origin warehouse is used instead.
            if(precio_venta == decimal.Zero) dbDMovimiento = ProductoCN.Devuelve_Tipo_Precio(sCodProducto, AlmacenOrigen, _tipoPrecio); else dbDMovimiento = precio_venta;
            try
            {
                cVisual.Open();
                transaccion = cVisual.BeginTransaction();
                cComun.Open();
                transaccionComun = cComun.BeginTransaction();

                AlmacenClass movAlmacen = new AlmacenClass(
                       transaccion
                       , transaccionComun);

                TiendaDatos.ContadorDSTableAdapters.ContadorDA ctadorDA = new TiendaDatos.ContadorDSTableAdapters.ContadorDA();
                ctadorDA._estableceTransaccionAdapter(transaccionComun);

                int iEmpresa = 0;
                int iMovimiento = 0;
                String strEjercicio = "";
                String strPeriodo, strDocumento, strSerie;
                DateTime dtFechaMovimiento = fechasalida;
                iEmpresa = EmpresaData.Empresa;
                strEjercicio = fechasalida.Year.ToString();
                strPeriodo = dtFechaMovimiento.Month.ToString();
                strSerie = _sSerie;
                strDocumento = _sDocumento;
                
                // CrearSalidaReal receives _sOrigen as the document, _sDestino as the description,
                // _sDocumento as the counter and _sSerie in the comments slot.
                movAlmacen.CrearSalidaReal(
                    iEmpresa,
                    sCodProducto,
                    AlmacenOrigen,
                    dbUnidades,
                    dbDMovimiento,
                    strEjercicio,
                    strPeriodo,
                    dtFechaMovimiento,
                    _sOrigen,
                    _sDestino,
                    enuTipoMovimiento,
                    dtFCaducidad,
                    strDocumento,
                    strSerie,
                    sLoteProducto,
                    sAtributo1,
                    sAtributo2,
                    sCarac1,
                    sCarac2,
                    sComentarios,
                    ref iMovimiento
                );
                idMov = iMovimiento;

                //Series ************************************************
                //las quito de ERP_PRODUCTO_SERIE
                if (asNumerosSerie != null && asNumerosSerie.Length != 0)
                {
                    if (asNumerosSerie[0] != null && asNumerosSerie[0].Length > 0)
                    {
                        try
                        {
                            ProductoSerieDA prodSerieDA = new ProductoSerieDA();
                            prodSerieDA._estableceTransaccionAdapter(transaccion);
                            ProductosDS.ERP_PRODUCTO_SERIEDataTable prodSerieDT = new ProductosDS.ERP_PRODUCTO_SERIEDataTable();
                            // The sign of the quantity picks the direction: units of 0 or more
                            // take state-1 serials out (to 0), and negative units bring state-0
                            // serials back (to 1), both in the origin warehouse.
                            if (dbUnidades >= 0)
                            {
                                prodSerieDA.FillByCodAlmacenProdEstado(prodSerieDT, sCodProducto, 1, AlmacenOrigen);
                                for (int i = 0; i < asNumerosSerie.Length; i++)
                                {
                                    foreach (ProductosDS.ERP_PRODUCTO_SERIERow rowSerie in prodSerieDT)
                                    {
                                        if (rowSerie.prodSerie_NumSerie == asNumerosSerie[i])
                                        {
                                            rowSerie.prodSerie_estado = 0;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                prodSerieDA.FillByCodAlmacenProdEstado(prodSerieDT, sCodProducto, 0, AlmacenOrigen);
                                for (int i = 0; i < asNumerosSerie.Length; i++)
                                {
                                    foreach (ProductosDS.ERP_PRODUCTO_SERIERow rowSerie in prodSerieDT)
                                    {
                                        if (rowSerie.prodSerie_NumSerie == asNumerosSerie[i])
                                        {
                                            rowSerie.prodSerie_estado = 1;
                                            break;
                                        }
                                    }
                                }
                            }
                            // The updated serial states are saved on the company transaction,
                            // tying them to the movement's commit.
                            prodSerieDA.Update(prodSerieDT);
                            //Aqui guardo los numeros de serie
                            TiendaDatos.MovAlmacenDS.ERP_MOVIMIENTO_SERIEDataTable numerosSerie = new TiendaDatos.MovAlmacenDS.ERP_MOVIMIENTO_SERIEDataTable();
                            foreach (string numser in asNumerosSerie)
                            {
                                TiendaDatos.MovAlmacenDS.ERP_MOVIMIENTO_SERIERow rowNumSer = numerosSerie.NewERP_MOVIMIENTO_SERIERow();
                                rowNumSer.seriemovimiento_mov_fk = iMovimiento;
                                // Serial records carry _sOrigen as their document, the same text
                                // the method returns.
                                rowNumSer.seriemovimiento_num = _sOrigen;
                                rowNumSer.seriemovimiento_numser = numser;
                                numerosSerie.AddERP_MOVIMIENTO_SERIERow(rowNumSer);
                            }
                            MovimientoAlmCN.guardaNumeros(numerosSerie);
                        }
                        catch
                        {
                        }
                    }
                }

                // The common transaction commits first and completada is set before the company
                // commit.
                transaccionComun.Commit();
                completada = true;

                transaccion.Commit();
                // The caller's origin text comes back unchanged as the document of this exit.
                return _sOrigen;
            }
            catch (Exception ex)
            {
                if (transaccionComun != null && !completada)
                {
                    transaccionComun.Rollback();
                }
                if (transaccion != null) transaccion.Rollback();
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
                else
                {
                    idMov = -1;
                    return "";
                }
            }
        }
        /// <summary>
        /// A stock exit as the service-notice charges form sends it: the gross amount, applied and
        /// original prices and the price-exception reason it names have no column in the movement, so
        /// the exit is the one above with the comment, the base price type and the price given.
        /// </summary>
        public static string GenerarSalidaAlmacen(string sCodProducto, string AlmacenOrigen, string sImpBruto, string sPrecioAplicado,
                                                  string sPrecioOrigen, string sIdMotivoExcepcion, string sMotivoExcepcion,
                                                  string sComentarios, decimal dbUnidades, string[] asNumerosSerie,
                                                  TiendaComun.Enumerados.TiposPrecioMvto _tipoPrecio, string sTipoPrecioProducto,
                                                  TiendaComun.Enumerados.TiposPrecioMvto _tipoPrecioUtilizado, DateTime dtFCaducidad,
                                                  DateTime fechasalida, out int idMov, AlmacenClass.enuOrigenMovimiento enuTipoMovimiento,
                                                  string _sDestino, string _sOrigen, string _sDocumento, string _sSerie, decimal precio_venta)
        {
            // The lot, both attributes and both characteristics are passed as empty strings.
            // sImpBruto, both prices, both exception fields, sTipoPrecioProducto and
            // _tipoPrecioUtilizado are not passed on, and a precio_venta of 0 still means pricing
            // by _tipoPrecio.
            return GenerarSalidaAlmacen(sCodProducto, AlmacenOrigen, "", "", "", "", "", sComentarios, dbUnidades, asNumerosSerie,
                _tipoPrecio, dtFCaducidad, fechasalida, out idMov, enuTipoMovimiento, _sDestino, _sOrigen, _sDocumento, _sSerie, precio_venta);
        }

        /// <summary>
        /// An exit whose document text is _sOrigen. An empty _sDocumento draws a new exit-note
        /// number from the origin warehouse's sequence, and any other value is used as the counter
        /// itself. _sDestino is the description, _sSerie goes to the comments slot, and negative
        /// units return serials to stock as in GenerarSalidaAlmacenMultiplo.
        /// </summary>
        public static string GenerarSalidaAlmacen(string sCodProducto, string AlmacenOrigen, string sLoteProducto,
                                                  string sAtributo1, string sAtributo2, string sCarac1, string sCarac2,
                                                  string sComentarios, decimal dbUnidades, string[] asNumerosSerie,
                                                  TiendaComun.Enumerados.TiposPrecioMvto _tipoPrecio, DateTime dtFCaducidad, 
                                                  DateTime fechasalida, out int idMov,  AlmacenClass.enuOrigenMovimiento enuTipoMovimiento,
                                                  string _sDestino, string _sOrigen, string _sDocumento = "", string _sSerie = "",
                                                  decimal precio_venta = decimal.Zero)
        {
            bool completada = false;
            EmpresaData data = System.Configuration.ConfigurationManager.GetSection("EmpresaSettings") as EmpresaData;

            SqlTransaction transaccion = null;
            SqlTransaction transaccionComun = null;
            SqlConnection cVisual = new SqlConnection(ConfigSQL.Empresa);
            SqlConnection cComun = new SqlConnection(ConfigSQL.Comun);
            decimal dbDMovimiento; dbDMovimiento = 0;
            // Zero stands for no given price, which brings in the _tipoPrecio price of the origin
            // warehouse.
            if(precio_venta == decimal.Zero) dbDMovimiento = ProductoCN.Devuelve_Tipo_Precio(sCodProducto, AlmacenOrigen, _tipoPrecio); else dbDMovimiento = precio_venta;
            try
            {
                cVisual.Open();
                transaccion = cVisual.BeginTransaction();
                cComun.Open();
                transaccionComun = cComun.BeginTransaction();

                AlmacenClass movAlmacen = new AlmacenClass(
                       transaccion
                       , transaccionComun);

                TiendaDatos.ContadorDSTableAdapters.ContadorDA ctadorDA = new TiendaDatos.ContadorDSTableAdapters.ContadorDA();
                ctadorDA._estableceTransaccionAdapter(transaccionComun);

                int iEmpresa = 0;
                int iMovimiento = 0;
                int iContador;
                String strEjercicio = "";
                String strPeriodo, strDocumento, strContador, strSerie;
                DateTime dtFechaMovimiento = fechasalida;
                iEmpresa = EmpresaData.Empresa;
                strEjercicio = fechasalida.Year.ToString();
                strPeriodo = dtFechaMovimiento.Month.ToString();
                strSerie = _sSerie;
                strDocumento = _sOrigen;
                // Only an empty _sDocumento draws a number, formatted with "#,###" so that 0 would
                // give an empty string.
                if (_sDocumento == "")
                {
                    if (KeyData.Soy_Syvavo)
                        iContador = ctadorDA.SiguienteNumero(TiendaComun.Enumerados.TipoContador.AlbaranesSalida, strEjercicio, AlmacenOrigen, iEmpresa);
                    else
                        iContador = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.AlbaranesSalida, strEjercicio, AlmacenOrigen);
                    strContador = String.Format("{0:#,###}", iContador);
                }
                else
                    strContador = _sDocumento;
                
                movAlmacen.CrearSalidaReal(
                    iEmpresa,
                    sCodProducto,
                    AlmacenOrigen,
                    dbUnidades,
                    dbDMovimiento,
                    strEjercicio,
                    strPeriodo,
                    dtFechaMovimiento,
                    strDocumento,
                    _sDestino,
                    enuTipoMovimiento,
                    dtFCaducidad,
                    strContador,
                    strSerie,
                    sLoteProducto,
                    sAtributo1,
                    sAtributo2,
                    sCarac1,
                    sCarac2,
                    sComentarios,
                    ref iMovimiento
                );
                idMov = iMovimiento;

                //Series ************************************************
                //las quito de ERP_PRODUCTO_SERIE
                if (asNumerosSerie != null && asNumerosSerie.Length != 0)
                {
                    if (asNumerosSerie[0] != null && asNumerosSerie[0].Length > 0)
                    {
                        try
                        {
                            ProductoSerieDA prodSerieDA = new ProductoSerieDA();
                            prodSerieDA._estableceTransaccionAdapter(transaccion);
                            ProductosDS.ERP_PRODUCTO_SERIEDataTable prodSerieDT = new ProductosDS.ERP_PRODUCTO_SERIEDataTable();
                            // Zero or more units take the given serials out (state 1 to 0), and
                            // negative units put them back (state 0 to 1). Matching is by serial
                            // number among the product's rows in the origin warehouse.
                            if (dbUnidades >= 0)
                            {
                                prodSerieDA.FillByCodAlmacenProdEstado(prodSerieDT, sCodProducto, 1, AlmacenOrigen);
                                for (int i = 0; i < asNumerosSerie.Length; i++)
                                {
                                    foreach (ProductosDS.ERP_PRODUCTO_SERIERow rowSerie in prodSerieDT)
                                    {
                                        if (rowSerie.prodSerie_NumSerie == asNumerosSerie[i])
                                        {
                                            rowSerie.prodSerie_estado = 0;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                prodSerieDA.FillByCodAlmacenProdEstado(prodSerieDT, sCodProducto, 0, AlmacenOrigen);
                                for (int i = 0; i < asNumerosSerie.Length; i++)
                                {
                                    foreach (ProductosDS.ERP_PRODUCTO_SERIERow rowSerie in prodSerieDT)
                                    {
                                        if (rowSerie.prodSerie_NumSerie == asNumerosSerie[i])
                                        {
                                            rowSerie.prodSerie_estado = 1;
                                            break;
                                        }
                                    }
                                }
                            }
                            prodSerieDA.Update(prodSerieDT);
                            //Aqui guardo los numeros de serie
                            TiendaDatos.MovAlmacenDS.ERP_MOVIMIENTO_SERIEDataTable numerosSerie = new TiendaDatos.MovAlmacenDS.ERP_MOVIMIENTO_SERIEDataTable();
                            foreach (string numser in asNumerosSerie)
                            {
                                TiendaDatos.MovAlmacenDS.ERP_MOVIMIENTO_SERIERow rowNumSer = numerosSerie.NewERP_MOVIMIENTO_SERIERow();
                                rowNumSer.seriemovimiento_mov_fk = iMovimiento;
                                // The serial records use _sOrigen, the same document text the
                                // method returns.
                                rowNumSer.seriemovimiento_num = strDocumento;
                                rowNumSer.seriemovimiento_numser = numser;
                                numerosSerie.AddERP_MOVIMIENTO_SERIERow(rowNumSer);
                            }
                            MovimientoAlmCN.guardaNumeros(numerosSerie);
                        }
                        catch
                        {
                        }
                    }
                }

                // Common first, then company; completada keeps the catch from rolling back the
                // committed common transaction.
                transaccionComun.Commit();
                completada = true;

                transaccion.Commit();
                return strDocumento;
            }
            catch (Exception ex)
            {
                if (transaccionComun != null && !completada)
                {
                    transaccionComun.Rollback();
                }
                if (transaccion != null) transaccion.Rollback();
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
                else
                {
                    idMov = -1;
                    return "";
                }
            }
        }
        /// <summary>
        /// Moves units between two warehouses as an exit from sCodAlmacenSalida and an entry into
        /// sCodAlmacenEntrada, both on the same pair of transactions. Both movements share the
        /// document "TRASPASO" plus sDOC, the description "exit -&gt; entry" and the exit
        /// warehouse's price. Serials change warehouse without changing state. The result is the
        /// document followed by " exitId;entryId", or "" when the error is not rethrown.
        /// </summary>
        public static string GenerarMovimientoInternoAlmacen( int sDOC, string sCodProducto, string sCodAlmacenSalida,
            string sCodAlmacenEntrada, string sLoteProducto, string sAtributo1, string sAtributo2, string sCarac1, string sCarac2,
                                                  string sComentarios, decimal dbUnidades, string[] asNumerosSerie,
                                                  TiendaComun.Enumerados.TiposPrecioMvto _tipoPrecio, DateTime dtFCaducidad, DateTime fechamovimiento)
        {
            bool completada = false;
            EmpresaData data = System.Configuration.ConfigurationManager.GetSection("EmpresaSettings") as EmpresaData;

            SqlTransaction transaccion = null;
            SqlTransaction transaccionComun = null;
            SqlConnection cVisual = new SqlConnection(ConfigSQL.Empresa);
            SqlConnection cComun = new SqlConnection(ConfigSQL.Comun);
            decimal dbDMovimiento; dbDMovimiento = 0;
            // Both movements are valued at the exit warehouse's price of kind _tipoPrecio; there
            // is no given-price override here.
            dbDMovimiento = ProductoCN.Devuelve_Tipo_Precio(sCodProducto, sCodAlmacenSalida, _tipoPrecio);
            try
            {
                cVisual.Open();
                transaccion = cVisual.BeginTransaction();
                cComun.Open();
                transaccionComun = cComun.BeginTransaction();

                AlmacenClass movAlmacen = new AlmacenClass(
                       transaccion
                       , transaccionComun);

                TiendaDatos.ContadorDSTableAdapters.ContadorDA ctadorDA = new TiendaDatos.ContadorDSTableAdapters.ContadorDA();
                ctadorDA._estableceTransaccionAdapter(transaccionComun);

                int iEmpresa = 0;
                int iMovimiento = 0;
                int iContador;
                String strEjercicio = "";
                String strPeriodo, strDocumento, strContador, strDescripcion;
                string strComentarios = "";
                string sOrigen;
                DateTime dtFechaMovimiento = fechamovimiento;
                iEmpresa = EmpresaData.Empresa;
                strEjercicio = fechamovimiento.Year.ToString();
                strPeriodo = dtFechaMovimiento.Month.ToString();
                int iDOC = sDOC;
                // sDOC only names the document; the exit counter below is always newly drawn from
                // the exit warehouse's exit-note sequence.
                strDocumento = "TRASPASO" + iDOC.ToString();
                strDescripcion = AlmacenToString(sCodAlmacenSalida) + " -> " + AlmacenToString(sCodAlmacenEntrada);
                if (KeyData.Soy_Syvavo)
                    iContador = ctadorDA.SiguienteNumero(TiendaComun.Enumerados.TipoContador.AlbaranesSalida, strEjercicio, sCodAlmacenSalida, iEmpresa);
                else
                    iContador = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.AlbaranesSalida, strEjercicio, sCodAlmacenSalida);

                strContador = String.Format("{0:#,###}", iContador);
                // The exit is written with origin TraspasoAlmacenes, and iMovimiento receives the
                // exit movement's id.
                movAlmacen.CrearSalidaReal(
                    iEmpresa,
                    sCodProducto,
                    sCodAlmacenSalida,
                    dbUnidades,
                    dbDMovimiento,
                    strEjercicio,
                    strPeriodo,
                    dtFechaMovimiento,
                    strDocumento,
                    strDescripcion,
                    AlmacenClass.enuOrigenMovimiento.TraspasoAlmacenes,
                    dtFCaducidad,
                    strContador,
                    strComentarios,
                    sLoteProducto,
                    sAtributo1,
                    sAtributo2,
                    sCarac1,
                    sCarac2,
                    sComentarios,
                    ref iMovimiento
                );
                // The exit id is kept now, because iMovimiento is reused by the entry below and
                // would overwrite it.
                sOrigen = " " + iMovimiento.ToString() + ";";

                //Series ************************************************
                if (asNumerosSerie != null && asNumerosSerie.Length != 0)
                {
                    if (asNumerosSerie[0] != null && asNumerosSerie[0].Length > 0)
                    {
                        try
                        {
                            ProductoSerieDA prodSerieDA = new ProductoSerieDA();
                            prodSerieDA._estableceTransaccionAdapter(transaccion);
                            ProductosDS.ERP_PRODUCTO_SERIEDataTable prodSerieDT = new ProductosDS.ERP_PRODUCTO_SERIEDataTable();
                            // Serials in state 1 in the exit warehouse that match the given ones
                            // get the entry warehouse as their warehouse, keeping state 1, so they
                            // stay available for a later exit from there.
                            prodSerieDA.FillByCodAlmacenProdEstado(prodSerieDT, sCodProducto, 1, sCodAlmacenSalida);
                            for (int i = 0; i < asNumerosSerie.Length; i++)
                            {
                                foreach (ProductosDS.ERP_PRODUCTO_SERIERow rowSerie in prodSerieDT)
                                {
                                    if (rowSerie.prodSerie_NumSerie == asNumerosSerie[i])
                                    {
                                        rowSerie.prodSerie_codAlmacen = sCodAlmacenEntrada;
                                        break;
                                    }
                                }
                            }
                            // The warehouse change is saved on the company transaction; an
                            // exception in this block is absorbed and the transfer continues.
                            prodSerieDA.Update(prodSerieDT);
                        }
                        catch
                        {
                        }
                    }
                }
                if (asNumerosSerie != null && asNumerosSerie.Length != 0)
                {
                    if (asNumerosSerie[0] != null && asNumerosSerie[0].Length > 0)
                    {
                        try
                        {
                            // The exit movement's serial records, linked to the exit id still held
                            // in iMovimiento.
                            TiendaDatos.MovAlmacenDS.ERP_MOVIMIENTO_SERIEDataTable numerosSerie = new TiendaDatos.MovAlmacenDS.ERP_MOVIMIENTO_SERIEDataTable();
                            foreach (string numser in asNumerosSerie)
                            {
                                TiendaDatos.MovAlmacenDS.ERP_MOVIMIENTO_SERIERow rowNumSer = numerosSerie.NewERP_MOVIMIENTO_SERIERow();
                                rowNumSer.seriemovimiento_mov_fk = iMovimiento;
                                rowNumSer.seriemovimiento_num = strDocumento;
                                rowNumSer.seriemovimiento_numser = numser;
                                numerosSerie.AddERP_MOVIMIENTO_SERIERow(rowNumSer);
                            }
                            MovimientoAlmCN.guardaNumeros(numerosSerie);
                        }
                        catch
                        {
                        }
                    }
                }

                // The entry counter always comes from ContadorDA on the common transaction,
                // whatever Soy_Syvavo says, and it uses the destination warehouse's entry-note
                // sequence.
                iContador = ctadorDA.SiguienteNumero(TiendaComun.Enumerados.TipoContador.AlbaranesEntrada, strEjercicio, sCodAlmacenEntrada, iEmpresa);
                strContador = String.Format("{0:#,###}", iContador);
                // The entry has an empty supplier and the same price, date, lot and attributes as
                // the exit. The description and document are passed in the order CrearEntradaReal
                // receives them in this call, and iMovimiento now takes the entry id.
                movAlmacen.CrearEntradaReal(
                    iEmpresa,
                    sCodProducto,
                    sCodAlmacenEntrada,
                    dbUnidades,
                    dbDMovimiento,
                    "",
                    strEjercicio,
                    strPeriodo,
                    dtFechaMovimiento,
                    AlmacenClass.enuOrigenMovimiento.TraspasoAlmacenes,
                    strDescripcion,
                    strDocumento,
                    dtFCaducidad,
                    strContador,
                    strComentarios,
                    sLoteProducto,
                    sAtributo1,
                    sAtributo2,
                    sCarac1,
                    sCarac2,
                    sComentarios,
                    ref iMovimiento
                );
                // The text becomes " exitId;entryId", for example " 57;58", which the ref overload
                // parses back.
                sOrigen += iMovimiento.ToString();

                //Series ************************************************
                if (asNumerosSerie != null && asNumerosSerie.Length != 0)
                {
                    if (asNumerosSerie[0] != null && asNumerosSerie[0].Length > 0)
                    {
                        try
                        {
                            // The entry movement's serial records, linked to the entry id now in
                            // iMovimiento, under the same document text.
                            TiendaDatos.MovAlmacenDS.ERP_MOVIMIENTO_SERIEDataTable numerosSerie = new TiendaDatos.MovAlmacenDS.ERP_MOVIMIENTO_SERIEDataTable();
                            foreach (string numser in asNumerosSerie)
                            {
                                TiendaDatos.MovAlmacenDS.ERP_MOVIMIENTO_SERIERow rowNumSer = numerosSerie.NewERP_MOVIMIENTO_SERIERow();
                                rowNumSer.seriemovimiento_mov_fk = iMovimiento;
                                rowNumSer.seriemovimiento_num = strDocumento;
                                rowNumSer.seriemovimiento_numser = numser;
                                numerosSerie.AddERP_MOVIMIENTO_SERIERow(rowNumSer);
                            }
                            MovimientoAlmCN.guardaNumeros(numerosSerie);
                        }
                        catch
                        {
                        }
                    }
                }

                // The common transaction (both counters) commits first, then the company
                // transaction with both movements.
                transaccionComun.Commit();
                completada = true;

                transaccion.Commit();
                // For sDOC 5 and movements 57 and 58 the result reads "TRASPASO5 57;58".
                return strDocumento + sOrigen;
            }
            catch (Exception ex)
            {
                if (transaccionComun != null && !completada)
                {
                    transaccionComun.Rollback();
                }
                if (transaccion != null) transaccion.Rollback();
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
                else
                {
                    // Unlike the exit and entry methods there is no id to reset; a handled failure
                    // only yields an empty string.
                    return "";
                }
            }
        }

        /// <summary>
        /// The transfer, giving back the ids of its exit and entry movements (left as they came
        /// when the transfer fails).
        /// </summary>
        public static string GenerarMovimientoInternoAlmacen(int sDOC, string sCodProducto, string sCodAlmacenSalida,
            string sCodAlmacenEntrada, string sLoteProducto, string sAtributo1, string sAtributo2, string sCarac1, string sCarac2,
                                                  string sComentarios, decimal dbUnidades, string[] asNumerosSerie,
                                                  TiendaComun.Enumerados.TiposPrecioMvto _tipoPrecio, DateTime dtFCaducidad, DateTime fechamovimiento,
                                                  ref int idMovimientoSalida, ref int idMovimientoEntrada)
        {
            string resultado = GenerarMovimientoInternoAlmacen(sDOC, sCodProducto, sCodAlmacenSalida, sCodAlmacenEntrada, sLoteProducto, sAtributo1, sAtributo2,
                sCarac1, sCarac2, sComentarios, dbUnidades, asNumerosSerie, _tipoPrecio, dtFCaducidad, fechamovimiento);
            // The result reads "TRASPASO<doc> <exit>;<entry>".
            int espacio = resultado.LastIndexOf(' ');
            if (espacio >= 0)
            {
                string[] ids = resultado.Substring(espacio + 1).Split(';');
                int salida, entrada;
                // Both parts must parse as integers before either id is written, so a malformed
                // tail changes neither.
                if (ids.Length == 2 && int.TryParse(ids[0], out salida) && int.TryParse(ids[1], out entrada))
                {
                    idMovimientoSalida = salida;
                    idMovimientoEntrada = entrada;
                }
            }
            return resultado;
        }

        /// <summary>
        /// The product's own stock minimum and maximum (producto_stockMinimo/Maximo) become the
        /// sum of its active warehouse settings in Producto_PRA, for each product given.
        /// </summary>
        public static void RecalculaStockMaxMinGenerico(System.Collections.Generic.List<string> codigos)
        {
            // One UPDATE per code. A product with no settings gets 0 for both limits, and a
            // setting with a null Activa counts as active. A null list throws when the loop
            // starts.
            foreach (string codigo in codigos)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                    "UPDATE ERP_PRODUCTO SET producto_stockMinimo = (SELECT ISNULL(SUM(StockMinimo), 0) FROM Producto_PRA WHERE Codigo = @p0 AND ISNULL(Activa, 1) = 1), " +
                    "producto_stockMaximo = (SELECT ISNULL(SUM(StockMaximo), 0) FROM Producto_PRA WHERE Codigo = @p0 AND ISNULL(Activa, 1) = 1) WHERE producto_codigo = @p0", codigo);
        }
        #endregion
    
        /// <summary>
        /// The change of year: when the company has not got the current year yet, it gets its
        /// twelve monthly periods, open.
        /// </summary>
        public static void detectarCambioEjercicio(int iEmpresa)
        {
            // The year checked is today's, not one passed in, so the method only ever opens the
            // current year.
            string ejercicio = System.DateTime.Today.Year.ToString();
            if (EstadoPeriodoCN.existeEjercicio(iEmpresa, ejercicio)) return;
            // Months are created as the strings "1" to "12" without leading zeros, the same form
            // the movement methods use for their period.
            for (int mes = 1; mes <= 12; mes++)
                EstadoPeriodoCN.NuevoEjercicio(iEmpresa, ejercicio, mes.ToString());
        }
        }
}
