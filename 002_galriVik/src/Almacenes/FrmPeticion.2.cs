/*
 * Converts the warehouse request held in the form's peticion into stock movements, in one of three
 * flows: first generation, generation of a transitory transfer, and later confirmation of a
 * transitory transfer. Each flow asks the user to pick serial numbers (and, in the first flow,
 * lots) in FrmSeleccionarSeriesPeticiones before writing anything. It then stamps the request's
 * state and user. Next it reads the request's stored lines, creates each line's movements and
 * links every loaded movement back to the request. When the reservapedido.cfg file exists it
 * recalculates reservations, and it finally saves the lines and erpPeticionAlmacenCollection1. A
 * static helper draws the next number from a document counter inside its own SQL transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using BusinessObjects;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.Almacenes
{
    public partial class FrmPeticion : ControlFormulario.FormBase
    {
        /// <summary>
        /// Genera los movimientos necesarios para cada tipo de petición
        /// </summary>
        private bool genera_movimientos()
        {
            // Read once per run; when true, every movement linked below also triggers a
            // reservation recalculation for its warehouse and product.
            bool bReservamos = Existe_cfg("reservapedido.cfg");

            #region Comprueba disponibilidad de stock en las campañas generadoras
            // Pre-check over the grid's view collection, run before the dialog opens, so a
            // shortage stops the process before anything is written to the database.
            foreach (BusinessObjects.ErpVistaPeticionesLineas item in erpVistaPeticionesLineasCollection1)
            {
                // Rows the user has marked deleted in the grid are ignored, so removed lines
                // cannot block generation.
                if (item.es.RowState != DataRowState.Deleted)
                {
                    // In this flow only outgoing (Salida) lines draw stock from the origin
                    // warehouse, so only they are checked; entries and transfers pass without a
                    // stock test.
                    if (item.PeticionLineaTipo.GetValueOrDefault() == (int)Enumerados.ETipoMovimientoPeticionAlmacen.Salida)
                    {
                        TiendaNegocioAlmacen.AlmacenClass almacenCN = new TiendaNegocioAlmacen.AlmacenClass();
                        // Real stock of the product in the request's origin warehouse, for the
                        // exercise named by the year of the request's dependent date passed as
                        // text.
                        decimal dStock = almacenCN.getStock(peticion.PeticionAlmOrigen, peticion.PeticionFechaDependiente.GetValueOrDefault().Year.ToString(), item.Codproducto).dStockReal;
                        // Example: generating 5 units with a real stock of 3 fails. Generating 0
                        // units always passes, even when stock is negative, because of the second
                        // condition.
                        if (item.PeticionLineaCantidadGenera.GetValueOrDefault() > dStock && item.PeticionLineaCantidadGenera.GetValueOrDefault() != 0)
                        {
                            mbox.msgbox("stock insuficiente para generar artículo " + item.Codproducto, false);
                            // Returning false here leaves the request and its lines untouched and
                            // skips the selection dialog.
                            return false;
                        }

                    }
                }
            }
            #endregion

            // Per-line serial collections; they are replaced below by the dictionaries the
            // selection dialog exposes once it closes with OK.
            Dictionary<int, List<int>> dicSeriesDevolver = new Dictionary<int, List<int>>();
            Dictionary<int, List<int>> dicSeriesEntregar = new Dictionary<int, List<int>>();

            Dictionary<int, Dictionary<string, List<string>>> dicSeriesInsertar = new Dictionary<int, Dictionary<string, List<string>>>();
            Dictionary<string, List<Lotes>> dicLotes = new Dictionary<string, List<Lotes>>();


            // The dialog receives the request so it can offer the series and lots of its lines;
            // its results are read before it is disposed.
            FrmSeleccionarSeriesPeticiones frmSeleccionarSeriesPeticiones = new FrmSeleccionarSeriesPeticiones(peticion);

            // Any result other than OK (closing the window included) cancels the whole process and
            // returns false with no change saved.
            if (frmSeleccionarSeriesPeticiones.ShowDialog() != DialogResult.OK)
            {
                mbox.msgbox("Proceso Cancelado", false);
                frmSeleccionarSeriesPeticiones.Dispose();
                return false;
            }
            else
            {
                #region Obtiene las series

                // The delivered series feed both outgoing and transfer lines, the series to insert
                // feed entries, and the lots feed all three line types.
                dicSeriesEntregar = frmSeleccionarSeriesPeticiones.Lineas_Series_entregadas;
                dicSeriesInsertar = frmSeleccionarSeriesPeticiones.Lineas_Series_insertar;
                dicSeriesDevolver = frmSeleccionarSeriesPeticiones.Lineas_Series_devueltas;
                dicLotes = frmSeleccionarSeriesPeticiones.seleccionados_lotes;
                frmSeleccionarSeriesPeticiones.Dispose();

                #endregion

                #region Crea los movimientos de la petición
                //Pertence a la implementación del tracking
                BusinessObjects.ErpDependientes erpDependientes = new ErpDependientes();
                // Looks up the current user's row by code. If no row matches, GetValueOrDefault
                // yields 0 and 0 is stored as the generating and confirming user.
                erpDependientes.Query.Where(erpDependientes.Query.Codigo == mainSGI.DependActual);
                erpDependientes.Query.Load();
                int iDependColegio = erpDependientes.IdDependiente.GetValueOrDefault();

                // A normal request is generated and confirmed in one step, so it goes straight to
                // Confirmada, with the same user and instant recorded for both events.
                peticion.PeticionEstado = (int)Enumerados.PeticionEstados.Confirmada;
                peticion.PeticionDependienteGeneraFk = iDependColegio;
                peticion.PeticionFechaGenera = DateTime.Now;
                peticion.PeticionFechaConfirmacion = peticion.PeticionFechaGenera;
                peticion.PeticionDependienteConfirmaFk = iDependColegio;

                // Document counters, each passed by ref so the value a generator leaves is carried
                // into the next line of the same type. Entries, outgoing lines and transfers each
                // keep their own counter, and all start at -1.
                int iNumCorrentorMovimiento = -1;
                int iNumCorrentorMovimiento_destino = -1;
                int iNumCorrentorMovimiento_origen = -1;

                BusinessObjects.ErpPeticionAlmacenLineasCollection peticionesLineasCollection = new ErpPeticionAlmacenLineasCollection();
                // A timeout of 0 lets the line query and the later save run without a time limit,
                // which matters for requests with many lines.
                peticionesLineasCollection.es.Connection.CommandTimeout = 0;
                // Reads the request's stored lines again from the database; this collection, not
                // the grid's view collection, drives movement creation and gets the department
                // updates.
                peticionesLineasCollection.Query.Where(peticionesLineasCollection.Query.PeticionLineaPetFk == peticion.PeticionId.GetValueOrDefault());
                if (peticionesLineasCollection.Query.Load())
                {
                    int iPasada = 0;
                    foreach (BusinessObjects.ErpPeticionAlmacenLineas linea in peticionesLineasCollection)
                    {
                        // Lines with zero or negative generated quantity get no movement and do
                        // not advance the pass counter.
                        if (linea.PeticionLineaCantidadGenera.GetValueOrDefault() > 0)
                        {
                            // The pass counter starts at 0 and counts only processed lines, so the
                            // first call receives 0, then 1, 2 and so on, always with 50 as the
                            // second argument.
                            FuncionesComponentes.LimpiaPool(iPasada, 50);
                            iPasada++;

                            //1º Para cada linea creo sus movimientos correspondientes
                            switch (linea.PeticionLineaTipo.GetValueOrDefault())
                            {
                                case (int)Enumerados.ETipoMovimientoPeticionAlmacen.Entrada:
                                    //movimentos
                                    int movimientoID = -1;
                                    // Creates the entry movement and returns its id. If no
                                    // movement is created the id is expected to stay out of the
                                    // table, so LoadByPrimaryKey below fails and the link step is
                                    // skipped.
                                    movimientoID = genera_entrada(linea, ref iNumCorrentorMovimiento, dicSeriesInsertar, dicLotes);

                                    BusinessObjects.ErpMovimiento movimiento = new BusinessObjects.ErpMovimiento();
                                    // The movement is reloaded and saved again only to set its
                                    // link to the request; reservation is recalculated after that
                                    // save so it sees the stored movement.
                                    if (movimiento.LoadByPrimaryKey(movimientoID))
                                    {
                                        movimiento.MovimientoPeticionFk = peticion.PeticionId.GetValueOrDefault();
                                        movimiento.Save();
                                        if (bReservamos) TiendaNegocio.AlmacenCN.Generar_Reservado_pedido(movimiento.MovimientoCodAlmacen, movimiento.MovimientoCodigoProducto);
                                    }
                                    // The last argument selects the direction (0 here for entries,
                                    // 1 for outgoing lines). A result of -1 keeps the line's
                                    // current department, and any other value overwrites it until
                                    // the line collection is saved.
                                    int compuestoid = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_regularizacion(peticion.PeticionAlmOrigen, peticion.PeticionTipoMovFk.GetValueOrDefault(), 0);
                                    if (compuestoid != -1)
                                        linea.PeticionLineaDepartamento = compuestoid;
                                    break;
                                case (int)Enumerados.ETipoMovimientoPeticionAlmacen.Salida:
                                    //movimentos
                                    int movimientoSalidaId = -1;
                                    // Outgoing lines take their series from the delivered
                                    // dictionary and use the destination counter.
                                    movimientoSalidaId = genera_salida(linea, ref iNumCorrentorMovimiento_destino, dicSeriesEntregar, dicLotes);
                                    BusinessObjects.ErpMovimiento movimientoSalida = new BusinessObjects.ErpMovimiento();
                                    if (movimientoSalida.LoadByPrimaryKey(movimientoSalidaId))
                                    {
                                        movimientoSalida.MovimientoPeticionFk = peticion.PeticionId.GetValueOrDefault();
                                        movimientoSalida.Save();
                                        if (bReservamos) TiendaNegocio.AlmacenCN.Generar_Reservado_pedido(movimientoSalida.MovimientoCodAlmacen, movimientoSalida.MovimientoCodigoProducto);
                                    }
                                    // Same department lookup as for entries, but with direction 1.
                                    compuestoid = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_regularizacion(peticion.PeticionAlmOrigen, peticion.PeticionTipoMovFk.GetValueOrDefault(), 1);
                                    if (compuestoid != -1)
                                        linea.PeticionLineaDepartamento = compuestoid;
                                    break;
                                case (int)Enumerados.ETipoMovimientoPeticionAlmacen.Traspaso:
                                    //movimentos
                                    int movimientoDestinoId = -1;
                                    int movimientoOrigenId = -1;
                                    // A transfer creates two movements, whose ids come back
                                    // through the two ref arguments. The transfer counter is
                                    // shared by all transfer lines of the request, and transfers
                                    // leave the line's department as it is.
                                    genera_traspaso(linea, ref movimientoDestinoId, ref movimientoOrigenId, ref iNumCorrentorMovimiento_origen, dicSeriesEntregar, dicLotes);
                                    BusinessObjects.ErpMovimiento movimientoOrigen = new BusinessObjects.ErpMovimiento();
                                    // Each of the two transfer movements is linked to the request
                                    // and triggers its own reservation update, so both warehouses
                                    // involved are recalculated when reservations are on.
                                    if (movimientoOrigen.LoadByPrimaryKey(movimientoDestinoId))
                                    {
                                        movimientoOrigen.MovimientoPeticionFk = peticion.PeticionId.GetValueOrDefault();
                                        movimientoOrigen.Save();
                                        if (bReservamos) TiendaNegocio.AlmacenCN.Generar_Reservado_pedido(movimientoOrigen.MovimientoCodAlmacen, movimientoOrigen.MovimientoCodigoProducto);
                                    }
                                    BusinessObjects.ErpMovimiento movimientoDestino = new BusinessObjects.ErpMovimiento();
                                    if (movimientoDestino.LoadByPrimaryKey(movimientoOrigenId))
                                    {
                                        movimientoDestino.MovimientoPeticionFk = peticion.PeticionId.GetValueOrDefault();
                                        movimientoDestino.Save();
                                        if (bReservamos) TiendaNegocio.AlmacenCN.Generar_Reservado_pedido(movimientoDestino.MovimientoCodAlmacen, movimientoDestino.MovimientoCodigoProducto);
                                    }

                                    break;
                            }
                        }
                    }
                    // Persists the department changes made to the lines; movements were already
                    // saved one by one inside the loop.
                    peticionesLineasCollection.Save();
                }
                #endregion
                #region Actualiza el número de documento correspondiente
                //Obtiene fecha de comienzo de año
                DateTime dFechaInicio = Convert.ToDateTime("01/01/" + peticion.PeticionFechaGenera.GetValueOrDefault().Year.ToString());
                // The year comes from the generation date just set to now, so the range covers the
                // current calendar year; the day/month/year text is parsed with the current
                // culture.
                DateTime dFechaFin = Convert.ToDateTime("31/12/" + peticion.PeticionFechaGenera.GetValueOrDefault().Year.ToString());
                //Busca el num de doc máximo para el año
                BusinessObjects.ErpPeticionAlmacen erpMovimientoAux = new BusinessObjects.ErpPeticionAlmacen();
                // Top 1 with descending order returns the highest document number already used by
                // this movement type within the year.
                erpMovimientoAux.Query.es.Top = 1;
                erpMovimientoAux.Query.Select(erpMovimientoAux.Query.PeticionNumDoc);
                erpMovimientoAux.Query.Where(erpMovimientoAux.Query.PeticionTipoMovFk == peticion.PeticionTipoMovFk.GetValueOrDefault()
                                              & erpMovimientoAux.Query.PeticionFechaGenera > dFechaInicio
                                              & erpMovimientoAux.Query.PeticionFechaGenera <= dFechaFin);
                erpMovimientoAux.Query.OrderBy(erpMovimientoAux.Query.PeticionNumDoc.Descending);
                if (erpMovimientoAux.Query.Load())
                {
                    // Example: if the highest number this year for the type is 41, the request
                    // gets 42; if the year has none yet, numbering restarts at 1.
                    peticion.PeticionNumDoc = erpMovimientoAux.PeticionNumDoc.GetValueOrDefault() + 1;
                }
                else
                    peticion.PeticionNumDoc = 1;

                #endregion
                // The header fields stamped above (state, users, dates, number) are persisted only
                // through this save, after all lines and movements.
                erpPeticionAlmacenCollection1.Save();
                // True means movements were created and the request saved; false only comes from
                // the stock check or a cancelled dialog.
                return true;
            }
        }

        /// <summary>
        /// Genera los movimientos necesarios para cada tipo de petición que es transitoria
        /// </summary>
        private bool genera_movimientos_transitorios()
        {
            // Same outline as the normal flow, but every processed line becomes a transitory
            // transfer and the request stays pending confirmation.
            bool bReservamos = Existe_cfg("reservapedido.cfg");

            #region Comprueba disponibilidad de stock en las campañas generadoras
            foreach (BusinessObjects.ErpVistaPeticionesLineas item in erpVistaPeticionesLineasCollection1)
            {
                if (item.es.RowState != DataRowState.Deleted)
                {
                    // Here both outgoing and transfer lines draw from the origin warehouse, so
                    // every line except entries is stock-checked.
                    if (item.PeticionLineaTipo.GetValueOrDefault() != (int)Enumerados.ETipoMovimientoPeticionAlmacen.Entrada)
                    {
                        TiendaNegocioAlmacen.AlmacenClass almacenCN = new TiendaNegocioAlmacen.AlmacenClass();
                        decimal dStock = almacenCN.getStock(peticion.PeticionAlmOrigen, peticion.PeticionFechaDependiente.GetValueOrDefault().Year.ToString(), item.Codproducto).dStockReal;
                        // Same rule as the normal flow: the quantity must not exceed real stock
                        // unless it is 0.
                        if (item.PeticionLineaCantidadGenera.GetValueOrDefault() > dStock && item.PeticionLineaCantidadGenera.GetValueOrDefault() != 0)
                        {
                            mbox.msgbox("stock insuficiente para generar artículo " + item.Codproducto, false);
                            return false;
                        }

                    }
                }
            }
            #endregion

            Dictionary<int, List<int>> dicSeriesDevolver = new Dictionary<int, List<int>>();
            Dictionary<int, List<int>> dicSeriesEntregar = new Dictionary<int, List<int>>();
            Dictionary<int, Dictionary<string, List<string>>> dicSeriesInsertar = new Dictionary<int, Dictionary<string, List<string>>>();

            // This flow reads series only; any lots chosen in the dialog are not passed on to the
            // transitory transfers.
            FrmSeleccionarSeriesPeticiones frmSeleccionarSeriesPeticiones = new FrmSeleccionarSeriesPeticiones(peticion);

            if (frmSeleccionarSeriesPeticiones.ShowDialog() != DialogResult.OK)
            {
                mbox.msgbox("Proceso Cancelado", false);
                frmSeleccionarSeriesPeticiones.Dispose();
                return false;
            }
            else
            {
                #region Obtiene las series

                dicSeriesEntregar = frmSeleccionarSeriesPeticiones.Lineas_Series_entregadas;
                dicSeriesInsertar = frmSeleccionarSeriesPeticiones.Lineas_Series_insertar;
                dicSeriesDevolver = frmSeleccionarSeriesPeticiones.Lineas_Series_devueltas;
                frmSeleccionarSeriesPeticiones.Dispose();

                #endregion

                #region Crea los movimientos de la petición
                //Pertence a la implementación del tracking
                BusinessObjects.ErpDependientes erpDependientes = new ErpDependientes();
                erpDependientes.Query.Where(erpDependientes.Query.Codigo == mainSGI.DependActual);
                erpDependientes.Query.Load();
                int iDependColegio = erpDependientes.IdDependiente.GetValueOrDefault();

                // The request is only marked Aceptada with its generating user and instant; the
                // confirmation date and user are filled later by the confirmation flow.
                peticion.PeticionEstado = (int)Enumerados.PeticionEstados.Aceptada;
                peticion.PeticionDependienteGeneraFk = iDependColegio;
                peticion.PeticionFechaGenera = DateTime.Now;


                // A single counter serves every line, since all of them produce the same kind of
                // transitory transfer.
                int iNumCorrentorMovimiento = -1;

                BusinessObjects.ErpPeticionAlmacenLineasCollection peticionesLineasCollection = new ErpPeticionAlmacenLineasCollection();
                peticionesLineasCollection.es.Connection.CommandTimeout = 0;
                peticionesLineasCollection.Query.Where(peticionesLineasCollection.Query.PeticionLineaPetFk == peticion.PeticionId.GetValueOrDefault());
                if (peticionesLineasCollection.Query.Load())
                {
                    int iPasada = 0;
                    foreach (BusinessObjects.ErpPeticionAlmacenLineas linea in peticionesLineasCollection)
                    {
                        if (linea.PeticionLineaCantidadGenera.GetValueOrDefault() > 0)
                        {
                            FuncionesComponentes.LimpiaPool(iPasada, 50);
                            iPasada++;

                            //1º Para cada linea creo sus movimientos correspondientes
                            int movimientoDestinoId = -1;
                            int movimientoOrigenId = -1;
                            // The line's own type is not consulted: any line with a positive
                            // quantity is sent to the transitory transfer generator with the
                            // delivered series.
                            genera_traspaso_transitorio(linea, ref movimientoDestinoId, ref movimientoOrigenId, ref iNumCorrentorMovimiento, dicSeriesEntregar);


                            // Both resulting movements are linked to the request, and with
                            // reservations on each one refreshes its warehouse and product.
                            BusinessObjects.ErpMovimiento movimientoOrigen = new BusinessObjects.ErpMovimiento();
                            if (movimientoOrigen.LoadByPrimaryKey(movimientoDestinoId))
                            {
                                movimientoOrigen.MovimientoPeticionFk = peticion.PeticionId.GetValueOrDefault();
                                movimientoOrigen.Save();
                                if (bReservamos) TiendaNegocio.AlmacenCN.Generar_Reservado_pedido(movimientoOrigen.MovimientoCodAlmacen, movimientoOrigen.MovimientoCodigoProducto);
                            }

                            BusinessObjects.ErpMovimiento movimientoDestino = new BusinessObjects.ErpMovimiento();
                            if (movimientoDestino.LoadByPrimaryKey(movimientoOrigenId))
                            {
                                movimientoDestino.MovimientoPeticionFk = peticion.PeticionId.GetValueOrDefault();
                                movimientoDestino.Save();
                                if (bReservamos) TiendaNegocio.AlmacenCN.Generar_Reservado_pedido(movimientoDestino.MovimientoCodAlmacen, movimientoDestino.MovimientoCodigoProducto);
                            }
                        }
                    }
                    // No department lookup runs in this flow, so the save writes the lines back as
                    // they were loaded.
                    peticionesLineasCollection.Save();
                }
                #endregion
                #region Actualiza el número de documento correspondiente
                //Obtiene fecha de comienzo de año
                DateTime dFechaInicio = Convert.ToDateTime("01/01/" + peticion.PeticionFechaGenera.GetValueOrDefault().Year.ToString());
                // The document number is assigned here at acceptance, with the same per-type,
                // per-year rule as the normal flow.
                DateTime dFechaFin = Convert.ToDateTime("31/12/" + peticion.PeticionFechaGenera.GetValueOrDefault().Year.ToString());
                //Busca el num de doc máximo para el año
                BusinessObjects.ErpPeticionAlmacen erpMovimientoAux = new BusinessObjects.ErpPeticionAlmacen();
                erpMovimientoAux.Query.es.Top = 1;
                erpMovimientoAux.Query.Select(erpMovimientoAux.Query.PeticionNumDoc);
                erpMovimientoAux.Query.Where(erpMovimientoAux.Query.PeticionTipoMovFk == peticion.PeticionTipoMovFk.GetValueOrDefault()
                                              & erpMovimientoAux.Query.PeticionFechaGenera > dFechaInicio
                                              & erpMovimientoAux.Query.PeticionFechaGenera <= dFechaFin);
                erpMovimientoAux.Query.OrderBy(erpMovimientoAux.Query.PeticionNumDoc.Descending);
                if (erpMovimientoAux.Query.Load())
                {
                    peticion.PeticionNumDoc = erpMovimientoAux.PeticionNumDoc.GetValueOrDefault() + 1;
                }
                else
                    peticion.PeticionNumDoc = 1;

                #endregion
                // Persists the accepted state, generating user, date and document number.
                erpPeticionAlmacenCollection1.Save();
                return true;
            }
        }

        /// <summary>
        /// Genera los movimientos necesarios para cada tipo de petición a la hora de confirmar
        /// </summary>
        private void genera_movimientos_confirmacion()
        {
            // Completes a previously accepted transitory request by resolving what was actually
            // delivered. It returns nothing, so a cancelled dialog cannot be told apart from
            // success by the caller.
            Dictionary<int, List<int>> dicSeriesDevolver = new Dictionary<int, List<int>>();
            Dictionary<int, List<int>> dicSeriesEntregar = new Dictionary<int, List<int>>();

            bool bReservamos = Existe_cfg("reservapedido.cfg");

            // Only delivered and returned series are read from the dialog; insertions and lots are
            // not used when confirming.
            FrmSeleccionarSeriesPeticiones frmSeleccionarSeriesPeticiones = new FrmSeleccionarSeriesPeticiones(peticion);

            if (frmSeleccionarSeriesPeticiones.ShowDialog() != DialogResult.OK)
            {
                mbox.msgbox("Proceso Cancelado", false);
                frmSeleccionarSeriesPeticiones.Dispose();
                return;
            }
            else
            {
                #region Obtiene las series

                dicSeriesEntregar = frmSeleccionarSeriesPeticiones.Lineas_Series_entregadas;
                dicSeriesDevolver = frmSeleccionarSeriesPeticiones.Lineas_Series_devueltas;
                frmSeleccionarSeriesPeticiones.Dispose();

                #endregion

                #region Crea los movimientos de la petición
                //Pertence a la implementación del tracking
                BusinessObjects.ErpDependientes erpDependientes = new ErpDependientes();
                erpDependientes.Query.Where(erpDependientes.Query.Codigo == mainSGI.DependActual);
                erpDependientes.Query.Load();
                int iDependColegio = erpDependientes.IdDependiente.GetValueOrDefault();

                // The confirmation date is copied from the stored generation date, not taken from
                // the clock, and the user and date of generation are left as they were.
                peticion.PeticionEstado = (int)Enumerados.PeticionEstados.Confirmada;
                peticion.PeticionFechaConfirmacion = peticion.PeticionFechaGenera;
                peticion.PeticionDependienteConfirmaFk = iDependColegio;

                // One counter is shared by the delivery and non-delivery movements of all lines.
                int iNumCorrentorMovimiento_origen = -1;

                BusinessObjects.ErpPeticionAlmacenLineasCollection peticionesLineasCollection = new ErpPeticionAlmacenLineasCollection();
                peticionesLineasCollection.es.Connection.CommandTimeout = 0;
                peticionesLineasCollection.Query.Where(peticionesLineasCollection.Query.PeticionLineaPetFk == peticion.PeticionId.GetValueOrDefault());
                if (peticionesLineasCollection.Query.Load())
                {
                    int iPasada = 0;
                    foreach (BusinessObjects.ErpPeticionAlmacenLineas linea in peticionesLineasCollection)
                    {
                        if (linea.PeticionLineaCantidadGenera.GetValueOrDefault() > 0)
                        {
                            // Same pass counting as the other flows, but with 25 as the second
                            // argument.
                            FuncionesComponentes.LimpiaPool(iPasada, 25);
                            iPasada++;

                            decimal dCantidadEntregada = linea.PeticionLineaCantidadEntrega.GetValueOrDefault();
                            // Example: 10 generated and 7 delivered leaves 3 not delivered, so
                            // both branches below run for the line; with 10 delivered only the
                            // delivery branch runs, and with 0 delivered only the non-delivery
                            // branch.
                            decimal dCantidadNoEntregada = linea.PeticionLineaCantidadGenera.GetValueOrDefault() - dCantidadEntregada;

                            BusinessObjects.ErpPeticionesSeriesCollection peticionSerieCollection = new ErpPeticionesSeriesCollection();
                            peticionSerieCollection.Query.Where(peticionSerieCollection.Query.SeriePeticionLineaFk == linea.PeticionLineaId.GetValueOrDefault());
                            // Every series record already stored for the line is deleted before
                            // the new movements are generated, so the series chosen in this dialog
                            // replace the earlier ones.
                            if (peticionSerieCollection.Query.Load())
                            {
                                peticionSerieCollection.MarkAllAsDeleted();
                                peticionSerieCollection.Save();
                            }
                            // Delivered quantity moves on through a transfer built from the
                            // delivered series.
                            if (dCantidadEntregada != 0)
                            {
                                //1º Para cada linea creo sus movimientos correspondientes
                                int movimientoDestinoId = -1;
                                int movimientoOrigenId = -1;
                                // The generator returns the destination id first and the origin id
                                // second through its ref arguments.
                                genera_traspaso_resuelve_entrega(linea, ref movimientoDestinoId, ref movimientoOrigenId, ref iNumCorrentorMovimiento_origen, dicSeriesEntregar);

                                BusinessObjects.ErpMovimiento movimientoOrigen = new BusinessObjects.ErpMovimiento();
                                if (movimientoOrigen.LoadByPrimaryKey(movimientoDestinoId))
                                {
                                    movimientoOrigen.MovimientoPeticionFk = peticion.PeticionId.GetValueOrDefault();
                                    movimientoOrigen.Save();
                                    if (bReservamos) TiendaNegocio.AlmacenCN.Generar_Reservado_pedido(movimientoOrigen.MovimientoCodAlmacen, movimientoOrigen.MovimientoCodigoProducto);
                                }

                                BusinessObjects.ErpMovimiento movimientoDestino = new BusinessObjects.ErpMovimiento();
                                if (movimientoDestino.LoadByPrimaryKey(movimientoOrigenId))
                                {
                                    movimientoDestino.MovimientoPeticionFk = peticion.PeticionId.GetValueOrDefault();
                                    movimientoDestino.Save();
                                    if (bReservamos) TiendaNegocio.AlmacenCN.Generar_Reservado_pedido(movimientoDestino.MovimientoCodAlmacen, movimientoDestino.MovimientoCodigoProducto);
                                }
                            }
                            // The undelivered remainder is handled by a separate transfer built
                            // from the returned series.
                            if (dCantidadNoEntregada != 0)
                            {
                                int movimientoDestinoId = -1;
                                int movimientoOrigenId = -1;
                                // In this call the origin id is passed before the destination id,
                                // the reverse of the delivery call, and each id is loaded under
                                // its own name below.
                                genera_traspaso_resuelve_no_entrega(linea, ref movimientoOrigenId, ref movimientoDestinoId, ref iNumCorrentorMovimiento_origen, dicSeriesDevolver);

                                BusinessObjects.ErpMovimiento movimientoOrigen = new BusinessObjects.ErpMovimiento();
                                if (movimientoOrigen.LoadByPrimaryKey(movimientoOrigenId))
                                {
                                    movimientoOrigen.MovimientoPeticionFk = peticion.PeticionId.GetValueOrDefault();
                                    movimientoOrigen.Save();
                                    if (bReservamos) TiendaNegocio.AlmacenCN.Generar_Reservado_pedido(movimientoOrigen.MovimientoCodAlmacen, movimientoOrigen.MovimientoCodigoProducto);
                                }
                                BusinessObjects.ErpMovimiento movimientoDestino = new BusinessObjects.ErpMovimiento();
                                if (movimientoDestino.LoadByPrimaryKey(movimientoDestinoId))
                                {
                                    movimientoDestino.MovimientoPeticionFk = peticion.PeticionId.GetValueOrDefault();
                                    movimientoDestino.Save();
                                    if (bReservamos) TiendaNegocio.AlmacenCN.Generar_Reservado_pedido(movimientoDestino.MovimientoCodAlmacen, movimientoDestino.MovimientoCodigoProducto);
                                }
                            }
                        }
                    }
                    // Saves the lines loaded above; their quantities are read here but not changed
                    // by this method.
                    peticionesLineasCollection.Save();
                }


                #endregion
                // Persists the Confirmada state, the confirmation date and the confirming user;
                // the document number from acceptance is left unchanged.
                erpPeticionAlmacenCollection1.Save();
            }
        }

        /// <summary>
        /// Genera un nuevo número correlativo para el contador y ejercicio proporcionados, y lo devuelve.
        /// En caso de fallo, devuelve -1.
        /// Importante COMMIT Hecho 1/2015
        /// </summary>
        /// <param name="contador">Tipo de enumerado para indicar el código de contador</param>
        /// <param name="sEjercicio">Año del contador</param>
        /// <returns></returns>
        private static int secuenciaDOC(Enumerados.TipoContador contador, string sEjercicio)
        {
            // Stays -1 unless the counter call and the commit both succeed.
            int iNumSecuencia = -1;
            System.Data.SqlClient.SqlTransaction trasn = null;
            try
            {
                // Uses the common database connection, separate from the connections the business
                // objects use, so the counter's transaction covers only this number draw.
                System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(ConfigSQL.Comun);
                connection.Open();
                trasn = connection.BeginTransaction();
                // The table adapter is bound to the open transaction before it is asked for the
                // next number, so the read and increment of the counter happen inside that
                // transaction.
                TiendaDatos.ContadorDSTableAdapters.ContadorDA contador1 = new TiendaDatos.ContadorDSTableAdapters.ContadorDA();
                ((TiendaDatos.ContadorDSTableAdapters.ERP_CONTADORTableAdapter)contador1)._estableceTransaccionAdapter(trasn);
                // Passes the counter type, the exercise as text and the company from EmpresaData.
                iNumSecuencia = contador1.SiguienteNumero(contador, sEjercicio, "", EmpresaData.Empresa);
                trasn.Commit();
            }
            catch
            {
                // If the failure happened before the transaction started (for example while
                // opening the connection), nothing is rolled back and the method still returns -1.
                if (trasn != null)
                {
                    trasn.Rollback();
                }
                iNumSecuencia = -1;
            }
            return iNumSecuencia;
        }
    }
}
