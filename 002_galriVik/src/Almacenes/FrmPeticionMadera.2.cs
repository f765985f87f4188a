/*
 * Turns a warehouse request into stock movements. Both methods first check stock at the origin
 * warehouse against the on-screen lines and collect series and lots through
 * FrmSeleccionarSeriesPeticiones. If the stock is short or that dialog is cancelled, they return
 * false before touching the request. Otherwise they set the request's state, dependiente and
 * generation date, reload the stored lines and create movements for each one, linking every
 * movement to the request. Last, they assign the next document number for the year and save
 * erpPeticionAlmacenCollection1. genera_movimientos handles entries, exits and transfers and may
 * open a regularisation dialog; genera_movimientos_transitorios only creates transitory transfers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using EntitySpaces.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace galriVik.Almacenes
{
    public partial class FrmPeticionMadera : ControlFormulario.FormBase
    {
        /// <summary>
        /// Returns false early, with the request unchanged, if stock is short or the series dialog
        /// is cancelled; otherwise returns true after the lines and the request are saved, whatever
        /// happens in the regularisation dialog.
        /// </summary>
        bool genera_movimientos()
        {
            // When this config file exists, each movement linked below also calls
            // Generar_Reservado_pedido for that movement's warehouse and product.
            bool usa_reservado_pedido = Existe_cfg("reservapedido.cfg");
            // Filled only from the regularisation dialog at the end.
            Dictionary<int, ErpVistaPiezasRegularizacionCollection> conjunto;
            // spl gathers one piece collection per entry or transfer line whose measures have
            // unregulated regularisation rows; espprov records that at least one was found, and
            // only then is the dialog opened.
            List<ErpVistaPiezasComprasCollection> spl = new List<ErpVistaPiezasComprasCollection> ();
            bool espprov = false;

            // The stock check reads the on-screen view collection, skipping deleted rows, while
            // generation below reloads the lines from the database.
            foreach (ErpVistaPeticionesLineas di in erpVistaPeticionesLineasCollection1)
            {
                if (di.es.RowState != DataRowState.Deleted)
                {
                    // Only type 1 (exit) lines are checked against origin stock here.
                    if (di.PeticionLineaTipo.GetValueOrDefault() == 1)
                    {
                        AlmacenClass ac = new AlmacenClass();
                        decimal stock = ac.getStock(peticion.PeticionAlmOrigen, peticion.PeticionFechaDependiente.GetValueOrDefault().Year.ToString(), di.Codproducto).dStockReal;

                        // Example: stock 5 and quantity 8 shows the message and stops; a quantity
                        // of 0 never stops the process, even when stock is negative, because of
                        // the second condition.
                        if (di.PeticionLineaCantidadGenera.GetValueOrDefault() > stock
                            && di.PeticionLineaCantidadGenera.GetValueOrDefault() != 0)
                        {
                            mbox.msgbox("stock insuficiente para generar artículo " + di.Codproducto, false);
                            return false;
                        }
                    }

                }
            }
            Dictionary<int, List<int>> series_devueltas = new Dictionary<int, List<int>>();
            Dictionary<int, List<int>> series_entregadas = new Dictionary<int, List<int>>();

            Dictionary<int, Dictionary<string, List<string>>> series_insert = new Dictionary<int,Dictionary<string,List<string>>>();

            // Lots chosen in the dialog, keyed by string; the same map is passed to entry, exit
            // and transfer generation.
            Dictionary<string, List<TiendaNegocio.Lotes>> seleccionados_lotes = new Dictionary<string,List<TiendaNegocio.Lotes>>();
            //Si hay productos que necesitan un paquete o serie, pregunto por las seleccionadas
            FrmSeleccionarSeriesPeticiones frm = new FrmSeleccionarSeriesPeticiones(peticion);
            // Any result other than OK cancels; the form is disposed on both paths.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                mbox.msgbox("Proceso Cancelado", false);
                frm.Dispose();
                return false;
            }
            // Delivered series feed exits and transfers, series to insert feed entries, and the
            // chosen lots feed all three.
            series_entregadas = frm.Lineas_Series_entregadas;
            series_insert = frm.Lineas_Series_insertar;
            series_devueltas = frm.Lineas_Series_devueltas;
            seleccionados_lotes = frm.seleccionados_lotes;

            frm.Dispose();

            // estado confirmada
            ErpDependientes dependActual = new ErpDependientes();
            // Looks up the dependiente whose Codigo matches the logged-in one; if none is found,
            // IdDependiente falls back to 0 through GetValueOrDefault.
            dependActual.Query.Where(dependActual.Query.Codigo == mainSGI.DependActual);
            dependActual.Query.Load();

            int dependConfirma = dependActual.IdDependiente.GetValueOrDefault();

            // State 3; generation and confirmation get the same dependiente and the same
            // timestamp.
            peticion.PeticionEstado = 3;

            peticion.PeticionDependienteGeneraFk = dependConfirma;
            peticion.PeticionFechaGenera = DateTime.Now;
            peticion.PeticionFechaConfirmacion = peticion.PeticionFechaGenera;
            peticion.PeticionDependienteConfirmaFk = dependConfirma;

            // Each lot variable starts at -1 and is passed by ref, so the value set while
            // processing one line is seen by the next line of the same kind.
            int lote_acopio_entrada = -1, lote_acopio_salida = -1, lote_traspaso = -1;
            ErpPeticionAlmacenLineasCollection peticionessl = new ErpPeticionAlmacenLineasCollection();
            // A CommandTimeout of 0 removes the ADO.NET command time limit for this collection's
            // queries.
            peticionessl.es.Connection.CommandTimeout = 0;
            peticionessl.Query.Where(peticionessl.Query.PeticionLineaPetFk == peticion.PeticionId.GetValueOrDefault());
            if (peticionessl.Query.Load())
            {
                // limite counts generated lines and is passed with 50 to
                // FuncionesComponentes.LimpiaPool before each one.
                int limite = 0;
                foreach (ErpPeticionAlmacenLineas spd in peticionessl)
                {
                    // The product is loaded only for its code, which is used in the piece rows and
                    // the regularisation lookup.
                    ErpProducto pr = new ErpProducto();
                    pr.LoadByPrimaryKey(spd.PeticionLineaProdFk.GetValueOrDefault());
                    ErpPiezasPeticionLineasCollection pizpet = new ErpPiezasPeticionLineasCollection();

                    // Lines with a null or zero quantity are skipped entirely: no movement and no
                    // department.
                    if (spd.PeticionLineaCantidadGenera.GetValueOrDefault() > 0)
                    {
                        FuncionesComponentes.LimpiaPool(limite, 50);
                        limite++;
                        // A null type counts as 0, an entry; types other than 0, 1 and 2 produce
                        // nothing.
                        switch (spd.PeticionLineaTipo.GetValueOrDefault())
                        {
                            case 0:
                                //entradas
                                int mov = -1;
                                // genera_entrada returns the movement id; if that id does not load
                                // (for example -1), the request link and reserved recalculation
                                // are skipped.
                                mov = genera_entrada(spd, ref lote_acopio_entrada, series_insert, seleccionados_lotes);
                                ErpMovimiento movimiento1 = new ErpMovimiento();
                                if (movimiento1.LoadByPrimaryKey(mov))
                                {
                                    movimiento1.MovimientoPeticionFk = peticion.PeticionId.GetValueOrDefault();
                                    movimiento1.Save();
                                    if (usa_reservado_pedido)
                                        TiendaNegocio.AlmacenCN.Generar_Reservado_pedido(movimiento1.MovimientoCodAlmacen, movimiento1.MovimientoCodigoProducto);
                                   
                                }
                                //autorización margen
                                int departamento_entrada = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_regularizacion(peticion.PeticionAlmOrigen, peticion.PeticionTipoMovFk.GetValueOrDefault(), 0);
                                // The last argument (0 entry, 1 exit) selects the direction; the
                                // department is stored on the line and persisted by
                                // peticionessl.Save after the loop.
                                if (departamento_entrada != -1) // SI ES -1 ES QUE NO EXISTE MOVIMIENTO (O UNO NULO O UNO SIMPLE) Y AL GUARDAR CAMBIARÁ A DOCUMENTO.
                                    spd.PeticionLineaDepartamento = departamento_entrada;//entradas
                                pizpet = new ErpPiezasPeticionLineasCollection();
                                pizpet.Query.Where(pizpet.Query.LineaPeticionFk == spd.PeticionLineaId.GetValueOrDefault());
                                // Builds one view row per stored piece, at the origin warehouse,
                                // and collects distinct measures that have positive pieces.
                                // Example: pieces (measure 3, 2), (3, 4), (5, 0) give lmedidas =
                                // [3].
                                if (pizpet.Query.Load())
                                {
                                    List<int> lmedidas = new List<int>();
                                    ErpVistaPiezasComprasCollection spl1 = new ErpVistaPiezasComprasCollection();
                                    foreach (ErpPiezasPeticionLineas sp in pizpet)
                                    {
                                        ErpVistaPiezasCompras sp1 = spl1.AddNew();
                                        sp1.CodigoAlm = peticion.PeticionAlmOrigen;
                                        sp1.CodigoArt = pr.ProductoCodigo;
                                        sp1.Medida = sp.Medida;
                                        sp1.PaqueteFk = sp.Paquete;
                                        sp1.Piezas = sp.Cantidad;
                                        sp1.LineaProvFk = spd.PeticionLineaId.GetValueOrDefault();
                                        if (sp1.Piezas.GetValueOrDefault() > 0)
                                        {
                                            if (!lmedidas.Contains(sp1.Medida.GetValueOrDefault()))
                                                lmedidas.Add(sp1.Medida.GetValueOrDefault());
                                        }
                                    }

                                    if (lmedidas.Count > 0)
                                    {
                                        ErpVistaPiezasRegularizacionCollection spf = new ErpVistaPiezasRegularizacionCollection();
                                        spf.Query.Where(spf.Query.CodArt == pr.ProductoCodigo
                                            & spf.Query.CodAlm == peticion.PeticionAlmOrigen
                                            & spf.Query.Medida.In(lmedidas)
                                            & spf.Query.Regulada == false);
                                        // The whole collection for the line, zero-piece rows
                                        // included, is queued only when unregulated regularisation
                                        // rows exist for this product, warehouse and any collected
                                        // measure.
                                        if (spf.Query.Load())
                                        {
                                            spl.Add(spl1);
                                            espprov = true;
                                        }
                                    }
                                }
                                break;
                            case 1:
                                //salidas
                                int mov1 = -1;
                                // Exits use the exit lot and the delivered series; no piece or
                                // regularisation data is gathered for them.
                                mov1 = genera_salida(spd, ref lote_acopio_salida, series_entregadas, seleccionados_lotes);
                                ErpMovimiento movimiento2 = new ErpMovimiento();
                                if (movimiento2.LoadByPrimaryKey(mov1))
                                {
                                    movimiento2.MovimientoPeticionFk = peticion.PeticionId.GetValueOrDefault();
                                    movimiento2.Save();
                                    if (usa_reservado_pedido)
                                        TiendaNegocio.AlmacenCN.Generar_Reservado_pedido(movimiento2.MovimientoCodAlmacen, movimiento2.MovimientoCodigoProducto);
                                }
                                //autorización margen
                                int departamento_salida = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_regularizacion(peticion.PeticionAlmOrigen, peticion.PeticionTipoMovFk.GetValueOrDefault(), 1);
                                if (departamento_salida != -1) // SI ES -1 ES QUE NO EXISTE MOVIMIENTO (O UNO NULO O UNO SIMPLE) Y AL GUARDAR CAMBIARÁ A DOCUMENTO.
                                    spd.PeticionLineaDepartamento = departamento_salida;//salidas
                                break;
                            case 2:
                                //traspasos
                                int movo = -1, movd = -1;
                                // genera_traspaso returns the origin and destination movement ids
                                // through movo and movd; each is linked and recalculated
                                // separately.
                                genera_traspaso(spd, ref movo, ref movd, ref lote_traspaso, series_entregadas, seleccionados_lotes);
                                ErpMovimiento movimiento4 = new ErpMovimiento();
                                if (movimiento4.LoadByPrimaryKey(movo))
                                {
                                    movimiento4.MovimientoPeticionFk = peticion.PeticionId.GetValueOrDefault();
                                    movimiento4.Save();
                                    if (usa_reservado_pedido)
                                        TiendaNegocio.AlmacenCN.Generar_Reservado_pedido(movimiento4.MovimientoCodAlmacen, movimiento4.MovimientoCodigoProducto);
                                }
                                ErpMovimiento movimiento5 = new ErpMovimiento();
                                if (movimiento5.LoadByPrimaryKey(movd))
                                {
                                    movimiento5.MovimientoPeticionFk = peticion.PeticionId.GetValueOrDefault();
                                    movimiento5.Save();
                                    if (usa_reservado_pedido)
                                        TiendaNegocio.AlmacenCN.Generar_Reservado_pedido(movimiento5.MovimientoCodAlmacen, movimiento5.MovimientoCodigoProducto);
                                }


                                // Transfers set no department.
                                pizpet = new ErpPiezasPeticionLineasCollection();
                                pizpet.Query.Where(pizpet.Query.LineaPeticionFk == spd.PeticionLineaId.GetValueOrDefault());
                                if (pizpet.Query.Load())
                                {
                                    List<int> lmedidas = new List<int>();
                                    ErpVistaPiezasComprasCollection spl1 = new ErpVistaPiezasComprasCollection();
                                    foreach (ErpPiezasPeticionLineas sp in pizpet)
                                    {
                                        ErpVistaPiezasCompras sp1 = spl1.AddNew();
                                        // Unlike entries, transfer piece rows and their
                                        // regularisation lookup use the destination warehouse.
                                        sp1.CodigoAlm = peticion.PeticionAlmDestino;
                                        sp1.CodigoArt = pr.ProductoCodigo;
                                        sp1.Medida = sp.Medida;
                                        sp1.PaqueteFk = sp.Paquete;
                                        sp1.Piezas = sp.Cantidad;
                                        sp1.LineaProvFk = spd.PeticionLineaId.GetValueOrDefault();
                                        if (sp1.Piezas.GetValueOrDefault() > 0)
                                        {
                                            if (!lmedidas.Contains(sp1.Medida.GetValueOrDefault()))
                                                lmedidas.Add(sp1.Medida.GetValueOrDefault());
                                        }
                                    }

                                    if (lmedidas.Count > 0)
                                    {
                                        ErpVistaPiezasRegularizacionCollection spf = new ErpVistaPiezasRegularizacionCollection();
                                        spf.Query.Where(spf.Query.CodArt == pr.ProductoCodigo
                                            & spf.Query.CodAlm == peticion.PeticionAlmDestino
                                            & spf.Query.Medida.In(lmedidas)
                                            & spf.Query.Regulada == false);
                                        if (spf.Query.Load())
                                        {
                                            spl.Add(spl1);
                                            espprov = true;
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }
                // Persists the department values set on the lines in the loop.
                peticionessl.Save();
            }

            //numero documento
            DateTime fecha1 = new DateTime(peticion.PeticionFechaGenera.GetValueOrDefault().Year, 1, 1);
            DateTime fecha2 = fecha1.AddYears(1);
            ErpPeticionAlmacen pd = new ErpPeticionAlmacen();
            pd.Query.es.Top = 1;
            pd.Query.Select(pd.Query.PeticionNumDoc);
            pd.Query.Where(pd.Query.PeticionTipoMovFk == peticion.PeticionTipoMovFk.GetValueOrDefault()
                & pd.Query.PeticionFechaGenera >= fecha1
                & pd.Query.PeticionFechaGenera < fecha2);
            pd.Query.OrderBy(pd.Query.PeticionNumDoc.Descending);
            if (pd.Query.Load())
            {
                peticion.PeticionNumDoc = pd.PeticionNumDoc.GetValueOrDefault() + 1;
            }
            else
                peticion.PeticionNumDoc = 1;

            // Saves the request with its state, dates and number before the regularisation dialog,
            // so cancelling that dialog leaves the generation in place.
            erpPeticionAlmacenCollection1.Save();

            if (espprov)
            {
                frmEspecRegularizacionPeticion frm1 = new frmEspecRegularizacionPeticion(spl);
                // Regularisations are inserted only when the dialog returns OK and its conjunto
                // has entries, recorded under the confirming dependiente.
                if (frm1.ShowDialog() == DialogResult.OK)
                {
                    conjunto = frm1.conjunto;
                    if (conjunto.Count > 0)
                    {
                        TiendaNegocio.OrdenCN.Inserta_Regularizaciones_Peticion(conjunto, dependConfirma);
                    }
                }
                frm1.Dispose();
            }

            return true;
        }
        /// <summary>
        /// Transitory variant: every line with a positive quantity becomes a transfer pair, and the
        /// request is left in state 4 without confirmation data.
        /// </summary>
        bool genera_movimientos_transitorios()
        {
            Dictionary<int, List<int>> series_devueltas = new Dictionary<int,List<int>> ();
            Dictionary<int, List<int>> series_entregadas = new Dictionary<int,List<int>> ();
            Dictionary<int, Dictionary<string, List<string>>> series_insert = new Dictionary<int,Dictionary<string,List<string>>>();

            foreach (ErpVistaPeticionesLineas di in erpVistaPeticionesLineasCollection1)
            {
                if (di.es.RowState != DataRowState.Deleted)
                {
                    // Here every line of non-zero type is checked against origin stock, so exits
                    // and transfers are both covered.
                    if (di.PeticionLineaTipo.GetValueOrDefault() != 0)
                    {
                        AlmacenClass ac = new AlmacenClass();
                        decimal stock = ac.getStock(peticion.PeticionAlmOrigen, peticion.PeticionFechaDependiente.GetValueOrDefault().Year.ToString(), di.Codproducto).dStockReal;

                        if (di.PeticionLineaCantidadGenera.GetValueOrDefault() > stock
                            && di.PeticionLineaCantidadGenera.GetValueOrDefault() != 0)
                        {
                            mbox.msgbox("stock insuficiente para generar artículo " + di.Codproducto, false);
                            return false;
                        }
                    }

                }
            }
            //Si hay productos que necesitan un paquete o serie, pregunto por las seleccionadas
            FrmSeleccionarSeriesPeticiones frm = new FrmSeleccionarSeriesPeticiones(peticion);
            // Cancelling returns false before the request is modified.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                mbox.msgbox("Proceso Cancelado", false);
                frm.Dispose();
                return false;
            }
            // Chosen lots are not read here; genera_traspaso_transitorio receives only the
            // delivered series.
            series_entregadas = frm.Lineas_Series_entregadas;
            series_insert = frm.Lineas_Series_insertar;
            series_devueltas = frm.Lineas_Series_devueltas;

            frm.Dispose();
            ErpDependientes dependActual = new ErpDependientes();
            dependActual.Query.Where(dependActual.Query.Codigo == mainSGI.DependActual);
            dependActual.Query.Load();

            int dependConfirma = dependActual.IdDependiente.GetValueOrDefault();

            // State 4; the confirmation date and confirming dependiente are left unchanged.
            peticion.PeticionEstado = 4;
            peticion.PeticionDependienteGeneraFk = dependConfirma;
            peticion.PeticionFechaGenera = DateTime.Now;

            // Shared by ref across lines, as in the method above.
            int lote_traspaso = -1;
            ErpPeticionAlmacenLineasCollection peticionessl = new ErpPeticionAlmacenLineasCollection();
            peticionessl.es.Connection.CommandTimeout = 0;
            peticionessl.Query.Where(peticionessl.Query.PeticionLineaPetFk == peticion.PeticionId.GetValueOrDefault());
            if (peticionessl.Query.Load())
            {
                foreach (ErpPeticionAlmacenLineas spd in peticionessl)
                {
                    // The line type is not consulted: any positive quantity is handled as a
                    // transfer, with no reserved recalculation, no department and no
                    // regularisation data.
                    if (spd.PeticionLineaCantidadGenera.GetValueOrDefault() > 0)
                    {
                        //traspasos
                        int movo = -1, movd = -1;
                        // Fills movo and movd with the origin and destination movement ids; an id
                        // that does not load is simply not linked.
                        genera_traspaso_transitorio(spd, ref movo, ref movd, ref lote_traspaso, series_entregadas);
                        ErpMovimiento movimiento4 = new ErpMovimiento();

                        if (movimiento4.LoadByPrimaryKey(movo))
                        {
                            movimiento4.MovimientoPeticionFk = peticion.PeticionId.GetValueOrDefault();
                            movimiento4.Save();
                        }
                        ErpMovimiento movimiento5 = new ErpMovimiento();
                        if (movimiento5.LoadByPrimaryKey(movd))
                        {
                            movimiento5.MovimientoPeticionFk = peticion.PeticionId.GetValueOrDefault();
                            movimiento5.Save();
                        }
                    }
                }
                // Saves the reloaded lines after all movements are created.
                peticionessl.Save();
            }

            //numero documento
            DateTime fecha1 = new DateTime(peticion.PeticionFechaGenera.GetValueOrDefault().Year, 1, 1);
            DateTime fecha2 = fecha1.AddYears(1);
            ErpPeticionAlmacen pd = new ErpPeticionAlmacen();
            pd.Query.es.Top = 1;
            pd.Query.Select(pd.Query.PeticionNumDoc);
            pd.Query.Where(pd.Query.PeticionTipoMovFk == peticion.PeticionTipoMovFk.GetValueOrDefault()
                & pd.Query.PeticionFechaGenera >= fecha1
                & pd.Query.PeticionFechaGenera < fecha2);
            pd.Query.OrderBy(pd.Query.PeticionNumDoc.Descending);
            if (pd.Query.Load())
            {
                peticion.PeticionNumDoc = pd.PeticionNumDoc.GetValueOrDefault() + 1;
            }
            else
                peticion.PeticionNumDoc = 1;

            // Saves the request's new state, dependiente, date and number.
            erpPeticionAlmacenCollection1.Save();

            return true;
        }
    }
}
