/*
 * Event handlers for a customer balance grid. One handler computes four custom footer totals from
 * each row's type, invoiced flag, date and returned flag. The others filter the grid to invoices
 * with an amount pending collection, and open the movement detail dialog to view or duplicate a
 * payment row. They also restore, save and customize grid layouts, reload data when the exercise
 * changes or on refresh, and launch multiple collection. The summary handler keeps its running
 * totals in four instance fields shared across the Start, Calculate and Finalize passes and
 * selects which one by the summary item's Tag. Handlers that open dialogs end with recargaDatos so
 * the grid shows what the dialog changed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.IO;
using galriVik.Genericas;

namespace galriVik.Clientes
{
    public partial class frmSaldoCliente : ControlFormulario.FormBase
    {
        /// <summary>
        /// For each custom summary item the grid raises this with Start, then with Calculate per
        /// row, then with Finalize. The item's Tag (1 to 4) picks which total is accumulated and
        /// published. Example with Tag 1: a FACTURA row of 100 and an ALBARÁN row of 50 whose
        /// facturado text is "1" give a total of 100.
        /// </summary>
        private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView summaryView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Tag must convert to an integer; a tag other than 1 to 4 adds nothing and leaves
            // TotalValue unassigned at Finalize.
            int tag = Convert.ToInt32((e.Item as DevExpress.XtraGrid.GridSummaryItem).Tag);
            string tipo = Convert.ToString(summaryView.GetRowCellValue(e.RowHandle, colTipo));
            string facturado = Convert.ToString(summaryView.GetRowCellValue(e.RowHandle, colFacturado));
            DateTime fecha = Convert.ToDateTime(summaryView.GetRowCellValue(e.RowHandle, colFecha));
            bool devuelto = Convert.ToBoolean(summaryView.GetRowCellValue(e.RowHandle, coldevuelto));
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
            {
                // All four totals are reset at every Start, so each summary item begins from zero
                // even though the items share these fields.
                this.totalAbono = 0;
                this.totalCargo = 0;
                this.totalPendiente = 0;
                this.totalcobrado = 0;
            }
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
            {
                switch (tag)
                {
                    // Charge total: every FACTURA adds its document total, and an ALBARÁN adds
                    // only when its facturado text is not "1". Any other type adds nothing.
                    case 1:
                        switch (tipo)
                        {
                            case "FACTURA": totalCargo += Convert.ToDecimal(summaryView.GetRowCellValue(e.RowHandle, colTotalDoc)); break;
                            case "ALBARÁN": if (facturado!="1") { totalCargo += Convert.ToDecimal(summaryView.GetRowCellValue(e.RowHandle, colTotalDoc)); } break;
                        }
                        break;
                    // Credit total: FACTURA and ALBARÁN rows add nothing. A RECIBO adds its
                    // collected amount only if facturado is not "1", it is not returned, and its
                    // date is later than now. A VENCIMIENTO adds only if its date is later than
                    // now. Every other type adds its collected amount unconditionally. Example: an
                    // unreturned RECIBO of 30 dated tomorrow adds 30, and the same row dated
                    // yesterday adds 0.
                    case 2:
                        switch (tipo)
                        {
                            case "FACTURA": break;
                            case "ALBARÁN": break;
                            case "RECIBO":
                                if (facturado != "1")
                                {
                                    if (!devuelto)
                                    {
                                        // DateTime.Now is read per row, so the same data can give
                                        // a different total depending on when the summary is
                                        // recalculated.
                                        if (fecha > DateTime.Now) totalAbono += Convert.ToDecimal(summaryView.GetRowCellValue(e.RowHandle, colCobrado));
                                    }
                                }
                                break;
                            case "VENCIMIENTO":
                                {
                                    if (fecha > DateTime.Now) totalAbono += Convert.ToDecimal(summaryView.GetRowCellValue(e.RowHandle, colCobrado));
                                }
                                break;
                            default: totalAbono += Convert.ToDecimal(summaryView.GetRowCellValue(e.RowHandle, colCobrado)); break;
                        }
                        break;
                    // Pending total follows the same type and facturado rule as the charge total
                    // but sums the PteCobro column.
                    case 3:
                        switch (tipo)
                        {
                            case "FACTURA": totalPendiente += Convert.ToDecimal(summaryView.GetRowCellValue(e.RowHandle, colPteCobro)); break;
                            case "ALBARÁN": if (facturado != "1") { totalPendiente += Convert.ToDecimal(summaryView.GetRowCellValue(e.RowHandle, colPteCobro)); } break;
                        }
                        break;
                    // Collected-on-invoice total uses the same rule again, summing the
                    // CobradoFactura column.
                    case 4:
                        switch (tipo)
                        {
                            case "FACTURA": totalcobrado += Convert.ToDecimal(summaryView.GetRowCellValue(e.RowHandle, CobradoFactura)); break;
                            case "ALBARÁN": if (facturado != "1") { totalcobrado += Convert.ToDecimal(summaryView.GetRowCellValue(e.RowHandle, CobradoFactura)); } break;
                        }
                        break;
                }
            }
            // Finalize publishes the total accumulated for this item's Tag as the footer value.
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                switch (tag)
                {
                    case 1:
                        e.TotalValue = totalCargo;
                        break;
                    case 2:
                        e.TotalValue = totalAbono;
                        break;
                    case 3:
                        e.TotalValue = totalPendiente;
                        break;
                    case 4:
                        e.TotalValue = totalcobrado;
                        break;
                }
            }
        }

        /// <summary>
        /// If a saved configuration is checked, it is reapplied first by calling its click handler.
        /// If several are checked, the last one found wins. The invoice-pending condition is then
        /// ANDed onto the saved filter so both apply. Afterwards sorting is cleared and the
        /// balance-oriented columns are swapped for the invoice collection columns.
        /// </summary>
        private void activFiltroPdteCobroFacturaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool algunaActiva = false;
            ToolStripMenuItem activa = null;
            foreach (ToolStripMenuItem x in this.listaConfiguraciones.DropDownItems)
            {
                if (x.Checked)
                {
                    algunaActiva = true;
                    activa = x;
                }
            }

            if (algunaActiva)
            {
                this.listaConfiguraciones_Click_1(activa, new EventArgs());
                // An empty filter string means no filter, so the condition is set on its own to
                // avoid a leading AND.
                if (this.gridView1.ActiveFilterString != "") this.gridView1.ActiveFilterString = this.gridView1.ActiveFilterString + " AND [Tipo]='FACTURA' AND PteCobro<>0";
                else this.gridView1.ActiveFilterString = "[Tipo]='FACTURA' AND PteCobro<>0";
            }
            else this.gridView1.ActiveFilterString = "[Tipo]='FACTURA' AND PteCobro<>0";

            this.gridView1.ClearSorting();

            this.colsaldo.Visible = false;
            this.colclavecobro.Visible = false;
            this.CobradoFactura.Visible = true;
            this.estadorecibo.Visible = false;
            this.PteCobro.Visible = true;
        }

        /// <summary>
        /// Only the payment movement types listed open frmDetalleMovimiento, using the id from the
        /// colIdOriginal cell of the focused row and true, false as the remaining arguments. Other
        /// types do nothing. Int32.Parse throws if that cell's text is not an integer.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount >= 0)
            {
                string tipomov = this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, colTipo);
                switch (tipomov)
                {
                    case "COBRO ALBARAN":
                        galriVik.TPV.frmDetalleMovimiento frm1 = new galriVik.TPV.frmDetalleMovimiento(Int32.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colIdOriginal)), true, false);
                        frm1.ShowDialog(this);
                        frm1.Dispose();
                        // The dialog is modal, so the reload runs only after it closes and picks
                        // up any change made there.
                        recargaDatos();
                        break;
                    case "A CUENTA PRES.":
                        galriVik.TPV.frmDetalleMovimiento frm2 = new galriVik.TPV.frmDetalleMovimiento(Int32.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colIdOriginal)), true, false);
                        frm2.ShowDialog(this);
                        frm2.Dispose();
                        recargaDatos();
                        break;
                    case "COBRO EFECTIVO":
                        galriVik.TPV.frmDetalleMovimiento frm3 = new galriVik.TPV.frmDetalleMovimiento(Int32.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colIdOriginal)), true, false);
                        frm3.ShowDialog(this);
                        frm3.Dispose();
                        recargaDatos();
                        break;
                    case "COBRO A CUENTA":
                        galriVik.TPV.frmDetalleMovimiento frm4 = new galriVik.TPV.frmDetalleMovimiento(Int32.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colIdOriginal)), true, false);
                        frm4.ShowDialog(this);
                        frm4.Dispose();
                        recargaDatos();
                        break;
                    case "COBRO FACTURA":
                        galriVik.TPV.frmDetalleMovimiento frm5 = new galriVik.TPV.frmDetalleMovimiento(Int32.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colIdOriginal)), true, false);
                        frm5.ShowDialog(this);
                        frm5.Dispose();
                        recargaDatos();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Same dispatch as the view handler but asks for confirmation first and passes true as the
        /// third constructor argument. "COBRO A CUENTA" is not offered here, so duplicating it does
        /// nothing.
        /// </summary>
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount >= 0)
            {
                string tipomov = this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, colTipo);
                switch (tipomov)
                {
                    case "COBRO ALBARAN":
                        if (MessageBox.Show("¿Desea duplicar el apunte de pago?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            galriVik.TPV.frmDetalleMovimiento frm1 = new galriVik.TPV.frmDetalleMovimiento(Int32.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colIdOriginal)), true, true);
                            frm1.ShowDialog(this);
                            frm1.Dispose();
                            recargaDatos();
                        }
                        break;
                    case "A CUENTA PRES.":
                        if (MessageBox.Show("¿Desea duplicar el apunte de pago?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            galriVik.TPV.frmDetalleMovimiento frm2 = new galriVik.TPV.frmDetalleMovimiento(Int32.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colIdOriginal)), true, true);
                            frm2.ShowDialog(this);
                            frm2.Dispose();
                            recargaDatos();
                        }
                        break;
                    case "COBRO EFECTIVO":
                        if (MessageBox.Show("¿Desea duplicar el apunte de pago?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            galriVik.TPV.frmDetalleMovimiento frm3 = new galriVik.TPV.frmDetalleMovimiento(Int32.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colIdOriginal)), true, true);
                            frm3.ShowDialog(this);
                            frm3.Dispose();
                            recargaDatos();
                        }
                        break;
                    case "COBRO FACTURA":
                        if (MessageBox.Show("¿Desea duplicar el apunte de pago?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            galriVik.TPV.frmDetalleMovimiento frm4 = new galriVik.TPV.frmDetalleMovimiento(Int32.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colIdOriginal)), true, true);
                            frm4.ShowDialog(this);
                            frm4.Dispose();
                            recargaDatos();
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        private void erpVistaGestioncobrosCollectionGridControl_Click(object sender, EventArgs e)
        {

        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows a progress form through HiloNuevoCN while the default layout held in str is
        /// reapplied. FinalizarHilo(5000) is called on both the success and the failure path so the
        /// progress form is closed either way. Unlike desactivarVistaToolStripMenuItem_Click, the
        /// saved configuration menu items keep their checked state.
        /// </summary>
        private void DesactivarVista_Click(object sender, EventArgs e)
        {
            HiloNuevoCN lanzar = new HiloNuevoCN();
            lanzar.HiloDeCarga(() => new Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                this.gridView1.RestoreLayoutFromStream(str);
                // Rewinds str after reading so the next restore reads the layout from its start
                // again instead of from where this read stopped.
                str.Seek(0, SeekOrigin.Begin);
                lanzar.FinalizarHilo(5000);
            }
            catch
            {
                lanzar.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void guardarVistaToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Passes the saved configuration menu and its click handler along with the grid view
            // to the shared saving routine.
            Genericas.Funciones_Estandar.guardaRegilla(this, gridView1, this.listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the grid's column customization window for the user.
            this.gridView1.ShowCustomization();
        }

        /// <summary>
        /// Unchecks every saved configuration before restoring the default layout. Because of this,
        /// the invoice-pending filter handler no longer reapplies a saved configuration afterwards.
        /// </summary>
        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN lanzar = new HiloNuevoCN();
            lanzar.HiloDeCarga(() => new Genericas.frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                foreach (ToolStripMenuItem x in this.listaConfiguraciones.DropDownItems)
                {
                    x.Checked = false;
                }
                this.gridView1.RestoreLayoutFromStream(str);
                str.Seek(0, SeekOrigin.Begin);
                lanzar.FinalizarHilo(5000);
            }
            catch
            {
                lanzar.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        /// <summary>
        /// The primera_carga guard skips reloading while the form is still doing its first load.
        /// Otherwise data is loaded for the new exercise and only then are the totals recalculated
        /// from it.
        /// </summary>
        private void comboBoxEjercicio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.primera_carga)
            {
                cargar_gestion();
                calcularTotales();
            }
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            // Manual refresh goes through the same reload used after every dialog.
            recargaDatos();
        }

        /// <summary>
        /// Opens multiple collection for the current cashier, till and trimmed customer code. The
        /// form is shown modally without an owner, disposed, and then the grid is reloaded.
        /// </summary>
        private void btnCobromultiple_Click(object sender, EventArgs e)
        {
            galriVik.TPV.frmCobroMultiple frm = new galriVik.TPV.frmCobroMultiple(this.cajero, this.caja, this.albaranCliente_CodClienteTextBox.Text.Trim());
            frm.ShowDialog();
            frm.Dispose();
            recargaDatos();
        }

        /// <summary>
        /// Disposes designer-created components only when called from Dispose and not from a
        /// finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
