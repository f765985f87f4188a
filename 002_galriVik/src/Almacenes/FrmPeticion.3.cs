/*
 * Turns a line of the warehouse request held in `peticion` into stock movements through the
 * `AlmacenCN` service. The request supplies three warehouses: origin, destination and transit. The
 * transfer helpers move stock origin to destination, origin to transit, transit to destination
 * (the delivered quantity) and transit back to origin (the rest), while `genera_entrada` and
 * `genera_salida` post a plain entry into or exit from the origin warehouse. Every helper loads
 * the product, gets a document number through the shared `secDOC` the first time it is needed, and
 * passes serial numbers to the service. Afterwards it records each serial against the request line
 * in `ErpPeticionesSeries`, and some helpers also attach the lots chosen for that product code.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using static TiendaComun.Enumerados;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using Control = System.Windows.Forms.Control;


namespace galriVik.Almacenes
{
    public partial class FrmPeticion : FormBase
    {
        /// <summary>
        /// Posts a direct transfer of the line's generated quantity from the request's origin
        /// warehouse to its destination. The two movement ids created are returned through
        /// `mov_origen`/`mov_destino`, and the serial and lot records are linked to them.
        /// </summary>
        private void genera_traspaso(ErpPeticionAlmacenLineas linea, ref int mov_origen, ref int mov_destino,
            ref int secDOC, Dictionary<int, List<int>> Lineas_Series_entregadas,
            Dictionary<string, List<Lotes>> seleccionados_lotes)
        {
            var productoM = new ErpProducto();
            // A null product key becomes 0 through `GetValueOrDefault`, so the product that gets
            // loaded depends on what `LoadByPrimaryKey` does with 0.
            productoM.LoadByPrimaryKey(linea.PeticionLineaProdFk.GetValueOrDefault());
            // `secDOC` of -1 means no document number has been taken yet. The first call takes the
            // next internal-movement number for the current year, and later calls that get the
            // same variable by ref reuse it, so one batch of lines shares one document.
            if (secDOC == -1)
                secDOC = secuenciaDOC(TipoContador.TD_MOVIMIENTO_INTERNO_ALMACEN, DateTime.Now.Year.ToString());

            var codigo_almacen_origen = peticion.PeticionAlmOrigen;
            var codigo_almacen_destino = peticion.PeticionAlmDestino;
            var operacion = "";
            // `.Value` on these nullable prices throws `InvalidOperationException` when the
            // product has no price set. The service gets the prices as text in the current
            // culture's number format.
            var precio_producto_sin_iva = Convert.ToString(productoM.ProductoPrecioVenta1SinIva.Value);
            var precio_producto_con_iva = Convert.ToString(productoM.ProductoPrecioVenta1.Value);
            var numero_serie = "";
            var FORMA_PAGO1 = "";
            var comentario = linea.PeticionLineaComentario;
            string[] serie;
            // Builds the serial-number array from the ids in the lines-to-serials map, in list
            // order. For example, ids [15, 22] load two `ErpProductoSerie` rows and give a
            // two-element array of their numbers. A line with no entry gets a one-element array
            // whose only element is null.
            if (Lineas_Series_entregadas.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
            {
                serie = new string[Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()].Count];
                var contador_series = 0;
                foreach (var idserie in Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()])
                {
                    var serieP = new ErpProductoSerie();
                    serieP.LoadByPrimaryKey(idserie);
                    serie[contador_series] = serieP.ProdSerieNumSerie;
                    contador_series++;
                }
            }
            else
                serie = new string[1];
            
            var tipo = TiposPrecioMvto.Sinirango;
            DateTime alb = new DateTime();

            var movimiento_origen = -1;
            var movimiento_destino = -1;
            // The empty operation, serial and payment strings and the default `DateTime` for `alb`
            // are passed as they stand. The movement date is the current time.
            var Devolucion =
                AlmacenCN.GenerarMovimientoInternoAlmacen(secDOC, productoM.ProductoCodigo, codigo_almacen_origen,
                    codigo_almacen_destino, operacion,
                    precio_producto_con_iva, precio_producto_sin_iva, numero_serie, FORMA_PAGO1, comentario,
                    linea.PeticionLineaCantidadGenera.GetValueOrDefault(), serie, tipo, alb, DateTime.Now, ref movimiento_origen,
                    ref movimiento_destino);
            // The service fills local ids, and these are copied to the caller's ref parameters so
            // the caller gets both ends of the transfer.
            mov_origen = movimiento_origen;
            mov_destino = movimiento_destino;

            //marcamos como relacionadas las series
            if (Lineas_Series_entregadas.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
            {
                // Each serial id creates and saves a new `ErpPeticionesSeries` row marked as
                // delivered for this line. Calling the method twice for the same line creates
                // duplicate rows.
                foreach (var idserie in Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()])
                {
                    var serieR = new ErpPeticionesSeries();
                    serieR.AddNew();
                    serieR.SeriePeticionEntregado = true;
                    serieR.SeriePeticionProdserie = idserie;
                    serieR.SeriePeticionLineaFk = linea.PeticionLineaId.GetValueOrDefault();
                    serieR.Save();
                }
            }

            // Lots are keyed by product code, not by line, so two lines of the same product would
            // attach the same lot list. The same list is written as leaving the origin movement
            // and entering the destination movement.
            if (seleccionados_lotes.ContainsKey(productoM.ProductoCodigo))
            {
                Lotes.Inserta_Lotes_Salida_Almacen(mov_origen, seleccionados_lotes[productoM.ProductoCodigo],DateTime.Now);
                Lotes.Inserta_Lotes_Entrada_Almacen(mov_destino, seleccionados_lotes[productoM.ProductoCodigo],
                    DateTime.Now);
            }
        }

        /// <summary>
        /// First leg of a transfer through transit: moves the generated quantity from the origin
        /// warehouse into the request's transit warehouse. It takes no lot selection, so no lots
        /// are attached to these movements.
        /// </summary>
        private void genera_traspaso_transitorio(ErpPeticionAlmacenLineas linea, ref int mov_origen,
            ref int mov_destino, ref int secDOC, Dictionary<int, List<int>> Lineas_Series_entregadas)
        {
            var productoM = new ErpProducto();
            productoM.LoadByPrimaryKey(linea.PeticionLineaProdFk.GetValueOrDefault());
            if (secDOC == -1)
                secDOC = secuenciaDOC(TipoContador.TD_MOVIMIENTO_INTERNO_ALMACEN, DateTime.Now.Year.ToString());

            var codigo_almacen_origen = peticion.PeticionAlmOrigen;
            // Stock is parked in the transit warehouse, and the two "resuelve" helpers later move
            // it on or back.
            var codigo_almacen_destino = peticion.PeticionAlmTransitorio;
            var operacion = "";
            var precio_producto_sin_iva = Convert.ToString(productoM.ProductoPrecioVenta1SinIva.Value);
            var precio_producto_con_iva = Convert.ToString(productoM.ProductoPrecioVenta1.Value);
            var numero_serie = "";
            var FORMA_PAGO1 = "";
            var comentario = linea.PeticionLineaComentario;
            if (Lineas_Series_entregadas.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
            {
                var serie =
                    new string[Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()].Count];
                var contador_series = 0;
                foreach (var idserie in Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()])
                {
                    var serieP = new ErpProductoSerie();
                    serieP.LoadByPrimaryKey(idserie);
                    serie[contador_series] = serieP.ProdSerieNumSerie;
                    contador_series++;
                }
            }

            var tipo = TiposPrecioMvto.Sinirango;
            var alb = new DateTime();
            var movimiento_origen = -1;
            var movimiento_destino = -1;
            // The movement ids come back through the ref locals and are then copied to the
            // caller's ref parameters below.
            var Devolucion =
                AlmacenCN.GenerarMovimientoInternoAlmacen(secDOC, productoM.ProductoCodigo, codigo_almacen_origen,
                    codigo_almacen_destino, operacion,
                    precio_producto_con_iva, precio_producto_sin_iva, numero_serie, FORMA_PAGO1, comentario,
                    linea.PeticionLineaCantidadGenera.GetValueOrDefault(), new string[0], tipo, alb, DateTime.Now,
                    ref movimiento_origen, ref movimiento_destino);
            mov_origen = movimiento_origen;
            mov_destino = movimiento_destino;

            //marcamos como relacionadas las series
            if (Lineas_Series_entregadas.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
            {
                // The line's serials are still recorded as delivered for this line, even though
                // the goods only reached transit at this point.
                foreach (var idserie in Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()])
                {
                    var serieR = new ErpPeticionesSeries();
                    serieR.AddNew();
                    serieR.SeriePeticionEntregado = true;
                    serieR.SeriePeticionProdserie = idserie;
                    serieR.SeriePeticionLineaFk = linea.PeticionLineaId.GetValueOrDefault();
                    serieR.Save();
                }
            }
        }
        
        /// <summary>
        /// Second leg for stock that arrived: moves the delivered quantity
        /// (`PeticionLineaCantidadEntrega`) from transit into the destination warehouse. The serial
        /// array and the series records work as in `genera_traspaso`.
        /// </summary>
        private void genera_traspaso_resuelve_entrega(ErpPeticionAlmacenLineas linea, ref int mov_origen,
            ref int mov_destino, ref int secDOC, Dictionary<int, List<int>> Lineas_Series_entregadas)
        {
            var productoM = new ErpProducto();
            productoM.LoadByPrimaryKey(linea.PeticionLineaProdFk.GetValueOrDefault());
            if (secDOC == -1)
                secDOC = secuenciaDOC(TipoContador.TD_MOVIMIENTO_INTERNO_ALMACEN, DateTime.Now.Year.ToString());

            // Origin here is the transit warehouse, which reverses the destination used by
            // `genera_traspaso_transitorio`.
            var codigo_almacen_origen = peticion.PeticionAlmTransitorio;
            var codigo_almacen_destino = peticion.PeticionAlmDestino;
            var operacion = "";
            var precio_producto_sin_iva = Convert.ToString(productoM.ProductoPrecioVenta1SinIva.Value);
            var precio_producto_con_iva = Convert.ToString(productoM.ProductoPrecioVenta1.Value);
            var numero_serie = "";
            var FORMA_PAGO1 = "";
            var comentario = linea.PeticionLineaComentario;
            string[] serie;
            if (Lineas_Series_entregadas.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
            {
                serie = new string[Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()].Count];
                var contador_series = 0;
                foreach (var idserie in Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()])
                {
                    var serieP = new ErpProductoSerie();
                    serieP.LoadByPrimaryKey(idserie);
                    serie[contador_series] = serieP.ProdSerieNumSerie;
                    contador_series++;
                }
            }
            else
               serie = new string[1];

            
            var tipo = TiposPrecioMvto.Sinirango;
            DateTime alb = new DateTime();

            var movimiento_origen = -1;
            var movimiento_destino = -1;
            // The quantity is the delivered amount, not the generated one. A null delivered amount
            // becomes 0.
            var Devolucion =
                AlmacenCN.GenerarMovimientoInternoAlmacen(secDOC, productoM.ProductoCodigo, codigo_almacen_origen,
                    codigo_almacen_destino, operacion,
                    precio_producto_con_iva, precio_producto_sin_iva, numero_serie, FORMA_PAGO1, comentario,
                    linea.PeticionLineaCantidadEntrega.GetValueOrDefault(), serie, tipo, alb, DateTime.Now, ref movimiento_origen,
                    ref movimiento_destino);
            mov_origen = movimiento_origen;
            mov_destino = movimiento_destino;

            //marcamos como relacionadas las series
            if (Lineas_Series_entregadas.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
            {
                foreach (var idserie in Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()])
                {
                    var serieR = new ErpPeticionesSeries();
                    serieR.AddNew();
                    serieR.SeriePeticionEntregado = true;
                    serieR.SeriePeticionProdserie = idserie;
                    serieR.SeriePeticionLineaFk = linea.PeticionLineaId.GetValueOrDefault();
                    serieR.Save();
                }
            }
            
        }
        
        /// <summary>
        /// Second leg for stock that was not delivered: returns the undelivered remainder from
        /// transit to the origin warehouse. The serials passed in are recorded as not delivered.
        /// </summary>
        private void genera_traspaso_resuelve_no_entrega(ErpPeticionAlmacenLineas linea, ref int mov_origen,
            ref int mov_destino, ref int secDOC, Dictionary<int, List<int>> Lineas_Series_entregadas)
        {
            var productoM = new ErpProducto();
            
            productoM.LoadByPrimaryKey(linea.PeticionLineaProdFk.GetValueOrDefault());
            if (secDOC == -1)
                secDOC = secuenciaDOC(TipoContador.TD_MOVIMIENTO_INTERNO_ALMACEN, DateTime.Now.Year.ToString());

            // Transit to origin is the reverse of the first leg, so the stock that stays in
            // transit after both resolutions should be zero.
            var codigo_almacen_origen = peticion.PeticionAlmTransitorio;
            var codigo_almacen_destino = peticion.PeticionAlmOrigen;
            var operacion = "";
            var precio_producto_sin_iva = Convert.ToString(productoM.ProductoPrecioVenta1SinIva.Value);
            var precio_producto_con_iva = Convert.ToString(productoM.ProductoPrecioVenta1.Value);
            var numero_serie = "";
            var FORMA_PAGO1 = "";
            var comentario = linea.PeticionLineaComentario;
            
            string[] serie;
            if (Lineas_Series_entregadas.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
            {
                serie = new string[Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()].Count];
                var contador_series = 0;
                foreach (var idserie in Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()])
                {
                    var serieP = new ErpProductoSerie();
                    serieP.LoadByPrimaryKey(idserie);
                    serie[contador_series] = serieP.ProdSerieNumSerie;
                    contador_series++;
                }
            }
            else
                serie = new string[1];
            
            var tipo = TiposPrecioMvto.Sinirango;
            var alb = new DateTime();

            var movimiento_origen = -1;
            var movimiento_destino = -1;
            // Remainder = generated minus delivered. For example, generated 10 and delivered 7
            // send 3 back to origin. Null values count as 0, and a delivered amount above the
            // generated one gives a negative quantity.
            var Devolucion =
                AlmacenCN.GenerarMovimientoInternoAlmacen(secDOC, productoM.ProductoCodigo, codigo_almacen_origen,
                    codigo_almacen_destino, operacion,
                    precio_producto_con_iva, precio_producto_sin_iva, numero_serie, FORMA_PAGO1, comentario,
                    linea.PeticionLineaCantidadGenera.GetValueOrDefault() - linea.PeticionLineaCantidadEntrega.GetValueOrDefault(), serie, tipo, alb, DateTime.Now, ref movimiento_origen,
                    ref movimiento_destino);
            mov_origen = movimiento_origen;
            mov_destino = movimiento_destino;

            //marcamos como relacionadas las series
            if (Lineas_Series_entregadas.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
            {
                foreach (var idserie in Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()])
                {
                    var serieR = new ErpPeticionesSeries();
                    serieR.AddNew();
                    // `false` marks these serials as returned rather than delivered, and that is
                    // the only difference from the other helpers' series records.
                    serieR.SeriePeticionEntregado = false;
                    serieR.SeriePeticionProdserie = idserie;
                    serieR.SeriePeticionLineaFk = linea.PeticionLineaId.GetValueOrDefault();
                    serieR.Save();
                }
            }
            
        }

        /// <summary>
        /// Posts a stock entry of the generated quantity into the request's origin warehouse. It
        /// registers any new serial numbers typed for the line and attaches chosen lots. It returns
        /// the id of the entry movement.
        /// </summary>
        private int genera_entrada(ErpPeticionAlmacenLineas linea, ref int secDOC,
            Dictionary<int, Dictionary<string, List<string>>> Lineas_Series_insertar,
            Dictionary<string, List<Lotes>> seleccionados_lotes)
        {
            var productoM = new ErpProducto();
            productoM.LoadByPrimaryKey(linea.PeticionLineaProdFk.GetValueOrDefault());
            // The entry counter is used only when `secDOC` is still -1. A number already taken by
            // another helper through the same variable is reused as is.
            if (secDOC == -1)
                secDOC = secuenciaDOC(TipoContador.TD_ENTRADAS_STOCK, DateTime.Now.Year.ToString());

            // Entries go into the origin warehouse, with an empty supplier code and empty external
            // document and invoice numbers.
            var codigo_almacen_destino = peticion.PeticionAlmOrigen;
            var codigo_proveedor = "";
            var precio_producto_sin_iva = Convert.ToString(productoM.ProductoPrecioVenta1SinIva.Value);
            var precio_producto_con_iva = Convert.ToString(productoM.ProductoPrecioVenta1.Value);
            var numero_documento_externo = "";
            var numero_factura = "";
            var comentario = linea.PeticionLineaComentario;

            string[] serie;
            // New serials arrive as a per-line dictionary of strings, which
            // `obtener_series_de_diccionario` turns into the array the service expects. A line
            // without one gets a one-element null array.
            if (Lineas_Series_insertar.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
                serie = obtener_series_de_diccionario(Lineas_Series_insertar[linea.PeticionLineaId.GetValueOrDefault()]);
            else
                serie = new string[1];

            // The cost comes from the request line, not from the product, and a null cost is sent
            // as 0.
            var precio_coste = Convert.ToString(linea.PeticionLineaCoste.GetValueOrDefault());

            var tipo = TiposPrecioMvto.Sinirango;
            var alb = new DateTime();
            var movimiento_entrada = -1;
            var origen = "ENTRADA";

            // The movement is tagged with the request-origin enum value and the "ENTRADA" label,
            // and its id comes back through `out movimiento_entrada`.
            AlmacenCN.GenerarEntradaAlmacen(secDOC, productoM.ProductoCodigo, codigo_almacen_destino, codigo_proveedor,
                precio_producto_sin_iva, precio_producto_con_iva, numero_documento_externo, numero_factura, comentario,
                linea.PeticionLineaCantidadGenera.GetValueOrDefault(), serie, tipo, alb, precio_coste, DateTime.Now, out movimiento_entrada,
                AlmacenClass.enuOrigenMovimiento.PETICIONES, origen);

            // Starts empty so that the count check below simply skips the linking step when the
            // line had no new serials.
            var idseries_guardados = new List<int>();

            //update list serie para series nuevas, y metemos las series en la tabla relacionada
            if (Lineas_Series_insertar.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
            {
                var productoz = new ErpProducto();
                productoz.LoadByPrimaryKey(linea.PeticionLineaProdFk.GetValueOrDefault());
                // Registers the typed serials for this product in the origin warehouse and returns
                // the ids of the serial rows saved, which are then linked to the line.
                idseries_guardados = ProductoCN.ActualizarSeriesNuevoProducto(peticion.PeticionAlmOrigen,
                    productoz.ProductoCodigo, Lineas_Series_insertar[linea.PeticionLineaId.GetValueOrDefault()]);
            }

            // Each returned serial id gets a delivered `ErpPeticionesSeries` row for this line.
            if (idseries_guardados.Count > 0)
            {
                foreach (var serieRecord in idseries_guardados)
                {
                    var serieC = new ErpPeticionesSeries();
                    serieC.AddNew();
                    serieC.SeriePeticionEntregado = true;
                    serieC.SeriePeticionProdserie = serieRecord;
                    serieC.SeriePeticionLineaFk = linea.PeticionLineaId.GetValueOrDefault();
                    serieC.Save();
                }
            }

            // Only an entry is recorded for the lots, against the single entry movement, because
            // there is no paired exit.
            if (seleccionados_lotes.ContainsKey(productoM.ProductoCodigo))
            {
                Lotes.Inserta_Lotes_Entrada_Almacen(movimiento_entrada, seleccionados_lotes[productoM.ProductoCodigo], DateTime.Now);
            }
            
            // Returns whatever id the service wrote to the out parameter.
            return movimiento_entrada;
        }

        /// <summary>
        /// Posts a stock exit of the generated quantity from the origin warehouse, using serials
        /// already in stock (ids in the map) and any chosen lots. It returns the id of the exit
        /// movement.
        /// </summary>
        private int genera_salida(ErpPeticionAlmacenLineas linea, ref int secDOC, Dictionary<int, List<int>> Lineas_Series_entregadas,Dictionary<string,List<Lotes>> seleccionados_lotes)
        {
            var productoM = new ErpProducto();
            productoM.LoadByPrimaryKey(linea.PeticionLineaProdFk.GetValueOrDefault());
            // The exit counter is used only when `secDOC` is still -1, the same lazy rule as in
            // the other helpers.
            if (secDOC == -1)
                secDOC = secuenciaDOC(TipoContador.TD_SALIDAS_STOCK, DateTime.Now.Year.ToString());

            var codigo_almacen_origen = peticion.PeticionAlmOrigen;
            var codigo_cliente = "";
            var precio_producto_sin_iva = Convert.ToString(productoM.ProductoPrecioVenta1SinIva.Value);
            var precio_producto_con_iva = Convert.ToString(productoM.ProductoPrecioVenta1.Value);
            var numero_albaran = "";
            var numero_factura = "";
            var comentario = linea.PeticionLineaComentario;

            // Serial ids are turned into their numbers in list order. A line with no entry gets a
            // one-element array holding null.
            string[] serie;
            if (Lineas_Series_entregadas.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
            {
                serie = new string[Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()].Count];
                var contador_series = 0;
                foreach (var idserie in Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()])
                {
                    var serieP = new ErpProductoSerie();
                    serieP.LoadByPrimaryKey(idserie);
                    serie[contador_series] = serieP.ProdSerieNumSerie;
                    contador_series++;
                }
            }
            else
                serie = new string[1];
            
            var tipo = TiposPrecioMvto.Sinirango;
            DateTime alb = new DateTime();

            var movimiento_salida = -1;
            
            var origen = "SALIDA";

            // Unlike the transfers, this call also passes the line's cost (0 when null), with the
            // request-exit origin value and the "SALIDA" label.
            AlmacenCN.GenerarSalidaAlmacen(secDOC, productoM.ProductoCodigo, codigo_almacen_origen,
                codigo_cliente, precio_producto_sin_iva,
                precio_producto_con_iva, numero_albaran, numero_factura, comentario,
                linea.PeticionLineaCantidadGenera.GetValueOrDefault(), serie, tipo, alb, DateTime.Now, out movimiento_salida,
                AlmacenClass.enuOrigenMovimiento.PETICIONES_SALIDA, origen,linea.PeticionLineaCoste.GetValueOrDefault());

            //marcamos como relacionadas las series
            if (Lineas_Series_entregadas.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
            {
                // Each serial that left is linked to the line as delivered, one new row per id.
                foreach (var idserie in Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()])
                {
                    var serieR = new ErpPeticionesSeries();
                    serieR.AddNew();
                    serieR.SeriePeticionEntregado = true;
                    serieR.SeriePeticionProdserie = idserie;
                    serieR.SeriePeticionLineaFk = linea.PeticionLineaId.GetValueOrDefault();
                    serieR.Save();
                }
            }

            // Lots are looked up by product code and recorded as leaving with the exit movement.
            if (seleccionados_lotes.ContainsKey(productoM.ProductoCodigo))
            {
                Lotes.Inserta_Lotes_Salida_Almacen(movimiento_salida, seleccionados_lotes[productoM.ProductoCodigo], DateTime.Now);
            }
            
            // Returns the id of the exit movement as set by the service.
            return movimiento_salida;
        }

        //recupera el id de un linea generica
        private int devuelve_valor(ErpVistaPeticionesLineas linea)
        {
            // Reads the id from the row's original column value, not the current one. Any failure,
            // such as a missing column or a value that is not an integer, returns 0, so callers
            // cannot tell a failure apart from an id of 0.
            try
            {
                return Convert.ToInt32(linea.GetOriginalColumnValue("peticion_linea_id"));
            }
            catch
            {
                return 0;
            }
        }
    }
}
