/*
 * Event handlers for the cash-movement form: keyboard shortcuts, code lookups and the refresh of
 * the document a movement is tied to. bBuscar_Click opens a code selector for whichever field has
 * focus. For client or provider documents it splits the returned code into three parts, loads the
 * record and fills the amount, pending and remaining boxes. The refresca_datos_* methods repeat
 * that load from the text already in tDoc or tDocProv. The client versions also lock the document
 * choice, and the provider version presets the form of payment and the collection key from the
 * invoice's bank data. movCaja_cantidadTextBox is shared by every path: when it is empty it
 * receives the pending amount, and each change to it recomputes both remainders.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace galriVik.TPV
{
    public partial class frmGenMovimiento : ControlFormulario.FormBase
    {
        private void bttCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Escape closes the form here as well as in KeyUp, so it works even when a child control
        /// would otherwise consume the key before KeyUp is raised.
        /// </summary>
        private void frmGenMovimiento_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) {
                Close();
                return;
            }
        }
        /// <summary>
        /// Form-level shortcut dispatcher; each branch marks the key handled and returns, so only
        /// one action runs per key release (the Ctrl+C branch has no return but cannot also match
        /// Ctrl+O).
        /// </summary>
        private void frmGenMovimiento_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) {
                e.Handled = true;
                Close();
                return;
            }
            // Enter is passed to mcontrol(1) except while typing in the quantity box, so pressing
            // Enter there does not trigger that call.
            if (e.KeyCode == Keys.Enter && this.ActiveControl.Name != "movCaja_cantidadTextBox") {
                e.Handled = true;
                mcontrol(1);
                return;
            }
            // The search shortcut only works while bBuscar is enabled, which mirrors the button's
            // own availability.
            if (e.KeyCode == TiendaComun.KeyData.tbusca && bBuscar.Enabled) {
                e.Handled = true;
                bBuscar_Click(sender, e);
                return;
            }
            if (e.KeyCode == TiendaComun.KeyData.tedita) {
                e.Handled = true;
                bttGuardar_Click(sender, e);
                return;
            }
            // Ctrl+C only toggles the visibility of chkcontab; it changes no data.
            if (e.Control && e.KeyCode == Keys.C) {
                e.Handled = true;                
                chkcontab.Visible = !chkcontab.Visible;
            }
            // Ctrl+O imputes an expense charge; it works with or without a selected provider
            // invoice.
            if (e.Control && e.KeyCode == Keys.O) {
                e.Handled = true;
                var idfra = 0;
                // tDocProv holds "centre\register\year", for example "A\125\9", which splits into
                // "A", "125" and "9" for the query; if the box is blank or no invoice matches,
                // idfra stays 0.
                if (tDocProv.Text.Trim() != "") {   
                    var dfra = tDocProv.Text.Split('\\');
                    var fra = new BusinessObjects.ErpFacturasProveedor();
                    fra.Query.Where(fra.Query.Centro == dfra[0] & fra.Query.Registro == dfra[1] & fra.Query.Ejercicio == dfra[2]); 
                    if (fra.Query.Load()) idfra = fra.IdFactura.GetValueOrDefault();                    
                }                                         
                
                
                // FrmImputaGasto collects the work, section, department, classification, texts,
                // cost and price that are passed on to GeneraCargosDeFacturaProv.
                var frmcargo = new FacturasProv.FrmImputaGasto(idfra);
                if (frmcargo.ShowDialog() == System.Windows.Forms.DialogResult.OK) {                    
                    // ToShortDateString followed by Convert.ToDateTime keeps only the date part of
                    // dateTimePicker1, so the charge is generated at midnight of the chosen day.
                    var i = TiendaNegocio.CargoObraCN.GeneraCargosDeFacturaProv(Convert.ToDateTime(dateTimePicker1.Value.ToShortDateString()), frmcargo.obra, frmcargo.apartado, frmcargo.departamento, frmcargo.clasifica, frmcargo.descripcion, frmcargo.comentario, frmcargo.facturable, frmcargo.costo, frmcargo.precio, idfra, frmcargo.tercero);
                    // The dialog is disposed on both the OK and the cancel path, because
                    // ShowDialog does not dispose the form itself.
                    frmcargo.Dispose();
                } else {
                    MessageBox.Show("Imputación de Cargo de Gasto Cancelada.");
                    frmcargo.Dispose();
                }                
                return;
            }
        }

        private void movCaja_observacionTextBox_KeyUp(object sender, KeyEventArgs e)
        {
         
        }

        /// <summary>
        /// Clicking the form-of-payment label only shows the form's current width and height in a
        /// message box.
        /// </summary>
        private void movCaja_fpago_fkLabel_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Width.ToString() + " " + Height.ToString());
        }

        /// <summary>
        /// Keeps a single decimal comma in the quantity box: typing "12.5" produces "12,5", and a
        /// second '.' or ',' is dropped.
        /// </summary>
        private void movCaja_cantidadTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A typed '.' is always swallowed; when no comma is present yet, SendKeys types a
            // comma in its place, unless trinfinity is set.
            if (e.KeyChar == '.')
            {
                if (movCaja_cantidadTextBox.Text.Contains(","))
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                    if (!trinfinity)
                        SendKeys.Send(",");
                }

            }
            // A typed ',' is accepted only when the text has no comma yet.
            if (e.KeyChar == ',')
            {
                if (movCaja_cantidadTextBox.Text.Contains(","))
                {
                    e.Handled = true;
                }

            }
        }

        /// <summary>
        /// Runs the lookup for the focused field, which is why it reads ActiveControl and must be
        /// called while the target field still has focus.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            string cod;
            // edtActorCod is matched on the parent's name, so this case fires when focus is on a
            // control inside edtActorCod.
            switch (this.ActiveControl.Parent.Name)
            {
                case "edtActorCod":

                    cod = "";
                    // The radio buttons choose the selector: company banks, employees, or cash
                    // boxes when neither is checked; an empty result leaves edtActorCod unchanged.
                    if (radioBanco.Checked) {
                        cod = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.BancosEmpresa, false, false);
                        if (cod != "") edtActorCod.Text = cod;
                        return;                        
                    } 
                    if (radioEmpleado.Checked) {
                        cod = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Empleados, true, false);
                        if (cod != "") edtActorCod.Text = cod;
                        return;                        
                    }
                    cod = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Caja, "", false, false, false);
                    if (cod != "") {
                        // The chosen cash box is loaded into a new CajaDS through
                        // CajaCN.CargarCaja before its code is written to edtActorCod.
                        var cajads = new TiendaDatos.CajaDS();                        
                        TiendaNegocio.CajaCN.CargarCaja(cajads, cod);
                        edtActorCod.Text = cod;
                    }
                    return;

            }

            // The second switch uses the focused control's own name. tDoc and a valid tDocProv
            // fall through to the document regions below; every other field returns here.
            switch (this.ActiveControl.Name)
            {
                case "tCodCliente":
                    tCodCliente.Text = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();
                    return;                    

                case "tDoc":
                    break;
                case "tcodprov":
                    tcodprov.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Proveedor, tcodprov.Text, true, false, true);
                    return;                    

                // A provider invoice can only be searched when tcodprov parses as an integer,
                // because the selector below receives Int32.Parse(tcodprov.Text); otherwise a
                // message is shown and nothing is searched.
                case "tDocProv":
                    string cdtprov = "";
                    try {
                        Convert.ToInt32(tcodprov.Text);
                    } catch {
                        MessageBox.Show("El código de proveedor seleccionado es incorrecto");
                        return;
                    }
                        
                    
                    break;
                default:
                    return;                    

            }

            
            #region document  
            string cdt = "";            
            // Client document lookup: the checked radio picks delivery notes (rbAlb), quotes
            // (rbPres) or invoices (the remaining case).
            if (this.ActiveControl.Name == "tDoc")
            {
            if (rbAlb.Checked == true)
            {

                // The selector returns codes separated by '|'; they are rewritten with '\' so tDoc
                // holds the same "series\number\year" form that the refresca_datos_* methods later
                // split.
                cdt = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.AlbaranClientePago, tCodCliente.Text, false, chkdevolucion.Checked,true).ToString();
                cdt = cdt.Replace('|', '\\');
                if (cdt != "")
                {
                    tDoc.Text = cdt; 
                    // While a document is selected the client code cannot be edited; an empty
                    // selection re-enables it.
                    tCodCliente.Enabled = false;
                    
                    var ddt = new TiendaDatos.AlbaranClienteDS();
                    var dcdt = cdt.Split('\\');
                    // CargarTicket takes the number as an int and the series and year as strings,
                    // so dcdt[1] must be numeric or int.Parse throws.
                    TiendaNegocio.AlbaranClienteCN.CargarTicket(ddt, int.Parse(dcdt[1]), dcdt[0], dcdt[2]);
                    if (ddt.ERP_ALBARAN_CLIENTE.Count > 0)
                    {
                        tIDDoc.Text = ddt.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id.ToString();                        
                        tImporte.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaComun.Funciones.Redondea(ddt.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar));
                        tPendiente.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaComun.Funciones.Redondea(ddt.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente));
                        // In a return (chkdevolucion), the pending amount becomes the part already
                        // collected: with a total of 100 and 30 pending, pending shows 70.
                        if (chkdevolucion.Checked)                            
                            tPendiente.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaComun.Funciones.Redondea(ddt.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar - ddt.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente));
                        // If a quantity was already typed, the remainder is pending minus
                        // quantity; otherwise the quantity box receives the formatted pending
                        // text.
                        if (movCaja_cantidadTextBox.Text != "")
                            tResto.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", ddt.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente - decimal.Parse(movCaja_cantidadTextBox.Text));
                        else
                            movCaja_cantidadTextBox.Text = tPendiente.Text;
                    }
                    movCaja_cantidadTextBox.Focus();
                    
                }
                else
                    tCodCliente.Enabled = true;
            }
            else
            {
                if (rbPres.Checked == true)
                {
                    // Quotes are looked up without passing the return flag to the selector, unlike
                    // delivery notes and invoices.
                    cdt = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.PresupuestosCliente, tCodCliente.Text, true, false, true).ToString();
                    cdt = cdt.Replace('|', '\\');
                    if (cdt != "")
                    {
                        var dcdt =cdt.Split('\\');
                        tDoc.Text = cdt;
                        tCodCliente.Enabled = false;

                        var ddt = new TiendaDatos.PresupuestoDS();
                        TiendaNegocio.PresupuestoCN.CargaPresupuestoEjercicio(ddt, int.Parse(dcdt[1]), dcdt[0], dcdt[2]);
                        if (ddt.ERP_PRESUPUESTO.Count > 0)
                        {
                            tIDDoc.Text = ddt.ERP_PRESUPUESTO[0].presupuesto_Id.ToString();
                            tImporte.Text = ddt.ERP_PRESUPUESTO[0].presupuesto_Importe.ToString();
                            // Pendiente_Cobro_Presupuesto supplies the uncollected part of the
                            // quote; in a return it is inverted to the collected part, so an
                            // amount of 500 with 200 uncollected gives 300.
                            var pend = TiendaNegocio.PresupuestoCN.Pendiente_Cobro_Presupuesto(ddt.ERP_PRESUPUESTO[0].presupuesto_Id, false);
                            if (chkdevolucion.Checked)
                                pend = ddt.ERP_PRESUPUESTO[0].presupuesto_Importe - pend;
                            tPendiente.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaComun.Funciones.Redondea(pend));
                            if (movCaja_cantidadTextBox.Text != "")                                
                                tResto.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", (pend - decimal.Parse(movCaja_cantidadTextBox.Text)));
                            else
                                movCaja_cantidadTextBox.Text = tPendiente.Text;
                        }
                        movCaja_cantidadTextBox.Focus();
                    }
                    else
                        tCodCliente.Enabled = true;
                }
                else //factura
                {

                    // Invoice lookup: the code is split into series, number and year, and number
                    // and year are parsed as integers for the query.
                    cdt = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.NuevasFacturasCliente, tCodCliente.Text, false, chkdevolucion.Checked, true).ToString();
                    cdt = cdt.Replace('|', '\\');
                    if (cdt != "")
                    {
                        tDoc.Text = cdt;
                        tCodCliente.Enabled = false;

                        var ddt = new BusinessObjects.ErpFacturasEmitidas();
                        var dcdt = cdt.Split('\\');
                        ddt.QueryReset();
                        ddt.Query.Where(ddt.Query.SerieFactura == dcdt[0] & ddt.Query.NumeroFactura == Int32.Parse(dcdt[1]) & ddt.Query.EjercicioFactura == Int32.Parse(dcdt[2]));
                        if (ddt.Query.Load())
                        {
                            tIDDoc.Text = ddt.IdFactura.Value.ToString();
                            tImporte.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaComun.Funciones.Redondea(ddt.TotalCobrar.Value));
                            // Pending is TotalCobrar minus Cobrado; in a return it becomes minus
                            // Cobrado, so a total of 100 with 60 collected shows 40 normally and
                            // -60 for a return.
                            decimal imppend = ddt.TotalCobrar.Value - ddt.Cobrado.Value;
                            if (chkdevolucion.Checked)
                                imppend = ddt.Cobrado.Value * decimal.MinusOne;
                            tPendiente.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaComun.Funciones.Redondea(imppend));
                            if (movCaja_cantidadTextBox.Text != "")
                                tResto.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", imppend - decimal.Parse(movCaja_cantidadTextBox.Text));
                            else
                                movCaja_cantidadTextBox.Text = tPendiente.Text;
                        }                            
                        movCaja_cantidadTextBox.Focus();
                    }
                    else
                        tCodCliente.Enabled = true;
                }
            }
            // Client document lookups end here, so the provider region below is reached only from
            // tDocProv.
            return;
            }
            #endregion

            #region documento_prov
            // Provider invoice lookup: codes are "centre\register\year" and are matched against
            // Centro, Registro and Ejercicio.
            switch (this.ActiveControl.Name)
            {
                case "tDocProv":
                    cdt = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.FacturasProveedor, Int32.Parse(tcodprov.Text), true).ToString();
                    cdt = cdt.Replace('|', '\\');
                    if (cdt != "")
                    {
                        tDocProv.Text = cdt;
                        var dcdt = new BusinessObjects.ErpFacturasProveedor();
                        var ddt = cdt.Split('\\');
                        dcdt.Query.Where(dcdt.Query.Centro == ddt[0] & dcdt.Query.Registro == ddt[1] & dcdt.Query.Ejercicio == ddt[2]);

                        if (dcdt.Query.Load())
                        {
                            txtconcepto.Text = dcdt.Concepto;
                            TidDocProv.Text = dcdt.IdFactura.ToString();
                            tImporteProv.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaComun.Funciones.Redondea(dcdt.TotalCobrar.Value));
                            // For provider invoices, pending is TotalCobrar minus Pagado, and the
                            // remainder also subtracts the typed quantity when one exists.
                            tPendienteProv.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaComun.Funciones.Redondea(dcdt.TotalCobrar.Value - dcdt.Pagado.Value));
                            if (movCaja_cantidadTextBox.Text != "")
                                tRestoProv.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", (dcdt.TotalCobrar.Value - dcdt.Pagado.Value - decimal.Parse(movCaja_cantidadTextBox.Text)));
                            else
                                movCaja_cantidadTextBox.Text = tPendienteProv.Text;
                            movCaja_cantidadTextBox.Focus();
                        }                        
                    }
                    break;
                case "tcodprov":
                    break;
            }
            #endregion

        }

        /// <summary>
        /// Reloads the provider invoice named in tDocProv and refills its amounts, then presets the
        /// form of payment from the invoice's bank references.
        /// </summary>
        private void refresca_datos_factura_prov()
        {
            var dcdt = new BusinessObjects.ErpFacturasProveedor();
            var ddt = tDocProv.Text.Split('\\');
            dcdt.Query.Where(dcdt.Query.Centro == ddt[0] & dcdt.Query.Registro == ddt[1] & dcdt.Query.Ejercicio == ddt[2]);
            if (dcdt.Query.Load()) {
                txtconcepto.Text = dcdt.Concepto;
                TidDocProv.Text = dcdt.IdFactura.ToString();
                tImporteProv.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaComun.Funciones.Redondea(dcdt.TotalCobrar.Value));
                tPendienteProv.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaComun.Funciones.Redondea(dcdt.TotalCobrar.Value - dcdt.Pagado.Value));
                if (movCaja_cantidadTextBox.Text != "")
                    tRestoProv.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", (dcdt.TotalCobrar.Value - dcdt.Pagado.Value - decimal.Parse(movCaja_cantidadTextBox.Text)));
                else
                    movCaja_cantidadTextBox.Text = tPendienteProv.Text;
                movCaja_cantidadTextBox.Focus();
                //Buscamos cuenta para seleccionar caja
                var tipo = 2;
                if (dcdt.BancoEmpresaFk.HasValue) tipo = 0;
                else if (dcdt.BancoProveedorFk.HasValue) tipo = 1;
                if (tipo!=2) {
                    if (tipo == 0) {
                        // A return value of -1 is treated as "no such form of payment", and the
                        // code falls back to cash.
                        if (TiendaNegocio.FormasPagoCN.FormaPagoRecibo() != -1)
                        {
                            movCaja_fpago_fkComboBox.SelectedValue = TiendaNegocio.FormasPagoCN.FormaPagoRecibo();
                            var dbanco = new BusinessObjects.ErpBancos();
                            if (dbanco.LoadByPrimaryKey(dcdt.BancoEmpresaFk.GetValueOrDefault()))
                            {
                                var dcaja = new BusinessObjects.ErpClavesCuentaCobro();
                                // The collection key is found first by the bank's ClaveCCobro and
                                // otherwise by its accounting account; only the first matching row
                                // is used.
                                if (dbanco.ClaveCCobro != null)
                                {
                                    dcaja.Query.es.Top = 1;
                                    dcaja.Query.Where(dcaja.Query.Clave == dbanco.ClaveCCobro);
                                    if (dcaja.Query.Load())
                                    {
                                        var valor = dcaja.Clave + " - " + dcaja.Descripcion;
                                        // SelectedItem is set to the text "Clave - Descripcion",
                                        // so the combo only changes when one of its items is
                                        // exactly that string.
                                        cmbclavespagos.SelectedItem = valor;
                                    }
                                }
                                else
                                {
                                    if (dbanco.CuentaContable != null)
                                    {
                                        dcaja.Query.es.Top = 1;
                                        dcaja.Query.Where(dcaja.Query.Cuenta == dbanco.CuentaContable);
                                        if (dcaja.Query.Load())
                                        {
                                            var valor = dcaja.Clave + " - " + dcaja.Descripcion;
                                            cmbclavespagos.SelectedItem = valor;
                                        }
                                    }                                                
                                }
                            }                            
                        } else
                             movCaja_fpago_fkComboBox.SelectedValue = TiendaNegocio.FormasPagoCN.FormaPagoEfectivo();
                    } else {

                        if (tipo == 3)
                        {
                            movCaja_fpago_fkComboBox.SelectedValue = TiendaNegocio.FormasPagoCN.FormaPagoEfectivo();
                        }
                        else {
                            // With a provider bank, transfer is preferred when it is configured;
                            // otherwise cash is used.
                            if (TiendaNegocio.FormasPagoCN.FormaPagoTranferencia() != -1)
                            {
                                movCaja_fpago_fkComboBox.SelectedValue = TiendaNegocio.FormasPagoCN.FormaPagoTranferencia();
                            }
                            else
                                movCaja_fpago_fkComboBox.SelectedValue = TiendaNegocio.FormasPagoCN.FormaPagoEfectivo();
                        }
                    }
                } else
                    movCaja_fpago_fkComboBox.SelectedValue = TiendaNegocio.FormasPagoCN.FormaPagoEfectivo();

            }
        }

        /// <summary>
        /// Reloads the client invoice named in tDoc, then disables the client code, the document
        /// box and all three document-type radios so the linked document cannot change.
        /// </summary>
        private void refresca_datos_factura()
        {
                var ddt = new BusinessObjects.ErpFacturasEmitidas();
                
                var cdt = tDoc.Text.Split('\\');
                // The split parts are compared directly to the invoice's series, number and year
                // columns, without the integer parsing used in bBuscar_Click.
                ddt.Query.Where(ddt.Query.SerieFactura == cdt[0] & ddt.Query.NumeroFactura == cdt[1] & ddt.Query.EjercicioFactura == cdt[2]);
                if (ddt.Query.Load())
                {
                    tIDDoc.Text = ddt.IdFactura.ToString();
                tImporte.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaComun.Funciones.Redondea(ddt.TotalCobrar.Value));
                tPendiente.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaComun.Funciones.Redondea(ddt.TotalCobrar.Value - ddt.Cobrado.Value));
                if (movCaja_cantidadTextBox.Text != "")
                        tResto.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", (ddt.TotalCobrar.Value - ddt.Cobrado.Value - decimal.Parse(movCaja_cantidadTextBox.Text)));
                else
                    movCaja_cantidadTextBox.Text = tPendiente.Text;
                    tCodCliente.Enabled = false;
                    tDoc.Enabled = false;
                    rbAlb.Enabled = false;
                    rbfactura.Enabled = false;
                    rbPres.Enabled = false;
                    movCaja_cantidadTextBox.Focus();
                }
        }

        /// <summary>
        /// Same reload for quotes; the uncollected amount comes from PresupuestoCN rather than from
        /// a stored column, and it is computed again for the remainder.
        /// </summary>
        private void refresca_datos_presupuesto()
        {
                var ddt = new BusinessObjects.ErpPresupuesto();
                
                var cdt = tDoc.Text.Split('\\');
                ddt.Query.Where(ddt.Query.PresupuestoSerie == cdt[0] & ddt.Query.PresupuestoNum == cdt[1] & ddt.Query.PresupuestoEjercicio == cdt[2]);
                                
                if (ddt.Query.Load())
                {
                    tIDDoc.Text = ddt.PresupuestoId.ToString();
                    tImporte.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaComun.Funciones.Redondea(ddt.PresupuestoImporte.Value));
                    
                    tPendiente.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaComun.Funciones.Redondea(TiendaNegocio.PresupuestoCN.Pendiente_Cobro_Presupuesto(ddt.PresupuestoId.GetValueOrDefault(),false)));
                    if (movCaja_cantidadTextBox.Text != "")
                        tResto.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaNegocio.PresupuestoCN.Pendiente_Cobro_Presupuesto(ddt.PresupuestoId.GetValueOrDefault(),false) - decimal.Parse(movCaja_cantidadTextBox.Text));
                    else
                        movCaja_cantidadTextBox.Text = tPendiente.Text;
                    tCodCliente.Enabled = false;
                    tDoc.Enabled = false;
                    rbAlb.Enabled = false;
                    rbfactura.Enabled = false;
                    rbPres.Enabled = false;
                    movCaja_cantidadTextBox.Focus();
                }            
        }

        /// <summary>
        /// Same reload for delivery notes through CargarTicket, which requires a numeric middle
        /// part in tDoc.
        /// </summary>
        private void refresca_datos_albaran()
        {
                var ddt = new TiendaDatos.AlbaranClienteDS();
                var cdt = tDoc.Text.Split('\\');

                TiendaNegocio.AlbaranClienteCN.CargarTicket(ddt, int.Parse(cdt[1]), cdt[0], cdt[2]);
                if (ddt.ERP_ALBARAN_CLIENTE.Count > 0)
                {
                    tIDDoc.Text = ddt.ERP_ALBARAN_CLIENTE[0].albaranCliente_Id.ToString();
                    tImporte.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaComun.Funciones.Redondea(ddt.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar));
                    tPendiente.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaComun.Funciones.Redondea(ddt.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente));

                    // In a return, the displayed pending amount is the collected part (totalCobrar
                    // minus Pendiente), as in bBuscar_Click.
                    if (chkdevolucion.Checked)                       
                        tPendiente.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", TiendaComun.Funciones.Redondea(ddt.ERP_ALBARAN_CLIENTE[0].albaranCliente_totalCobrar-ddt.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente));

                    if (movCaja_cantidadTextBox.Text != "")
                        tResto.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", ddt.ERP_ALBARAN_CLIENTE[0].albaranCliente_Pendiente - decimal.Parse(movCaja_cantidadTextBox.Text));
                    else
                        movCaja_cantidadTextBox.Text = tPendiente.Text;
                    tCodCliente.Enabled = false;
                    tDoc.Enabled = false;
                    rbAlb.Enabled = false;
                    rbfactura.Enabled = false;
                    rbPres.Enabled = false;
                }

                // Focus moves to the quantity box even when no delivery note was found.
                movCaja_cantidadTextBox.Focus();
            
        }

        private void tCodCliente_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// On entering a non-empty client code, SendKeys sends {END} to move the caret to the end
        /// of the text, unless trinfinity is set.
        /// </summary>
        private void tCodCliente_Enter(object sender, EventArgs e)
        {
            if (tCodCliente.Text != "")
                if (!trinfinity)
                    System.Windows.Forms.SendKeys.Send("{END}");
                else
                    if (!trinfinity)
                        System.Windows.Forms.SendKeys.Send("{HOME}");
        }
        /// <summary>
        /// Keeps focus in the quantity box while it is empty.
        /// </summary>
        private void movCaja_cantidadTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (movCaja_cantidadTextBox.Text == "")
            {
                e.Handled = true;
                movCaja_cantidadTextBox.Focus();
            }
        }
        private void tDoc_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Recomputes both remainders on every edit. The pending boxes are parsed with
        /// NumberStyles.Currency because they hold formatted text; any parse failure, such as empty
        /// or partial input, leaves that remainder as it was.
        /// </summary>
        private void movCaja_cantidadTextBox_TextChanged(object sender, EventArgs e)
        {
            try {
                tResto.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", decimal.Parse(tPendiente.Text, System.Globalization.NumberStyles.Currency) - decimal.Parse(movCaja_cantidadTextBox.Text));
            } catch {}
            try {
                tRestoProv.Text = String.Format("{0:C" + TiendaComun.EmpresaData.DECIMALES.ToString() + "}", decimal.Parse(tPendienteProv.Text, System.Globalization.NumberStyles.Currency) - decimal.Parse(movCaja_cantidadTextBox.Text));
            } catch { }
        }

        /// <summary>
        /// Clears the client document, its amounts and the remainder, then puts focus on tDoc so a
        /// new document can be chosen.
        /// </summary>
        private void VeDoc(object sender, EventArgs e)
        {
            tDoc.Text = "";
            tImporte.Text = "";
            tPendiente.Text = "";
            tResto.Text = "";
            tDoc.Focus();
        }

        /// <summary>
        /// Trims the client code and shows the client's description in tCliente; an unknown code
        /// shows a message and sets e.Cancel, which keeps focus in the box.
        /// </summary>
        private void tCodCliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodCliente.Text.Trim() != "")
            {
                tCodCliente.Text = tCodCliente.Text.Trim();
                if (TiendaNegocio.ClienteCN.ExisteCodigo(tCodCliente.Text))
                {
                    tCliente.Text = TiendaNegocio.ClienteCN.ClienteToString(tCodCliente.Text);
                }
                else
                {

                    mbox.msgbox("El cliente indicado no existe", false);
                    e.Cancel = true;
                }
            }
            else
                movCaja_cantidadTextBox.Focus();
        }

        private void rbAlb_Click(object sender, EventArgs e)
        {
        }

        private void maskedTextBox6_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void tcodprov_Enter(object sender, EventArgs e)
        {
        }
        
        
        private void tcodprov_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
    }
}
