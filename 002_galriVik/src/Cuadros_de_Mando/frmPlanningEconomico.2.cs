/*
 * Loads the ErpTmpPlanningEconomico rows for the current user and the chosen year and period, and
 * colours the amount cells of the grid by the state number stored in each row. From the focused
 * row, the user can open the related work, budget, delivery note, invoice or service-report form.
 * recarga fills the collection behind bindingSource1 and sets the period and date labels from the
 * first row. bindingSource1_CurrentChanged enables only those navigation buttons whose id the
 * focused row carries, and the click handlers rely on that when they read the ids. The invoice
 * path opens an action dialog, acts on the user's choices, then writes the sent and listed flags
 * back to the invoice's delivery notes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using TiendaNegocio;
using TiendaDatos;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;


namespace galriVik.Cuadros_de_Mando
{
    public partial class frmPlanningEconomico : ControlFormulario.FormBase
    {
        /// <summary>
        /// Rebuilds the filter on every call from three values: the logged-in user id, the year
        /// typed in CmbEjercicio, and the period. The period is cmbPeriodo.SelectedIndex plus one
        /// because the combo is zero-based and stored periods start at 1. Int32.Parse throws if
        /// CmbEjercicio does not hold a number.
        /// </summary>
        private void recarga()
        {
            // Resets the query first so the new Where is built on a clean query.
            erpTmpPlanningEconomicoCollection1.QueryReset();
            erpTmpPlanningEconomicoCollection1.Query
                .Where(erpTmpPlanningEconomicoCollection1.Query.IdUsuario == DBHelperBusiness.id_usuario &
                       erpTmpPlanningEconomicoCollection1.Query.Ejercicio == Int32.Parse(CmbEjercicio.Text)
                       & erpTmpPlanningEconomicoCollection1.Query.Periodo == cmbPeriodo.SelectedIndex + 1);
            // Load reports whether any row matched; the labels are then taken from the first row
            // only.
            if (erpTmpPlanningEconomicoCollection1.Query.Load())
            {
                // Maps the one-based period back to the zero-based combo items, e.g. Periodo 3
                // gives Items[2] followed by a space and the year.
                lblactual.Text = cmbPeriodo.Items[erpTmpPlanningEconomicoCollection1[0].Periodo.GetValueOrDefault() - 1].ToString() + " " + erpTmpPlanningEconomicoCollection1[0].Ejercicio.GetValueOrDefault().ToString();
                // December wraps to January of the next year. Otherwise Items[Periodo] is already
                // the next month because the items are zero-based, e.g. Periodo 5 gives Items[5],
                // the sixth entry.
                if (erpTmpPlanningEconomicoCollection1[0].Periodo.GetValueOrDefault() == 12)
                    lblsiguiente.Text = "ENERO " + (erpTmpPlanningEconomicoCollection1[0].Ejercicio.GetValueOrDefault() + 1).ToString();
                else
                    lblsiguiente.Text = cmbPeriodo.Items[erpTmpPlanningEconomicoCollection1[0].Periodo.GetValueOrDefault()].ToString() + " " + erpTmpPlanningEconomicoCollection1[0].Ejercicio.GetValueOrDefault().ToString();
                lblfecha.Text = erpTmpPlanningEconomicoCollection1[0].FechaGenera.GetValueOrDefault().ToString();
            }
            else
            {
                // With no matching rows, all three labels show placeholders so no values from an
                // earlier load remain.
                lblactual.Text = "SIN DATOS";
                lblsiguiente.Text = "SIN DATOS";
                lblfecha.Text = "";
            }
            // Passing false tells the binding that only the data changed, not the schema, so the
            // grid re-reads the reloaded rows.
            bindingSource1.ResetBindings(false);
        }
        /// <summary>
        /// Colours five amount columns using the state number read from colestadocolor in the same
        /// row. Each column is first reset to white on black, because cells are reused between
        /// rows. If the state or amount text does not parse, the empty catch leaves those default
        /// colours. State 3 overrides every column with light yellow.
        /// </summary>
        private void gridView2_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colAceptado)
            {
                e.Appearance.BackColor = Color.White;
                e.Appearance.ForeColor = Color.Black;
                // Empty cells keep the white-on-black default and skip parsing.
                if (e.DisplayText != "")
                {
                    try
                    {
                        String estado = gridView2.GetRowCellDisplayText(e.RowHandle, colestadocolor);
                        // State 3 is checked before the amount, so it wins even for a zero amount.
                        if (Int32.Parse(estado) == 3)
                        {
                            e.Appearance.BackColor = Color.LightYellow;
                            e.Appearance.ForeColor = Color.Black;
                        }
                        else
                        {
                            // The amount is parsed from the displayed text; text that
                            // decimal.Parse rejects drops into the catch.
                            decimal dimporte = decimal.Parse(e.DisplayText);
                            // Green when the amount is non-zero or the state is 2. For example,
                            // amount 0 with state 2 is green, while amount 0 with state 1 stays
                            // white.
                            if (dimporte != 0 || Int32.Parse(estado) == 2)
                            {
                                e.Appearance.BackColor = Color.LightGreen;
                                e.Appearance.ForeColor = Color.Black;
                            }
                        }
                    }
                    catch { ;}
                }
            }
            // Colours only non-zero amounts: state 4 gives blue text on light blue, and state 5
            // gives blue text on white. Any other state keeps the default.
            if (e.Column == colSeguro)
            {
                e.Appearance.BackColor = Color.White;
                e.Appearance.ForeColor = Color.Black;
                if (e.DisplayText != "")
                {
                    try
                    {
                        String estado = gridView2.GetRowCellDisplayText(e.RowHandle, colestadocolor);
                        if (Int32.Parse(estado) == 3)
                        {
                            e.Appearance.BackColor = Color.LightYellow;
                            e.Appearance.ForeColor = Color.Black;
                        }
                        else
                        {
                            decimal dimporte = decimal.Parse(e.DisplayText);
                            if (dimporte != 0)
                            {
                                if (Int32.Parse(estado) == 4)
                                {
                                    e.Appearance.BackColor = Color.LightBlue;
                                    e.Appearance.ForeColor = Color.Blue;
                                }
                                else if (Int32.Parse(estado) == 5)
                                {
                                    e.Appearance.BackColor = Color.White;
                                    e.Appearance.ForeColor = Color.Blue;
                                }
                            }
                        }
                    }
                    catch { ;}
                }
            }
            // Indian red when the amount is non-zero or the state is 1, mirroring the green rule
            // of the accepted column.
            if (e.Column == colNoProbable)
            {
                e.Appearance.BackColor = Color.White;
                e.Appearance.ForeColor = Color.Black;
                if (e.DisplayText != "")
                {
                    try
                    {
                        String estado = gridView2.GetRowCellDisplayText(e.RowHandle, colestadocolor);
                        if (Int32.Parse(estado) == 3)
                        {
                            e.Appearance.BackColor = Color.LightYellow;
                            e.Appearance.ForeColor = Color.Black;
                        }
                        else
                        {
                            decimal dimporte = decimal.Parse(e.DisplayText);
                            if (dimporte != 0 || Int32.Parse(estado) == 1)
                            {
                                e.Appearance.BackColor = Color.IndianRed;
                                e.Appearance.ForeColor = Color.Black;
                            }
                        }
                    }
                    catch { ;}
                }
            }
            // A non-zero amount uses the same light yellow as state 3, so the two look alike in
            // this column.
            if (e.Column == colProbable)
            {
                e.Appearance.BackColor = Color.White;
                e.Appearance.ForeColor = Color.Black;
                if (e.DisplayText != "")
                {
                    try
                    {
                        String estado = gridView2.GetRowCellDisplayText(e.RowHandle, colestadocolor);
                        if (Int32.Parse(estado) == 3)
                        {
                            e.Appearance.BackColor = Color.LightYellow;
                            e.Appearance.ForeColor = Color.Black;
                        }
                        else
                        {
                            decimal dimporte = decimal.Parse(e.DisplayText);
                            if (dimporte != 0)
                            {
                                e.Appearance.BackColor = Color.LightYellow;
                                e.Appearance.ForeColor = Color.Black;
                            }
                        }
                    }
                    catch { ;}
                }
            }
            // No amount is parsed here: any non-empty cell is yellow, even one showing zero,
            // except in state 3, which keeps the lighter yellow.
            if (e.Column == colMesSiguiete)
            {
                e.Appearance.BackColor = Color.White;
                e.Appearance.ForeColor = Color.Black;
                if (e.DisplayText != "")
                {
                    try
                    {
                        String estado = gridView2.GetRowCellDisplayText(e.RowHandle, colestadocolor);
                        if (Int32.Parse(estado) == 3)
                        {

                            e.Appearance.BackColor = Color.LightYellow;
                            e.Appearance.ForeColor = Color.Black;
                        }
                        else
                        {

                            e.Appearance.BackColor = Color.Yellow;
                            e.Appearance.ForeColor = Color.Black;
                        }
                    }
                    catch { ;}
                }
            }
        }

        /// <summary>
        /// Reads the grid's focused row rather than bindingSource1.Current. With no focused row,
        /// for example after a load that found nothing, every navigation button is disabled.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            ErpTmpPlanningEconomico erpTmpPlanningEconomico1 = (ErpTmpPlanningEconomico)gridView2.GetFocusedRow();
            if (erpTmpPlanningEconomico1 == null)
            {
                irobra.Enabled = false;
                irpresupuesto.Enabled = false;
                iralbaran.Enabled = false;
                irfactura.Enabled = false;
                irparte.Enabled = false;
                return;
            }
            // Each button depends on its own nullable id, so a row may enable any combination of
            // the five.
            irobra.Enabled = erpTmpPlanningEconomico1.IdObra.HasValue;
            irpresupuesto.Enabled = erpTmpPlanningEconomico1.IdPresupuesto.HasValue;
            iralbaran.Enabled = erpTmpPlanningEconomico1.IdAlbaran.HasValue;
            irfactura.Enabled = erpTmpPlanningEconomico1.IdFactura.HasValue;
            irparte.Enabled = erpTmpPlanningEconomico1.IdParte.HasValue;
        }

        /// <summary>
        /// Delegates to SeleccionFactura; the button is enabled only when the focused row has an
        /// IdFactura.
        /// </summary>
        private void irfactura_Click(object sender, EventArgs e)
        {
            SeleccionFactura();
        }

        /// <summary>
        /// Looks up the invoice entity by the focused row's IdFactura. Using its number, series and
        /// year, it reloads the invoice into a FacturaDS for frmAccionFactura. After an OK result
        /// it runs the options the dialog exposes: delivery notes, print message, receipts, line
        /// details, due dates and accounting reset. It finishes by copying Enviado and Listado to
        /// the delivery notes and the invoice row.
        /// </summary>
        private void SeleccionFactura()
        {
            // Checks the selection count, but the work below uses the focused row.
            if (gridView2.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay ninguna factura selecccionada");
                return;
            }

            // proceso de la factura .........
            BusinessObjects.ErpTmpPlanningEconomico erpTmpPlanningEconomico1 = (ErpTmpPlanningEconomico)gridView2.GetFocusedRow();
            BusinessObjects.ErpFacturasEmitidas oFactura = new ErpFacturasEmitidas();

            oFactura.LoadByPrimaryKey(erpTmpPlanningEconomico1.IdFactura.GetValueOrDefault());

            //coge la fact.....
            TiendaDatos.FacturaDS oFacturaDS = new TiendaDatos.FacturaDS();
            // Requires the loaded invoice to have NumeroFactura and EjercicioFactura, since .Value
            // is read on both; the year is passed as text.
            TiendaNegocio.FacturasCN.CargarFactura(oFacturaDS, oFactura.NumeroFactura.Value, oFactura.SerieFactura, oFactura.EjercicioFactura.Value.ToString());
            // An empty ERP_FACTURA_CLIENTE table means the number, series and year matched
            // nothing, so the method stops after a message.
            if (oFacturaDS.ERP_FACTURA_CLIENTE.Count == 0)
            {
                mbox.msgbox("No se ha podido cargar la factura", false);
                return;
            }
            TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTERow oFacturaDR = oFacturaDS.ERP_FACTURA_CLIENTE[0];

            galriVik.Facturas.frmAccionFactura frmAccFact = new galriVik.Facturas.frmAccionFactura(oFacturaDR);

            // Only an OK result acts on the options; any other result goes straight to Dispose.
            if (frmAccFact.ShowDialog() == DialogResult.OK)
            {
                // muestra los albaranes de la factura ...
                if (frmAccFact.Ver_Albaran)
                {
                    // Delivery notes are found by their foreign key to the invoice id. One note
                    // opens its detail form directly, several open the list form filtered by
                    // invoice, and none opens nothing.
                    ErpAlbaranClienteCollection erpAlbaranClienteCollection = new ErpAlbaranClienteCollection();
                    erpAlbaranClienteCollection.Query.Where(erpAlbaranClienteCollection.Query.AlbaranClienteFacturaFk == oFactura.IdFactura.Value);

                    if (erpAlbaranClienteCollection.Query.Load())
                    {
                        if (erpAlbaranClienteCollection.Count == 1)
                        {
                            galriVik.AlbaranCliente.frmDatosAlbaran frmDA = new galriVik.AlbaranCliente.frmDatosAlbaran(erpAlbaranClienteCollection[0].AlbaranClienteId.GetValueOrDefault());
                            frmDA.ShowDialog();
                            frmDA.Dispose();
                        }
                        else
                        {
                            galriVik.Clientes.frmListadoAlbaranes frmAlb = new galriVik.Clientes.frmListadoAlbaranes(oFactura.IdFactura.Value);
                            frmAlb.ShowDialog();
                            frmAlb.Dispose();
                        }
                    }
                    // Returning here skips the other options and the Enviado and Listado
                    // write-back below.
                    return;
                }

                // Printing is not done here; the user is only told where to print, and the flag
                // write-back is skipped.
                if (frmAccFact.Imprime)
                {
                    MessageBox.Show("Para imprimir la factura vaya al listado de facturas");
                    return;
                }

                // Loads the invoice again into a fresh FactD and passes fields of its first row to
                // the receipts list. The last argument is -1.
                if (frmAccFact.VerRecibos)
                {
                    TiendaDatos.FacturaDS FactD = new TiendaDatos.FacturaDS();
                    TiendaNegocio.FacturasCN.CargarFactura(FactD, oFactura.NumeroFactura.Value, oFactura.SerieFactura, oFactura.EjercicioFactura.Value.ToString());

                    galriVik.Clientes.frmListadoRecibos frmRec = new galriVik.Clientes.frmListadoRecibos(
                        FactD.ERP_FACTURA_CLIENTE[0].albaranCliente_numeroFactura,
                        FactD.ERP_FACTURA_CLIENTE[0].albaranCliente_serieFactura,
                        FactD.ERP_FACTURA_CLIENTE[0].albaranCliente_facturaEjercicio,
                        FactD.ERP_FACTURA_CLIENTE[0].albaranCliente_CodCliente, -1);
                    frmRec.ShowDialog();
                    frmRec.Dispose();
                }

                // Details and due dates are separate if blocks, so both can open one after the
                // other, after the receipts form.
                if (frmAccFact.VerDetalles)
                {
                    galriVik.Facturas.frmDetalleLineasFacturaNew frmDF = new galriVik.Facturas.frmDetalleLineasFacturaNew(oFactura.IdFactura.Value);
                    frmDF.ShowDialog();
                    frmDF.Dispose();
                }
                if (frmAccFact.Ver_Vencimientos)
                {
                    galriVik.Facturas.Vencimientos.frmVencimientosEmitidas frmV = new galriVik.Facturas.Vencimientos.frmVencimientosEmitidas(oFactura.NumeroFactura.Value, oFactura.SerieFactura, oFactura.EjercicioFactura.Value.ToString(), true, -1);
                    // Widens the due-dates form to at least the primary screen's working-area
                    // width while keeping its current height.
                    frmV.MinimumSize = new Size(Screen.PrimaryScreen.WorkingArea.Size.Width, frmV.Size.Height);
                    frmV.ShowDialog();
                    frmV.Dispose();
                }


                // modifica el albaran de la factura, si procede ...
                TiendaDatos.AlbaranClienteDS oAlbaranDS = new AlbaranClienteDS();
                // The counter i is shared by both loops below.
                int i;
                // The accounting option clears albaranCliente_traspasado on every delivery note of
                // the invoice and saves them with mainSGI.DependActual.
                if (frmAccFact.VerContabilidad)
                {
                    TiendaNegocio.AlbaranClienteCN.ObtenerTodosAlbFactura(oAlbaranDS, oFactura.NumeroFactura.Value, oFactura.SerieFactura, oFactura.EjercicioFactura.Value.ToString());

                    // actualiza traspasado
                    for (i = 0; i < oAlbaranDS.ERP_ALBARAN_CLIENTE.Count; i++)
                    {
                        oAlbaranDS.ERP_ALBARAN_CLIENTE[i].albaranCliente_traspasado = false;
                    }
                    TiendaNegocio.AlbaranClienteCN.ActualizarDatos(oAlbaranDS, mainSGI.DependActual);
                }

                // albaranes relacionado
                TiendaNegocio.AlbaranClienteCN.ObtenerTodosAlbFactura(oAlbaranDS, oFacturaDR.albaranCliente_numeroFactura, oFacturaDR.albaranCliente_serieFactura, oFacturaDR.albaranCliente_facturaEjercicio);
                // oAlbaranDS is filled again, this time with the number, series and year read from
                // oFacturaDR. Every loaded delivery note takes the dialog's Enviado and Listado
                // values before being saved.
                for (i = 0; i < oAlbaranDS.ERP_ALBARAN_CLIENTE.Count; i++)
                {
                    oAlbaranDS.ERP_ALBARAN_CLIENTE[i].albaranCliente_Enviado = frmAccFact.Enviado;
                    oAlbaranDS.ERP_ALBARAN_CLIENTE[i].albaranCliente_Listado = frmAccFact.Listado;
                }
                TiendaNegocio.AlbaranClienteCN.ActualizarDatos(oAlbaranDS, mainSGI.DependActual);

                // factura relacionada
                oFacturaDR.albaranCliente_Enviado = frmAccFact.Enviado;
                // The invoice row in oFacturaDS receives the same two flags as its delivery notes.
                oFacturaDR.albaranCliente_Listado = frmAccFact.Listado;
            }
            frmAccFact.Dispose();
        }

        /// <summary>
        /// Opens the work form for the focused row's IdObra with an empty second argument; the
        /// button is enabled only when IdObra has a value.
        /// </summary>
        private void irobra_Click(object sender, EventArgs e)
        {
            ErpTmpPlanningEconomico erpTmpPlanningEconomico1 = (ErpTmpPlanningEconomico)gridView2.GetFocusedRow();
            galriVik.Obras.frmAdministracionObrasNew frmobra = new galriVik.Obras.frmAdministracionObrasNew(erpTmpPlanningEconomico1.IdObra.GetValueOrDefault(), "");
            frmobra.ShowDialog();
            frmobra.Dispose();
        }

        /// <summary>
        /// Loads the budget by IdPresupuesto and passes the first ERP_PRESUPUESTO row to
        /// frmDatosPresup. Indexing row 0 needs the load to return at least one row.
        /// </summary>
        private void irpresupuesto_Click(object sender, EventArgs e)
        {
            ErpTmpPlanningEconomico erpTmpPlanningEconomico1 = (ErpTmpPlanningEconomico)gridView2.GetFocusedRow();
            TiendaDatos.PresupuestoDS oPressupuestoDS = new TiendaDatos.PresupuestoDS();
            TiendaNegocio.PresupuestoCN.CargarPresupuesto(oPressupuestoDS, erpTmpPlanningEconomico1.IdPresupuesto.GetValueOrDefault());
            TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow oPressupuestoDR = oPressupuestoDS.ERP_PRESUPUESTO[0];
            galriVik.Presupuestos.frmDatosPresup frm = new galriVik.Presupuestos.frmDatosPresup(oPressupuestoDR);
            frm.ShowDialog();
            frm.Dispose();

        }

        /// <summary>
        /// Opens the delivery note form for the focused row's IdAlbaran; the button is enabled only
        /// when that id is present.
        /// </summary>
        private void iralbaran_Click(object sender, EventArgs e)
        {
            ErpTmpPlanningEconomico erpTmpPlanningEconomico1 = (ErpTmpPlanningEconomico)gridView2.GetFocusedRow();

            galriVik.AlbaranCliente.frmDatosAlbaran frmAlbaran = new galriVik.AlbaranCliente.frmDatosAlbaran(erpTmpPlanningEconomico1.IdAlbaran.GetValueOrDefault());

            frmAlbaran.ShowDialog();
            frmAlbaran.Dispose();
        }

        /// <summary>
        /// Opens the service-report form for the focused row's IdParte with -1 as second argument.
        /// bNuevo is set to false before ShowDialog so the form sees it when it is shown.
        /// </summary>
        private void irparte_Click(object sender, EventArgs e)
        {
            ErpTmpPlanningEconomico erpTmpPlanningEconomico1 = (ErpTmpPlanningEconomico)gridView2.GetFocusedRow();
            galriVik.PartesAviso.frmFichaParteAviso frm = new galriVik.PartesAviso.frmFichaParteAviso(erpTmpPlanningEconomico1.IdParte.GetValueOrDefault(), -1);
            frm.bNuevo = false;
            frm.ShowDialog();
            frm.Dispose();

        }





    }
}
