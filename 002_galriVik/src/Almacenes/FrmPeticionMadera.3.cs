/*
 * Confirms a stock request and turns its lines into warehouse movements.
 * genera_movimientos_confirmacion has the user pick delivered and returned serials, marks the
 * request confirmed, and splits each line with a generated quantity. The delivered part moves from
 * the transit warehouse to the destination through genera_traspaso_resuelve_entrega, and the rest
 * goes back to the origin through genera_traspaso_resuelve_no_entrega. Every transfer helper loads
 * the product, builds an array of serial numbers, calls AlmacenCN to create a pair of movements
 * and records the serials it used in ErpPeticionesSeries. All helpers read warehouse codes from
 * the form's peticion field and share one document number through the ref secDOC argument, fetched
 * on first use by secuenciaDOC.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ControlFormulario;
using TiendaNegocio;
using TiendaComun;
using static TiendaComun.Enumerados;
using BusinessObjects;
using System.Data.SqlClient;
using TiendaDatos;
using System.Linq;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.Almacenes
{
    public partial class FrmPeticionMadera : FormBase
    {
        /// <summary>
        /// Does nothing but show a cancellation message unless the serial dialog returns OK.
        /// Otherwise it sets the request's state, confirmation date and confirming clerk, then for
        /// each loaded line creates up to two transfers. It tags every resulting movement with the
        /// request id and finally saves the line and request collections. Lines whose generated
        /// quantity is zero or less are left untouched.
        /// </summary>
        private void genera_movimientos_confirmacion()
        {
            // Keyed by request line id; each list holds product-serial ids, which the helpers load
            // through ErpProductoSerie.LoadByPrimaryKey.
            Dictionary<int, List<int>> Series_Documento_devueltas = new Dictionary<int, List<int>>();
            Dictionary<int, List<int>> Series_Documento_entregadas = new Dictionary<int, List<int>>();
            FrmSeleccionarSeriesPeticiones fSSPeticiones = new FrmSeleccionarSeriesPeticiones(peticion);
            // The dialog is disposed on both branches, but only after its two serial dictionaries
            // have been read in the OK branch.
            if (fSSPeticiones.ShowDialog() != DialogResult.OK)
            {
                mbox.msgbox("Proceso Cancelado", false);
                fSSPeticiones.Dispose();
            }
            else
            {
                Series_Documento_entregadas = fSSPeticiones.Lineas_Series_entregadas;
                Series_Documento_devueltas = fSSPeticiones.Lineas_Series_devueltas;
                fSSPeticiones.Dispose();

                // Resolves the current clerk code to its numeric id; a missing value becomes 0
                // through GetValueOrDefault.
                ErpDependientes dependiente = new ErpDependientes();
                dependiente.Query.Where(dependiente.Query.Codigo == mainSGI.DependActual);
                dependiente.Query.Load();
                int iewn = dependiente.IdDependiente.GetValueOrDefault();

                peticion.PeticionEstado = (int)Enumerados.PeticionEstados.PeticionConfirmada;
                // The confirmation date is copied from the request's generation date rather than
                // taken from the clock.
                peticion.PeticionFechaConfirmacion = peticion.PeticionFechaGenera;
                peticion.PeticionDependienteConfirmaFk = iewn;

                // -1 means no document number yet. The first helper call fetches one and writes it
                // back through ref, so later lines reuse it. If secuenciaDOC fails it stays -1 and
                // the next call tries again.
                int secDOC = -1;

                ErpPeticionAlmacenLineasCollection erpPeticionAlmacenLineasCollection = new ErpPeticionAlmacenLineasCollection();
                // A timeout of 0 is the ADO.NET convention for no command time limit.
                erpPeticionAlmacenLineasCollection.es.Connection.CommandTimeout = 0;
                erpPeticionAlmacenLineasCollection.Query.Where(erpPeticionAlmacenLineasCollection.Query.PeticionLineaPetFk == peticion.PeticionId.GetValueOrDefault());
                // Load returns false when the request has no lines, and then only the request
                // collection is saved below.
                if (erpPeticionAlmacenLineasCollection.Query.Load())
                {
                    foreach (ErpPeticionAlmacenLineas erpPeticionAlmacenLineas in erpPeticionAlmacenLineasCollection)
                    {
                        // Only lines with something generated are processed; a line with 0
                        // generates no movements and keeps its serial links.
                        if (erpPeticionAlmacenLineas.PeticionLineaCantidadGenera.GetValueOrDefault() > 0)
                        {
                            // Split example: Genera 10 and Entrega 7 give 7 to send on to the
                            // destination and 3 to return to the origin. With Entrega 10 the
                            // return part is 0 and only the delivery runs; with Entrega 0 only the
                            // return of 10 runs.
                            decimal cantidad_traspaso_origen = erpPeticionAlmacenLineas.PeticionLineaCantidadEntrega.GetValueOrDefault();
                            decimal cantidad_traspaso_destino = erpPeticionAlmacenLineas.PeticionLineaCantidadGenera.GetValueOrDefault() - cantidad_traspaso_origen;
                            //eliminamos la asociación de series que ya ha sido insertada manualmente
                            ErpPeticionesSeriesCollection series_insertada_manual = new ErpPeticionesSeriesCollection();
                            // The line's existing serial links are deleted before the helpers
                            // insert new ones, so afterwards the line holds only the serials
                            // chosen in this confirmation.
                            series_insertada_manual.Query.Where(series_insertada_manual.Query.SeriePeticionLineaFk == erpPeticionAlmacenLineas.PeticionLineaId.GetValueOrDefault());
                            if (series_insertada_manual.Query.Load())
                            {
                                series_insertada_manual.MarkAllAsDeleted();
                                series_insertada_manual.Save();
                            }

                            // Both movement ids start at -1 and are overwritten by the helper
                            // through ref with the codes AlmacenCN returns.
                            if (cantidad_traspaso_origen != 0)
                            {
                                int mov_origen = -1, mov_destino = -1;
                                genera_traspaso_resuelve_entrega(erpPeticionAlmacenLineas, ref mov_origen, ref mov_destino, ref secDOC, Series_Documento_entregadas);

                                ErpMovimiento ErpMovimiento = new ErpMovimiento();
                                // Only a movement that loads by its id gets the request id stamped
                                // and saved; an id that matches no row is skipped without error.
                                if (ErpMovimiento.LoadByPrimaryKey(mov_origen))
                                {
                                    ErpMovimiento.MovimientoPeticionFk = peticion.PeticionId.GetValueOrDefault();
                                    ErpMovimiento.Save();
                                }
                                ErpMovimiento ErpMovimiento2 = new ErpMovimiento();
                                if (ErpMovimiento2.LoadByPrimaryKey(mov_destino))
                                {
                                    ErpMovimiento2.MovimientoPeticionFk = peticion.PeticionId.GetValueOrDefault();
                                    ErpMovimiento2.Save();
                                }
                            }
                            if (cantidad_traspaso_destino != 0)
                            {
                                int mov_origen = -1, mov_destino = -1;
                                // The returned-serial selections go in here; the helper writes
                                // their links with Entregado false.
                                genera_traspaso_resuelve_no_entrega(erpPeticionAlmacenLineas, ref mov_origen, ref mov_destino, ref secDOC, Series_Documento_devueltas);
                                ErpMovimiento ErpMovimiento = new ErpMovimiento();
                                if (ErpMovimiento.LoadByPrimaryKey(mov_origen))
                                {
                                    ErpMovimiento.MovimientoPeticionFk = peticion.PeticionId.GetValueOrDefault();
                                    ErpMovimiento.Save();
                                }
                                ErpMovimiento ErpMovimiento2 = new ErpMovimiento();
                                if (ErpMovimiento2.LoadByPrimaryKey(mov_destino))
                                {
                                    ErpMovimiento2.MovimientoPeticionFk = peticion.PeticionId.GetValueOrDefault();
                                    ErpMovimiento2.Save();
                                }
                            }
                        }
                    }
                    erpPeticionAlmacenLineasCollection.Save();
                }
                // This collection save is what persists the state, date and clerk set above;
                // peticion itself is never saved directly in this method.
                erpPeticionAlmacenCollection1.Save();
            }
        }

        /// <summary>
        /// Draws the next value of a document counter for the given exercise year string and the
        /// current company. The read-and-increment runs inside its own SQL transaction. Any
        /// exception rolls it back and yields -1, which callers treat as not assigned, so they
        /// retry on their next call.
        /// </summary>
        private static int secuenciaDOC(Enumerados.TipoContador contador, string sEjercicio)
        {
            int num = -1;

            SqlTransaction transaction = null;
            try
            {
                SqlConnection connection = new SqlConnection(ConfigSQL.Comun);
                connection.Open();
                transaction = connection.BeginTransaction();
                ContadorDSTableAdapters.ContadorDA ta = new ContadorDSTableAdapters.ContadorDA();
                // Binds the table adapter to the open transaction so SiguienteNumero runs within
                // it and is covered by the commit or rollback.
                ta._estableceTransaccionAdapter(transaction);

                // The empty third argument and EmpresaData.Empresa are passed to the counter
                // lookup as they stand.
                num = ta.SiguienteNumero(contador, sEjercicio, "", EmpresaData.Empresa);
                transaction.Commit();
            }
            catch
            {
                if (transaction != null)
                    transaction.Rollback();

                num = -1;
            }

            return num;
        }


        /// <summary>
        /// Direct transfer of the line's full generated quantity from the origin warehouse to the
        /// destination. Besides the serial links written by the other transfer helpers, it also
        /// records the chosen lots on both movements and the line's pieces as an exit and an entry.
        /// </summary>
        private void genera_traspaso(ErpPeticionAlmacenLineas linea, ref int mov_origen, ref int mov_destino, ref int secDOC, Dictionary<int, List<int>> Lineas_Series_entregadas , Dictionary<string, List<TiendaNegocio.Lotes>> seleccionados_lotes)
        {
            ErpProducto erpProducto = new ErpProducto();
            erpProducto.LoadByPrimaryKey(linea.PeticionLineaProdFk.GetValueOrDefault());
            // Uses the outgoing-document counter for the current year, and only when the caller
            // has no number yet.
            if (secDOC == -1)
                secDOC = secuenciaDOC(Enumerados.TipoContador.Contador_Numero_Doc_Salida_Almacen, DateTime.Now.Year.ToString());

            string codigoAlmacenOrigen = peticion.PeticionAlmOrigen;
            string codigoAlmacenDestino = peticion.PeticionAlmDestino;
            string proveedor = "";
            // Value on these nullable prices throws InvalidOperationException when the product has
            // no sale price, before any movement is created. Both prices are passed as strings.
            string PrecioSiva = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
            string PrecioTotal = Convert.ToString(erpProducto.ProductoPrecioVenta1.Value);
            string sermodelos = "";
            string sumodelos = "";
            string comentario = linea.PeticionLineaComentario;
            string[] seleccionados_series;
            // For a line with selections, each serial id is loaded and its serial number string is
            // stored at the same position. For example, three ids give a three-element array of
            // numbers. A line without selections gets a one-element array holding null.
            if (Lineas_Series_entregadas.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
            {
                seleccionados_series = new string[Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()].Count];
                int xindex = 0;
                foreach (int prodserie in Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()])
                {
                    ErpProductoSerie erpProductoSerie = new ErpProductoSerie();
                    erpProductoSerie.LoadByPrimaryKey(prodserie);
                    seleccionados_series[xindex] = erpProductoSerie.ProdSerieNumSerie;
                    xindex++;
                }
            }
            else seleccionados_series = new string[1];
            // Prices are taken as excluding VAT, and fechaKit is passed as the default DateTime
            // value.
            TiposPrecioMvto tipoPrecio = TiposPrecioMvto.PreciosSinIVA;
            DateTime fechaKit = new DateTime();
            int codigo_movimiento_origen = -1;
            int codigo_movimiento_destino = -1;

            // Moves PeticionLineaCantidadGenera from origin to destination; the two ref codes come
            // back as the exit and entry movement ids, or stay -1 if not set.
            string mensaje = AlmacenCN.GenerarMovimientoInternoAlmacen(secDOC, erpProducto.ProductoCodigo, codigoAlmacenOrigen, codigoAlmacenDestino, proveedor, PrecioSiva, PrecioTotal, sermodelos, sumodelos, comentario, linea.PeticionLineaCantidadGenera.GetValueOrDefault(), seleccionados_series, tipoPrecio, fechaKit, DateTime.Now, ref codigo_movimiento_origen, ref codigo_movimiento_destino);
            mov_origen = codigo_movimiento_origen;
            mov_destino = codigo_movimiento_destino;

            // Records each delivered serial against the line with Entregado true, one saved row
            // per serial id.
            if(Lineas_Series_entregadas.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
            { 
                foreach (int prodserie in Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()])
                {
                    ErpPeticionesSeries peticiones_serie = new ErpPeticionesSeries();
                    peticiones_serie.AddNew();
                    peticiones_serie.SeriePeticionEntregado = true;
                    peticiones_serie.SeriePeticionProdserie = prodserie;
                    peticiones_serie.SeriePeticionLineaFk = linea.PeticionLineaId.GetValueOrDefault();
                    peticiones_serie.Save();
                }
            }

            // Lots are looked up by product code, not line id. The same lot list is booked as an
            // exit on the origin movement and as an entry on the destination movement.
            if(seleccionados_lotes.ContainsKey(erpProducto.ProductoCodigo))
            {
                TiendaNegocio.Lotes.Inserta_Lotes_Salida_Almacen(codigo_movimiento_origen, seleccionados_lotes[erpProducto.ProductoCodigo], DateTime.Now);
                TiendaNegocio.Lotes.Inserta_Lotes_Entrada_Almacen(codigo_movimiento_destino, seleccionados_lotes[erpProducto.ProductoCodigo], DateTime.Now);
            }
                       
            // Pieces attached to the line are booked only when both the piece query loads rows and
            // the matching movement code is not -1. The exit uses the origin movement id, while
            // the entry is given the destination warehouse code.
            ErpPiezasPeticionLineasCollection listaPiezasCollection = new ErpPiezasPeticionLineasCollection();
            listaPiezasCollection.Query.Where(listaPiezasCollection.Query.LineaPeticionFk == linea.PeticionLineaId.GetValueOrDefault());
            if (listaPiezasCollection.Query.Load())
            {
                if (codigo_movimiento_origen != -1) OrdenCN.inserta_salida_almacen(linea, listaPiezasCollection, codigo_movimiento_origen);
                if (codigo_movimiento_destino != -1) OrdenCN.inserta_entrada_almacen(linea, listaPiezasCollection, peticion.PeticionAlmDestino);
            }
        }

        /// <summary>
        /// First leg of a two-step transfer: moves the full generated quantity from the origin
        /// warehouse into the request's transit warehouse. The selected serials are linked as
        /// delivered; lots and pieces are not handled here.
        /// </summary>
        private void genera_traspaso_transitorio(ErpPeticionAlmacenLineas linea, ref int mov_origen, ref int mov_destino, ref int secDOC, Dictionary<int, List<int>> Lineas_Series_entregadas)
        {
            ErpProducto erpProducto = new ErpProducto();
            erpProducto.LoadByPrimaryKey(linea.PeticionLineaProdFk.GetValueOrDefault());
            if (secDOC == -1)
                secDOC = secuenciaDOC(Enumerados.TipoContador.Contador_Numero_Doc_Salida_Almacen, DateTime.Now.Year.ToString());

            string codigoAlmacenOrigen = peticion.PeticionAlmOrigen;
            // The destination of this leg is the transit warehouse, which
            // genera_traspaso_resuelve_entrega and genera_traspaso_resuelve_no_entrega later use
            // as their origin.
            string codigoAlmacenDestino = peticion.PeticionAlmTransitorio;
            string proveedor = "";
            string PrecioSiva = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
            string PrecioTotal = Convert.ToString(erpProducto.ProductoPrecioVenta1.Value);
            string sermodelos = "";
            string sumodelos = "";
            string comentario = linea.PeticionLineaComentario;
            string[] seleccionados_series;
            // Serial ids are turned into serial number strings in list order; a line with no entry
            // gets a single null element.
            if (Lineas_Series_entregadas.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
            {
                seleccionados_series = new string[Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()].Count];
                int xindex = 0;
                foreach (int prodserie in Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()])
                {
                    ErpProductoSerie erpProductoSerie = new ErpProductoSerie();
                    erpProductoSerie.LoadByPrimaryKey(prodserie);
                    seleccionados_series[xindex] = erpProductoSerie.ProdSerieNumSerie;
                    xindex++;
                }
            }
            else seleccionados_series = new string[1];
            TiposPrecioMvto tipoPrecio = TiposPrecioMvto.PreciosSinIVA;
            DateTime fechaKit = new DateTime();
            int codigo_movimiento_origen = -1;
            int codigo_movimiento_destino = -1;

            // The quantity is PeticionLineaCantidadGenera, the same amount later split between
            // delivery and return.
            string mensaje = AlmacenCN.GenerarMovimientoInternoAlmacen(secDOC, erpProducto.ProductoCodigo, codigoAlmacenOrigen, codigoAlmacenDestino, proveedor, PrecioSiva, PrecioTotal, sermodelos, sumodelos, comentario, linea.PeticionLineaCantidadGenera.GetValueOrDefault(), seleccionados_series, tipoPrecio, fechaKit, DateTime.Now, ref codigo_movimiento_origen, ref codigo_movimiento_destino);
            mov_origen = codigo_movimiento_origen;
            mov_destino = codigo_movimiento_destino;

            if (Lineas_Series_entregadas.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
            {
                foreach (int prodserie in Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()])
                {
                    ErpPeticionesSeries peticiones_serie = new ErpPeticionesSeries();
                    peticiones_serie.AddNew();
                    peticiones_serie.SeriePeticionEntregado = true;
                    peticiones_serie.SeriePeticionProdserie = prodserie;
                    peticiones_serie.SeriePeticionLineaFk = linea.PeticionLineaId.GetValueOrDefault();
                    peticiones_serie.Save();
                }
            }
        }

        /// <summary>
        /// Second leg for the delivered part: moves PeticionLineaCantidadEntrega from the transit
        /// warehouse to the destination. The delivered serials from the confirmation dialog are
        /// linked with Entregado true.
        /// </summary>
        private void genera_traspaso_resuelve_entrega(ErpPeticionAlmacenLineas linea, ref int mov_origen, ref int mov_destino, ref int secDOC, Dictionary<int, List<int>> Lineas_Series_entregadas)
        {
            ErpProducto erpProducto = new ErpProducto();
            erpProducto.LoadByPrimaryKey(linea.PeticionLineaProdFk.GetValueOrDefault());
            if (secDOC == -1)
                secDOC = secuenciaDOC(Enumerados.TipoContador.Contador_Numero_Doc_Salida_Almacen, DateTime.Now.Year.ToString());

            // Origin is the transit warehouse filled by genera_traspaso_transitorio.
            string codigoAlmacenOrigen = peticion.PeticionAlmTransitorio;
            string codigoAlmacenDestino = peticion.PeticionAlmDestino;
            string proveedor = "";
            string PrecioSiva = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
            string PrecioTotal = Convert.ToString(erpProducto.ProductoPrecioVenta1.Value);
            string sermodelos = "";
            string sumodelos = "";
            string comentario = linea.PeticionLineaComentario;
            string[] seleccionados_series;
            if (Lineas_Series_entregadas.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
            {
                seleccionados_series = new string[Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()].Count];
                int xindex = 0;
                foreach (int prodserie in Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()])
                {
                    ErpProductoSerie erpProductoSerie = new ErpProductoSerie();
                    erpProductoSerie.LoadByPrimaryKey(prodserie);
                    seleccionados_series[xindex] = erpProductoSerie.ProdSerieNumSerie;
                    xindex++;
                }
            }
            else seleccionados_series = new string[1];
            TiposPrecioMvto tipoPrecio = TiposPrecioMvto.PreciosSinIVA;
            DateTime fechaKit = new DateTime();
            int codigo_movimiento_origen = -1;
            int codigo_movimiento_destino = -1;

            // Only the delivered quantity moves; for example, Genera 10 and Entrega 7 move 7.
            string mensaje = AlmacenCN.GenerarMovimientoInternoAlmacen(secDOC, erpProducto.ProductoCodigo, codigoAlmacenOrigen, codigoAlmacenDestino, proveedor, PrecioSiva, PrecioTotal, sermodelos, sumodelos, comentario, linea.PeticionLineaCantidadEntrega.GetValueOrDefault(), seleccionados_series, tipoPrecio, fechaKit, DateTime.Now, ref codigo_movimiento_origen, ref codigo_movimiento_destino);
            mov_origen = codigo_movimiento_origen;
            mov_destino = codigo_movimiento_destino;

            // These rows replace the links deleted by genera_movimientos_confirmacion just before
            // this call.
            if (Lineas_Series_entregadas.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
            {
                foreach (int prodserie in Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()])
                {
                    ErpPeticionesSeries peticiones_serie = new ErpPeticionesSeries();
                    peticiones_serie.AddNew();
                    peticiones_serie.SeriePeticionEntregado = true;
                    peticiones_serie.SeriePeticionProdserie = prodserie;
                    peticiones_serie.SeriePeticionLineaFk = linea.PeticionLineaId.GetValueOrDefault();
                    peticiones_serie.Save();
                }
            }
        }

        /// <summary>
        /// Second leg for the undelivered part: moves Genera minus Entrega from the transit
        /// warehouse back to the origin warehouse. The serial ids it receives are the returned
        /// ones, linked with Entregado false.
        /// </summary>
        private void genera_traspaso_resuelve_no_entrega(ErpPeticionAlmacenLineas linea, ref int mov_origen, ref int mov_destino, ref int secDOC, Dictionary<int, List<int>> Lineas_Series_entregadas)
        {
            ErpProducto erpProducto = new ErpProducto();
            erpProducto.LoadByPrimaryKey(linea.PeticionLineaProdFk.GetValueOrDefault());
            if (secDOC == -1)
                secDOC = secuenciaDOC(Enumerados.TipoContador.Contador_Numero_Doc_Salida_Almacen, DateTime.Now.Year.ToString());
                       
            string codigoAlmacenOrigen = peticion.PeticionAlmTransitorio;
            // Destination is the request's origin warehouse, so the goods return to where they
            // started.
            string codigoAlmacenDestino = peticion.PeticionAlmOrigen;
            string proveedor = "";
            string PrecioSiva = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
            string PrecioTotal = Convert.ToString(erpProducto.ProductoPrecioVenta1.Value);
            string sermodelos = "";
            string sumodelos = "";
            string comentario = linea.PeticionLineaComentario;
            string[] seleccionados_series;
            if (Lineas_Series_entregadas.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
            {
                seleccionados_series = new string[Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()].Count];
                int xindex = 0;
                foreach (int prodserie in Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()])
                {
                    ErpProductoSerie erpProductoSerie = new ErpProductoSerie();
                    erpProductoSerie.LoadByPrimaryKey(prodserie);
                    seleccionados_series[xindex] = erpProductoSerie.ProdSerieNumSerie;
                    xindex++;
                }
            }
            else seleccionados_series = new string[1];
            TiposPrecioMvto tipoPrecio = TiposPrecioMvto.PreciosSinIVA;
            DateTime fechaKit = new DateTime();
            int codigo_movimiento_origen = -1;
            int codigo_movimiento_destino = -1;

            // Quantity example: Genera 10 and Entrega 7 send 3 back. The caller only calls this
            // when that difference is nonzero.
            string mensaje = AlmacenCN.GenerarMovimientoInternoAlmacen(secDOC, erpProducto.ProductoCodigo, codigoAlmacenOrigen, codigoAlmacenDestino, proveedor, PrecioSiva, PrecioTotal, sermodelos, sumodelos, comentario, linea.PeticionLineaCantidadGenera.GetValueOrDefault() - linea.PeticionLineaCantidadEntrega.GetValueOrDefault(), seleccionados_series, tipoPrecio, fechaKit, DateTime.Now, ref codigo_movimiento_origen, ref codigo_movimiento_destino);
            mov_origen = codigo_movimiento_origen;
            mov_destino = codigo_movimiento_destino;

            if (Lineas_Series_entregadas.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
            {
                foreach (int prodserie in Lineas_Series_entregadas[linea.PeticionLineaId.GetValueOrDefault()])
                {
                    ErpPeticionesSeries peticiones_serie = new ErpPeticionesSeries();
                    peticiones_serie.AddNew();
                    // False marks these serials as not delivered, which separates them from the
                    // rows written by the delivery leg.
                    peticiones_serie.SeriePeticionEntregado = false;
                    peticiones_serie.SeriePeticionProdserie = prodserie;
                    peticiones_serie.SeriePeticionLineaFk = linea.PeticionLineaId.GetValueOrDefault();
                    peticiones_serie.Save();
                }
            }
        }

        /// <summary>
        /// Books an incoming stock entry into the request's origin warehouse for the line's
        /// generated quantity, priced at the line cost. It then links the serials returned by the
        /// series update and records lots and pieces, and returns the entry movement id.
        /// </summary>
        private int genera_entrada(ErpPeticionAlmacenLineas linea, ref int secDOC, Dictionary<int, Dictionary<string, List<string>>> Lineas_Series_insertar, Dictionary<string, List<TiendaNegocio.Lotes>> seleccionados_lotes)
        {
            ErpProducto erpProducto = new ErpProducto();
            erpProducto.LoadByPrimaryKey(linea.PeticionLineaProdFk.GetValueOrDefault());
            // Uses the incoming-document counter. A secDOC already set by an earlier call is
            // reused whichever counter produced it.
            if (secDOC == -1)
                secDOC = secuenciaDOC(Enumerados.TipoContador.Contador_Numero_Doc_Entrada_Almacen, DateTime.Now.Year.ToString());

            string codigoAlmacenDestino = peticion.PeticionAlmOrigen;
            string proveedor = "";
            string PrecioSiva = Convert.ToString(erpProducto.ProductoPrecioVenta1SinIva.Value);
            string PrecioTotal = Convert.ToString(erpProducto.ProductoPrecioVenta1.Value);
            string sermodelos = "";
            string sumodelos = "";
            string comentario = linea.PeticionLineaComentario;
            string[] seleccionados_series;
            // The per-line value is a dictionary of string lists, flattened by
            // obtener_series_de_diccionario; a line with no entry gets a one-element null array.
            if (Lineas_Series_insertar.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
                seleccionados_series = obtener_series_de_diccionario(Lineas_Series_insertar[linea.PeticionLineaId.GetValueOrDefault()]);
            else seleccionados_series = new string[1];
            // The line cost, converted to a string, is passed as the movement price.
            string PvpMvto = Convert.ToString(linea.PeticionLineaCoste.GetValueOrDefault());
            TiposPrecioMvto tipoPrecio = TiposPrecioMvto.PreciosSinIVA;
            int codigo_movimiento_destino;
            string tipo_movimiento = "ENTRADA";
            // Creates the entry with origin Peticion and type ENTRADA, and sets
            // codigo_movimiento_destino through out.
            AlmacenCN.GenerarEntradaAlmacen(secDOC, erpProducto.ProductoCodigo, codigoAlmacenDestino, proveedor, PrecioSiva, PrecioTotal, sermodelos, sumodelos, comentario, linea.PeticionLineaCantidadGenera.GetValueOrDefault(), seleccionados_series, tipoPrecio, DateTime.MinValue, PvpMvto, DateTime.Now, out codigo_movimiento_destino, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.Peticion, tipo_movimiento);

            List<int> nombres_corregidos = new List<int>();
            //nos aseguramos que no se ha modificado la serie en confirmación
            if (Lineas_Series_insertar.ContainsKey(linea.PeticionLineaId.GetValueOrDefault()))
            {
                ErpProducto erpProductoTmp = new ErpProducto();
                erpProductoTmp.LoadByPrimaryKey(linea.PeticionLineaProdFk.GetValueOrDefault());
                // Reloads the product to get its code and passes the line's serial dictionary to
                // ProductoCN. The returned ints are stored below as product-serial ids.
                nombres_corregidos = ProductoCN.ActualizarSeriesNuevoProducto(peticion.PeticionAlmOrigen, erpProductoTmp.ProductoCodigo, Lineas_Series_insertar[linea.PeticionLineaId.GetValueOrDefault()]);
            }
            // Only serials returned by the update are linked, each as delivered; an empty result
            // writes no links.
            if (nombres_corregidos.Count > 0)
            {
                foreach (int prodserie in nombres_corregidos)
                {
                    ErpPeticionesSeries peticiones_serie = new ErpPeticionesSeries();
                    peticiones_serie.AddNew();
                    peticiones_serie.SeriePeticionEntregado = true;
                    peticiones_serie.SeriePeticionProdserie = prodserie;
                    peticiones_serie.SeriePeticionLineaFk = linea.PeticionLineaId.GetValueOrDefault();
                    peticiones_serie.Save();
                }
            }
            // Lots are matched by product code and booked only as an entry on the new movement,
            // since this path has no exit movement.
            if (seleccionados_lotes.ContainsKey(erpProducto.ProductoCodigo))
            {               
                TiendaNegocio.Lotes.Inserta_Lotes_Entrada_Almacen(codigo_movimiento_destino, seleccionados_lotes[erpProducto.ProductoCodigo], DateTime.Now);
            }
            
            ErpPiezasPeticionLineasCollection listaPiezasCollection = new ErpPiezasPeticionLineasCollection();
            listaPiezasCollection.Query.Where(listaPiezasCollection.Query.LineaPeticionFk == linea.PeticionLineaId.GetValueOrDefault());
            if (listaPiezasCollection.Query.Load())
            {
                // Pieces are booked into the origin warehouse only when the line has pieces and
                // the entry code is not -1.
                if (codigo_movimiento_destino != -1) OrdenCN.inserta_entrada_almacen(linea, listaPiezasCollection, peticion.PeticionAlmOrigen);
            }

            // Returns the entry movement id assigned by GenerarEntradaAlmacen.
            return codigo_movimiento_destino;
        }
    }
}
