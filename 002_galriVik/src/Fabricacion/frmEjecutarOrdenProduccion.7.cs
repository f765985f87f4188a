/*
 * Colours the state cell of each process row and keeps the production order's controls and status
 * in step with what is recorded in the database. estado_proceso reads the newest time punch of a
 * process and shows only the start, pause, finish, resume or skip buttons that fit it.
 * comprobar_final_orden_produccion closes the order once no unfinished phase is left: for a
 * fabricated product it asks for lots or serials where needed, posts the warehouse entry, marks
 * the order FINALIZADA and recalculates the product's purchase price. For a breakdown product it
 * closes the order and updates the breakdown costs. Both methods work on form state: orden,
 * producto_global, faseactual, procesos, coleccion and the focused row of gridView1.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Timers;


using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

using TiendaNegocio;
using TiendaComun;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;

using BusinessObjects;
using Enumerados = TiendaComun.Enumerados;

namespace galriVik.Fabricacion
{
    public partial class frmEjecutarOrdenProduccion : ControlFormulario.FormBase
    {
        //.........................................................................
        #region GridView1 - Eventos de formato fila  -  12/09/2021 
        //.........................................................................

        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the state column is recoloured; every other cell keeps the grid's default
            // appearance.
            if (e.Column == colestado)
            {
                // Any exception while reading the display text is swallowed, so the cell is still
                // drawn, with its default background.
                try
                {
                    string valor = gridView1.GetRowCellDisplayText(e.RowHandle, colestado);
                    // The match is on the exact display text, so a value in any other spelling or
                    // case keeps the default background.
                    switch (valor)
                    {
                        case "FINALIZADO":
                            e.Appearance.BackColor = Color.DarkSeaGreen;
                            break;
                        case "EN PROCESO":
                            e.Appearance.BackColor = Color.Gold;
                            break;
                        case "SIN INICIAR":
                            e.Appearance.BackColor = Color.DarkSalmon;
                            break;
                    }
                    // The black text is set for every state cell, including values that matched
                    // none of the three cases.
                    e.Appearance.ForeColor = Color.Black;
                }
                catch { }
            }
        }

        //-------------------------------------------------------------------------
        #endregion

        //---------------------------------------------------------------------
        #region Métodos para el control de estado de los procesos y fases
        //---------------------------------------------------------------------

        void estado_proceso(int id_proceso, bool finalizado)
        {
            // The finalizado argument overrides everything: when it is true, all five buttons are
            // hidden whatever the punches say.
            bool es_iniciado;
            bool es_pausado;

            es_iniciado = false;
            es_pausado = false;
            // Vemos si existe un pico registrado en la base de datos
            ErpOrdenProduccionPicadoCollection coleccion = new ErpOrdenProduccionPicadoCollection();
            // Only punches of this process are read, newest start time first, so coleccion[0] is
            // always the latest punch.
            coleccion.Query.Where(coleccion.Query.OrdenpicadoProceso == id_proceso);
            coleccion.Query.OrderBy(coleccion.Query.OrdenpicadoHorainicio.Descending);
            // Load yields true when at least one punch exists. With no rows the process counts as
            // never started, and the button tags keep whatever ids they held before.
            if (coleccion.Query.Load())
            {
                // Existe que ya se ha iniciado en alguna ocasión anterior
                es_iniciado = true;
                // A latest punch that already has an end time means work is paused; an open punch
                // (null end) means it is running.
                es_pausado = coleccion[0].OrdenpicadoHorafin != null;
                // The pause and finish buttons carry the id of the latest punch in their Tag, so
                // their handlers know which punch to close; a null id is stored as 0.
                btnPausar.Tag = coleccion[0].OrdenpicadoId.GetValueOrDefault();
                btnFinalizar.Tag = coleccion[0].OrdenpicadoId.GetValueOrDefault();
            }
            // 31.10.2010 - hacemos visible los botones correctos
            btnIniciar.Visible = !es_iniciado && !finalizado;
            btnPausar.Visible = es_iniciado && !es_pausado && !finalizado;
            btnFinalizar.Visible = es_iniciado && !es_pausado && !finalizado;
            btnReanudar.Visible = es_iniciado && es_pausado && !finalizado;
            // The single & does not short-circuit, so materiales_sin_lotes_ni_series() is called
            // on every refresh, even when the process is paused, finished or not started.
            btnSaltarFases.Visible = es_iniciado & !es_pausado & !finalizado & materiales_sin_lotes_ni_series();
        }

        bool comprobar_final_orden_produccion()
        {
            // These two constants build the factor that turns a net purchase price into a gross
            // one: net × (1 + VAT percent / 100).
            const int DECIMALES_TIPO_IVA = 1;
            const int DECIMALES_ENTRE_COMPRA = 100;
            int id_movimiento_stock;
            // Stays false unless one of the closing branches completes; the cancel paths return
            // false explicitly.
            bool es_finalizado = false;

            // Comprobamos si todo está finalizado
            ErpOrdenProduccionFaseCollection coleccionfases = new ErpOrdenProduccionFaseCollection();
            // Looks for phases of this order that are still unfinished. If any load, nothing below
            // runs and the method returns false.
            coleccionfases.Query.Where(coleccionfases.Query.OrdenfaseOrdenid == orden.OrdenId.GetValueOrDefault()
											                   & coleccionfases.Query.OrdenfaseFinalizada == false);
            if (!coleccionfases.Query.Load())
            {
                // Si es el último proceso --> 1.Introducimos el movimiento de almacén y el lote correspondiente
                //                          2.Recalculamos el coste del producto
                //                          3.Registramos el movimiento de stock para su coste asociado
                //                          4.Marcamos la orden como finalizada

                ErpOrdenProduccionProceso proceso;
                ErpProducto articulo;

                // The focused grid row is taken as the current process; it is only used to reopen
                // that process when the lot or serial dialog is cancelled.
                proceso = (ErpOrdenProduccionProceso)gridView1.GetFocusedRow();
                // The article's lot and serial flags decide which capture dialog is shown, while
                // producto_global decides between fabricated and breakdown. A product that is
                // neither is left open and the method returns false.
                articulo = ProductoCN.Devuelve_Articulo_por_Codigo(orden.OrdenCodigoproducto);
                if (producto_global.ProductoEsFabricado.GetValueOrDefault())
                {
                    if (articulo.ProductoLote.GetValueOrDefault())
                    {

                        bool lote_intrucido = false;
                        List<Lotes> admlotes = new List<Lotes>(); ;
                        // When this flag is set, lots are captured per farm building instead of
                        // through the generic lot dialog.
                        if (lote_granja_melralio) // 13/9/2022
                        {
                            string naves = "";
                            List<string> listado_naves = new List<string>();
                            List<string> descripcion_naves = new List<string>();

                            // naves.txt in the application folder is split on CRLF into lines of
                            // the form code|description. Every line, the last one included, must
                            // contain a '|' because arr[1] is read without a check.
                            naves = File.ReadAllText(Application.StartupPath + "\\naves.txt");
                            string[] naves_array = naves.Split(new string[] { "\r\n" }, StringSplitOptions.None);

                            for (int iter = 0; iter < naves_array.Length; iter++)
                            {
                                string[] arr = naves_array[iter].Split('|');
                                listado_naves.Add(arr[0]);
                                descripcion_naves.Add(arr[1]);
                            }

                            // The order quantity is cast to int, so a fractional quantity is
                            // truncated, for example 12.7 becomes 12.
                            frmlotegranja frm = new frmlotegranja(listado_naves, descripcion_naves, (int)orden.OrdenCantidad.GetValueOrDefault());
                            frm.ShowDialog();
                            frm.Dispose();

                            if (frm.DialogResult == DialogResult.OK)
                            {
                                admlotes = frm.AdmLotes;
                                lote_intrucido = true;
                            }
                        }
                        else
                        {
                            bool es_lote = true;
                            // The same dialog serves lots and serials; es_lote true selects lot
                            // entry, and the planned order quantity is passed as the amount to
                            // cover.
                            frmaddserielote frm = new frmaddserielote(es_lote, orden.OrdenCantidad.GetValueOrDefault());
                            frm.ShowDialog();
                            frm.Dispose();

                            if (frm.DialogResult == DialogResult.OK)
                            {
                                admlotes = frm.AdmLotes;
                                lote_intrucido = true;
                            }
                        }

                        // Stock is posted only after the user confirms lots; a cancelled dialog
                        // goes to the reopen path below.
                        if (lote_intrucido)
                        {
                            // Introducimos el movimiento de stock
                            if (orden.OrdenFechafin == null)
                                orden.OrdenFechafin = DateTime.Now;
                            decimal precio_costo;
                            // Unit cost is total production cost divided by the actual quantity
                            // produced, for example 250 / 100 = 2.5. An actual quantity of 0 makes
                            // this division throw.
                            precio_costo = (decimal)(orden.OrdenCosteproduccion.GetValueOrDefault() / orden.OrdenCantidadreal.GetValueOrDefault());
						
                            // The entry goes into the order's destination warehouse for the actual
                            // quantity, not the planned one, with the unit cost passed as a
                            // string. The new movement id comes back through id_movimiento_stock.
                            AlmacenCN.GenerarEntradaAlmacen(orden.OrdenId.GetValueOrDefault(),
                                                            orden.OrdenCodigoproducto,
                                                            orden.OrdenAlmacendestino,
															"",
															"",
															"",
															"",
															"",
                                                            "FABRICACION",
                                                            orden.OrdenCantidadreal.GetValueOrDefault(),
                                                            null,
                                                            Enumerados.TiposPrecioMvto.Fabricacion,
                                                            DateTime.MinValue,
                                                            precio_costo.ToString(),
                                                            orden.OrdenFechafin.GetValueOrDefault(),
                                                            out id_movimiento_stock,
                                                            TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.Model2000,
                                                            "ORDEN FAB: ");
                            // The lots are attached to the movement just created, and the expiry
                            // date of the first lot is used, so at least one lot must have been
                            // captured.
                            TiendaNegocio.Lotes.Inserta_Lote_desde_fabricacion(id_movimiento_stock, admlotes, 0, (DateTime)orden.OrdenFecha, admlotes[0].F_Caducidad, "", 0);

                            // The order keeps the id and date of its stock movement, the date
                            // being the order's end date set above.
                            orden.OrdenMovimientostock = id_movimiento_stock;
                            orden.OrdenFechamovstock = orden.OrdenFechafin;
                            orden.OrdenEstado = "FINALIZADA";
                            // A finished order has no current phase, so the current-phase code,
                            // description, state and id are all cleared.
                            orden.OrdenFaseactualcodigo = "";
                            orden.OrdenFaseactualdescripcion = "";
                            orden.OrdenFaseactualestado = "";
                            orden.OrdenFaseactualid = null;
                            // If the first lot's number cannot be read, the empty catch leaves
                            // OrdenLote unchanged and the closing continues.
                            try
                            {
                                orden.OrdenLote = admlotes[0].N_Lote;
                            }
                            catch { }
                            coleccion.Save();

                            // Recalculamos el precio de costo del producto
                            articulo.ProductoPrecioCompraSinIva = (decimal)Math.Round(orden.OrdenCosteproduccion.GetValueOrDefault() / orden.OrdenCantidadreal.GetValueOrDefault(), EmpresaData.DECIMALES);
                            // The purchase price without VAT becomes the unit production cost
                            // rounded to EmpresaData.DECIMALES decimals, and the gross price
                            // applies the purchase VAT percent. For example, 2.5 with a 21 percent
                            // rate gives 2.5 × 1.21 = 3.025.
                            articulo.ProductoPrecioCompra = articulo.ProductoPrecioCompraSinIva * (DECIMALES_TIPO_IVA + (articulo.ProductoPorcIvaCompra / DECIMALES_ENTRE_COMPRA));
                            articulo.Save();
                            // Set only after both the order and the article have been saved.
                            es_finalizado = true;
                        }
                        else
                        {
                            // On cancel, the current phase and the focused process are put back to
                            // started and unfinished, with no end date, and the order state
                            // returns to EN PROCESO before saving.
                            MessageBox.Show("Proceso cancelado");
                            faseactual.OrdenfaseFechafin = null;
                            faseactual.OrdenfaseIniciada = true;
                            faseactual.OrdenfaseFinalizada = false;
                            proceso.OrdenprocesoFinalizado = false;
                            orden.OrdenFaseactualestado = "EN PROCESO";
                            procesos.Save();
                            coleccion.Save();

                            // Salimos sin indicar q se ha finalizado para q ejecuté el rollback de transaccion
                            return false;
                        }
                    }
                    else if (articulo.ProductoControlaSerie.GetValueOrDefault())
                    {
						// Serial mode of the same dialog; the chosen serials go into the warehouse
						// entry instead of null, and no lot rows are inserted.
						bool es_lote = false;
                        frmaddserielote frm = new frmaddserielote(es_lote, orden.OrdenCantidad.GetValueOrDefault());
                        frm.ShowDialog();
                        frm.Dispose();

                        if (frm.DialogResult == DialogResult.OK)
                        {
                            // Introducimos el movimiento de stock
                            if (orden.OrdenFechafin == null)
                                orden.OrdenFechafin = DateTime.Now;
                            decimal precio_costo;
                            // Same unit-cost rule as the lot branch: production cost over actual
                            // quantity, failing on a zero quantity.
                            precio_costo = orden.OrdenCosteproduccion.GetValueOrDefault() / orden.OrdenCantidadreal.GetValueOrDefault();
                            AlmacenCN.GenerarEntradaAlmacen(orden.OrdenId.GetValueOrDefault(),
                                                            orden.OrdenCodigoproducto,
                                                            orden.OrdenAlmacendestino,
															"",
															"",
															"",
															"",
															"",
                                                            "FABRICACION",
                                                            orden.OrdenCantidadreal.GetValueOrDefault(),
                                                            frm.Seleccionados_Series,
                                                            Enumerados.TiposPrecioMvto.Fabricacion,
                                                            DateTime.MinValue,
                                                            precio_costo.ToString(),
                                                            orden.OrdenFechafin.GetValueOrDefault(),
                                                            out id_movimiento_stock,
                                                            TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.Model2000,
                                                            "ORDEN FAB: ");
                            // From here the serial branch closes the order exactly as the lot
                            // branch does, except that OrdenLote is not set.
                            orden.OrdenMovimientostock = id_movimiento_stock;
                            orden.OrdenFechamovstock = orden.OrdenFechafin;
                            orden.OrdenEstado = "FINALIZADA";
                            orden.OrdenFaseactualcodigo = "";
                            orden.OrdenFaseactualdescripcion = "";
                            orden.OrdenFaseactualestado = "";
                            orden.OrdenFaseactualid = null;
                            coleccion.Save();

                            // Recalculamos el precio de costo del producto
                            articulo.ProductoPrecioCompraSinIva = (decimal)Math.Round(orden.OrdenCosteproduccion.GetValueOrDefault() / orden.OrdenCantidadreal.GetValueOrDefault(), EmpresaData.DECIMALES);
                                articulo.ProductoPrecioCompra = articulo.ProductoPrecioCompraSinIva * (DECIMALES_TIPO_IVA + (articulo.ProductoPorcIvaCompra / DECIMALES_ENTRE_COMPRA));
                            articulo.Save();
                            es_finalizado = true;
                        }
                        else
                        {
                            // Same reopen sequence as the lot cancel path; setting the order state
                            // after procesos.Save() changes nothing, because the order is saved
                            // afterwards through coleccion.Save().
                            MessageBox.Show("Proceso cancelado");
                            faseactual.OrdenfaseFechafin = null;
                            faseactual.OrdenfaseIniciada = true;
                            faseactual.OrdenfaseFinalizada = false;
                            proceso.OrdenprocesoFinalizado = false;
                            procesos.Save();
                            orden.OrdenFaseactualestado = "EN PROCESO";
                            coleccion.Save();

                            // Salimos sin indicar q se ha finalizado para q ejecuté el rollback de transaccion
                            return false;
                        }
                    }
                    else
                    {
                        // Introducimos el movimiento de stock
                        if (orden.OrdenFechafin == null)
                            orden.OrdenFechafin = DateTime.Now;
                        // An article with neither lots nor serials is closed without any dialog,
                        // so this path cannot be cancelled by the user.
                        decimal precio_costo;
                        precio_costo = (decimal)(orden.OrdenCosteproduccion.GetValueOrDefault() / orden.OrdenCantidadreal.GetValueOrDefault());
                        AlmacenCN.GenerarEntradaAlmacen(orden.OrdenId.GetValueOrDefault(),
                                                        orden.OrdenCodigoproducto,
                                                        orden.OrdenAlmacendestino,
														"",
														"",
														"",
														"",
														"",
                                                        "FABRICACION",
                                                        orden.OrdenCantidadreal.GetValueOrDefault(),
                                                        null,
                                                        Enumerados.TiposPrecioMvto.Fabricacion,
                                                        DateTime.MinValue,
                                                        precio_costo.ToString(),
                                                        orden.OrdenFechafin.GetValueOrDefault(),
                                                        out id_movimiento_stock,
                                                        TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.Model2000,
                                                        "ORDEN FAB: ");
                        // Links the movement and clears the current phase just as the lot and
                        // serial branches do.
                        orden.OrdenMovimientostock = id_movimiento_stock;
                        orden.OrdenFechamovstock = orden.OrdenFechafin;
                        orden.OrdenEstado = "FINALIZADA";
                        orden.OrdenFaseactualcodigo = "";
                        orden.OrdenFaseactualdescripcion = "";
                        orden.OrdenFaseactualestado = "";
                        orden.OrdenFaseactualid = null;
                        coleccion.Save();

                        // Recalculamos el precio de costo del producto
                        articulo.ProductoPrecioCompraSinIva = (decimal)Math.Round(orden.OrdenCosteproduccion.GetValueOrDefault() / orden.OrdenCantidadreal.GetValueOrDefault(), EmpresaData.DECIMALES);
                            // Same price recalculation as in the other branches: rounded unit
                            // cost, then the purchase VAT factor.
                            articulo.ProductoPrecioCompra = articulo.ProductoPrecioCompraSinIva * (DECIMALES_TIPO_IVA + (articulo.ProductoPorcIvaCompra / DECIMALES_ENTRE_COMPRA));
                        articulo.Save();
                        es_finalizado = true;
                    }
                }
                else if (producto_global.ProductoEsDespiece.GetValueOrDefault())
                {
                    // A breakdown product posts no warehouse entry here; the order is only closed
                    // and given an end date if it has none.
                    orden.OrdenEstado = "FINALIZADA";
                    orden.OrdenFaseactualcodigo = "";
                    orden.OrdenFaseactualdescripcion = "";
                    orden.OrdenFaseactualestado = "";
                    orden.OrdenFaseactualid = null;
                    if (orden.OrdenFechafin == null)
                        orden.OrdenFechafin = DateTime.Now;
                    coleccion.Save();

                    // Runs after the closed order has been saved, with the order id; the breakdown
                    // costs are recalculated by that method.
                    actualizar_costo_despiece_Funcion_nueva_cantidad(orden.OrdenId.GetValueOrDefault());
                    es_finalizado = true;
                }
            }
            // True only when one of the closing branches has finished; false when phases remain,
            // the product is neither fabricated nor breakdown, or the user cancelled.
            return es_finalizado;
        }

        //-------------------------------------------------------------------------
        #endregion
    }
}
