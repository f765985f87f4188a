/*
 * Actions for a list of issued invoices bound to erpFacturasEmitidasCollection1 and shown in
 * gridView1. Rows are read either as ErpFacturasEmitidas objects or through the display text of
 * colIdFactura, and the invoice id, number, series and year are passed on to child dialogs or
 * business-layer calls. Edits go through the bound collection's Save, through
 * AlbaranClienteCN.ActualizarDatos, or through a separate ErpEnlaceRevision collection that logs
 * manual changes. Keyboard shortcuts route to the same click handlers as the toolbar, and
 * CustomDrawCell colours rows by collection state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using galriVik;
using galriVik.Clientes;
using galriVik.Comunes;
using TiendaNegocio;
using ControlFormulario;
using TiendaComun;
using BusinessObjects;
using DevExpress.XtraGrid.Columns;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data.SqlClient;
using galriVik.Facturas.Vencimientos;
using galriVik.Genericas;
using KeyData = TiendaComun.KeyData;


namespace galriVik.Facturas
{
    public partial class frmListadoFacturasNew : FormBase
    {

        private void btnmarcaconta_Click(object sender, EventArgs e)
        {
            // Collects one revision entry per unmarked invoice, so it is saved once after the
            // loop.
            ErpEnlaceRevisionCollection enlaceCol = new ErpEnlaceRevisionCollection();
            if (this.gridView1.SelectedRowsCount == 0)
                MessageBox.Show("No se ha seleccionado ninguna factura");
            else
            {
                  
                // Answering No returns before any invoice flag or log entry is touched.
                if (MessageBox.Show("Se va quitar la marca de contabilizado a las facturas seleccionadas y esto puede provocar errores en la contabilidad, ¿Está seguro de continuar?", "Quitar marca de contabilizado", MessageBoxButtons.YesNo) == DialogResult.No) return;

            }

            int i;
            int[] sel = gridView1.GetSelectedRows();

            // Each selected handle is cast to ErpFacturasEmitidas, which holds only while the grid
            // is bound to the invoice collection.
            for (i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                ErpFacturasEmitidas factura = (ErpFacturasEmitidas)gridView1.GetRow(sel[i]);
                factura.CecontaContab=false;
                // Visto=false leaves the entry unseen. For client 25, series A, number 100, year
                // 2019 the text reads "La factura del cliente:25A-100/2019 ha sido DESMARCADA…".
                // The client code and series run together, and a null part prints as 0.
                ErpEnlaceRevision er=enlaceCol.AddNew();
                er.Descripcion = "La factura del cliente:"+factura.CodCliente.GetValueOrDefault().ToString()+factura.SerieFactura+"-"+factura.NumeroFactura.GetValueOrDefault().ToString()+"/"+factura.EjercicioFactura.GetValueOrDefault().ToString()+" ha sido DESMARCADA como contabilizada manualmente";
                er.Visto = false;
            }


            // The invoice flags are saved before the log entries, by two separate Save calls.
            this.erpFacturasEmitidasCollection1.Save();
            enlaceCol.Save();

            MessageBox.Show("Proceso finalizado");
            
        }

        private void frmListadoFacturasNew_KeyUp(object sender, KeyEventArgs e)
        {

            // Alt plus the export key exits here, so only the unmodified key triggers the export
            // further down.
            if (e.Alt && e.KeyCode == KeyData.texporta)
            {
                return;
            }


            // Every Ctrl combination returns here. Only Ctrl+F10 acts, toggling the three normally
            // hidden maintenance buttons together.
            if (e.Control)
            {
                if (e.KeyCode == Keys.F10)
                {
                    this.btnmarcaconta.Visible = !this.btnmarcaconta.Visible;
                    btnconta.Visible = !btnconta.Visible;
                    btnRestablecercobrado.Visible = !btnRestablecercobrado.Visible;
                }

                  return;
            
            }

            // No return follows Close, so the remaining key checks still run for Escape.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

            // The shortcut respects the button's Enabled state, so it cannot bypass a disabled
            // export.
            if (e.KeyCode == KeyData.texporta && bExcel.Enabled)
            {
                bExcel_Click(sender, new EventArgs());
                e.Handled = true;
            }


            if (e.KeyCode == KeyData.timprime)
            {
                btnfactura_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == KeyData.trefrescar)
            {
                // Handled is set before the reload, unlike the other shortcuts.
                e.Handled = true;
                bRefrescar_Click(sender, new EventArgs());
            }

            if (e.KeyCode == KeyData.tbusca && tsbFiltro.Enabled)
            {
                tsbFiltro_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Works on the focused row, not the whole selection. It reloads the full invoice through
        /// FacturasCN and lets frmAccionFactura choose what to open or change.
        /// </summary>
        private void SeleccionFactura()        
        {
            if (this.gridView1.SelectedRowsCount == 0)
            {
                MessageBox.Show("No hay ninguna factura selecccionada");
                return;
            }

            ErpFacturasEmitidas factura= (ErpFacturasEmitidas)this.gridView1.GetFocusedRow();

            TiendaDatos.FacturaDS facturaDS = new TiendaDatos.FacturaDS();            


            // The year is passed as a string, as FacturasCN.CargarFactura expects.
            TiendaNegocio.FacturasCN.CargarFactura(facturaDS, factura.NumeroFactura.Value, factura.SerieFactura, factura.EjercicioFactura.Value.ToString());

            if (facturaDS.ERP_FACTURA_CLIENTE.Count == 0)
            {
                mbox.msgbox("No se ha podido cargar la factura", false);
                return;
            }
            // The first loaded row is used for the dialog and is written back at the end.
            TiendaDatos.FacturaDS.ERP_FACTURA_CLIENTERow fila = facturaDS.ERP_FACTURA_CLIENTE[0];

            frmAccionFactura accion = new frmAccionFactura(fila);

            // Cancelling the dialog skips every action, and only Dispose runs.
            if (accion.ShowDialog() == DialogResult.OK)
            {
                // Viewing delivery notes returns early. A single note opens its detail form, and
                // several open the list filtered by invoice id.
                if (accion.Ver_Albaran)
                {

                    ErpAlbaranClienteCollection albaranColl = new ErpAlbaranClienteCollection();
                    albaranColl.Query.Where(albaranColl.Query.AlbaranClienteFacturaFk == factura.IdFactura.Value);
                    if (albaranColl.Query.Load())
                    {
                        if (albaranColl.Count == 1)
                        {
                            AlbaranCliente.frmDatosAlbaran albaranF = new AlbaranCliente.frmDatosAlbaran(albaranColl[0].AlbaranClienteId.GetValueOrDefault());
                            albaranF.ShowDialog();
                            albaranF.Dispose();
                        }
                        else
                        {
                            galriVik.Clientes.frmListadoAlbaranes albaranList = new galriVik.Clientes.frmListadoAlbaranes(factura.IdFactura.Value);
                            albaranList.ShowDialog();
                            albaranList.Dispose();
                        }
                    }
                    return;
                }
                // Printing also returns early, reusing the print button handler.
                if (accion.Imprime)
                {
                    btnfactura_Click(btnfactura, new EventArgs());
                    return;
                }



                // From here on, choices are not exclusive, so several dialogs can open in turn.
                if (accion.VerRecibos)
                {
                    // Loads the invoice again into a second dataset and takes its first row for
                    // the receipt list.
                    TiendaDatos.FacturaDS FacturaDS = new TiendaDatos.FacturaDS();
                    TiendaNegocio.FacturasCN.CargarFactura(FacturaDS, factura.NumeroFactura.Value, factura.SerieFactura, factura.EjercicioFactura.Value.ToString());

                    frmListadoRecibos Recibos = new frmListadoRecibos(FacturaDS.ERP_FACTURA_CLIENTE[0].albaranCliente_numeroFactura, FacturaDS.ERP_FACTURA_CLIENTE[0].albaranCliente_serieFactura, FacturaDS.ERP_FACTURA_CLIENTE[0].albaranCliente_facturaEjercicio, FacturaDS.ERP_FACTURA_CLIENTE[0].albaranCliente_CodCliente, -1);
                    Recibos.ShowDialog();
                    Recibos.Dispose();                    
                }

                if (accion.VerDetalles)
                {
                    frmDetalleLineasFacturaNew detallesfra = new frmDetalleLineasFacturaNew (factura.IdFactura.Value);
                    detallesfra.ShowDialog();
                    detallesfra.Dispose();
                }

                if (accion.Ver_Vencimientos)
                {
                    frmVencimientosEmitidas vencimientosVer = new frmVencimientosEmitidas(factura.NumeroFactura.Value, factura.SerieFactura, factura.EjercicioFactura.Value.ToString(), true, -1);
                    // Widens the minimum size to the primary screen's working-area width, keeping
                    // the dialog's own height.
                    vencimientosVer.MinimumSize = new Size(Screen.PrimaryScreen.WorkingArea.Size.Width, vencimientosVer.Size.Height);
                    vencimientosVer.ShowDialog();
                    vencimientosVer.Dispose();

                }


                TiendaDatos.AlbaranClienteDS ds = new TiendaDatos.AlbaranClienteDS();
                int j = 0;

                // Clears the transferred flag on every delivery note of the invoice and saves
                // them, so they can be posted again.
                if (accion.VerContabilidad)
                {
                    AlbaranClienteCN.ObtenerTodosAlbFactura(ds, factura.NumeroFactura.Value, factura.SerieFactura, factura.EjercicioFactura.Value.ToString());
                    for(j=0;j<ds.ERP_ALBARAN_CLIENTE.Count;j++)
                    {
                        ds.ERP_ALBARAN_CLIENTE[j].albaranCliente_traspasado = false;

                    }
                    AlbaranClienteCN.ActualizarDatos(ds, mainSGI.DependActual);

                }

                // Runs on every confirmed dialog that did not return earlier. It reloads the notes
                // by the loaded row's fields into the same dataset and copies the Enviado and
                // Listado choices onto each one.
                AlbaranClienteCN.ObtenerTodosAlbFactura(ds, fila.albaranCliente_numeroFactura, fila.albaranCliente_serieFactura, fila.albaranCliente_facturaEjercicio);
                for(j=0;j<ds.ERP_ALBARAN_CLIENTE.Count;j++)
                {
                    ds.ERP_ALBARAN_CLIENTE[j].albaranCliente_Enviado= accion.Enviado;
                    ds.ERP_ALBARAN_CLIENTE[j].albaranCliente_Listado = accion.Listado;
                }

                AlbaranClienteCN.ActualizarDatos(ds, mainSGI.DependActual);


                // Mirrors the saved flags onto the loaded row.
                fila.albaranCliente_Enviado = accion.Enviado;
                fila.albaranCliente_Listado = accion.Listado;
            }

            accion.Dispose();

        }


        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            SeleccionFactura();
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            // Clears the previous query before reloading with the form's current filter, exigible
            // and calcula_estado settings. RefreshData then repaints the grid.
            erpFacturasEmitidasCollection1.QueryReset();
            erpFacturasEmitidasCollection1.Custom_Carga_Todas_Facturas_Con_Delegaciones(filtro, this.exigible,this.calcula_estado);
            this.gridView1.RefreshData();
           
           
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.SelectAll();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Ids come from the colIdFactura display text of each selected row and go to
            // frmpreviofacturae as a list.
            List<int>listaseleccionada= new List<int>();
            int i;
            int[] sel = gridView1.GetSelectedRows();

            for (i = 0; i < gridView1.SelectedRowsCount; i++)
            {                
                int idFactura = Convert.ToInt32(gridView1.GetRowCellDisplayText(sel[i], colIdFactura));
                listaseleccionada.Add(idFactura);
            }

            frmpreviofacturae f = new frmpreviofacturae(listaseleccionada);
            f.ShowDialog();
            f.Dispose(); 
        }

        private void btnDetallePago_Click(object sender, EventArgs e)
        {
            // Uses the focused row's id. int.Parse throws if that text is not a plain integer.
            galriVik.Buques.FrmBuquePago frmDetallePago = new galriVik.Buques.FrmBuquePago(int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colIdFactura)));
            frmDetallePago.ShowDialog();
            frmDetallePago.Dispose();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HiloNuevoCN hilo = new HiloNuevoCN();
            // Shows a progress window on another thread while the layout is restored. The lambda
            // builds the window there.
            hilo.HiloDeCarga( () => new galriVik.Genericas.frmBarraProgreso("Restaurando vista por defecto."));

            try
            {
                this.gridView1.RestoreLayoutFromStream(this.str);
                // Rewinds the saved layout stream, so the next restore reads it from the start
                // again.
                this.str.Seek(0, System.IO.SeekOrigin.Begin);

                // Both the success path and the catch call FinalizarHilo, so the progress window
                // is closed even when restoring fails.
                hilo.FinalizarHilo(5000);

                // Without coche.cfg the send-date column is disposed, and any error from that is
                // ignored.
                if (!FormBase.Existe_cfg("coche.cfg"))
                {
                    try
                    {
                        colfechaenvio.Dispose();
                    }
                    catch { }
                }


            }
            catch
            {
                hilo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }

        }

        /// <summary>
        /// Colours cells by content. Parse failures are swallowed, leaving the default appearance.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colpdte)
            {
                try
                {

                    decimal pdte = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colpdte));
                    decimal totalfra = decimal.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, coltotalcobrar));

                    // Pending equal to the total means nothing collected, so the cell is red. For
                    // example 100 of 100 is red, 40 of 100 is yellow, and 0 keeps the default
                    // colour.
                    if (pdte == totalfra && pdte != 0)
                    {
                        e.Appearance.BackColor = mainSGI.Color_Rojo;

                    }
                    if (pdte != totalfra && pdte != 0)
                    {
                        e.Appearance.BackColor = Color.Yellow;
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
                catch
                {

                }
            }

            if (e.Column == colestadocobro)
            {
                try
                {

                    string estadotxt = gridView1.GetRowCellDisplayText(e.RowHandle, colestadocobro);

                    // Matches the exact display text of the collection state. Any other text keeps
                    // the default look.
                    switch (estadotxt)
                    {
                        case "PENDIENTE":
                            e.Appearance.BackColor = mainSGI.Color_Rojo;
                            break;
                        case "PARCIAL":
                            e.Appearance.BackColor = Color.Yellow;
                            e.Appearance.ForeColor = Color.Black;
                            break;
                        case "COBRADO":
                            e.Appearance.BackColor = Color.White;
                            e.Appearance.ForeColor = Color.Black;
                            break;
                        case "VTO / RB EN CURSO":
                            e.Appearance.BackColor = Color.Green;
                            break;
                        case "VTO / RB CADUCADO":
                            e.Appearance.BackColor = Color.Violet;
                            break;
                        case "POSIBLE DEVOLUCIÓN":
                            e.Appearance.BackColor = Color.Orange;
                            e.Appearance.ForeColor = Color.Black;
                            break;
                        default:

                            break;
                    }
                }
                catch
                {

                }
            }
            if (e.Column==colIdLiquidacion)
            {
                string valor=gridView1.GetRowCellDisplayText(e.RowHandle, colIdLiquidacion);
                // A settlement id of -1 is painted with the same fore and back colour, so the
                // value does not show.
                if(valor=="-1")
                {
                    e.Appearance.BackColor=Color.Orange;
                    e.Appearance.ForeColor=Color.Orange;
                }
            }

            // The displayed text comes from colTipoOpera's value used as an index into
            // FacturasCN.Tipos_Operacion. A value that does not parse falls back to index 0.
            if(e.Column==NTipoOperacion)
            {
                string valor = gridView1.GetRowCellDisplayText(e.RowHandle, colTipoOpera);
                int dev=0;

                try
                {
                    dev=int.Parse(valor);                    
                }
                catch
                {
                    
                }

                e.DisplayText = FacturasCN.Tipos_Operacion[dev];
            }


        }

        private void btnmodifampli_Click(object sender, EventArgs e)
        {
            // Only checks that some row is selected, then opens the change form for the focused
            // row's id, with false as the second argument.
            if (this.gridView1.SelectedRowsCount > 0)
            {

                FrmCambiosFactura f = new FrmCambiosFactura(int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colIdFactura))
                    ,false);
                f.ShowDialog();
                f.Dispose();
            }
            else
                MessageBox.Show("Imposible Realizar la operación");

        }

        private bool configuracionValida()
        {
            bool configuracionValida = true;

            // A till code that is empty or "0" counts as not configured. The user is told to set
            // it, and false is returned.
            if (UsuarioData.Caja == "" || UsuarioData.Caja == "0")
            {
                MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information);
                configuracionValida = false;
            }

            return configuracionValida;
        }

    }
}
