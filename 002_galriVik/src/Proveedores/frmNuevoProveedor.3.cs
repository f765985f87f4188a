/*
 * Event handlers and helpers for the supplier form. Code fields are checked against lookup tables,
 * and the matching description is shown beside each one. A shared search button opens a code
 * picker for whichever field has focus, and NIF and CIF check characters are computed and tested.
 * Carga_Datos_Business fills the extra supplier fields from the ErpProveedor business object;
 * Guarda_Datos_Business writes them back, turning blank text into null and unparsable amounts into
 * zero. Bank, e-mail and document dialogs open only after guarda_todo succeeds, and record
 * navigation first validates the focused control.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Windows.Forms;

namespace galriVik.Proveedores
{
    partial class frmNuevoProveedor
    {
        /// <summary>
        /// Checks the identification type code against TipoIdentificacionCN and shows its
        /// description. An empty text or "0" means no type and only clears the description. An
        /// unknown code is reset to "0" and focus returns to the combo, but e.Cancel stays false,
        /// so the user can still leave the field. The error is attached to the description box, not
        /// to the combo.
        /// </summary>
        private void proveedor_tipoIdentificacionComboBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (proveedor_tipoIdentificacionComboBox.Text != "" && proveedor_tipoIdentificacionComboBox.Text != "0")
            {
                string sResult = "";
                // ExisteCodigo returns the description through sResult, and an empty string means
                // the code was not found. int.Parse throws on non-numeric text, because nothing in
                // this method catches it.
                TiendaNegocio.TipoIdentificacionCN.ExisteCodigo(int.Parse(proveedor_tipoIdentificacionComboBox.Text), out sResult);
                if (sResult != "")
                {
                    tDescTipoIdent.Text = sResult;
                    // An empty message clears both the error icon and lblError after an earlier
                    // failed lookup.
                    PonError(tDescTipoIdent, "");
                }
                else
                {
                    PonError(tDescTipoIdent, "Ese código de identificación no existe");
                    proveedor_tipoIdentificacionComboBox.Text = "0";
                    tDescTipoIdent.Text = "";
                    proveedor_tipoIdentificacionComboBox.Focus();
                }
            }
            else
            {
                tDescTipoIdent.Text = "";
            }

        }

        /// <summary>
        /// Looks up the street-type code only when Return is released. A known code shows its
        /// description. An unknown or empty code marks the key as handled and keeps focus in the
        /// field.
        /// </summary>
        private void tCodTipoCalleEnv_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (tCodTipoCalleEnv.Text != "")
                {
                    String sResult = "";
                    TiendaNegocio.TipoCalleCN.ExisteCodigo(int.Parse(tCodTipoCalleEnv.Text), out sResult);
                    if (sResult != "")
                    {
                        tDescTipoCalleEnv.Text = sResult;
                        PonError(tCodTipoCalleEnv, "");
                    }
                    else
                    {
                        PonError(tCodTipoCalleEnv, "Ese código de tipo de calle no existe");
                        e.Handled = true;
                        tCodTipoCalleEnv.Focus();
                    }
                }
                else
                {
                    e.Handled = true;
                    tCodTipoCalleEnv.Focus();
                }
            }
        }

        /// <summary>
        /// Shows an error in two places at once, as the ErrorProvider icon on qControl and as the
        /// text of lblError. Passing "" clears both, which is how callers remove an earlier error.
        /// </summary>
        private void PonError(System.Windows.Forms.Control qControl, String error)
        {
            this.errorProvider1.SetError(qControl, error);
            this.lblError.Text = error;
        }

        private void tCodPaisEnv_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void tCodProvEnv_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void tCodLocEnv_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void proveedor_oLocalidadTextBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void proveedor_tipoIdentificacionComboBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        /// <summary>
        /// One search button serves several fields: the name of the focused control picks which
        /// code picker to open, and the chosen code is written back into that control. The second
        /// switch tests the focused control's parent instead, so it matches when focus is on a
        /// control placed inside edtdepar.
        /// </summary>
        private void bBuscar_Click(object sender, System.EventArgs e)
        {
            switch (this.ActiveControl.Name)
            {
                case "proveedor_tipoIdentificacionComboBox":
                    proveedor_tipoIdentificacionComboBox.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.TipoIdentificacion, false, false);
                    break;
                case "tCodTipoCalleEnv":
                    tCodTipoCalleEnv.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.TipoCalle, false, false);
                    break;
                case "tCodPaisEnv":
                    tCodPaisEnv.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Pais);
                    break;
                // The province picker is filtered by the country code, so a country must be
                // entered first. Likewise the locality picker below needs a province.
                case "tCodProvEnv":
                    if (tCodPaisEnv.Text != "")
                        tCodProvEnv.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Provincia, int.Parse(tCodPaisEnv.Text));
                    else
                        mbox.msgbox("Seleccione primero un código de pais", false);
                    break;
                case "tCodLocEnv":
                    if (tCodProvEnv.Text != "")
                        tCodLocEnv.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Localidad, int.Parse(tCodProvEnv.Text));
                    else
                        mbox.msgbox("Seleccione primero un código de provincia", false);
                    break;

                case "proveedor_codigoTextBox":
                    proveedor_codigoTextBox.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Proveedor);
                    break;
                case "edtrepresentante":
                    edtrepresentante.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Distribuidores, true, false);
                    break;
                // Postal code lookup opens FrmListadoPostal, where seleccionado equal to -1 means
                // nothing was picked. The chosen Id is used to load the postal code view row.
                case "Cliente_codPostalEnvioTextBox":
                    galriVik.Clientes.FrmListadoPostal codpostal = new galriVik.Clientes.FrmListadoPostal();
                    codpostal.ShowDialog();
                    codpostal.Dispose();
                    if (codpostal.seleccionado != -1)
                    {
                        BusinessObjects.ErpVistaCodpostal codigo = new BusinessObjects.ErpVistaCodpostal();

                        codigo.Query.Where(codigo.Query.Id.Equal(codpostal.seleccionado));

                        if (codigo.Query.Load())
                        {
                            Cliente_codPostalEnvioTextBox.Text = codigo.CodPostal;
                            // Keeps the postal code in cod_postal_env_ant as well as showing it in
                            // the text box.
                            cod_postal_env_ant = codigo.CodPostal;
                            mcontrol(1);

                            // The current row of eRP_PROVEEDORBindingSource is written directly,
                            // together with the text boxes, so the bound supplier row holds the
                            // new province and locality.
                            TiendaDatos.ProveedorDS.ERP_PROVEEDORRow poRow = (TiendaDatos.ProveedorDS.ERP_PROVEEDORRow)((DataRowView)(eRP_PROVEEDORBindingSource.Current)).Row;

                            // The province is the first two characters of the postal code, for
                            // example "28001" gives "28". It is set and validated before the
                            // locality, following the same order the pickers require.
                            tCodProvEnv.Text = codigo.CodPostal.Substring(0, 2);
                            poRow.proveedor_provincia = tCodProvEnv.Text;
                            tCodProvEnv_Validating(tCodProvEnv, new System.ComponentModel.CancelEventArgs());
                            tCodLocEnv.Text = codigo.CodPoblacion;
                            poRow.proveedor_localidad = tCodLocEnv.Text;
                            tCodLocEnv_Validating(tCodLocEnv, new System.ComponentModel.CancelEventArgs());
                        }
                    }
                    break;
            }
            switch (this.ActiveControl.Parent.Name)
            {
                // The first entry of the department selector's result is both shown through
                // rellena_datos_departamento and stored in id_departamento. Guarda_Datos_Business
                // later saves id_departamento as the department key.
                case "edtdepar":
                    galriVik.Departamentos.FrmSeleccionaDepartamento selecciona = new galriVik.Departamentos.FrmSeleccionaDepartamento(false,false);
                    selecciona.ShowDialog();
                    selecciona.Dispose();
                    if (selecciona.seleccionado.Count > 0)
                    {
                        rellena_datos_departamento(selecciona.seleccionado[0]);
                        id_departamento = selecciona.seleccionado[0];
                    }
                    break;
            }
        }

        /// <summary>
        /// Any text DateTime.Parse rejects is replaced with today's date in short format instead of
        /// cancelling validation.
        /// </summary>
        private void proveedor_fechaAltaDateTimePicker_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                DateTime.Parse(proveedor_fechaAltaDateTimePicker.Text);
            }
            catch
            {
                proveedor_fechaAltaDateTimePicker.Text = DateTime.Now.ToShortDateString();
            }

        }

        /// <summary>
        /// The supplier is saved first with guarda_todo, so the bank dialog works on a stored
        /// supplier. Afterwards the supplier is reloaded by m_iProveedorId.
        /// </summary>
        private void bBancos_Click(object sender, EventArgs e)
        {
            if (guarda_todo())
            {
                galriVik.Proveedores.frmSeleccionaBancoProv PendientesProvBancos = new frmSeleccionaBancoProv(m_iProveedorId);
                PendientesProvBancos.ShowDialog();
                PendientesProvBancos.Dispose();

                // _bCambioProveedor is cleared both before and after the reload, so the form ends
                // up marked unchanged whatever the reload sets while refreshing fields.
                _bCambioProveedor = false;
                recarga_Proveedor(m_iProveedorId);
                _bCambioProveedor = false;
            }
        }

        /// <summary>
        /// Rejects a tax ID already used by another supplier (ExisteNIF excludes the current code).
        /// A bare 8-digit number gets its DNI check letter appended, but only while dni_anterior is
        /// empty. The completed value is checked again, and then the user may accept a duplicate.
        /// Answering No clears the field and cancels validation.
        /// </summary>
        private void proveedor_identificacionFiscalTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (proveedor_identificacionFiscalTextBox.Text.Trim() != "")
            {
                if (TiendaNegocio.ProveedorCN.ExisteNIF(proveedor_identificacionFiscalTextBox.Text, proveedor_codigoTextBox.Text) > 0)
                {
                    mbox.msgbox("Ya existe un proveedor con ese NIF", false);
                    e.Cancel = true;
                }
                else
                {
                    string aux = proveedor_identificacionFiscalTextBox.Text.Trim();
                    // Example: "12345678" is 8 characters and numeric, 12345678 mod 23 is 14, and
                    // the text becomes "12345678Z". Any exception while building the letter leaves
                    // aux unchanged.
                    if (aux.Length == 8 && dni_anterior=="")
                    {

                        int num;
                        bool resultado = Int32.TryParse(aux, out num);

                        if (resultado == true)
                        {
                            try
                            {
                                System.Convert.ToInt32(aux);
                                aux = aux + Devuelve_Letra_Cif(aux).ToString();

                            }
                            catch { }
                        }

                    }
                    proveedor_identificacionFiscalTextBox.Text = aux;
                    // The second check matters because appending the letter can turn a value that
                    // had no match into one that matches an existing supplier.
                    if (TiendaNegocio.ProveedorCN.ExisteNIF(proveedor_identificacionFiscalTextBox.Text, proveedor_codigoTextBox.Text) > 0)
                    {
                        Tecla = true;

                        if (mbox.msgbox("Ya existe un Proveedor con esa identificación fiscal. ¿Desea continuar con este NIF?", "Atención", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Hand, false) == System.Windows.Forms.DialogResult.No)
                        {
                            proveedor_identificacionFiscalTextBox.Text = "";
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recalculates statistics slot 1 for the financial year chosen in cbEjer1; cbEjer2 below
        /// feeds slot 2 the same way.
        /// </summary>
        private void cbEjer1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Estadisticas(cbEjer1.Text, 1);
        }

        private void cbEjer2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Estadisticas(cbEjer2.Text, 2);
        }

        private void tabPage3_Click(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Opens the document manager for entity type "PROVEEDOR", keyed by cod_proveedor parsed as
        /// an int, with the company name and name in the title. It then reloads the supplier as the
        /// bank button does.
        /// </summary>
        private void btnGestDoc_Click(object sender, EventArgs e)
        {
            if (guarda_todo())
            {
                galriVik.Genericas.frmGestionDocumental ges = new galriVik.Genericas.frmGestionDocumental("Documentos del Proveedor :" + proveedor_razonSocialTextBox.Text + "-" + proveedor_nombreTextBox.Text, "PROVEEDOR", int.Parse(cod_proveedor));
                ges.ShowDialog();
                ges.Dispose();

                _bCambioProveedor = false;
                recarga_Proveedor(m_iProveedorId);
                _bCambioProveedor = false;
            }
        }

        /// <summary>
        /// Fills only the management fee, withholding and operation type controls. A null value
        /// shows as 0, and index 0 is selected when the operation type is null.
        /// </summary>
        private void devuelve_valores_Business(int id_proveedor)
        {
            BusinessObjects.ErpProveedor cliente = new BusinessObjects.ErpProveedor();
            if (cliente.LoadByPrimaryKey(id_proveedor))
            {
                edtcant.Text = cliente.ProveedorGastosGestion.GetValueOrDefault().ToString();
                editretencion.Text = cliente.ProveedorRetencion.GetValueOrDefault().ToString();
                cmbTipoOperacion.SelectedIndex = cliente.ProveedorTipoOpera.GetValueOrDefault();
            }
            cliente = null;
        }

        /// <summary>
        /// Writes the extra supplier fields to the ErpProveedor record and calls Save. Nothing is
        /// written if the primary key does not load. Blank codes become null, and amounts that fail
        /// Convert.ToDecimal are saved as 0.
        /// </summary>
        private void Guarda_Datos_Business(int id_proveedor)
        {
            BusinessObjects.ErpProveedor cliente = new BusinessObjects.ErpProveedor();
            if (cliente.LoadByPrimaryKey(id_proveedor))
            {
                try
                {
                    decimal valor = Convert.ToDecimal(edtcant.Text);
                    cliente.ProveedorGastosGestion=valor;
                    if (edtbancoemp.Text.Trim() != "")
                        cliente.ProveedorBancoEmpresaFk = int.Parse(edtbancoemp.Text.Trim());
                    else
                        cliente.ProveedorBancoEmpresaFk = null;

                }
                catch
                {
                    decimal valor=0;
                    cliente.ProveedorGastosGestion=valor;
                    if (edtbancoemp.Text.Trim() != "")
                        cliente.ProveedorBancoEmpresaFk = int.Parse(edtbancoemp.Text.Trim());
                    else
                        cliente.ProveedorBancoEmpresaFk = null;
                }

                try
                {
                    decimal valor = Convert.ToDecimal(editretencion.Text);
                    cliente.ProveedorRetencion=valor;
                }
                catch
                {
                    decimal valor = 0;
                    cliente.ProveedorRetencion=valor;
                }

                cliente.ProveedorIdentificacionFiscalRepresentante=edtresponsableidentificacionfiscal.Text;

                // Both -1 (set when no record was loaded) and 0 (GetValueOrDefault of a null key)
                // mean "no department" and are stored as null.
                if (id_departamento != -1 && id_departamento != 0)
                    cliente.ProveedorDeparFk = id_departamento;
                else
                    cliente.ProveedorDeparFk = null;

                // The text box holds the distributor code, but the record stores the distributor's
                // Id. The code is looked up here, and an unknown or non-numeric code stores null.
                if (edtrepresentante.Text.Trim() != "")
                {
                    try
                    {
                        BusinessObjects.ErpDistribuidores distribuidor = new BusinessObjects.ErpDistribuidores();
                        distribuidor.Query.Where(distribuidor.Query.DistribuidorCodigo == int.Parse(edtrepresentante.Text.Trim()));
                        if (distribuidor.Query.Load())
                        {
                            cliente.ProveedorTercero=distribuidor.DistribuidorId.GetValueOrDefault();
                        }
                        else
                        {
                            cliente.ProveedorTercero=null;
                        }
                    }
                    catch
                    {
                        cliente.ProveedorTercero=null;
                    }
                }
                else
                {
                    cliente.ProveedorTercero=null;
                }

                cliente.ProveedorRepresentante=edtnombreres.Text;

                if (edttipoidentificacionres.Text.Trim() != "")
                {
                    cliente.ProveedorTipoIndentificacionRepresentante=int.Parse(edttipoidentificacionres.Text);
                }
                else
                {
                    cliente.ProveedorTipoIndentificacionRepresentante=null;
                }
                cliente.ProveedorPersonacontacto=Prv_contantoextBox.Text;

                if (edtiva.Text.Trim() != "")
                {
                    cliente.ProveedorTipoIva=int.Parse(edtiva.Text);
                }
                else
                {
                    cliente.ProveedorTipoIva=null;
                }
                cliente.ProveedorRecargoEquival=checkBoxequival.Checked;
                cliente.ProveedorAdjuntarZip=checkBoxzip.Checked;

                if (edtcodclt.Text.Trim() != "")
                    cliente.ProveedorCodCliente=edtcodclt.Text.Trim();
                else
                    cliente.ProveedorCodCliente=null;

                // Operation and invoice types are stored as the combo's SelectedIndex, so the
                // combo item order must match the stored values.
                cliente.ProveedorTipoOpera=cmbTipoOperacion.SelectedIndex;
                cliente.ProveedorTipoFac=cmbtipofac.SelectedIndex;

                cliente.Save();
            }
            cliente = null;
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the supplier's e-mail rows by the supplier code string. QueryReset runs first so
        /// this filter replaces the one from an earlier supplier, and gridView1 is refreshed to
        /// show the new rows.
        /// </summary>
        private void Carga_emails_Proveedor(string cod_prov)
        {
            erpProveedorEmailsCollection1.QueryReset();
            erpProveedorEmailsCollection1.Query.Where(erpProveedorEmailsCollection1.Query.CodProv==cod_prov);
            erpProveedorEmailsCollection1.Query.Load();
            gridView1.RefreshData();
        }

        /// <summary>
        /// Same pattern for bank accounts, filtered by the numeric supplier key instead of the
        /// code, followed by a rebinding of bindingSourcebanco.
        /// </summary>
        private void Carga_Bancos_Proveedor(int cod_prov)
        {
            erpProveedorBancoCollection1.QueryReset();
            erpProveedorBancoCollection1.Query.Where(erpProveedorBancoCollection1.Query.ProvBancoProveedorFk == cod_prov);
            erpProveedorBancoCollection1.Query.Load();
            bindingSourcebanco.ResetBindings(false);
        }

        /// <summary>
        /// Fills the extra controls from the stored supplier. If the key does not load, every
        /// control is cleared, id_departamento is set to -1, and the VAT group falls back to the
        /// company default GRUPOIVAROVEEDOR.
        /// </summary>
        private void Carga_Datos_Business(int cod_prov)
        {
            BusinessObjects.ErpProveedor cliente = new BusinessObjects.ErpProveedor();
            if (cliente.LoadByPrimaryKey(cod_prov))
            {
                if (cliente.ProveedorBancoEmpresaFk.HasValue)
                {
                    edtbancoemp.Text = cliente.ProveedorBancoEmpresaFk.Value.ToString();
                    // The validating handler is called directly to fill the bank name and account;
                    // its Cancel result is discarded here.
                    buttonEdit1_Validating(edtbancoemp, new System.ComponentModel.CancelEventArgs());
                }
                else
                {
                    edtbancoemp.Text = "";
                    edtnombrebancoemp.Text = "";
                    edtbancocuenta.Text = "";
                }
                if (cliente.ProveedorTercero.HasValue)
                {
                    // Reverses the conversion made on save: the stored distributor Id is loaded
                    // and its code and company name are shown. A missing distributor leaves both
                    // boxes empty.
                    BusinessObjects.ErpDistribuidores distribuidor = new BusinessObjects.ErpDistribuidores();
                    if (distribuidor.LoadByPrimaryKey(cliente.ProveedorTercero.GetValueOrDefault()))
                    {
                        edtrepresentante.Text = distribuidor.DistribuidorCodigo.ToString();
                        edtnomrepresen.Text = distribuidor.DistribuidorRazon;
                    }
                    else
                    {
                        edtrepresentante.Text = "";
                        edtnomrepresen.Text = "";
                    }
                }
                else
                {
                    edtrepresentante.Text = "";
                    edtnomrepresen.Text = "";
                }

                edtcant.Text = cliente.ProveedorGastosGestion.GetValueOrDefault().ToString();
                editretencion.Text = cliente.ProveedorRetencion.GetValueOrDefault().ToString();

                if (cliente.ProveedorRepresentante != null)
                {
                    edtnombreres.Text = cliente.ProveedorRepresentante;
                }
                else
                    edtnombreres.Text = "";

                if (cliente.ProveedorTipoIndentificacionRepresentante.HasValue)
                {
                    string s = "";
                    edttipoidentificacionres.Text = cliente.ProveedorTipoIndentificacionRepresentante.Value.ToString();
                    TiendaNegocio.TipoIdentificacionCN.ExisteCodigo(cliente.ProveedorTipoIndentificacionRepresentante.Value, out s);
                    edtnombretipores.Text = s;

                }
                else
                {
                    edttipoidentificacionres.Text = "";
                    edtnombretipores.Text = "";
                }

                if (cliente.ProveedorIdentificacionFiscalRepresentante != null)
                {
                    edtresponsableidentificacionfiscal.Text = cliente.ProveedorIdentificacionFiscalRepresentante;
                }
                else
                    edtresponsableidentificacionfiscal.Text = "";

                if (cliente.ProveedorPersonacontacto != null)
                    Prv_contantoextBox.Text = cliente.ProveedorPersonacontacto;
                else
                    Prv_contantoextBox.Text = "";

                if (cliente.ProveedorTipoIva.HasValue)
                {
                    // A supplier with no VAT group shows the company default, so saving the form
                    // later stores that default explicitly.
                    edtiva.Text = cliente.ProveedorTipoIva.ToString();
                }
                else
                    edtiva.Text = TiendaComun.EmpresaData.GRUPOIVAROVEEDOR.ToString();

                // A null department key becomes 0 here, which Guarda_Datos_Business treats as no
                // department.
                id_departamento = cliente.ProveedorDeparFk.GetValueOrDefault();
                rellena_datos_departamento(id_departamento);

                lblgrupoivaprov.Text = TiendaNegocio.TipoIvaCN.TipoIvaToString(edtiva.Text);

                checkBoxequival.Checked = cliente.ProveedorRecargoEquival.GetValueOrDefault();
                checkBoxzip.Checked = cliente.ProveedorAdjuntarZip.GetValueOrDefault();

                if (cliente.ProveedorCodCliente != null)
                    edtcodclt.Text = cliente.ProveedorCodCliente;
                else
                    edtcodclt.Text = "";

                cmbTipoOperacion.SelectedIndex=cliente.ProveedorTipoOpera.GetValueOrDefault();
                cmbtipofac.SelectedIndex=cliente.ProveedorTipoFac.GetValueOrDefault();
            }
            else
            {
                edtbancoemp.Text="";
                edtnombrebancoemp.Text="";
                edtbancocuenta.Text="";
                edtcant.Text="";
                editretencion.Text = "";
                edtcodclt.Text="";
                edtresponsableidentificacionfiscal.Text="";
                edttipoidentificacionres.Text="";
                edtnombretipores.Text="";
                edtnombreres.Text="";
                Prv_contantoextBox.Text="";
                id_departamento = -1;
                edtrepresentante.Text = "";
                edtnomrepresen.Text = "";
                edtdepar.Text = "";
                edtnombredep.Text = "";
                edtiva.Text = TiendaComun.EmpresaData.GRUPOIVAROVEEDOR.ToString();
                lblgrupoivaprov.Text = TiendaNegocio.TipoIvaCN.TipoIvaToString(edtiva.Text);
                checkBoxequival.Checked = false;
                checkBoxzip.Checked = false;
            }
        }
        
        /// <summary>
        /// Opens the e-mail administrator for cod_proveedor after a successful guarda_todo, then
        /// reloads the supplier with the change flag cleared.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (guarda_todo())
            {
                galriVik.Proveedores.frmAdminEmailsProv AdministraEmails = new frmAdminEmailsProv(cod_proveedor);
                AdministraEmails.ShowDialog();
                AdministraEmails.Dispose();

                _bCambioProveedor = false;
                recarga_Proveedor(m_iProveedorId);
                _bCambioProveedor = false;
            }
        }

        /// <summary>
        /// Validate runs the focused control's Validating handler, and a cancel there stops the
        /// move. posicionando is set before MoveNext, so it is already true during anything the
        /// move triggers. The other three navigation buttons follow the same pattern.
        /// </summary>
        private void bindingNavigatorMoveNextItem_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) return;
            posicionando = true;
            eRP_PROVEEDORBindingSource.MoveNext();
        }

        /// <summary>
        /// Resolves the company bank code into its description and account number through BancoCN.
        /// An unknown or non-numeric code empties the code, shows whatever the lookup returned,
        /// shows a message and cancels. An empty code clears the name and account and passes.
        /// </summary>
        private void buttonEdit1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edtbancoemp.Text.Trim() != "")
            {
                string descr = "";
                string ccc = "";

                try
                {
                    if (TiendaNegocio.BancoCN.obtener_datos_banco_by_id(int.Parse(edtbancoemp.Text), out ccc, out descr))
                    {
                        edtnombrebancoemp.Text = descr;
                        edtbancocuenta.Text = ccc;
                        e.Cancel = false;
                    }
                    else
                    {
                        edtbancoemp.Text = "";
                        edtnombrebancoemp.Text = descr;
                        edtbancocuenta.Text = ccc;
                        MessageBox.Show("El Banco no existe");
                        e.Cancel = true;
                    }
                }
                catch
                {
                    edtbancoemp.Text = "";
                    edtnombrebancoemp.Text = descr;
                    edtbancocuenta.Text = ccc;
                    MessageBox.Show("El Banco no existe");
                    e.Cancel = true;
                }
            }
            else
            {
                edtnombrebancoemp.Text = "";
                edtbancocuenta.Text = "";
                e.Cancel = false;
            }
        }

        private void edtbancoemp_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The picker's code is accepted only when it is non-null and non-blank, and it is
            // validated immediately so the name and account fill in without leaving the field.
            string resultado = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.BancosEmpresa, false, false);
            if (resultado != null && resultado.Trim() != "")
            {
                edtbancoemp.Text = resultado;
                buttonEdit1_Validating(edtbancoemp, new System.ComponentModel.CancelEventArgs());
            }
        }

        private void edtbancoemp_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same lookup as the supplier's identification type, applied to the representative's type.
        /// Here an unknown code cancels validation instead of resetting the field.
        /// </summary>
        private void edttipoidentificacionres_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (edttipoidentificacionres.Text != "")
            {
                string sResult = "";
                TiendaNegocio.TipoIdentificacionCN.ExisteCodigo(int.Parse(edttipoidentificacionres.Text), out sResult);
                if (sResult != "")
                {
                    edtnombretipores.Text = sResult;
                    PonError(edtnombretipores, "");
                }
                else
                {
                    PonError(edtnombretipores, "El código de identificación no existe");
                    e.Cancel = true;
                    edttipoidentificacionres.Focus();
                }

            }

        }

        /// <summary>
        /// Returns the Spanish DNI check letter: the first 8 characters are parsed as a number, and
        /// its remainder mod 23 indexes dniLetters. For example, 12345678 mod 23 = 14 gives 'Z'.
        /// Fewer than 8 characters or non-numeric text throws.
        /// </summary>
        private char Devuelve_Letra_Cif(string dni)
        {
            string dniLetters = "TRWAGMYFPDXBNJZSQVHLCKE";
            int position;
            decimal valuedni;

            valuedni = decimal.Parse(dni.Substring(0, 8));
            position = (int)(valuedni % 23);
            return dniLetters[position % 23];
        }

        /// <summary>
        /// Checks a DNI of 8 digits followed by its letter. The switch maps remainders 0 to 22 to
        /// the same letters as dniLetters, and everything after position 8 must equal that letter
        /// exactly. For example, "12345678Z" is accepted, while "12345678z" is rejected because the
        /// comparison is case-sensitive. Any parse error returns false.
        /// </summary>
        private bool Calcular_NIF(string dni)
        {
            int nMod;
            string cDni = "";
            try
            {
                nMod = (int)(Decimal.Parse(dni.Substring(0, 8)) % 23); 
            
                switch (nMod)
                {
                    case 0:
                        cDni = "T";
                        break;
                    case 1:
                        cDni = "R";
                        break;
                    case 2:
                        cDni = "W";
                        break;
                    case 3:
                        cDni = "A";
                        break;
                    case 4:
                        cDni = "G";
                        break;
                    case 5:
                        cDni = "M";
                        break;
                    case 6:
                        cDni = "Y";
                        break;
                    case 7:
                        cDni = "F";
                        break;
                    case 8:
                        cDni = "P";
                        break;
                    case 9:
                        cDni = "D";
                        break;
                    case 10:
                        cDni = "X";
                        break;
                    case 11:
                        cDni = "B";
                        break;
                    case 12:
                        cDni = "N";
                        break;
                    case 13:
                        cDni = "J";
                        break;
                    case 14:
                        cDni = "Z";
                        break;
                    case 15:
                        cDni = "S";
                        break;
                    case 16:
                        cDni = "Q";
                        break;
                    case 17:
                        cDni = "V";
                        break;
                    case 18:
                        cDni = "H";
                        break;
                    case 19:
                        cDni = "L";
                        break;
                    case 20:
                        cDni = "C";
                        break;
                    case 21:
                        cDni = "K";
                        break;
                    case 22:
                        cDni = "E";
                        break;

                }

                if (dni.Substring(8) == cDni)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Checks a CIF control character at position 8. The digits at positions 1, 3, 5 and 7 go
        /// through the table, and the digits at 2, 4 and 6 are added as they are. Any parse or
        /// length error returns false.
        /// </summary>
        private bool ValidaCIF(string F)
        {
            try
            {
                // Maps a digit d to the digit sum of 2*d; for example 7 becomes 14, which gives 5.
                int[] array = { 0, 2, 4, 6, 8, 1, 3, 5, 7, 9 };
                int multiplicar = 0;
            
                for (int i = 2; i <= 6; i = i + 2)
                {
                    multiplicar = multiplicar + array[int.Parse(F.Substring(i - 1, 1))];
                    multiplicar = multiplicar + int.Parse(F.Substring(i, 1));
                }
                multiplicar = multiplicar + array[int.Parse(F.Substring(7, 1))];

                // Example: "B12345674" gives 2+2+6+4+1+6+5 = 26, so posicion = 10 - 6 = 4, which
                // matches the final '4'. A sum ending in 0 gives posicion 10, which is accepted
                // only as "J" or "0".
                int posicion = 10 - ((multiplicar) % 10);

                if (posicion == 10)
                {
                    if (F.Substring(8, 1) != "J" & F.Substring(8, 1) != "0")
                        return false;
                }
                else
                {
                    if (int.Parse(F.Substring(8, 1)) != posicion)
                        return false;

                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void edtresponsableidentificacionfiscal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void bindingNavigatorMovePreviousItem_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) return;
            posicionando = true;
            eRP_PROVEEDORBindingSource.MovePrevious();
        }

        private void bindingNavigatorMoveFirstItem_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) return;
            posicionando = true;
            eRP_PROVEEDORBindingSource.MoveFirst();
        }

        private void bindingNavigatorMoveLastItem_Click(object sender, EventArgs e)
        {
            if (!this.Validate()) return;
            posicionando = true;
            eRP_PROVEEDORBindingSource.MoveLast();
        }
    }
}
#pragma warning restore 1591
