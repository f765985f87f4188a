/*
 * Runs the touch-screen piece entry for a work sub-order: one button either edits customer
 * requests or brings pieces chosen in a dialog into the sub-order's consumption, another opens
 * package selection for the highlighted piece, and disposal releases designer components. Both
 * handlers read and change the shared form state `consumo`, `detalle_consumo`, `regularizaciones`,
 * `suborden`, `codigo_almacen` and `codigo_art`. When the warehouse lacks enough stock, automatic
 * stock entries are created first and the warehouse view is reloaded. Only after that are the
 * pieces consumed, so the consumption step sees the new stock.
 */
namespace galriVik.Orden
{
    using BusinessObjects;
    using ControlFormulario;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using EntitySpaces.Core;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Forms;
    using TiendaComun;
    using TiendaDatos;
    using TiendaNegocio;
    using TiendaNegocioAlmacen;

    public partial class FrmRegistraPiezasTactil : FormBase
    {
        /// <summary>
        /// Opens a different dialog depending on `modo` and, on OK, merges its result into this
        /// form. A cancelled dialog changes nothing.
        /// </summary>
        private void btnsolicitud1_Click(object sender, EventArgs e)
        {
            switch (modo)
            {
                // Mode 0 works on customer requests (`solicitudes`) instead of warehouse pieces.
                case 0:
                    // Requests can only be edited while no warehouse consumption exists; otherwise
                    // the user is told to use another order line.
                    if (consumo.Count > 0)
                    {
                        mboxTactil.msgbox("Ya tienes piezas del almacén asignadas, las solicitudes del cliente no resueltas deberás registrarlas en otra línea de pedido", false);
                    }
                    else
                    {
                        FrmRegistraSolicitud solicitud = new FrmRegistraSolicitud(solicitudes, this.editcod.Text.Trim());
                        if (solicitud.ShowDialog() == DialogResult.OK)
                        {
                            // The dialog's list replaces the previous requests as a whole, and
                            // `recarga_solicitud` then refreshes their display.
                            this.solicitudes = solicitud.piezas;
                            recarga_solicitud();
                        }
                        solicitud.Dispose();
                    }
                    break;
                // Mode 1 takes pieces from a delivery-note selection and ties any automatic stock
                // entry to `linea_alb`.
                case 1:
                    FrmRegistraEntradaPiezasAlbaran frm = new FrmRegistraEntradaPiezasAlbaran(erpVistaSeleccionPiezasCollection1, this.editcod.Text.Trim());
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        ErpVistaSeleccionPiezasCollection col = new ErpVistaSeleccionPiezasCollection();
                        col = frm.piezas;
                        // Maps each measure (`Variable`) to the number of pieces missing from
                        // stock. Because `Add` throws on a repeated key, each measure may appear
                        // at most once in the returned selection.
                        Dictionary<int, int> regularizar = new Dictionary<int, int>();
                        foreach (ErpVistaSeleccionPiezas item in col)
                        {
                            // A null piece count reads as 0, so it passes this check; only
                            // negative counts are left out of the stock top-up.
                            if (item.Piezas.GetValueOrDefault() >= 0)
                            {
                                ErpVistaAlmacenPiezasCollection disponibles = new ErpVistaAlmacenPiezasCollection();
                                // Looks up stock of this article at exactly this measure in this
                                // warehouse for the current sub-order; a false return means no
                                // matching stock was found.
                                if (disponibles.CustomCargarAlmacenIgual(codigo_almacen, codigo_art, (decimal)item.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault()))
                                {
                                    // With a null `Disponible` the lifted comparison is false, so
                                    // no shortfall is recorded for that measure.
                                    if (disponibles[0].Disponible < item.Piezas.GetValueOrDefault())
                                    {
                                        // Only the shortfall is entered: 10 pieces requested with
                                        // 4 available adds 6 pieces at that measure.
                                        regularizar.Add(item.Variable.GetValueOrDefault(), item.Piezas.GetValueOrDefault() - disponibles[0].Disponible.GetValueOrDefault());
                                    }
                                }
                                else
                                {
                                    // With no matching stock, the whole requested quantity must be
                                    // entered.
                                    regularizar.Add(item.Variable.GetValueOrDefault(), item.Piezas.GetValueOrDefault());
                                }
                            }
                        }
                        if(regularizar.Count > 0)
                        {
                            string st = "";
                            foreach (var item in regularizar)
                            {
                                // Builds one confirmation line per measure, such as "Piezas: 6,
                                // Medida: 1,200", using the culture's group separator from the n0
                                // format.
                                st += "Piezas: " + item.Value.ToString("n0") + ", Medida:  " + item.Key.ToString("n0") + Environment.NewLine;
                            }
                            if (mboxTactil.msgbox("Se van a Introducir estas Piezas en el Almacén por falta de Disponibilidad, ¿Deseas Continuar?" + Environment.NewLine + Environment.NewLine + st, "Entrada Almacén", MessageBoxButtons.YesNo,MessageBoxIcon.Question, false) == DialogResult.No)
                            {
                                // Answering No leaves the switch at once, so no stock entry is
                                // created and no piece is consumed.
                                break;
                            }
                            foreach (var item in regularizar)
                            {
                                // Each created entry is kept in `regularizaciones` so the form can
                                // track the stock it added on its own.
                                regularizaciones.Add(OrdenCN.entrada_automatica(linea_alb.AlbCliLinea_Id, 1, mainSGI.DependActual, codigo_almacen, codigo_art, item.Key, item.Value));
                            }
                        }
                        // Reloads stock after the entries so the inserts below find enough
                        // available pieces.
                        recarga_almacen();
                        foreach (ErpVistaSeleccionPiezas item in col)
                        {
                            // Every selected item is inserted, including those with negative
                            // counts that were left out of the top-up.
                            inserta_directa_desde_solicitud_albaran(item);
                        }
                        recarga_consumo();
                        gridView4.Focus();
                    }
                    frm.Dispose();
                    break;
                // Any other mode uses the touch-screen selection dialog in order mode and consumes
                // each piece through a further selection dialog.
                default:
                    FrmRegistraEntradaPiezasAlbaranTactil frm1 = new FrmRegistraEntradaPiezasAlbaranTactil(erpVistaSeleccionPiezasCollection1, this.editcod.Text.Trim());
                    frm1.modo_orden = true;
                    if (frm1.ShowDialog() == DialogResult.OK)
                    {
                        ErpVistaSeleccionPiezasCollection col = new ErpVistaSeleccionPiezasCollection();
                        col = frm1.piezas;
                        Dictionary<int, int> regularizar = new Dictionary<int, int>();
                        // Unlike mode 1, every item is checked for a shortfall, whatever its
                        // count.
                        foreach (ErpVistaSeleccionPiezas item in col)
                        {
                            ErpVistaAlmacenPiezasCollection disponibles = new ErpVistaAlmacenPiezasCollection();
                            if (disponibles.CustomCargarAlmacenIgual(codigo_almacen, codigo_art, (decimal)item.Variable.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault()))
                            {
                                if (disponibles[0].Disponible < item.Piezas.GetValueOrDefault())
                                {
                                    regularizar.Add(item.Variable.GetValueOrDefault(), item.Piezas.GetValueOrDefault() - disponibles[0].Disponible.GetValueOrDefault());
                                }
                            }
                            else
                            {
                                regularizar.Add(item.Variable.GetValueOrDefault(), item.Piezas.GetValueOrDefault());
                            }
                        }
                        if (regularizar.Count > 0)
                        {
                            string st = "";
                            foreach (var item in regularizar)
                            {
                                st += "Piezas: " + item.Value.ToString("n0") + ", Medida:  " + item.Key.ToString("n0") + Environment.NewLine;
                            }
                            if (mboxTactil.msgbox("Se van a Introducir estas Piezas en el Almacén por falta de Disponibilidad, ¿Deseas Continuar?" + Environment.NewLine + Environment.NewLine + st, "Entrada Almacén", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                            {
                                break;
                            }
                            // The document line for the stock entry stays 0 when none can be
                            // found.
                            int linea_doc = 0;
                            if (modo == 2)
                            {
                                // Mode 2 uses the order line when it has a positive id.
                                if (linea_ped.PedCliLinea_Id > 0) linea_doc = linea_ped.PedCliLinea_Id;
                            }
                            else
                            {
                                // In other modes the line comes from the sub-order linked to the
                                // current work order, when such a link exists.
                                ErpOrdenTrabajo o1 = new ErpOrdenTrabajo();
                                o1.LoadByPrimaryKey(orden.IdOrden.GetValueOrDefault());
                                if (o1.SubOrdenFk != null)
                                {
                                    ErpSubOrdenTrabajo so = new ErpSubOrdenTrabajo();
                                    so.LoadByPrimaryKey(o1.SubOrdenFk.GetValueOrDefault());
                                    if (so.Query.Load())
                                    {
                                        linea_doc = so.LineaDocFk.GetValueOrDefault();
                                    }
                                }
                            }
                            foreach (var item in regularizar)
                            {
                                regularizaciones.Add(OrdenCN.entrada_automatica(linea_doc, 0, mainSGI.DependActual, codigo_almacen, codigo_art, item.Key, item.Value));
                            }
                        }
                        recarga_almacen();
                        foreach (ErpVistaSeleccionPiezas item in col)
                        {
                            int mod = modo;
                            // A finished order is handled as mode 4 by the piece dialog, whatever
                            // `modo` is.
                            if (modo_finalizada) mod = 4;
                            ErpVistaAlmacenPiezas item_almacen = new ErpVistaAlmacenPiezas();
                            item_almacen.Variable = item.Variable;
                            // The requested count is passed in as the available amount, so the
                            // dialog works from what was asked for, not from stock.
                            item_almacen.Disponible = item.Piezas;
                            FrmSeleccionaPiezaAlmacenTactil frm2 = new FrmSeleccionaPiezaAlmacenTactil(item_almacen, this.codigo_art, this.codigo_almacen, suborden, labelcv, mod);
                            // Makes the piece dialog choose its pieces on its own rather than wait
                            // for manual picking.
                            frm2.fuerza_auto = true;
                            if (frm2.ShowDialog() == DialogResult.OK)
                            {
                                foreach (ErpConsumoSubOrden item1 in frm2.consumos)
                                {
                                    // Copies each returned consumption into this form's
                                    // collection, bound to the current sub-order, warehouse and
                                    // article; null counts, measures and charge flags become 0 or
                                    // false.
                                    ErpConsumoSubOrden cons = consumo.AddNew();
                                    cons.Cantidad = new int?(item1.Cantidad.GetValueOrDefault());
                                    cons.CodAlmacen = codigo_almacen;
                                    cons.CodArticulo = codigo_art;
                                    cons.ConsumoPieza = new int?(item1.ConsumoPieza.GetValueOrDefault());
                                    cons.SobrantePieza = item1.SobrantePieza;
                                    cons.SubOrdenFk = new int?(suborden.IdSuborden.GetValueOrDefault());
                                    cons.TipoSobrante = item1.TipoSobrante;
                                    cons.SeCobraAlmacen = new bool?(item1.SeCobraAlmacen.GetValueOrDefault());
                                    cons.MedidaPieza = new int?(item1.MedidaPieza.GetValueOrDefault());
                                    cons.PaqueteFk = item1.PaqueteFk;
                                    // Only consumptions with detail rows get an entry, keyed by
                                    // the new `cons` object so later lookups use this form's
                                    // records.
                                    if (frm2.detalle_consumo.ContainsKey(item1))
                                    {
                                        ErpDetalleConsumoCollection detcons = new ErpDetalleConsumoCollection();
                                        foreach (ErpDetalleConsumo item2 in frm2.detalle_consumo[item1])
                                        {
                                            var det = detcons.AddNew();
                                            det.Cantidad = item2.Cantidad;
                                            det.Medida = item2.Medida;
                                        }
                                        detalle_consumo.Add(cons, detcons);
                                    }
                                }
                            }
                            frm2.Dispose();
                        }
                        recarga_consumo();
                        gridView4.Focus();
                    }
                    frm1.Dispose();
                    break;
            }
        }
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            // Does nothing when no row is selected in the selection grid.
            if (gridView2.SelectedRowsCount > 0)
            {
                // Uses the binding source's current row, so it relies on that row matching the
                // grid selection.
                var item = (ErpVistaSeleccionPiezas)bindingSourceSeleccionadas.Current;
                int mod = modo;
                if (modo_finalizada) mod = 4;

                frmSeleccionaPaquetesConsumoTactil frm = new frmSeleccionaPaquetesConsumoTactil(
                    codigo_art,
                    codigo_almacen,
                    item.Piezas.GetValueOrDefault(),
                    item.Variable.GetValueOrDefault(),
                    labelcv,
                    suborden.IdSuborden.GetValueOrDefault()
                );

                // The dialog's result is ignored; the follow-up below runs whether it was
                // confirmed or cancelled.
                frm.ShowDialog();
                frm.Dispose();

                // Si el modo es 4, recalculamos los paquetes
                if (mod == 4)
                {
                    // Proposes packages again from the current consumption and detail data, then
                    // `recarga_consumo` shows the result.
                    OrdenCN.Proponer_Paquetes(suborden, consumo, detalle_consumo);
                    recarga_consumo();
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            // `components` holds designer-created components and is only released on an explicit
            // dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
