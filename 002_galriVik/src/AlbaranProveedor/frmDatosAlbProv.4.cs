/*
 * Handles the supplier delivery note form's keyboard shortcuts, saving, invoicing and receipt
 * generation. The key-up handler sends function keys and Ctrl combinations to the form's button
 * handlers. guarda_todo and guarda_serie check the header, write albaranProvDS through
 * AlbaranProveedorCN.ActualizarDatos, and then rebuild the dataset from the database by id.
 * Invoicing takes one of two paths, chosen by KeyData.Soy_Syvavo: it either links an existing
 * supplier invoice picked from a selector, or it collects invoice data in frmFacturaProv and lets
 * GeneraRecibo create the invoice and its receipts. The Tecla flag is shared between the series
 * validation and the key-up handler, so the key release that dismisses a validation message is not
 * taken as a command.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;

namespace galriVik.AlbaranProveedor
{
    public partial class frmDatosAlbProv : ControlFormulario.FormBase
    {
        /// <summary>
        /// Sends key releases to commands. Each test runs in turn and is not exclusive. The header
        /// shortcuts (Ctrl+G, Escape, focus movement, export) act in any state. Every test after
        /// the groupBox1 check runs only while that group is enabled. Most shortcuts are compared
        /// against KeyData fields rather than fixed keys, so the actual keys are whatever those
        /// fields hold.
        /// </summary>
        private void frmDatosAlbProv_KeyUp(object sender, KeyEventArgs e)
        {
               // Tecla is set by albProveedor_SerieTextBox_Validating just before it shows a
               // message. The next key release is swallowed here, usually the one that closed that
               // message. The flag is cleared and pending SendKeys input is flushed, so that key
               // does not also trigger a shortcut.
               if (this.Tecla)
               {

                   this.Tecla = false;
                   SendKeys.Flush();
                   return;
               }

                // Ctrl+G unlocks an existing delivery note for editing and does nothing on a new
                // one. A user whose role code is 2 may go on, but only after Comprueba_Pass
                // succeeds. Any other role gets a refusal message, and the controls stay locked.
                if (e.Control && e.KeyCode == Keys.G && !this.bNuevo)
                {
                    e.Handled = true;
                    if (UsuarioCN.devuelve_rol_Usuario_codigo(mainSGI.DependActual.ToString()) == 2)
                    {
                        string st = mainSGI.DependActual.ToString();
                        if (Comprueba_Pass(st) == false) return;
                    }
                    else
                    {
                        MessageBox.Show("Imposible Modifiacar el albaran de proveedor, consulte a su administrador");
                        return;
                    }
                    this.desactiva_controles(false);
                }

               // Escape goes through bSalir_Click, which closes the form. The remaining tests
               // still run for this key.
               if (e.KeyCode == Keys.Escape)
               {
                   bSalir_Click(bSalir, new System.EventArgs());
                   e.Handled = true;
               }

                // Enter, Down and Up move focus through mcontrol(1) instead of doing their usual
                // job. The lines grid and the observations rich text box are excluded, so those
                // two controls keep their own handling of these keys.
                if ((e.KeyCode == Keys.Return
                    || e.KeyCode == Keys.Down
                    || e.KeyCode == Keys.Up)
                      && this.ActiveControl != null
                     && this.ActiveControl.Name != "eRP_ALB_PROV_LINEASDataGridView"
                    && this.ActiveControl.Name != "richTextBoxobservacion")
                {
                    e.Handled = true;
                    
                    mcontrol(1);
                }
               // The export key opens the print handler and is not gated by any enabled state.
               if (e.KeyCode == KeyData.texporta)
               {
                   btnimprimir_Click(sender, new EventArgs());
                   e.Handled = true;
               }
               
             //Lineas...
                if(groupBox1.Enabled==false)
                {
                    // With groupBox1 disabled, the key is marked handled and the handler returns.
                    // The line shortcuts below (save, new, delete, price change, search,
                    // reception, Ctrl+D, F4, F8, F6, F1, F2) then never fire.
                    e.Handled=true;
                    return;
                }
               // The save shortcut fires only without Ctrl held, so a Ctrl combination on the same
               // key is not also taken as a save.
               if (e.KeyCode == KeyData.tguarda
                   && e.Control == false)
               {
                   albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click(sender, new EventArgs());
                   e.Handled = true;
               }
               if (e.KeyCode == KeyData.tnuevo)
               {
                   bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                   e.Handled = true;
               }
             
               // The delete shortcut passes straight to the navigator's delete handler, which is
               // responsible for any confirmation.
               if (e.KeyCode == KeyData.telimina)
               {

                   bindingNavigatorDeleteItem_Click(sender, new EventArgs());
                   e.Handled = true;
               }
             
               if (e.KeyCode == KeyData.ttarifa)
               {
                   tsModLinea_Click(sender, new EventArgs());
                   e.Handled = true;
               }
               // Search and reception fire only while their buttons are enabled, so the keyboard
               // follows the same state as the toolbar.
               if (e.KeyCode == KeyData.tbusca
                   && bBuscar.Enabled == true)
               {
                   e.Handled = true;
                   bBuscar_Click(sender, e);
               }
              
               if (e.KeyCode == KeyData.trefrescar
                 && bRecepcion.Enabled == true)
               {
                   e.Handled = true;
                   bRecepcion_Click(sender, e);
               }
                // Ctrl+D flips the description box between read-only and editable, and moves focus
                // into it only when it becomes editable.
                if (e.Control == true && e.KeyCode == Keys.D)
                {
                    edtdesc.ReadOnly = !edtdesc.ReadOnly;
                    if (!edtdesc.ReadOnly) edtdesc.Focus();
                    e.Handled = true;
                }
               // F4, F8 and F6 each check that their button is enabled before calling its click
               // handler, so a disabled action cannot be reached by keyboard.
               if (e.KeyCode == Keys.F4
                   && Btnactualizarprecios.Enabled == true)
               {
                   Btnactualizarprecios_Click(sender, new EventArgs());
                   e.Handled = true;
               }
               
               if (e.KeyCode == Keys.F8 
                   && tsBttFacturar.Enabled == true)
               {
                   tsBttFacturar_Click(sender, new EventArgs());
                   e.Handled = true;
               }

               if (e.KeyCode == Keys.F6 && btnFac.Enabled)
               {
                   btnFac_Click(sender, new EventArgs());
                   e.Handled = true;
               }
               // F1 and F2 have no enabled check and always open the scanner and personal folder
               // handlers.
               if (e.KeyCode == Keys.F1)
               {
                   e.Handled = true;
                   btnescaner_Click(sender, new EventArgs());
               }
               if (e.KeyCode == Keys.F2)
               {
                   e.Handled = true;
                   btncarpetapersonal_Click(sender, new EventArgs());
               }
              

        }

        /// <summary>
        /// Recalculates prices only when a header row and at least one line are loaded; otherwise
        /// nothing happens. The edit is bracketed on the bound current row, and
        /// ResetBindings(false) then pushes the new values to the controls without rebuilding the
        /// binding schema.
        /// </summary>
        private void btnrecalcular_Click(object sender, EventArgs e)
        {
            if (albaranProvDS.ERP_ALBARAN_PROVEEDOR.Count > 0)
            {
                if (albaranProvDS.ERP_ALB_PROV_LINEAS.Count > 0)
                {
                    TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow erow = (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)this.eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;
                    erow.BeginEdit();

                    // EstablecePrecios receives the dataset's first header row, while the edit
                    // bracket is on the binding's current row. With a single note loaded by id,
                    // these are the same row.
                    EstablecePrecios(albaranProvDS.ERP_ALBARAN_PROVEEDOR[0]);
                    erow.EndEdit();
                    this.eRP_ALBARAN_PROVEEDORBindingSource.EndEdit();
                    this.eRP_ALBARAN_PROVEEDORBindingSource.ResetBindings(false);
                }
            }
        }

        private void albProveedor_RETextBox_Validated(object sender, EventArgs e)
        {
            // The pending edit is committed first, so the row given to EstablecePrecios already
            // holds the value just typed in this box. If no row is current, prices are left
            // untouched.
            this.eRP_ALBARAN_PROVEEDORBindingSource.EndEdit();
            if (this.eRP_ALBARAN_PROVEEDORBindingSource.Current != null)
            {
                AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow erow = (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)this.eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;
                EstablecePrecios(erow);
                
            }
        }

        /// <summary>
        /// Without Soy_Syvavo, the supplier invoice number box is editable only while the invoiced
        /// box is ticked, and unticking clears the number. With Soy_Syvavo the box is always
        /// disabled, because the invoice is linked through tsBttFacturar instead.
        /// </summary>
        private void chfacturado_CheckedChanged(object sender, EventArgs e)
        {
            if (!KeyData.Soy_Syvavo)
            {
                albProveedor_FactProveedorTextBox.Enabled = chfacturado.Checked;
                if (!chfacturado.Checked)
                {
                    albProveedor_FactProveedorTextBox.Text = "";
                }

            }
            else
            {
                albProveedor_FactProveedorTextBox.Enabled = false;
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Invoices the current note unless it is already ticked as invoiced, in which case only a
        /// message is shown. Form validation must pass first.
        /// </summary>
        private void tsBttFacturar_Click(object sender, EventArgs e)
        {
            if (chfacturado.Checked == false)
            {
                if (!Validate()) return;
                eRP_ALBARAN_PROVEEDORBindingSource.EndEdit();
                AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow erow = (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;

                // The id is taken before any reload, because guarda_todo replaces albaranProvDS
                // and erow then belongs to the discarded dataset.
                int id = erow.AlbProveedor_Id;
                if (KeyData.Soy_Syvavo)
                {
                    string factura = "";
                    try
                    {
                        // KeyData.Existe_cfg("NoSameProv.cfg") chooses the selector argument.
                        // Without that file, the selector gets this note's supplier code converted
                        // to int; with it, the selector gets 0.
                        if (!KeyData.Existe_cfg("NoSameProv.cfg"))
                            factura = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.FacturasProveedor, Convert.ToInt32(erow.AlbProveedor_CodProveedor), false);
                        else
                            factura = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.FacturasProveedor, 0, false);
                    }
                    catch
                    {
                        // Any exception from the selector leaves invoicing silently, including a
                        // FormatException from a supplier code that is not numeric.
                        return;
                    }
                    // An empty or blank return means nothing was chosen, and nothing changes.
                    if (factura.Trim() != "")
                    {
                        // The chosen code is read as Centro, Registro and Ejercicio, split on '|'
                        // or '/'. For example, "C|15|X" becomes "C/15/X" and the query keys C, 15
                        // and X. The slash form is what is stored on the note.
                        factura = factura.Replace('|', '/');
                        string[] facturas = factura.Split('/');
                        BusinessObjects.ErpFacturasProveedor clpro = new BusinessObjects.ErpFacturasProveedor();
                        clpro.Query.Where(clpro.Query.Centro == facturas[0] & clpro.Query.Registro == facturas[1] & clpro.Query.Ejercicio == facturas[2]);
                        if (clpro.Query.Load())
                        {
                                // A null invoice contract is treated as -1, so a combo value of -1
                                // matches only an invoice without a contract. Any other mismatch
                                // refuses the link with a message.
                                int idcontratoseleccionado = (int)(comboBoxContrato.SelectedValue);

                                int idcontratofactura=-1;
                                if(clpro.ContratoFk.HasValue) idcontratofactura = (int)clpro.ContratoFk.GetValueOrDefault();

                                if(idcontratoseleccionado == idcontratofactura)
                                {
                                    // Linking copies the invoice date and code onto the note and
                                    // sets its invoiced status to 1. The note row is written only
                                    // when guarda_todo runs below.
                                    erow.AlbProveedor_FechaFactura = (System.DateTime)clpro.Fecha;
                                    erow.AlbProveedor_FactProveedor = factura;
                                    erow.AlbProveedor_statusFacturado = 1;

                                    // The contract is written back to the invoice record only when
                                    // a contract is selected and the invoice's supplier equals the
                                    // note's supplier.
                                    if (idcontratoseleccionado != -1 && clpro.Proveedor == erow.AlbProveedor_CodProveedor)
                                    {
                                        clpro.ContratoFk = idcontratoseleccionado;
                                        clpro.Save();
                                    }
                                    // Answering yes sets FinEnlace on the invoice and saves it at
                                    // once, before and independently of whether the note save then
                                    // succeeds.
                                    if (MessageBox.Show("¿Deseas dar la factura seleccionada por enlazada totalmente?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        clpro.FinEnlace = true;
                                        clpro.Save();
                                    }
                                    // guarda_todo already reloads the dataset. This block loads it
                                    // once more, rebinds the header source to the new instance,
                                    // and refreshes the business-object data through
                                    // cargar_datos_Bussines.
                                    if (guarda_todo())
                                    {
                                        albaranProvDS = new AlbaranProvDS();
                                        TiendaNegocio.AlbaranProveedorCN.CargarAlbaran(albaranProvDS, id);
                                        this.eRP_ALBARAN_PROVEEDORBindingSource.DataSource = albaranProvDS;
                                        this.eRP_ALBARAN_PROVEEDORBindingSource.ResetBindings(false);

                                        TiendaNegocio.AlbaranProveedorCN.CargarLineasAlbaran(albaranProvDS, id);
                                        this.eRP_ALB_PROV_LINEASBindingSource.ResetBindings(false);
                                        cargar_datos_Bussines(id);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("La Factura seleccionada tiene distinto contrato de proveedor que el albarán a enlazar");
                                }
                            
                        }
                        else
                        {
                            MessageBox.Show("ERROR EN LA SELECCION");
                        }



                    }
                }
                else
                {
                    // Without Soy_Syvavo, the invoice data comes from frmFacturaProv, opened for
                    // this note's supplier.
                    frmFacturaProv facturaProv = new frmFacturaProv(((AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)erow).AlbProveedor_CodProveedor);
                    facturaProv.ShowDialog();
                    facturaProv.Dispose();
                    if (facturaProv.DialogResult == DialogResult.OK)
                    {
                        // The invoice number, date, payment form, condition and bank are kept in
                        // form fields, because GeneraRecibo reads them from there rather than
                        // taking parameters.
                        sFacProv = facturaProv.FacturaProveedor;
                        sFechaFact = facturaProv.FechaEmision;

                        iFormaPago = facturaProv.FormaPago;
                        iCondPago = facturaProv.CondicionPago;
                        iBanco = facturaProv.Banco;
                        GeneraRecibo();
                    }
                }
            }
            else mbox.msgbox("El albarán ya está facturado",false);
        }

        /// <summary>
        /// Saves the header and lines, and returns true only when every check and the database
        /// update succeed. The checks run in order: form validation, an agent code that
        /// DependientesCN knows, and a date in Funciones.WorkYear. If the agent check fails, the
        /// agent selector opens and edtdep_Validating is run again before false is returned. On
        /// success the dataset is replaced by a fresh load by id, so callers must not reuse rows
        /// they fetched before the call.
        /// </summary>
        private bool guarda_todo()
        {

            try
            {
                if (!Validate())
                {
                    return false;
                }
                this.eRP_ALBARAN_PROVEEDORBindingSource.EndEdit();
                // These enablement changes happen before the checks, so they remain even when the
                // save is then refused.
                this.albProveedor_FechaDateTimePicker.Enabled = false;
               
                bindingNavigatorAddNewItem.Enabled = true;
                tsModLinea.Enabled = true;
                this.btndepartamento.Enabled = true;
                bindingNavigatorDeleteItem.Enabled = true;

                AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow row = (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;
                row.BeginEdit();


                this.bHuecos.Visible = false;


                // comprueba existencia dependiente
                if (edtdep.Text.Trim() != "")
                {
                    // int.Parse throws on an agent code that is not numeric. The catch below turns
                    // that into a message and a false result.
                    if (DependientesCN.existe_dependiente(int.Parse(edtdep.Text.Trim())) == false)
                    {
                        MessageBox.Show("El dependiente seleccionado no exite, seleccione un agente valido");
                        edtdep.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Dependientes, false, false);
                        edtdep_Validating(null, null);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("No se ha seleccionado ningún agente, seleccione un agente valido");
                    edtdep.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Dependientes, false, false);
                    edtdep_Validating(null, null);
                    return false;
                }

                // The year of the picker text must equal the WorkYear string. A note dated in any
                // other year is refused before anything is written.
                if (DateTime.Parse(albProveedor_FechaDateTimePicker.Text).Year.ToString() != Funciones.WorkYear)
                {
                    mbox.msgbox("La fecha no pertenece al ejercicio actual. Operación cancelada", false);
                    return false;
                }

                // A null invoiced status defaults to 0, meaning not invoiced, and a missing date
                // defaults to the current time.
                if (row.IsAlbProveedor_statusFacturadoNull())
                    row.AlbProveedor_statusFacturado = 0;
                if (row.IsAlbProveedor_FechaNull())
                {
                    row.AlbProveedor_Fecha = System.DateTime.Now;
                }
                // Both branches assign the same value, so the note number always takes the text
                // box contents, even when it is empty.
                if (row.IsAlbProveedor_NumAlbProveedorNull())
                {
                    row.AlbProveedor_NumAlbProveedor = albProveedor_NumAlbProveedorTextBox.Text;
                }
                else
                    row.AlbProveedor_NumAlbProveedor = albProveedor_NumAlbProveedorTextBox.Text;


                row.AlbProveedor_revisado = chRevisado.Checked;
                row.EndEdit();
                this.eRP_ALBARAN_PROVEEDORBindingSource.EndEdit();
                // Both binding sources are suspended while ActualizarDatos writes the dataset, so
                // bound controls do not react to row changes in the middle of the update. They are
                // resumed before actualiza_datos_Bussines runs. Here true is passed, where
                // guarda_serie passes false.
                eRP_ALB_PROV_LINEASBindingSource.SuspendBinding();
                eRP_ALBARAN_PROVEEDORBindingSource.SuspendBinding();
                TiendaNegocio.AlbaranProveedorCN.ActualizarDatos(albaranProvDS, true);
                eRP_ALBARAN_PROVEEDORBindingSource.ResumeBinding();
                eRP_ALB_PROV_LINEASBindingSource.ResumeBinding();
                actualiza_datos_Bussines(row.AlbProveedor_Id);
                albProveedor_SerieTextBox.Enabled = false;
                albProveedor_FechaDateTimePicker.Enabled = false;

                // The id is read before albaranProvDS is replaced, since row belongs to the old
                // instance. The series and date controls stay locked afterwards.
                int id = row.AlbProveedor_Id;
                albaranProvDS = new AlbaranProvDS();
                TiendaNegocio.AlbaranProveedorCN.CargarAlbaran(albaranProvDS, id);
                this.eRP_ALBARAN_PROVEEDORBindingSource.DataSource = albaranProvDS;
                this.eRP_ALBARAN_PROVEEDORBindingSource.ResetBindings(false);

                TiendaNegocio.AlbaranProveedorCN.CargarLineasAlbaran(albaranProvDS, id);
                this.eRP_ALB_PROV_LINEASBindingSource.ResetBindings(false);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, whether from parsing, the agent lookup or the update, is shown as
                // a message and reported as false.
                MessageBox.Show(ex.Message);
                this.eRP_ALBARAN_PROVEEDORBindingSource.ResumeBinding();
                return false;
            }

        }


        /// <summary>
        /// Saves an existing note after its series has changed, and does nothing for a new note. It
        /// runs the same agent and year checks as guarda_todo but does not call Validate. It
        /// reports failure only by returning early. After the update, it passes each remaining
        /// line's article and the note date to ProductoCN.CompraVenta, then reloads the dataset by
        /// id.
        /// </summary>
        private void guarda_serie()
        {
            if (bNuevo == false)
            {
                try
                {
                    eRP_ALBARAN_PROVEEDORBindingSource.EndEdit();
                    albProveedor_FechaDateTimePicker.Enabled = false;

                    bindingNavigatorAddNewItem.Enabled = true;
                    tsModLinea.Enabled = true;
                    this.btndepartamento.Enabled = true;

                    bindingNavigatorDeleteItem.Enabled = true;

                    AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow row = (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;

                    row.BeginEdit();

                    // comprueba existencia dependiente
                    if (edtdep.Text.Trim() != "")
                    {
                        if (DependientesCN.existe_dependiente(int.Parse(edtdep.Text.Trim())) == false)
                        {
                            MessageBox.Show("El dependiente seleccionado no exite, seleccione un agente valido");
                            edtdep.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Dependientes, false, false);
                            edtdep_Validating(null, null);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("No se ha seleccionado ningún agente, seleccione un agente valido");
                        edtdep.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Dependientes, false, false);
                        edtdep_Validating(null, null);
                        return;
                    }

                    if (DateTime.Parse(albProveedor_FechaDateTimePicker.Text).Year.ToString() != Funciones.WorkYear)
                    {
                        mbox.msgbox("La fecha no pertenece al ejercicio actual. Operación cancelada", false);
                        return;
                    }


                    if (row.IsAlbProveedor_statusFacturadoNull())
                        row.AlbProveedor_statusFacturado = 0;
                    if (row.IsAlbProveedor_FechaNull())
                    {
                        row.AlbProveedor_Fecha = System.DateTime.Now;
                    }
                    if (row.IsAlbProveedor_NumAlbProveedorNull())
                    {
                        row.AlbProveedor_NumAlbProveedor = albProveedor_NumAlbProveedorTextBox.Text;
                    }
                    else
                        row.AlbProveedor_NumAlbProveedor = albProveedor_NumAlbProveedorTextBox.Text;


                    row.AlbProveedor_revisado = chRevisado.Checked;
                    row.EndEdit();
                    this.eRP_ALBARAN_PROVEEDORBindingSource.EndEdit();
                    eRP_ALB_PROV_LINEASBindingSource.SuspendBinding();
                    eRP_ALBARAN_PROVEEDORBindingSource.SuspendBinding();
                    // false is passed here, where guarda_todo passes true. How the flag is used is
                    // decided inside AlbaranProveedorCN.
                    TiendaNegocio.AlbaranProveedorCN.ActualizarDatos(albaranProvDS, false);
                    eRP_ALBARAN_PROVEEDORBindingSource.ResumeBinding();
                    eRP_ALB_PROV_LINEASBindingSource.ResumeBinding();
                    actualiza_datos_Bussines(row.AlbProveedor_Id);

                    // Actualizamos las compras por proveedor y artículo.
                    foreach (AlbaranProvDS.ERP_ALB_PROV_LINEASRow rw in albaranProvDS.ERP_ALB_PROV_LINEAS)
                    {
                        // Lines in the Deleted state are skipped, because reading a column of a
                        // deleted DataRow throws.
                        if (((DataRow)rw).RowState != DataRowState.Deleted)
                            ProductoCN.CompraVenta(rw.APLinea_CodArticulo, true, row.AlbProveedor_Fecha);
                    }

                    // Cargamos los datos del albarán y sus líneas
                    int id = row.AlbProveedor_Id;
                    // The reload replaces albaranProvDS and rebinds the header source, so the row
                    // variable above no longer belongs to the bound data.
                    albaranProvDS = new AlbaranProvDS();
                    TiendaNegocio.AlbaranProveedorCN.CargarAlbaran(albaranProvDS, id);
                    this.eRP_ALBARAN_PROVEEDORBindingSource.DataSource = albaranProvDS;
                    this.eRP_ALBARAN_PROVEEDORBindingSource.ResetBindings(false);

                    TiendaNegocio.AlbaranProveedorCN.CargarLineasAlbaran(albaranProvDS, id);
                    this.eRP_ALB_PROV_LINEASBindingSource.ResetBindings(false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    this.eRP_ALBARAN_PROVEEDORBindingSource.ResumeBinding();
                }
            }
        }

        /// <summary>
        /// Creates the supplier invoice for the current note through
        /// FacturasCN.FacturarAlbaranProveedor, then creates one receipt per term of the chosen
        /// payment condition. It reads sFacProv, sFechaFact, iCondPago and iBanco, which
        /// tsBttFacturar fills from frmFacturaProv. When iCondPago is -1, it only asks for a
        /// condition and creates nothing.
        /// </summary>
        private void GeneraRecibo()
        {
            TiendaDatos.CondPagoDS.ERP_CONDICION_PLAZORow filaCondPago = null;
            TiendaDatos.CondPagoDS condPagoDS = new TiendaDatos.CondPagoDS();
            TiendaNegocio.CondPagoCN.ObtenerCondicionesPago(condPagoDS);

            if (iCondPago == -1)
            {
                mbox.msgbox("Seleccione una condición de pago", false);
            }
            else
            {
                filaCondPago = condPagoDS.ERP_CONDICION_PLAZO.FindBycondicion_id(iCondPago);

                // Generamos los recibos
                // obtenemos le total de la factura
                TiendaDatos.AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow rowAlb = (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)((DataRowView)eRP_ALBARAN_PROVEEDORBindingSource.Current).Row;

                TiendaDatos.ProveedorDS d = new TiendaDatos.ProveedorDS();
                TiendaNegocio.ProveedorCN.CargarProveedor(d, rowAlb.AlbProveedor_CodProveedor);

                // The supplier's bank rows are loaded by the supplier id and the one matching
                // iBanco is looked up. When none matches, every receipt gets empty bank fields.
                TiendaNegocio.ProveedorCN.CargarDatosBancoProveedor(d, d.ERP_PROVEEDOR[0].proveedor_id);
                ProveedorDS.ERP_PROVEEDOR_BANCORow rowBanco = d.ERP_PROVEEDOR_BANCO.FindByprovBanco_id(iBanco);

                // Creamos la factura
                TiendaNegocio.FacturasCN.FacturarAlbaranProveedor(sFacProv, DateTime.Parse(sFechaFact), rowAlb.AlbProveedor_Serie, rowAlb.AlbProveedor_CodProveedor, new int[] { rowAlb.AlbProveedor_Id });
                // obtenemos la factura
                TiendaDatos.AlbaranProvDS ds = new TiendaDatos.AlbaranProvDS();
                // The note is loaded into a separate dataset after invoicing, and the VAT
                // breakdown below is taken from that dataset's line table.
                TiendaNegocio.AlbaranProveedorCN.CargarAlbaran(ds, rowAlb.AlbProveedor_Id);

                System.Data.DataSet desglose = new System.Data.DataSet();
                // The totals are filled through out parameters by ObtenerDesgloseIva, with
                // chkAplicaRE passed as its RE flag.
                decimal totbase = 0;
                decimal totiva = 0;
                decimal totalfactura = 0;
                // Obtenemos el total factura

                desglose = TiendaNegocio.AlbaranProveedorCN.ObtenerDesgloseIva(ds.ERP_ALB_PROV_LINEAS, chkAplicaRE.Checked, out totbase, out totiva, out totalfactura);

                // This rounded total is replaced whenever the condition has terms. With zero terms
                // the loop below never runs, and no receipts are created.
                decimal imporporplazo = Math.Round(totalfactura);

                // Each term gets base plus VAT divided by the number of terms, rounded to two
                // decimals. For example, 121.00 over 3 terms gives 40.33.
                if (filaCondPago.condicion_numeroplazos != 0)
                    imporporplazo = Math.Round(((totiva + totbase) / filaCondPago.condicion_numeroplazos), 2); // Calculamos el importe por plazo
                // sobrante starts at the full base plus VAT and loses each term except the last,
                // so the last receipt absorbs the rounding. With 121.00 over 3 terms, the receipts
                // are 40.33, 40.33 and 40.34.
                decimal sobrante = totiva + totbase;

                DateTime fechaPlazo;
                DateTime fechaemi = DateTime.Now;
              
                bool cobrado = false;
                // The note's paid flag, false when null, is copied onto every receipt.
                if (!rowAlb.IsAlbProveedor_pagadoNull())
                {
                    cobrado = rowAlb.AlbProveedor_pagado;
                }
                fechaemi = DateTime.Parse(sFechaFact);
                // The first due date is the invoice date plus the condition's first-term days.
                // Each later term adds the days between terms. For example, 30 and 30 give due
                // dates 30, 60 and 90 days after the invoice.
                fechaPlazo = fechaemi.AddDays(filaCondPago.condicion_diasPrimerPlazo); // Calculo la fecha del primer vencimiento

                BusinessObjects.ErpRecibosProveedorCollection recCol = new BusinessObjects.ErpRecibosProveedorCollection();
                BusinessObjects.ErpRecibosProveedor r = new BusinessObjects.ErpRecibosProveedor();

                for (int i = 1; i <= filaCondPago.condicion_numeroplazos; i++)
                {
                    r = recCol.AddNew();

                    if (i == filaCondPago.condicion_numeroplazos) // Si es el último plazo
                    {
                        r.ReciboProvCantidad = sobrante; // apuntamos el sobrante
                    }
                    else
                    {
                        r.ReciboProvCantidad = imporporplazo;
                        sobrante -= imporporplazo;
                    }
                    r.ReciboProvAlbProvFk = rowAlb.AlbProveedor_Id;
                    r.ReciboProvBancoEmpFk = iBanco;
                    r.ReciboProvFCreacion = (DateTime)fechaemi;
                    r.ReciboProvFVencimiento = (DateTime)fechaPlazo;
                    r.ReciboProvFLibramiento = DateTime.Now;
                    r.ReciboProvPagado = cobrado;
                    r.ReciboProvProveedor = lblDescProveedor.Text;
                    r.ReciboProvPeriodo = Funciones.PERIODO_00;
                    // The receipt's Ejercicio comes from its own due date, so a term that falls in
                    // the next year is filed under that year.
                    r.ReciboProvEjercicio = fechaPlazo.Year.ToString();
                    r.ReciboProvUserCrea = EmpresaData.Usuario;
                    r.ReciboProvUserModifica = EmpresaData.Usuario;
                    r.ReciboProvFormapagoFk = EmpresaData.FORMAPAGOCLIENTE;
                    r.ReciboProvEstado = EmpresaData.ESTADORECIBODEFECTO;
                    // Every receipt starts with the image for the 'none' mark from imgmarcas,
                    // stored as bytes.
                    r.ReciboProvMarca1 = Funciones.ImageToByte(imgmarcas.Images[Convert.ToInt32(ImagenesGrid.ImgMarcas.none)]);
                    if (rowBanco != null)
                    {
                        r.ReciboProvBancoCodigo = rowBanco.provBanco_banco;
                        r.ReciboProvBancoCuenta = rowBanco.provBanco_Cuenta;
                        r.ReciboProvBancoDc = rowBanco.provBanco_DC;
                        r.ReciboProvBancoOficina = rowBanco.provBanco_oficina;
                    }
                    else
                    {
                        r.ReciboProvBancoCodigo = "";
                        r.ReciboProvBancoCuenta = "";
                        r.ReciboProvBancoDc = "";
                        r.ReciboProvBancoOficina = "";
                    }
                    // This overwrites the supplier name set earlier from lblDescProveedor with the
                    // note's stored company name.
                    r.ReciboProvProveedor = rowAlb.AlbProveedor_provrazonSocial;

                    TiendaDatos.EstadoReciboDS _ds = new TiendaDatos.EstadoReciboDS();
                    // The state name comes from ESTADORECIBODEFECTO when that is positive, and
                    // otherwise from state 2. The first loaded state row supplies the name.
                    if (EmpresaData.ESTADORECIBODEFECTO > 0)
                        TiendaNegocio.EstadoRecibosCN.cargarEstado(_ds, EmpresaData.ESTADORECIBODEFECTO);
                    else
                        TiendaNegocio.EstadoRecibosCN.cargarEstado(_ds, 2);
                    r.ReciboProvEstadoNombre = _ds.ERP_ESTADO_RECIBO[0].estado_nombre;
                    r.ReciboProvCodProveedor = albProveedor_CodProveedorTextBox.Text;
                    r.ReciboProvFactura = sFacProv;

                    // The collection is saved inside the loop, so each receipt is written as soon
                    // as it is added, and a failure part way through leaves the earlier terms
                    // saved.
                    recCol.Save();

                    fechaPlazo = fechaPlazo.AddDays(filaCondPago.condicion_diasEntrePlazo);

                }


            }
        }

        private void GeneraRecibo2()
        {

        }

        /// <summary>
        /// Keeps the carriage cost box to one decimal comma. A second comma is blocked. A dot is
        /// always swallowed; when no comma is present yet, a comma is typed instead unless
        /// trinfinity is set.
        /// </summary>
        private void albProveedor_portesTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ',')
            {
                if (albProveedor_portesTextBox.Text.Contains(","))
                {
                    e.Handled = true;
                }
            }
            if (e.KeyChar == Convert.ToChar("."))
            {
                if (albProveedor_portesTextBox.Text.Contains(","))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                    if (!trinfinity) SendKeys.Send(",");

                }
            }

        }

        /// <summary>
        /// Opens the lookup that fits the focused control. The series box gets a series from the
        /// selector. The supplier box opens the supplier search only while it is editable. Any
        /// other control does nothing.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            switch (this.ActiveControl.Name)
            {
                case "albProveedor_SerieTextBox":
                    albProveedor_SerieTextBox.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Series, false, false);
                    break;
                case "albProveedor_CodProveedorTextBox":
                    if (albProveedor_CodProveedorTextBox.ReadOnly == false)
                    {
                        bttBusqProveedor_Click(sender, e);
                    }
                    break;
                case "tCodObra":
                    break;
                default: break;

            }
        }

        private void bttBusqSerie_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An empty series or one that SeriesCN.ExisteSerie reports as 0 cancels validation and
        /// keeps focus in the box. Tecla is set first, so the key release that closes the message
        /// is ignored by the key-up handler.
        /// </summary>
        private void albProveedor_SerieTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (albProveedor_SerieTextBox.Text != "")
            {
                if (TiendaNegocio.SeriesCN.ExisteSerie(albProveedor_SerieTextBox.Text) == 0)
                {
                    this.Tecla = true;
                    mbox.msgbox("La serie indicada no existe", false);
                    e.Cancel = true;
                    albProveedor_SerieTextBox.Focus();
                }
            }
            else
            {
                this.Tecla = true;
                mbox.msgbox("Indique una serie válida", false);
                e.Cancel = true;
                albProveedor_SerieTextBox.Focus();
            }
        }

        private void albProveedor_SerieTextBox_Validated(object sender, EventArgs e)
        {
            // guarda_serie runs only when the text differs from serie_ant, and it only acts on
            // notes that are not new.
            if (serie_ant != albProveedor_SerieTextBox.Text)
            {
                guarda_serie();
            }

            // The department is re-derived from the series and agent after every successful
            // validation, but inicializa_departamento acts only on new notes.
            inicializa_departamento(albProveedor_SerieTextBox.Text, edtdep.Text, ref id_departamento);
        }
        /// <summary>
        /// For a new note, asks Departamentos for the purchasing business unit of the given series
        /// and agent; id_depar is written by that call. A non-empty unit fills the unit and
        /// department name boxes, and edtdepar_Validated then runs as if the user had entered it.
        /// An empty unit leaves the boxes unchanged.
        /// </summary>
        private void inicializa_departamento(string s,string depen,ref int id_depar)
        {
            string depar;
            if (bNuevo)
            {
                string unidad_negocio = "";
                unidad_negocio = TiendaNegocio.Departamentos.devuelve_unidad_negocio_compras(s, depen, out depar,out id_depar);

                if (unidad_negocio != "")
                {
                    this.edtdepar.Text = unidad_negocio;
                    edtnombredep.Text = depar;

                    edtdepar_Validated(this, new EventArgs());
                }
            }
        }

        private void albProveedor_IVATextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void tCodObra_Validating(object sender, CancelEventArgs e)
        {

        }
        private void CargaObra()
        {

        }


    }
}
