/*
 * Handles clicks on the planning grid, the first showing of the form and the save button. A click
 * on the colAlbaran, colPresupuesto or colFactura column reads the focused ErpTmpPlanningEconomico
 * row and queries the records linked to its work: CodObra for albaranes and presupuestos, IdObra
 * for facturas. A detail dialog opens only when exactly one record matches; with several matches a
 * message refers the user to the work's own record. The factura path then chains further dialogs
 * chosen in frmAccionFactura and writes the Enviado and Listado flags back to that invoice's
 * albaranes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;
using TiendaDatos;
using TiendaNegocio;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using galriVik.AlbaranCliente;
using BusinessObjects;
using galriVik.Clientes;
using galriVik.Facturas;
using galriVik.Facturas.Vencimientos;
using galriVik.Presupuestos;


namespace galriVik.Cuadros_de_Mando
{
    public partial class frmPlanningEconomico : FormBase
    {
        /// <summary>
        /// Opens the record behind a clicked cell, choosing the target by the clicked column's
        /// Name.
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates, so it is converted to grid coordinates
            // before hit testing.
            Point point = gridControl1.PointToClient(Control.MousePosition);
            GridHitInfo hit = gridView2.CalcHitInfo(point);
            // Clicks on headers, row indicators or empty space are ignored.
            if (hit.InRowCell)
            {
                int iRowFocus = hit.RowHandle;
                DevExpress.XtraGrid.Columns.GridColumn gridColumn = hit.Column;
                if (gridColumn.Name == colAlbaran.Name)
                {
                    // Only this column checks for a selected row before reading the focused one.
                    if (gridView2.SelectedRowsCount > 0)
                    {
                        // The focused row is used, so the data comes from the row the grid has
                        // focused after the click.
                        ErpTmpPlanningEconomico erpTmpPlanningEconomico = (ErpTmpPlanningEconomico)gridView2.GetFocusedRow();
                        ErpAlbaranClienteCollection ErpAlbaranClienteCollection = new ErpAlbaranClienteCollection();
                        ErpAlbaranClienteCollection.Query.Where(ErpAlbaranClienteCollection.Query.AlbaranClienteNumObra.Equal(erpTmpPlanningEconomico.CodObra));
                        // When Load returns false, no dialog and no message is shown.
                        if (ErpAlbaranClienteCollection.Query.Load())
                        {
                            if (ErpAlbaranClienteCollection.Count == 1)
                            {
                                // A null AlbaranClienteId becomes 0 here.
                                using (frmDatosAlbaran fda = new frmDatosAlbaran(ErpAlbaranClienteCollection[0].AlbaranClienteId.GetValueOrDefault()))
                                {
                                    fda.ShowDialog();
                                }

                            }
                            else
                            {
                                // Any count other than one ends up here, so only a single match
                                // opens a record directly.
                                mbox.msgbox("La Obra  dispone de mas de un albarán, ingrese en la ficha de la obra  para ir a los albaranes", false);
                                return;

                            }

                        }

                    }
                }


                if (gridColumn.Name == colPresupuesto.Name)
                {

                    ErpTmpPlanningEconomico erpTmpPlanningEconomico = (ErpTmpPlanningEconomico)gridView2.GetFocusedRow();
                    ErpPresupuestoCollection ErpPresupuestoCollection = new ErpPresupuestoCollection();
                    // Presupuestos are matched on the work code (CodObra), the same key the
                    // albarán branch uses.
                    ErpPresupuestoCollection.Query.Where(ErpPresupuestoCollection.Query.PresupuestoNumobra.Equal(erpTmpPlanningEconomico.CodObra));
                    if (ErpPresupuestoCollection.Query.Load())
                    {
                        if (ErpPresupuestoCollection.Count == 1)
                        {
                            PresupuestoDS presupuestoDS = new PresupuestoDS();
                            // The form needs a typed dataset row, so the presupuesto is loaded
                            // again by id through PresupuestoCN and the first ERP_PRESUPUESTO row
                            // is passed on.
                            PresupuestoCN.CargarPresupuesto(presupuestoDS, ErpPresupuestoCollection[0].PresupuestoId.GetValueOrDefault());
                            PresupuestoDS.ERP_PRESUPUESTORow friAlbaran = presupuestoDS.ERP_PRESUPUESTO[0];
                            using (frmDatosPresup fda = new frmDatosPresup(friAlbaran))
                            {
                                fda.ShowDialog();
                            }

                        }
                        else
                        {
                            mbox.msgbox("La Obra  dispone de mas de un presupuesto, ingrese en la ficha de la obra  para ir a los presupuestos", false);
                            return;

                        }

                    }


                }

                if (gridColumn.Name == colFactura.Name)
                {

                    ErpTmpPlanningEconomico erpTmpPlanningEconomico = (ErpTmpPlanningEconomico)gridView2.GetFocusedRow();
                    ErpFacturasEmitidasCollection ErpFacturaClienteCollection = new ErpFacturasEmitidasCollection();
                    // Facturas are matched on IdObra rather than CodObra; a null IdObra is queried
                    // as 0.
                    ErpFacturaClienteCollection.Query.Where(ErpFacturaClienteCollection.Query.IdObra.Equal(erpTmpPlanningEconomico.IdObra.GetValueOrDefault()));
                    if (ErpFacturaClienteCollection.Query.Load())
                    {
                        if (ErpFacturaClienteCollection.Count == 1)
                        {
                            ErpFacturasEmitidas erpFacturaCliente = new ErpFacturasEmitidas();
                            // The full entity is loaded by primary key to get its number, series
                            // and year.
                            erpFacturaCliente.LoadByPrimaryKey(ErpFacturaClienteCollection[0].IdFactura.GetValueOrDefault());
                            FacturaDS facturaDS = new FacturaDS();
                            // FacturasCN loads the invoice by number, series and year as text,
                            // because frmAccionFactura takes a FacturaDS row.
                            FacturasCN.CargarFactura(facturaDS, erpFacturaCliente.NumeroFactura.Value, erpFacturaCliente.SerieFactura, erpFacturaCliente.EjercicioFactura.Value.ToString());
                            // If that lookup fills no ERP_FACTURA_CLIENTE row, the user is told
                            // and nothing opens.
                            if (facturaDS.ERP_FACTURA_CLIENTE.Count == 0)
                            {
                                mbox.msgbox("No se ha podido cargar la factura", false);
                                return;
                            }
                            FacturaDS.ERP_FACTURA_CLIENTERow friAlbaran = facturaDS.ERP_FACTURA_CLIENTE[0];
                            using (frmAccionFactura fda = new frmAccionFactura(friAlbaran))
                            {
                                // Follow-up actions run only when the action dialog returns OK.
                                // Each is driven by a property the dialog exposes.
                                if (fda.ShowDialog() == DialogResult.OK)
                                {
                                    // This branch and the Imprime branch return early, so the
                                    // Enviado and Listado write-back further down is skipped for
                                    // them.
                                    if (fda.Ver_Albaran)
                                    {
                                        ErpAlbaranClienteCollection ErpAlbaranClienteCollection = new ErpAlbaranClienteCollection();
                                        // The albaranes are looked up by their invoice foreign
                                        // key, not by the work.
                                        ErpAlbaranClienteCollection.Query.Where(ErpAlbaranClienteCollection.Query.AlbaranClienteFacturaFk.Equal(erpFacturaCliente.IdFactura.Value));
                                        if (ErpAlbaranClienteCollection.Query.Load())
                                        {
                                            if (ErpAlbaranClienteCollection.Count == 1)
                                            {
                                                using (frmDatosAlbaran frm = new frmDatosAlbaran(ErpAlbaranClienteCollection[0].AlbaranClienteId.GetValueOrDefault()))
                                                {
                                                    frm.ShowDialog();
                                                }

                                            }
                                            else
                                            {
                                                // When the query loads several albaranes, a list
                                                // form filtered by the invoice id is opened instead
                                                // of a single albarán.
                                                using (galriVik.Clientes.frmListadoAlbaranes frm = new galriVik.Clientes.frmListadoAlbaranes(erpFacturaCliente.IdFactura.Value))
                                                {
                                                    frm.ShowDialog();
                                                }

                                            }
                                        }
                                        return;
                                    }
                                    if (fda.Imprime)
                                    {
                                        MessageBox.Show("Para imprimir la factura vaya al listado de facturas");
                                        return;
                                    }

                                    // VerRecibos, VerDetalles, Ver_Vencimientos and
                                    // VerContabilidad do not return, so each flag that is set
                                    // opens its form in turn, and the flag write-back still runs
                                    // afterwards.
                                    if (fda.VerRecibos)
                                    {

                                        // The invoice is loaded again into a separate FacturaDS.
                                        // The receipts list is built from that fresh row, and -1
                                        // is passed as the last argument.
                                        FacturaDS facturaDSD = new FacturaDS();
                                        FacturasCN.CargarFactura(facturaDSD, erpFacturaCliente.NumeroFactura.Value, erpFacturaCliente.SerieFactura, erpFacturaCliente.EjercicioFactura.Value.ToString());

                                        using (frmListadoRecibos frm = new frmListadoRecibos(facturaDSD.ERP_FACTURA_CLIENTE[0].albaranCliente_numeroFactura,
                                                                    facturaDSD.ERP_FACTURA_CLIENTE[0].albaranCliente_serieFactura,
                                                                    facturaDSD.ERP_FACTURA_CLIENTE[0].albaranCliente_facturaEjercicio, facturaDSD.ERP_FACTURA_CLIENTE[0].albaranCliente_CodCliente, -1))
                                        {
                                            frm.ShowDialog();
                                        }

                                    }


                                    if (fda.VerDetalles)
                                    {
                                        using (frmDetalleLineasFacturaNew frm = new frmDetalleLineasFacturaNew(erpFacturaCliente.IdFactura.Value))
                                        {
                                            frm.ShowDialog();
                                        }
                                    }

                                    if (fda.Ver_Vencimientos)
                                    {
                                        using (frmVencimientosEmitidas frm = new frmVencimientosEmitidas(erpFacturaCliente.NumeroFactura.Value, erpFacturaCliente.SerieFactura, erpFacturaCliente.EjercicioFactura.Value.ToString(), true, -1))
                                        {
                                            // Widens the due-dates form to at least the primary
                                            // screen's working-area width and keeps its current
                                            // height.
                                            frm.MinimumSize = new Size(Screen.PrimaryScreen.WorkingArea.Size.Width, frm.Size.Height);
                                            frm.ShowDialog();
                                        }
                                    }

                                    // One dataset holds the albaranes both for the accounting
                                    // reset and for the flag update below.
                                    AlbaranClienteDS albaranClientesDS = new AlbaranClienteDS();
                                    if (fda.VerContabilidad)
                                    {
                                        // When accounting is requested, every albarán of the
                                        // invoice gets albaranCliente_traspasado set to false and
                                        // is saved under mainSGI.DependActual.
                                        AlbaranClienteCN.ObtenerTodosAlbFactura(albaranClientesDS, erpFacturaCliente.NumeroFactura.Value,
                                            erpFacturaCliente.SerieFactura, erpFacturaCliente.EjercicioFactura.Value.ToString());
                                        for (int i = 0; i < albaranClientesDS.ERP_ALBARAN_CLIENTE.Count; i++)
                                        {
                                            albaranClientesDS.ERP_ALBARAN_CLIENTE[i].albaranCliente_traspasado = false;
                                        }
                                        AlbaranClienteCN.ActualizarDatos(albaranClientesDS, mainSGI.DependActual);
                                    }
                                    // The albaranes are fetched again using the number, series and
                                    // year stored in the dialog's row.
                                    AlbaranClienteCN.ObtenerTodosAlbFactura(albaranClientesDS, friAlbaran.albaranCliente_numeroFactura, friAlbaran.albaranCliente_serieFactura, friAlbaran.albaranCliente_facturaEjercicio);


                                    // Every albarán of the invoice receives the same Enviado and
                                    // Listado values chosen in the dialog.
                                    for (int i = 0; i < albaranClientesDS.ERP_ALBARAN_CLIENTE.Count; i++)
                                    {

                                        albaranClientesDS.ERP_ALBARAN_CLIENTE[i].albaranCliente_Enviado = fda.Enviado;
                                        albaranClientesDS.ERP_ALBARAN_CLIENTE[i].albaranCliente_Listado = fda.Listado;
                                    }
                                    AlbaranClienteCN.ActualizarDatos(albaranClientesDS, mainSGI.DependActual);
                                    // The in-memory invoice row is set to the same values that
                                    // were saved.
                                    friAlbaran.albaranCliente_Enviado = fda.Enviado;
                                    friAlbaran.albaranCliente_Listado = fda.Listado;
                                }
                            }

                        }
                        else
                        {
                            // No return follows, but nothing else in the handler runs after this
                            // message anyway.
                            mbox.msgbox("La Obra  dispone de mas de una factura, ingrese en la ficha de la obra  para ir a las facturas", false);
                        }


                    }
                }
            }
        }

        /// <summary>
        /// Loads the planning data once the form is first displayed.
        /// </summary>
        private void frmPlanningEconomico_Shown(object sender, EventArgs e)
        {

            recarga();
        }

        /// <summary>
        /// Recalculates the planning, but only when the combos select the current year and month.
        /// </summary>
        private void btnguarda_Click(object sender, EventArgs e)
        {
            // The period combo's index is zero-based, so index 2 matches month 3. For example, on
            // any day in March 2024, CmbEjercicio "2024" with index 2 passes, and index 3 shows
            // the message instead. int.Parse throws if CmbEjercicio.Text is not a number.
            if (DateTime.Now.Year == int.Parse(CmbEjercicio.Text) && DateTime.Now.Month == cmbPeriodo.SelectedIndex + 1)
            {

                // Confirmation is asked only when rows already exist for the month; answering No
                // leaves them untouched.
                if (erpTmpPlanningEconomicoCollection1.Count > 0)
                {
                    if (mbox.msgbox("Si Continua Se Eliminará el Planning Económino Anterior Para el Mes en Curso y Se Calculará de Nuevo.¿ Deseas Continuar?", "Actualizar Planning", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, true) == DialogResult.No) return;
                }
                // calular_algoritmo runs only after the period check and, when rows exist, the
                // user's Yes.
                calular_algoritmo();
            }
            else
                mbox.msgbox("Seleccione El Mes y Ejercicio Actuales en los Combos Superiores", false);

        }
    }
}
