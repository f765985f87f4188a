/*
 * Handles clicks on the production-order materials grid. The clicked column decides the action:
 * choosing serial numbers or lots for a material line, moving that line's quantity through the
 * warehouse, or editing its quantities. Serial and lot picks are kept per product code in
 * Seleccionados_Series and seleccionados_lotes. The stock column checks those picks against the
 * planned quantity, so they must be made first. A helper closes the current phase once it has no
 * unfinished processes left, and an unbound column works out each process's state from its
 * finished flag and its picado records.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaComun;
using galriVik.Genericas;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using C1.Win.C1FlexGrid;
using DevExpress.XtraReports.UI;
using TiendaNegocioAlmacen;

namespace galriVik.Fabricacion
{
    public partial class frmEjecutarOrdenProduccion : ControlFormulario.FormBase
    {
        #region Botones 
        
        /// <summary>
        /// Finds the grid cell under the mouse and branches on its column: colserie picks serials
        /// or lots, colstock writes the warehouse movement, and colsolicitacantidad edits
        /// quantities. The branches read the focused rows of gridView1 (process) and gridView2
        /// (material) and the form-level state faseactual, orden and producto_global.
        /// </summary>
        private void ugmateriales_Click(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates, so it is converted to the grid's client
            // space before hit-testing. Clicks on headers or empty space are not in a row cell and
            // do nothing.
            System.Drawing.Point p = ugmateriales.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView2.CalcHitInfo(p);            
            if (info.InRowCell)
            {
                int rowHandle = info.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn col = info.Column;
                // Picking only records serials or lots in memory and moves no stock. The checks
                // run in order: the phase must be started, the focused process must not be
                // finished, and it must be neither unstarted nor paused. Those last two states are
                // read from whether the Iniciar or Reanudar button is visible.
                if (col == colserie)
                {
                    if (!faseactual.OrdenfaseIniciada.GetValueOrDefault())
                    {
                        MessageBox.Show("La fase actual no está iniciada, debe iniciarla antes de asignar los números de lote / series");
                        return;
                    }
                    // Assumes a process row is focused in gridView1; its finished flag is checked
                    // directly, while started and paused come from the button state.
                    BusinessObjects.ErpOrdenProduccionProceso proceso = (BusinessObjects.ErpOrdenProduccionProceso)gridView1.GetFocusedRow();
                    if (proceso.OrdenprocesoFinalizado.GetValueOrDefault())
                    {
                        MessageBox.Show("El proceso seleccionado ya está finalizado");
                        return;
                    }
                    if (btnIniciar.Visible)
                    {
                        MessageBox.Show("El proceso seleccionado no está iniciado, debe iniciarlo antes de asignar los números de lote / series");
                        return;
                    }
                    if (btnReanudar.Visible)
                    {
                        MessageBox.Show("El proceso seleccionado está pausado, debe reanudarlo antes de asignar los números de lote / series");
                        return;
                    }

                    BusinessObjects.ErpOrdenProduccionMaterial material = (BusinessObjects.ErpOrdenProduccionMaterial)gridView2.GetFocusedRow();

                    // In despiece mode a line whose actual quantity is 0 cannot take serials or
                    // lots.
                    if (producto_global.ProductoEsDespiece.GetValueOrDefault())
                    {
                        if (material.OrdenmaterialCantidadreal.GetValueOrDefault() == 0)
                        {
                            MessageBox.Show("La línea seleccionada tiene cantidad 0 , no se pueden asignar lotes/Nº serie");
                            return;
                        }
                    }

                    // The product is loaded again by code to read its control flags. Serial
                    // control is tested first, so a product flagged for both serials and lots is
                    // handled only as serialised.
                    BusinessObjects.ErpProducto producto = ProductoCN.Devuelve_Articulo_por_Codigo(material.OrdenmaterialCodigoproducto);
                    if (producto.ProductoControlaSerie.GetValueOrDefault())
                    {
                        // The dialog is sized by the planned quantity rounded to an int;
                        // Math.Round uses banker's rounding, so 2.6 gives 3 and 2.5 gives 2.
                        // Serials already picked for this product code are handed in so the dialog
                        // starts from them.
                        if (producto_global.ProductoEsDespiece.GetValueOrDefault())              // MODO DESPIECE CON NECESIDAD DE SERIES
                        {
                            AlbaranProveedor.frmInsertaSerie frm = new AlbaranProveedor.frmInsertaSerie((int)Math.Round(material.OrdenmaterialCantidadprevista.GetValueOrDefault()));
                            if (Seleccionados_Series.ContainsKey(producto.ProductoCodigo))
                            {          // lanzaremos las series que ya hayamos seleccionado
                                frm.DatosEspecificados.Add(producto.ProductoCodigo, Seleccionados_Series[producto.ProductoCodigo]);
                            }
                            frm.ShowDialog();
                            frm.Dispose();
                            // The result is read after Dispose, from the properties the dialog
                            // object still holds.
                            if (frm.DialogResult == DialogResult.OK)
                            {                                
                                // Picks are keyed by product code and a new result replaces the
                                // old one, so two material lines with the same product share one
                                // selection.
                                if (Seleccionados_Series.ContainsKey(producto.ProductoCodigo))
                                {
                                    Seleccionados_Series[producto.ProductoCodigo] = frm.DatosEspecificados[producto.ProductoCodigo];
                                }
                                else
                                {
                                    Seleccionados_Series.Add(producto.ProductoCodigo, frm.DatosEspecificados[producto.ProductoCodigo]);
                                }
                            }
                        }
                        else
                        {                            
                            // Outside despiece mode, frmEspecSerie receives the product, its
                            // description, the material's warehouse and the rounded planned
                            // quantity. An earlier selection is passed both as Seleccionados and
                            // as Id_Series entries with the value false.
                            frmEspecSerie frm = new frmEspecSerie(producto.ProductoCodigo, producto.ProductoDescripcion, material.OrdenmaterialAlmacen, (int)Math.Round(material.OrdenmaterialCantidadprevista.GetValueOrDefault()));
                            if (Seleccionados_Series.ContainsKey(producto.ProductoCodigo))
                            {
                                frm.Seleccionados = Seleccionados_Series[producto.ProductoCodigo];
                                for (int i = 0; i < Seleccionados_Series[producto.ProductoCodigo].Count; i++)
                                {                                  
                                    frm.Id_Series.Add(Seleccionados_Series[producto.ProductoCodigo][i], false);
                                }
                            }
                            // Cancelling disposes the dialog and returns, leaving any earlier
                            // selection untouched.
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                if (Seleccionados_Series.ContainsKey(producto.ProductoCodigo))
                                {                                    
                                    Seleccionados_Series[producto.ProductoCodigo] = frm.Seleccionados;
                                }
                                else
                                    Seleccionados_Series.Add(producto.ProductoCodigo, frm.Seleccionados);
                                frm.Dispose();
                            }
                            else
                            {
                                frm.Dispose();
                                return;
                            }
                        }                        
                    }
                    else if (producto.ProductoLote.GetValueOrDefault())
                    {
                        // In despiece mode frmAdmLotes gets an empty string where the normal
                        // branch passes the product code. Otherwise both branches seed the dialog
                        // with the stored list, or a new empty one, and return on cancel.
                        if (producto_global.ProductoEsDespiece.GetValueOrDefault())  // Modo DESPIECE con necesidad de lotes
                        {
                            if (seleccionados_lotes.ContainsKey(producto.ProductoCodigo))
                            {
                                // With an existing entry the stored list is passed in and then
                                // replaced by the dialog's Lotes when it returns OK.
                                AlbaranProveedor.frmAdmLotes frmlotes = new AlbaranProveedor.frmAdmLotes(seleccionados_lotes[producto.ProductoCodigo], material.OrdenmaterialCantidadprevista.GetValueOrDefault(), "", material.OrdenmaterialAlmacen);
                                frmlotes.ShowDialog();
                                frmlotes.Dispose();
                                if (frmlotes.DialogResult == DialogResult.OK)
                                {                                    
                                    seleccionados_lotes[producto.ProductoCodigo] = frmlotes.Lotes;
                                }
                                else
                                    return;
                            }
                            else
                            {
                                // With no entry yet, a fresh list is used, and the key is added
                                // only when the dialog returns OK.
                                List<Lotes> selLotes = new List<Lotes>();
                                AlbaranProveedor.frmAdmLotes frmlotes = new AlbaranProveedor.frmAdmLotes(selLotes, material.OrdenmaterialCantidadprevista.GetValueOrDefault(), "", material.OrdenmaterialAlmacen);
                                frmlotes.ShowDialog();
                                frmlotes.Dispose();
                                if (frmlotes.DialogResult == DialogResult.OK)
                                {                                   
                                    seleccionados_lotes.Add(producto.ProductoCodigo, frmlotes.Lotes);
                                }
                                else
                                    return;
                            }
                        }
                        else            // Modo normal, necesitamos que el consumo realizado de material nos asigne los lotes
                        {
                            // Same flow as the despiece branch, except that the product code is
                            // passed to the dialog.
                            if (seleccionados_lotes.ContainsKey(producto.ProductoCodigo))
                            {
                                AlbaranProveedor.frmAdmLotes frmlotes = new AlbaranProveedor.frmAdmLotes(seleccionados_lotes[producto.ProductoCodigo], material.OrdenmaterialCantidadprevista.GetValueOrDefault(), producto.ProductoCodigo, material.OrdenmaterialAlmacen);
                                frmlotes.ShowDialog();
                                frmlotes.Dispose();
                                if (frmlotes.DialogResult == DialogResult.OK)
                                {                                    
                                    seleccionados_lotes[producto.ProductoCodigo] = frmlotes.Lotes;
                                }
                                else
                                    return;
                            }
                            else
                            {
                                List<Lotes> selLotes = new List<Lotes>();
                                AlbaranProveedor.frmAdmLotes frmlotes = new AlbaranProveedor.frmAdmLotes(selLotes, material.OrdenmaterialCantidadprevista.GetValueOrDefault(), producto.ProductoCodigo, material.OrdenmaterialAlmacen);
                                frmlotes.ShowDialog();
                                frmlotes.Dispose();
                                if (frmlotes.DialogResult == DialogResult.OK)
                                {
                                    seleccionados_lotes.Add(producto.ProductoCodigo, frmlotes.Lotes);
                                }
                                else
                                    return;
                            }
                        }
                    }                    
                }
                // Writes one warehouse movement for the focused material line. A non-zero
                // OrdenmaterialMovimientostock, set at the end of this branch, rejects a second
                // attempt on the same line.
                if (col == colstock)
                {
                    BusinessObjects.ErpOrdenProduccionMaterial material = (BusinessObjects.ErpOrdenProduccionMaterial)gridView2.GetFocusedRow();
                    BusinessObjects.ErpProducto producto = ProductoCN.Devuelve_Articulo_por_Codigo(material.OrdenmaterialCodigoproducto);
                    if (material.OrdenmaterialMovimientostock.GetValueOrDefault() != 0)
                    {
                        MessageBox.Show("El material seleccionado ya fue sacado de almacen");
                        return;
                    }
                    if (producto_global.ProductoEsDespiece.GetValueOrDefault())
                    {
                        if (material.OrdenmaterialCantidadreal.GetValueOrDefault() == 0)
                        {
                            MessageBox.Show("La línea seleccionada tiene cantidad=0 no se puede sacar del stock");
                            return;
                        }
                    }
                    // Answering No cancels before any movement is written.
                    if (MessageBox.Show("¿Está seguro de sacar del almacen el material seleccionado para esta orden de fabricación?", "Sacar Stock", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }


                    // -1 is only an initial value; every path below that reaches the assignment
                    // sets it through the out parameter.
                    int idmovimiento = -1;
                    if (producto.ProductoControlaSerie.GetValueOrDefault())
                    {                        
                        // Despiece orders put the material into stock with GenerarEntradaAlmacen,
                        // costed at the order's production cost and dated at the order's end date.
                        // The number of picked serials must equal the planned quantity; for
                        // example, 5 planned and 4 picked shows the message and stops. The
                        // movement itself uses the actual quantity.
                        if (producto_global.ProductoEsDespiece.GetValueOrDefault())
                        {
                            decimal series = 0;
                            if (Seleccionados_Series.ContainsKey(producto.ProductoCodigo))
                            {
                                series = Seleccionados_Series[producto.ProductoCodigo].Count;
                            }
                            if (series != material.OrdenmaterialCantidadprevista.GetValueOrDefault())
                            {
                                mbox.msgbox("Faltan Número de serie por asignar para el producto : " + producto.ProductoCodigo + ", la cantidad de productos es : " + material.OrdenmaterialCantidadprevista.GetValueOrDefault().ToString() + " y los Números de serie asignados son:" + series.ToString(), this, false);
                                return;
                            }
                            string[] aseries = Seleccionados_Series[producto.ProductoCodigo].ToArray();
                            AlmacenCN.GenerarEntradaAlmacen(orden.OrdenId.GetValueOrDefault(), material.OrdenmaterialCodigoproducto, material.OrdenmaterialAlmacen, "", "", "", "", "", "DESPIECE", material.OrdenmaterialCantidadreal.GetValueOrDefault(), aseries, TiendaComun.Enumerados.TiposPrecioMvto.Costeproduccion, DateTime.MinValue, orden.OrdenCosteproduccion.GetValueOrDefault().ToString(), orden.OrdenFechafin.GetValueOrDefault(), out idmovimiento, AlmacenClass.enuOrigenMovimiento.Despiece, "ORDEN DESPIECE: ");
                        }
                        else
                        {
                            // Normal orders take the material out with GenerarSalidaAlmacen, dated
                            // at the current phase's start. The same check applies: the serial
                            // count must match the planned quantity.
                            decimal series = 0;
                            if (Seleccionados_Series.ContainsKey(producto.ProductoCodigo))
                            {
                                series = Seleccionados_Series[producto.ProductoCodigo].Count;
                            }
                            if (series != material.OrdenmaterialCantidadprevista.GetValueOrDefault())
                            {
                                mbox.msgbox("Faltan Número de serie por asignar para el producto : " + producto.ProductoCodigo + ", la cantidad de productos es : " + material.OrdenmaterialCantidadprevista.GetValueOrDefault().ToString() + " y los Números de serie asignados son:" + series.ToString(), this, false);
                                return;
                            }

                            string[] aseries = Seleccionados_Series[producto.ProductoCodigo].ToArray();
                            AlmacenCN.GenerarSalidaAlmacen(orden.OrdenId.GetValueOrDefault(), material.OrdenmaterialCodigoproducto, material.OrdenmaterialAlmacen, "", "", "", "", "", "FABRICACION LOTE: " + orden.OrdenLote, material.OrdenmaterialCantidadreal.GetValueOrDefault(), aseries, TiendaComun.Enumerados.TiposPrecioMvto.Costeproduccion, DateTime.MinValue, faseactual.OrdenfaseFechainicio.GetValueOrDefault(), out idmovimiento, AlmacenClass.enuOrigenMovimiento.EntradaAlmacen, "ORDEN FAB: ", 0);
                        }
                    }
                    else if (producto.ProductoLote.GetValueOrDefault())
                    {
                        if (producto_global.ProductoEsDespiece.GetValueOrDefault())
                        {
                            // The lot total comes from Lotes.Cantidad_Lotes over the stored list
                            // and must equal the planned quantity, or the movement is refused.
                            decimal lote = 0;
                            if (seleccionados_lotes.ContainsKey(producto.ProductoCodigo))
                            {
                                lote = Lotes.Cantidad_Lotes(seleccionados_lotes[producto.ProductoCodigo]);
                            }
                            if (lote != material.OrdenmaterialCantidadprevista.GetValueOrDefault())
                            {
                                mbox.msgbox("Faltan lotes por asignar para el producto : " + producto.ProductoCodigo + ", la cantidad de productos es : " + material.OrdenmaterialCantidadprevista.GetValueOrDefault().ToString() + " y los lotes asignados son:" + lote.ToString(), this, false);
                                return;
                            }
                            List<Lotes> l = seleccionados_lotes[producto.ProductoCodigo];
                            // The expiry date handed to the lot insert is taken from the first
                            // lot; with an empty list it stays at the current time.
                            DateTime fec_cadu = DateTime.Now;

                            if (l.Count > 0)
                                fec_cadu = l[0].F_Caducidad;

                            // The entry is written first because its movement id, returned in
                            // idmovimiento, is what Inserta_Lote_desde_fabricacion attaches the
                            // lots to.
                            AlmacenCN.GenerarEntradaAlmacen(orden.OrdenId.GetValueOrDefault(), material.OrdenmaterialCodigoproducto, material.OrdenmaterialAlmacen, "", "", "", "", "", "DESPIECE", material.OrdenmaterialCantidadreal.GetValueOrDefault(), null, TiendaComun.Enumerados.TiposPrecioMvto.Costeproduccion, DateTime.MinValue, orden.OrdenCosteproduccion.GetValueOrDefault().ToString(), orden.OrdenFechafin.GetValueOrDefault(), out idmovimiento, AlmacenClass.enuOrigenMovimiento.Despiece, "ORDEN DESPIECE: ");
                            TiendaNegocio.Lotes.Inserta_Lote_desde_fabricacion(idmovimiento, seleccionados_lotes[producto.ProductoCodigo], 0, orden.OrdenFecha.Value, fec_cadu, "", 0);
                        }
                        else
                        {
                            decimal lote = 0;
                            if (seleccionados_lotes.ContainsKey(producto.ProductoCodigo))
                            {
                                lote = Lotes.Cantidad_Lotes(seleccionados_lotes[producto.ProductoCodigo]);
                            }
                            // When autolote.cfg exists and no lot quantity has been assigned, lots
                            // are filled in by
                            // Lotes.Asigna_Lotes_Automaticamente_Por_Fecha_Caducidad for the
                            // planned quantity. The single & evaluates both operands, so the
                            // config check runs every time.
                            if (KeyData.Existe_cfg("autolote.cfg") & lote == 0)
                            {
                                seleccionados_lotes.Add(producto.ProductoCodigo, Lotes.Asigna_Lotes_Automaticamente_Por_Fecha_Caducidad(producto.ProductoCodigo, material.OrdenmaterialAlmacen, material.OrdenmaterialCantidadprevista.GetValueOrDefault()));
                                lote = Lotes.Cantidad_Lotes(seleccionados_lotes[producto.ProductoCodigo]);
                            }
                            // Automatic assignment still has to reach the planned quantity
                            // exactly; a shortfall stops here before any movement.
                            if (lote != material.OrdenmaterialCantidadprevista.GetValueOrDefault())
                            {
                                mbox.msgbox("Faltan lotes por asignar para el producto : " + producto.ProductoCodigo + ", la cantidad de productos es : " + material.OrdenmaterialCantidadprevista.GetValueOrDefault().ToString() + " y los lotes asignados son:" + lote.ToString(), this, false);
                                return;
                            }
                            // The exit is written first so that Salida_Lotes_desde_fabricacion can
                            // take the lots out against its movement id, using the actual
                            // quantity.
                            AlmacenCN.GenerarSalidaAlmacen(orden.OrdenId.GetValueOrDefault(), material.OrdenmaterialCodigoproducto, material.OrdenmaterialAlmacen, "", "", "", "", "", "FABRICACION LOTE: " + orden.OrdenLote, material.OrdenmaterialCantidadreal.GetValueOrDefault(), null, TiendaComun.Enumerados.TiposPrecioMvto.Costeproduccion, DateTime.MinValue, faseactual.OrdenfaseFechainicio.GetValueOrDefault(), out idmovimiento, AlmacenClass.enuOrigenMovimiento.EntradaAlmacen, "ORDEN FAB: ", 0);
                            TiendaNegocio.Lotes.Salida_Lotes_desde_fabricacion(idmovimiento, material.OrdenmaterialCodigoproducto, material.OrdenmaterialCantidadreal.GetValueOrDefault(), DateTime.Now, seleccionados_lotes[material.OrdenmaterialCodigoproducto]);
                        }
                    }
                    else
                    {
                        // Products without serial or lot control only need the plain entry
                        // (despiece) or exit (normal), with the same costs and dates as above.
                        if (producto_global.ProductoEsDespiece.GetValueOrDefault())
                        {
                            AlmacenCN.GenerarEntradaAlmacen(orden.OrdenId.GetValueOrDefault(), material.OrdenmaterialCodigoproducto, material.OrdenmaterialAlmacen, "", "", "", "", "", "DESPIECE", material.OrdenmaterialCantidadreal.GetValueOrDefault(), null, TiendaComun.Enumerados.TiposPrecioMvto.Costeproduccion, DateTime.MinValue, orden.OrdenCosteproduccion.GetValueOrDefault().ToString(), orden.OrdenFechafin.GetValueOrDefault(), out idmovimiento, AlmacenClass.enuOrigenMovimiento.Despiece, "ORDEN DESPIECE: ");
                        }
                        else
                        {
                            AlmacenCN.GenerarSalidaAlmacen(orden.OrdenId.GetValueOrDefault(), material.OrdenmaterialCodigoproducto, material.OrdenmaterialAlmacen, "", "", "", "", "", "FABRICACION LOTE: " + orden.OrdenLote, material.OrdenmaterialCantidadreal.GetValueOrDefault(), null, TiendaComun.Enumerados.TiposPrecioMvto.Costeproduccion, DateTime.MinValue, faseactual.OrdenfaseFechainicio.GetValueOrDefault(), out idmovimiento, AlmacenClass.enuOrigenMovimiento.EntradaAlmacen, "ORDEN FAB: ", 0);
                        }
                    }
                    // Storing the movement id and date, then saving, is what makes the
                    // already-moved guard above reject later clicks on this line.
                    material.OrdenmaterialMovimientostock = idmovimiento;
                    material.OrdenmaterialFechamov = faseactual.OrdenfaseFechainicio.GetValueOrDefault();
                    materiales.Save();
                }
                // The dialog opens on the raw-material quantity, the actual quantity, the
                // warehouse, the despiece flag and the expense flag.
                if (col == colsolicitacantidad)
                {
                    BusinessObjects.ErpOrdenProduccionMaterial material = (BusinessObjects.ErpOrdenProduccionMaterial)gridView2.GetFocusedRow();
                    frmPetCantidad frm = new frmPetCantidad(material.OrdenmaterialCantidadMatprima.GetValueOrDefault(), material.OrdenmaterialCantidadreal.GetValueOrDefault(), material.OrdenmaterialAlmacen, es_despiece, material.OrdenmaterialEsgasto);
                    frm.cod_arti = material.OrdenmaterialCodigoproducto;
                    frm.desc_arti = material.OrdenmaterialDescripcionproducto;
                    frm.ShowDialog();
                    frm.Dispose();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        try
                        {
                            // The dialog's prevista goes to CantidadMatprima. Its realizada goes
                            // to both the planned and the actual quantity, so later serial and lot
                            // checks compare against it.
                            material.OrdenmaterialCantidadMatprima = frm.prevista;
                            material.OrdenmaterialCantidadprevista = frm.realizada;
                            material.OrdenmaterialCantidadreal = frm.realizada;
                            material.OrdenmaterialAlmacen = frm.almacen;

                            materiales.Save();
                        }
                        catch
                        {
                            // Any exception while assigning the values or in Save ends up here and
                            // is reported as a wrong quantity.
                            MessageBox.Show("La cantidad introducida es errónea");
                        }
                    }
                    else
                    {
                        MessageBox.Show("No se ha introducido ninguna cantidad");
                    }
                }
            }


        

        }

        #endregion

        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {

        }

        private void repositoryItemHyperLinkEdit1_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {

        }

        /// <summary>
        /// Closes the current phase only when none of its processes has a finished flag that is
        /// false or null. Load returns false when that query finds no rows. In that case the phase
        /// gets the end time, is marked started and finished, the order state becomes FINALIZADA,
        /// coleccion is saved and true is returned; otherwise nothing changes and false is
        /// returned.
        /// </summary>
        private bool comprueba_finalizar_fase(DateTime Hora_fin, decimal cant_real)
        {
            bool fasefin = false;
            BusinessObjects.ErpOrdenProduccionProcesoCollection colpro = new BusinessObjects.ErpOrdenProduccionProcesoCollection();
            colpro.Query.Where(colpro.Query.OrdenprocesoFaseid == faseactual.OrdenfaseId.GetValueOrDefault() & (colpro.Query.OrdenprocesoFinalizado == false | colpro.Query.OrdenprocesoFinalizado.IsNull()));
            if (!colpro.Query.Load())
            {
                faseactual.OrdenfaseFechafin = Hora_fin;
                // A cant_real of -1 means the phase and order quantities are left unchanged; any
                // other value is written to both.
                if (cant_real != -1)
                {
                    faseactual.OrdenfaseCantidadfin = cant_real;
                    orden.OrdenCantidadreal = cant_real;
                }
                faseactual.OrdenfaseIniciada = true;
                faseactual.OrdenfaseFinalizada = true;
                orden.OrdenFaseactualestado = "FINALIZADA";

                coleccion.Save();
                fasefin = true;
            }
            return fasefin;
        }
        /// <summary>
        /// Fills the unbound estado column, only when the grid requests a value and the column is
        /// visible. Rows not marked finished are checked with a query on picado records, so each
        /// value request for such a row runs one database load.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colestado && e.IsGetData && colestado.Visible)
            {
                // The finished column's display text reads seleccionado when the row is marked
                // finished, and that row shows FINALIZADO without any query.
                string estado = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colfinalizado).ToString();
                if (estado.ToLower() == "seleccionado")
                {
                    e.Value = "FINALIZADO";
                }
                else
                {
                    // The process id is parsed from its cell's display text, so that column must
                    // show a plain integer or int.Parse throws.
                    int ordenProcesoID = int.Parse(gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colOrdenprocesoId).ToString());

                    BusinessObjects.ErpOrdenProduccionPicadoCollection coleccionPicado = new BusinessObjects.ErpOrdenProduccionPicadoCollection();
                    coleccionPicado.Query.Where(coleccionPicado.Query.OrdenpicadoProceso == ordenProcesoID);
                    // Any picado record for the process counts as started (EN PROCESO); with none
                    // the row shows SIN INICIAR.
                    if (coleccionPicado.Query.Load())
                    {
                        e.Value = "EN PROCESO";                        
                    }
                    else
                    {
                        e.Value = "SIN INICIAR";
                    }

                }
            }
        }


    }
}
