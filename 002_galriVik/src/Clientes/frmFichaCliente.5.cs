/*
 * Handles the client record form's keyboard shortcuts, its recibo filters, the deletion and
 * editing of the client, and the contracts tab. The KeyUp handler routes keys to the same click
 * handlers that the toolbars use, and chooses them by which control has focus. Deletion, editing
 * and the contract actions all read the client row held in _datosCliente, and editing and saving
 * notes replace that row. Contracts live in contratosDS1 and are reached through ERP_CONTRATOS_BS.
 * Invoicing a contract runs in a fixed order: for each pending period it generates an albaran,
 * optionally a factura, optionally recibos through GeneraRecibos, and then saves the period rows
 * together at the end.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinDataSource;
using KeyData = TiendaComun.KeyData;


namespace galriVik.Clientes
{
    public partial class frmFichaCliente : FormBase
    {


    
     


  



        /// <summary>
        /// Form-level key router. Escape and the Alt shortcut are checked first and work with any
        /// control focused. Every other key is matched on the focused control's Name, so renaming a
        /// grid or tab control in the designer silently disables its shortcuts. Most branches only
        /// invoke an existing click handler and pass the key event along as its EventArgs.
        /// </summary>
        private void frmFichaCliente_KeyUp(object sender, KeyEventArgs e)
        {
          
            // Escape is checked before the name switch, so it closes the form through bSalir_Click
            // whatever control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }
            else if (e.Alt && e.KeyCode == KeyData.texporta)
            {
                e.Handled = true;
                // Both flags are flipped together, so one keystroke switches albaranes and
                // facturas between their two listing modes, and SeleccionVentas then reloads the
                // sales data with the new flags.
                _datosCliente.VerTodosAlbCliente = !_datosCliente.VerTodosAlbCliente;
                _datosCliente.VerTodasFactCliente = !_datosCliente.VerTodasFactCliente;
                SeleccionVentas();
            }
            else
            {
              
                // Only the top-level branches and the default case set e.Handled. Keys matched in
                // the grid and tab cases below run their action but are not marked handled.
                switch (ActiveControl.Name)
                {
                    // Each grid case maps the shared KeyData keys to that grid's own toolbar
                    // buttons, so the same key does a different thing depending on which list is
                    // focused.
                    case "eRP_PRESUPUESTODataGridView":
                        if (e.KeyCode == KeyData.tnuevo)
                        {
                            tsAddPresup_Click(sender, e);
                        }
                        else if (e.KeyCode == KeyData.telimina)
                        {
                            btteliminarpresup_Click(sender, e);
                        }
                        else if (e.KeyCode == KeyData.texporta)
                        {
                            tsExportExcelPresup_Click(sender, e);
                        }
                        else if (e.KeyCode == KeyData.tedita)
                        {
                            tsGenPedido_Click(sender, e);
                        }
                        else if (e.KeyCode == KeyData.trefrescar)
                        {
                            tsbttGenAlbaran_Click(sender, e);
                        }
                        else if (e.KeyCode == KeyData.tbusca)
                        {
                            tsbfiltrar_Click(sender, e);
                        }

                        break;
                    // Pedidos have no mapping for KeyData.tedita, unlike presupuestos.
                    case "eRP_PEDIDO_CLIENTEDataGridView":
                        if (e.KeyCode == KeyData.tnuevo)
                        {
                            tsAddPedido_Click(sender, e);
                        }
                        else if (e.KeyCode == KeyData.telimina)
                        {
                            btneliminarpedido_Click(sender, e);
                        }
                        else if (e.KeyCode == KeyData.texporta)
                        {
                            tsExportPedido_Click(sender, e);
                        }
                        else if (e.KeyCode == KeyData.trefrescar)
                        {
                            bttgenAlbPed_Click(sender, e);
                        }
                        else if (e.KeyCode == KeyData.tbusca)
                        {
                            toolStripButton1_Click(sender, e);
                        }
                        break;
                    // Albaranes add KeyData.timprime, which opens the line detail through
                    // btnalbaranDetalle_Click.
                    case "eRP_ALBARAN_CLIENTEDataGridView":
                        if (e.KeyCode == KeyData.tnuevo)
                        {
                            tsAddAlbaran_Click(sender, e);
                        }
                        else if (e.KeyCode == KeyData.telimina)
                        {
                            bindingNavigatorDeleteItem_Click(sender, e);
                        }
                        else if (e.KeyCode == KeyData.texporta)
                        {
                            tsExporAlb_Click(sender, e);
                        }
                        else if (e.KeyCode == KeyData.timprime)
                        {
                            btnalbaranDetalle_Click(sender, e);
                        }
                        else if (e.KeyCode == KeyData.trefrescar)
                        {
                            tsbttFacturacion_Click(sender, e);
                        }
                        else if (e.KeyCode == KeyData.tbusca)
                        {
                            toolStripButton2_Click(sender, e);
                        }
                        break;
                    

                    // For this grid KeyData.ttarifa means modify, and it calls tsModCtco_Click.
                    case "cargarFacturasAsociadasDataGridView":
                        if (e.KeyCode == KeyData.tnuevo)
                        {
                            tsAddCtco_Click(sender, e);
                        }
                        else if (e.KeyCode == KeyData.telimina)
                        {
                            tsSupCtco_Click(sender, e);

                        }
                        else if (e.KeyCode == KeyData.ttarifa)
                        {
                            tsModCtco_Click(sender, e);
                        }
                        break;
                    // The bank grid uses the same add, modify and delete pattern as the case
                    // above, calling the bank handlers instead.
                    case "cargarBancosClienteDataGridView":
                        if (e.KeyCode == KeyData.tnuevo)
                        {
                            tsAddBanco_Click(sender, e);
                        }
                        else if (e.KeyCode == KeyData.ttarifa)
                        {
                            tsModBanco_Click(sender, e);
                        }
                        else if (e.KeyCode == KeyData.telimina)
                        {
                            tsbttDelBanco_Click(sender, e);
                        }
                        break;
                    // When the tab header itself has focus, the selected tab index chooses the key
                    // map. This lets the shortcuts work before the user has clicked into a grid.
                    case "tbVentasGen":
                        switch (tbVentasGen.SelectedIndex)
                        {
                            // Index 0 repeats the eRP_PRESUPUESTODataGridView mapping.
                            case 0:
                                if (e.KeyCode == KeyData.tnuevo)
                                {
                                    tsAddPresup_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.telimina)
                                {
                                    btteliminarpresup_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.texporta)
                                {
                                    tsExportExcelPresup_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.tedita)
                                {
                                    tsGenPedido_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.trefrescar)
                                {
                                    tsbttGenAlbaran_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.tbusca)
                                {
                                    tsbfiltrar_Click(sender, e);
                                }
                                break;
                            // Index 1 repeats the eRP_PEDIDO_CLIENTEDataGridView mapping.
                            case 1:
                                if (e.KeyCode == KeyData.tnuevo)
                            {
                                tsAddPedido_Click(sender, e);
                            }
                            else if (e.KeyCode == KeyData.telimina)
                            {
                                btneliminarpedido_Click(sender, e);
                            }
                            else if (e.KeyCode == KeyData.texporta)
                            {
                                tsExportPedido_Click(sender, e);
                            }
                            else if (e.KeyCode == KeyData.trefrescar)
                            {
                                bttgenAlbPed_Click(sender, e);
                            }
                            else if (e.KeyCode == KeyData.tbusca)
                            {
                                toolStripButton1_Click(sender, e);
                            }
                                break;
                            // Index 2 repeats the eRP_ALBARAN_CLIENTEDataGridView mapping.
                            case 2:
                                if (e.KeyCode == KeyData.tnuevo)
                                {
                                    tsAddAlbaran_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.telimina)
                                {
                                    bindingNavigatorDeleteItem_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.texporta)
                                {
                                    tsExporAlb_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.timprime)
                                {
                                    btnalbaranDetalle_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.trefrescar)
                                {
                                    tsbttFacturacion_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.tbusca)
                                {
                                    toolStripButton2_Click(sender, e);
                                }
                                break;
                            // Index 3 is the factura page. Its KeyData.tnuevo calls
                            // tsAddAlbaran_Click, KeyData.trefrescar shows lines and
                            // KeyData.ttarifa shows recibos.
                            case 3:
                                if (e.KeyCode == KeyData.tnuevo)
                                {
                                    tsAddAlbaran_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.telimina)
                                {
                                    btneliminarfactura_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.texporta)
                                {
                                    tsExpoExc_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.timprime)
                                {
                                    tsbImprimir_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.trefrescar)
                                {
                                    btnverLineas_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.ttarifa)
                                {
                                    btnverrecibos_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.tbusca)
                                {
                                    toolStripButton3_Click(sender, e);
                                }
                                break;
                            // Index 4 repeats the cargarFacturasAsociadasDataGridView mapping. Any
                            // other index falls out of the switch with no action.
                            case 4:
                                if (e.KeyCode == KeyData.tnuevo)
                                {
                                    tsAddCtco_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.telimina)
                                {
                                    tsSupCtco_Click(sender, e);

                                }
                                else if (e.KeyCode == KeyData.ttarifa)
                                {
                                    tsModCtco_Click(sender, e);
                                }
                                break;
                        }
                        break;
                    case "tabControl3":
                        // tabControl3 has mappings only for indexes 1 and 2. With index 0
                        // selected, keys pressed on this tab control do nothing.
                        switch (tabControl3.SelectedIndex)
                        {
                         
                            case 1:
                                if (e.KeyCode == KeyData.tnuevo)
                                {
                                    tsAddBanco_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.ttarifa)
                                {
                                    tsModBanco_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.telimina)
                                {
                                    tsbttDelBanco_Click(sender, e);
                                }
                                break;
                            // Index 2 drives the recibo list filters defined below: pending, paid,
                            // or all.
                            case 2:
                                if (e.KeyCode == KeyData.tinserta)
                                {
                                    bPdtesPago_Click(sender, e);
                                }
                                else if ((e.KeyCode == KeyData.tguarda) && (!e.Control))
                                {
                                    // Reached only without Ctrl, so Ctrl with the KeyData.tguarda
                                    // key is left for other handling.
                                    toolStripButton11_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.tedita)
                                {
                                    bVerTodos_Click(sender, e);
                                }
                                break;
                        }
                        break;
                    // tabControl4 maps add, modify and delete for its two pages onto two separate
                    // sets of numbered toolbar buttons.
                    case "tabControl4":
                        switch (tabControl4.SelectedIndex)
                        {
                            case 0:
                                if (e.KeyCode == KeyData.tnuevo)
                                {
                                    toolStripButton4_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.ttarifa)
                                {
                                    toolStripButton5_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.telimina)
                                {
                                    toolStripButton6_Click(sender, e);
                                }
                                break;
                            case 1:
                                if (e.KeyCode == KeyData.tnuevo)
                                {
                                    toolStripButton7_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.ttarifa)
                                {
                                    toolStripButton8_Click(sender, e);
                                }
                                else if (e.KeyCode == KeyData.telimina)
                                {
                                    toolStripButton9_Click(sender, e);
                                }
                                break;
                        }
                        break;
                    default:
                        // For any other focused control, KeyData.tguarda without Ctrl opens the
                        // edit dialog and KeyData.telimina starts client deletion.
                        if ((e.KeyCode == KeyData.tguarda) && (!e.Control))
                        {
                            e.Handled = true;
                            bEditar_Click(sender, e);
                        }
                        else if (e.KeyCode == KeyData.telimina)
                        {
                            e.Handled = true;
                            bBorrar_Click(sender, e);
                        }
                        else if (e.KeyCode == KeyData.ttarifa)
                        {
                            // KeyData.ttarifa is only marked handled here and triggers no action.
                            e.Handled = true;
                        }
                        else if (e.KeyCode == Keys.Escape)
                        {
                            e.Handled = true;
                            bSalir_Click(sender, e);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Has an empty body, so the button does nothing.
        /// </summary>
        private void tsbttEnvioMail_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Limits the recibo list to unpaid rows.
        /// </summary>
        private void bPdtesPago_Click(object sender, EventArgs e)
        {
            // The column name is taken from the typed dataset rather than a literal, so the filter
            // keeps working if the column is renamed there.
            eRP_RECIBOBindingSource.Filter = "(" + reciboDS.ERP_RECIBO.recibo_pagadoColumn.ColumnName + " = FALSE)";
        }

        /// <summary>
        /// Limits the recibo list to paid rows. This is the opposite of bPdtesPago_Click, and both
        /// replace any earlier filter.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            eRP_RECIBOBindingSource.Filter = "(" + reciboDS.ERP_RECIBO.recibo_pagadoColumn.ColumnName + " = TRUE)";
        }

        private void bVerTodos_Click(object sender, EventArgs e)
        {
            // An empty filter removes the paid or unpaid restriction and shows every loaded recibo
            // again.
            eRP_RECIBOBindingSource.Filter = "";
            marcarRegistrosVencenMesActual();

        }

        /// <summary>
        /// Fills cell 6 with a document type name, derived from the numeric code in cell 5. It does
        /// this work only while column 2 of the row is being formatted, so it runs once per row
        /// paint.
        /// </summary>
        private void dgPagosCuenta_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if(e.ColumnIndex==2)
            {
                // Rows whose cell 5 is null or empty are skipped, so cell 6 keeps whatever value
                // it already has.
                if(dgPagosCuenta.Rows[e.RowIndex].Cells[5].Value!=null && dgPagosCuenta.Rows[e.RowIndex].Cells[5].Value.ToString()!="")
                {
                    // The code maps as follows: 1 gives "Presupuesto", 2 gives "Albaran" and 3
                    // gives "Factura". Any other number leaves cell 6 unchanged. int.Parse throws
                    // on non-numeric text.
                    switch (int.Parse(dgPagosCuenta.Rows[e.RowIndex].Cells[5].Value.ToString()))
                    {
                        case 2:
                            dgPagosCuenta.Rows[e.RowIndex].Cells[6].Value = "Albaran";
                            break;

                        case 3:
                            dgPagosCuenta.Rows[e.RowIndex].Cells[6].Value = "Factura";
                            break;

                        case 1:
                            dgPagosCuenta.Rows[e.RowIndex].Cells[6].Value = "Presupuesto";
                            break;

                    }
                }
            }
        }

        /// <summary>
        /// Deletes the client only when no related records exist. esvalido starts true, and any of
        /// the eight checks below can clear it. A No answer returns at once without checking
        /// anything.
        /// </summary>
        private void bBorrar_Click(object sender, EventArgs e)
        {
            bool esvalido = true;
            if (MessageBox.Show("¿Está seguro de borrar el cliente? Sólo se podrá borrar si el cliente no tiene registros asociados (facturas, albaranes, etc.)", "Atención", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The first seven checks read counts through properties of _datosCliente. A single
                // non-empty set is enough to block the deletion.
                if (_datosCliente.PresupuestosAsociados.ERP_PRESUPUESTO.Count > 0)
                {
                    esvalido = false;
                }

                if (_datosCliente.CargarAlbaranesAsociados.ERP_ALBARAN_CLIENTE.Count > 0)
                {
                    esvalido = false;
                }
                if (_datosCliente.CargarBancosCliente.Count > 0)
                {
                    esvalido = false;
                }
                if (_datosCliente.CargarFacturasAsociadas.ERP_FACTURA_CLIENTE.Count > 0)
                {
                    esvalido = false;
                }
                if (_datosCliente.CargarRecibosCliente.ERP_RECIBO.Count > 0)
                {
                    esvalido = false;
                }

                if (_datosCliente.CargarPedidosAsociados.ERP_PEDIDO_CLIENTE.Count > 0)
                {
                    esvalido = false;
                }
                if (_datosCliente.CargarContactosCliente.ERP_CONTACTO.Count > 0)
                {
                    esvalido = false;
                }
                // Projects are not reached through _datosCliente. They are loaded into a fresh
                // ProyectosDS by cliente_codigo just for this check.
                ProyectosDS tmp = new ProyectosDS();
                ProyectosCN.CargarTodosProyectosCliente(tmp, _datosCliente.cliente_codigo);
                if (tmp.ERP_PROYECTOS.Count > 0)
                {
                    esvalido = false;
                }
            }
            else
            {
                return;
            }

            if (!esvalido)
            {
                MessageBox.Show("No puede borrar el cliente ya que tiene datos relacionados");
            }
            else
            {
                // The client is loaded again by cliente_codigo into a separate dataset, and the
                // deletion is applied to that copy rather than to _datosCliente. The form then
                // closes, because it no longer has a record to show.
                ClienteDS dsTemp = new ClienteDS();
                ClienteCN.CargarCliente(dsTemp, _datosCliente.cliente_codigo);
                // Delete only marks the row. ClienteCN.ActualizarDatos on the next line receives
                // the dataset with that deleted row.
                dsTemp.ERP_CLIENTE[0].Delete();

               
                ClienteCN.ActualizarDatos(dsTemp);
                Close();
               
            }
        }

        private void tCodGrupoTarifa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
           
        }

        private void tCodTarifa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
           
        }

        private void tCodZonaTarifa_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
          
        }

        

        /// <summary>
        /// Opens the client editor as a modal dialog. The dialog's borrado flag decides whether
        /// this form closes or reloads afterwards.
        /// </summary>
        private void bEditar_Click(object sender, EventArgs e)
        {
            frmNuevoCliente2 frmN = new frmNuevoCliente2(_datosCliente.cliente_id, true);
            frmN.ShowDialog();
            frmN.Dispose();
            // If the editor deleted the client, listeners are told through onCambioDatosClientes
            // and this form closes.
            if(frmN.borrado==true)
            {
                onCambioDatosClientes(e);
                this.Close();
            }
            else
            {
                // Otherwise the row is reloaded by cliente_id so that _datosCliente reflects the
                // saved edits. recargar refreshes the form, and then listeners are notified.
                ClienteDS Ds = new ClienteDS();
                ClienteCN.CargarCliente(Ds, _datosCliente.cliente_id);
                _datosCliente = Ds.ERP_CLIENTE[0];
                recargar();
                onCambioDatosClientes(e);
            }
           
        }

        private void tCodGrupoTarifa_TextChanged(object sender, EventArgs e)
        {

        }

        

        #region Contratos
        private void tbpContratos_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the selected contract for editing and then reloads the client's contracts into
        /// contratosDS1.
        /// </summary>
        private void dgContratos_DoubleClick(object sender, EventArgs e)
        {
            // Both checks must pass: the grid has rows, and it has a current row index. The
            // contract row itself is taken from ERP_CONTRATOS_BS.Current, not from the grid.
            if (dgContratos.RowCount > 0)
                if (dgContratos.CurrentRow.Index != -1)
                {
                    ContratosDS.ERP_CONTRATO_CLIENTERow filaContrato = (ContratosDS.ERP_CONTRATO_CLIENTERow)((DataRowView)ERP_CONTRATOS_BS.Current).Row;
                    galriVik.Contratos.frmDatosContrato frmD = new galriVik.Contratos.frmDatosContrato(filaContrato);
                    frmD.ShowDialog(this);
                    frmD.Dispose();
                    // The reload runs after the dialog closes, whatever the dialog did, so the
                    // grid always shows the stored contracts.
                    ContratosCN.ObtenerContratosCliente(contratosDS1, _datosCliente.cliente_codigo);
                }
        }

        /// <summary>
        /// Creates a contract row that is pre-filled from the client. The row is added to
        /// contratosDS1 before the editor opens, so the editor receives a row that is already
        /// attached to the table.
        /// </summary>
        private void bNuevoContrato_Click(object sender, EventArgs e)
        {

            ContratosDS.ERP_CONTRATO_CLIENTERow fila = contratosDS1.ERP_CONTRATO_CLIENTE.NewERP_CONTRATO_CLIENTERow();
            // ClienteCN.InsertarDatosClienteContrato fills the new row using cliente_codigo, and
            // it does so before the row is added to the table.
            ClienteCN.InsertarDatosClienteContrato(_datosCliente.cliente_codigo, fila);
            contratosDS1.ERP_CONTRATO_CLIENTE.AddERP_CONTRATO_CLIENTERow(fila);

            galriVik.Contratos.frmDatosContrato frmD = new galriVik.Contratos.frmDatosContrato(fila);
            frmD.ShowDialog(this);
            frmD.Dispose();
            // Reloading replaces the in-memory row with whatever the editor stored.
            ContratosCN.ObtenerContratosCliente(contratosDS1, _datosCliente.cliente_codigo);
        }

        private void bFacturarContratos_Click(object sender, EventArgs e)
        {
            // With no contract selected the button does nothing and no dialog is shown.
            if (ERP_CONTRATOS_BS.Current != null)
            {
                galriVik.Contratos.frmFacturar frmF = new galriVik.Contratos.frmFacturar();
                frmF.ShowDialog(this);
                if (frmF.DialogResult == DialogResult.OK)
                {
                    try
                    {
                        ContratosDS.ERP_CONTRATO_CLIENTERow filaContrato = (ContratosDS.ERP_CONTRATO_CLIENTERow)((DataRowView)ERP_CONTRATOS_BS.Current).Row;
                        Cursor = Cursors.WaitCursor;
                        ContratosDS tmp = new ContratosDS();
                        // The cut-off date is built as a day/month/year string from
                        // Funciones.WorkDay and the current month and year. DateTime.Parse reads
                        // it in the current culture's date order.
                        ContratosCN.ObtenerPendientesContrato(tmp, DateTime.Parse(TiendaComun.Funciones.WorkDay + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000")), filaContrato.contratoCliente_Id);

                        // An empty result returns from inside the try. The finally block still
                        // restores the cursor.
                        if (tmp.ERP_CONTRATO_PERIODOS.Count == 0)
                        {
                            MessageBox.Show("No hay nada pendiente de facturar a dia de hoy");
                            return;
                        }
                        string error = "";
                        int numerofactura = 0;
                        // Each pending period produces its own albaran, so three pending periods
                        // give three albaranes and, depending on the options, three facturas.
                        foreach (ContratosDS.ERP_CONTRATO_PERIODOSRow fila in tmp.ERP_CONTRATO_PERIODOS)
                        {
                            AlbaranClienteDS dsAlbaran = new AlbaranClienteDS();
                            // The new AlbaranClienteDS is replaced straight away by the dataset
                            // that GeneraDatosContrato returns. ActualizarDatos then stores it
                            // under mainSGI.DependActual.
                            dsAlbaran = AlbaranClienteCN.GeneraDatosContrato(fila.contfact_contrato_fk);
                            AlbaranClienteCN.ActualizarDatos(dsAlbaran, mainSGI.DependActual);
                            // The period row records which albaran it produced, by number, serie
                            // and ejercicio. These values feed the factura step below.
                            fila.contfact_albarannum = dsAlbaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Num;
                            fila.contfact_albaranserie = dsAlbaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Serie;
                            fila.contfact_albaranejercicio = dsAlbaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Ejercicio;

                            if (frmF.todo)
                            {
                                // The next number is taken for the albaran's ejercicio and serie,
                                // and passed by ref. The value held after FacturarAlbaranCliente
                                // returns is the one stored as contfact_factnum.
                                numerofactura = FacturasCN.SiguienteNumFactura(fila.contfact_albaranejercicio, fila.contfact_albaranserie);

                                // The factura inherits the period's date and the albaran's serie.
                                // The id array holds -1 followed by the single albaran id.
                                FacturasCN.FacturarAlbaranCliente(ref numerofactura, fila.contfact_fecha, fila.contfact_albaranserie, ref error, new int[] { -1, dsAlbaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id });
                                fila.contfact_factnum = numerofactura;
                                fila.contfact_factserie = fila.contfact_albaranserie;
                                fila.contfact_factejercicio = fila.contfact_albaranejercicio;
                                GeneraRecibos(fila.contfact_contrato_fk,fila);
                            }
                            else if (frmF.albfac)
                            {
                                numerofactura = FacturasCN.SiguienteNumFactura(fila.contfact_albaranejercicio, fila.contfact_albaranserie);

                                FacturasCN.FacturarAlbaranCliente(ref numerofactura, fila.contfact_fecha, fila.contfact_albaranserie, ref error, new int[] { -1, dsAlbaran.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id });
                                fila.contfact_factnum = numerofactura;
                                fila.contfact_factserie = fila.contfact_albaranserie;
                                fila.contfact_factejercicio = fila.contfact_albaranejercicio;
                            }



                        }
                        // The period rows, now holding their albaran and factura references, are
                        // saved only here, once every period is done. An exception in the loop
                        // jumps to the catch and skips this save, although the per-period
                        // ActualizarDatos and facturation calls made before it have already run.
                        ContratosCN.ActualizarDatos(tmp);
                        MessageBox.Show("Documentos generados correctamente");
                    }
                    catch(Exception ex)
                    {
                        MessageBox.Show("Error al generar los documentos: " + ex.ToString());
                    }
                    finally
                    {
                        // The cursor is reset on success, on the early return and after an error.
                        Cursor = Cursors.Default;
                    }
                }
                frmF.Dispose();

            }
        }

        /// <summary>
        /// Splits a period's factura into recibos according to the contract's payment condition. It
        /// saves the recibos first, then reloads them by factura, and finally links each one to the
        /// factura through ERP_FACTURA_RECIBO.
        /// </summary>
        private void GeneraRecibos(int idContrato,ContratosDS.ERP_CONTRATO_PERIODOSRow fila)
        {

            // The contract is looked up in contratosDS1, so it must be loaded there.
            // bFacturarContratos_Click gets its id from a contfact_contrato_fk value.
            ContratosDS.ERP_CONTRATO_CLIENTERow filaContrato = contratosDS1.ERP_CONTRATO_CLIENTE.FindBycontratoCliente_Id(idContrato);
            CondPagoDS.ERP_CONDICION_PLAZORow filaCondPago = null;
            CondPagoDS dsCond = new CondPagoDS();

            // Without a payment condition, a message is shown and nothing is created. The caller
            // still goes on with the remaining periods.
            if (filaContrato.IscontratoCliente_condicionpago_fkNull())
            { mbox.msgbox("Los recibos no han podido ser generados ya que no se han establecido las condiciones de pago del cliente", "Atención", false); return; }
             CondPagoCN.CargarCondicionPago(dsCond, filaContrato.contratoCliente_condicionpago_fk);
            // Only the first plazo row of the loaded condition is used.
            filaCondPago = dsCond.ERP_CONDICION_PLAZO[0];

            int formapago = filaContrato.contratoCliente_formapago_fk;

            ReciboDS Ds = new ReciboDS();
            
            ContratosDS dsTemp=new ContratosDS();
                ContratosCN.CargarContrato(dsTemp, filaContrato.contratoCliente_Id);

            DataSet dst = new DataSet();
            decimal totalsiniva;
            totalsiniva = 0;
            decimal totalconiva;
            totalconiva = 0;
            // ObtenerDesgloseIva fills both totals through ref from the contract's lines. The
            // DataSet it returns is kept in dst.
            dst = ContratosCN.ObtenerDesgloseIva(dsTemp.ERP_CONTRATO_CLIENTE_LINEAS, ref totalsiniva, ref totalconiva);

            // The sum of both totals is split evenly across the instalments. For example, totals
            // of 100 and 121 over 3 plazos give 221 / 3 = 73.666…, as a decimal, for each recibo.
            // A plazo count of zero throws DivideByZeroException, which the caller's catch
            // reports.
            decimal cantidadPlazo = (totalsiniva + totalconiva) / filaCondPago.condicion_numeroplazos;
            ReciboDS.ERP_RECIBORow recibo;


            DateTime fechaPlazo;
            DateTime fechaFactura = DateTime.Now;
            bool esPagado = false;

            esPagado = false;
            fechaFactura = fila.contfact_fecha;

          
                // Due dates step from the invoice date. With diasPrimerPlazo 30 and diasEntrePlazo
                // 30, three recibos fall 30, 60 and 90 days after contfact_fecha.
                fechaPlazo = fechaFactura.AddDays(filaCondPago.condicion_diasPrimerPlazo);
            FacturaReciboDS dsfr = new FacturaReciboDS();
            // The loop runs from 1 to condicion_numeroplazos inclusive, creating one recibo per
            // plazo.
            for (int i = 1; i <= filaCondPago.condicion_numeroplazos; i++)
            {
                recibo = Ds.ERP_RECIBO.NewERP_RECIBORow();
                recibo.recibo_contabilizado = false;
                
                recibo.recibo_cantidad = cantidadPlazo;
                recibo.recibo_facturaEjercicio = fila.contfact_factejercicio;
                recibo.recibo_facturaNumero = fila.contfact_factnum;
                
                recibo.recibo_facturaSerie = fila.contfact_factserie;
                recibo.recibo_fCreacion = fechaFactura;
                recibo.recibo_femision = fechaPlazo;
                recibo.recibo_fModificacion = System.DateTime.Now;
                recibo.recibo_pagado = esPagado;
                recibo.recibo_userCrea = EmpresaData.Usuario;
                // The client name on the recibo prefers the contract's razón social, then its
                // nombre. If both are null, recibo_cliente is left unset.
                if (!filaContrato.IscontratoCliente_clirazonSocialNull())
                    recibo.recibo_cliente = filaContrato.contratoCliente_clirazonSocial;
                else if (!filaContrato.IscontratoCliente_clinombreNull())
                    recibo.recibo_cliente = filaContrato.contratoCliente_clinombre;
                recibo.recibo_userModifica = EmpresaData.Usuario;
                recibo.recibo_formapago_fk = formapago;
                recibo.recibo_estado = EmpresaData.ESTADORECIBODEFECTO;
                // The mark column stores image index 3 of imgmarcas as bytes, so the image list
                // must hold at least four images.
                recibo.recibo_marca1 = Funciones.ImageToByte(imgmarcas.Images[3]);
                // The default state is checked inside the loop. A missing state returns before Ds
                // is saved, so no recibo of this period is stored, even one that was already
                // built.
                EstadoReciboDS dsEdoRecibo = new EstadoReciboDS();
                //colocar el estado del recibo a en cobro
                if (EmpresaData.ESTADORECIBODEFECTO > 0)

                    EstadoRecibosCN.cargarEstado(dsEdoRecibo, EmpresaData.ESTADORECIBODEFECTO);
                else
                {
                    MessageBox.Show("Atención, no existen estados de recibos. Agrege nuevos estados de recibos en el menú Tablas Auxiliares y seleccione el estado de recibo por defecto para la empresa actual. El proceso de generar recibos no puede continuar");
                    return;
                }
               
                // A configured default id that loads no row is treated the same as having no
                // default state.
                if (dsEdoRecibo.ERP_ESTADO_RECIBO.Count > 0)
                    recibo.recibo_estado_nombre = dsEdoRecibo.ERP_ESTADO_RECIBO[0].estado_nombre;
                else
                {
                    MessageBox.Show("Atención, no existen estados de recibos. Agrege nuevos estados de recibos en el menú Tablas Auxiliares y seleccione el estado de recibo por defecto para la empresa actual. El proceso de generar recibos no puede continuar");
                    return;
                }
                Ds.ERP_RECIBO.AddERP_RECIBORow(recibo);
                // Advancing after the row is added means the first recibo keeps the first-plazo
                // date.
                fechaPlazo = fechaPlazo.AddDays(filaCondPago.condicion_diasEntrePlazo);
            }
            // The recibos are stored under the contract's client code before they are linked. They
            // must be reloaded next to obtain their recibo_id values.
            ReciboCN.ActualizarDatos(Ds, filaContrato.contratoCliente_CodCliente);
            ReciboDS Dsmomento;
            Dsmomento = new ReciboDS();
            // The recibos are fetched back by factura number, serie and ejercicio, and each one
            // that is returned gets a link row.
            ReciboCN.CargarRecibosFactura(Dsmomento, fila.contfact_factnum, fila.contfact_factserie, fila.contfact_factejercicio);
            FacturaReciboDS.ERP_FACTURA_RECIBORow filaFactRecibo;
            foreach (ReciboDS.ERP_RECIBORow filaR in Dsmomento.ERP_RECIBO)
            {
                filaFactRecibo = dsfr.ERP_FACTURA_RECIBO.NewERP_FACTURA_RECIBORow();
                // The factura key is a slash-joined string: number 12 with serie "A" gives "12/A/"
                // followed by the ejercicio.
                filaFactRecibo.ERP_facturaRecibo_factura = fila.contfact_factnum + "/" + fila.contfact_factserie + "/" + fila.contfact_factejercicio;
                filaFactRecibo.ERP_facturaRecibo_observaciones = "NADA";
                filaFactRecibo.ERP_facturaRecibo_recibo = filaR.recibo_id;
                dsfr.ERP_FACTURA_RECIBO.AddERP_FACTURA_RECIBORow(filaFactRecibo);
            }
            // All link rows are saved together after the loop.
            FacturaReciboCN.ActualizarDatos(dsfr);
        }

       


        /// <summary>
        /// Deletes the selected contract after two confirmations. Contracts that have collected
        /// plazos are refused.
        /// </summary>
        private void bBorrarContrato_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea borrar el contrato seleccionado", "Atención", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (ERP_CONTRATOS_BS.Current != null)
                {
                    string avisoMensaje = "";
                    ContratosDS.ERP_CONTRATO_CLIENTERow fila = (ContratosDS.ERP_CONTRATO_CLIENTERow)((DataRowView)ERP_CONTRATOS_BS.Current).Row;
                    avisoMensaje += "Se eliminará el contrato seleccionado,¿Desea Continuar?";

                    // Any count above zero from ExistenPlazosCobrados blocks the deletion before
                    // the second confirmation is shown.
                    if (TiendaNegocio.ContratosCN.ExistenPlazosCobrados(fila.contratoCliente_Id) > 0)
                    {
                        MessageBox.Show("El contrato no puede eliminarse ya que existen documentos relacionados");
                        return;
                    }
                    if (MessageBox.Show(avisoMensaje, "Contrato Cliente", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        // RemoveCurrent removes the row through the binding source.
                        // ContratosCN.ActualizarDatos then saves contratosDS1 with that removal.
                        ERP_CONTRATOS_BS.RemoveCurrent();
                        ContratosCN.ActualizarDatos(contratosDS1);
                        // The table is cleared before the reload, so the grid is rebuilt from
                        // stored data.
                        contratosDS1.Clear();
                        ContratosCN.ObtenerContratosCliente(contratosDS1, _datosCliente.cliente_codigo);
                    }
                }
            }
        }

        private void cliente_telefono1TextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void tbInformacion_Click(object sender, EventArgs e)
        {
           
        }

        private void cliente_condicionPago_fkComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void cbEjer1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbEjer2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void label18_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// SelectionChangeCommitted fires only when the user changes the selection, not when the
        /// code sets it, so loading the combos does not trigger statistics.
        /// </summary>
        private void cbEjer1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The second argument tells Estadisticas which of the two ejercicio selectors, 1 or 2,
            // the text came from.
            Estadisticas(cbEjer1.Text, 1);
        }

        private void cbEjer2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Estadisticas(cbEjer2.Text, 2);
        }

        private void cbEjer2_Validated(object sender, EventArgs e)
        {
        
        }

        private void bRecalcular_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Saves only the observation text. A fresh copy of the client is loaded, so any other
        /// unsaved edits on the form are not written.
        /// </summary>
        private void bActualizar_Click(object sender, EventArgs e)
        {
            ClienteDS Ds = new ClienteDS();
            ClienteCN.CargarCliente(Ds, _datosCliente.cliente_id);
            ClienteDS.ERP_CLIENTERow Fila = Ds.ERP_CLIENTE[0];
            Fila.cliente_observacion = this.cliente_observacionTextBox.Text;
            ClienteCN.ActualizarDatos(Ds);
            // _datosCliente is replaced by the saved row, so later actions see the new
            // observation.
            _datosCliente = Fila;
            mbox.msgbox("Datos actualizados", false);
        }



        #endregion

        /// <summary>
        /// Designer-pattern disposal: components are released only when disposing is true, and the
        /// base form is disposed in every case.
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
