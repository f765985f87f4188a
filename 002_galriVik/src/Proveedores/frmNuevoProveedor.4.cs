/*
 * Handlers for the supplier edit form: creating a new record, looking up country, province and
 * locality codes, finding a free supplier code, checking the accounting account, department and
 * representative fields, and opening related dialogs. Validating handlers look up each typed code,
 * fill the matching description control, and cancel focus change when the code is unknown. The
 * postal code handler calls the province and locality validating handlers directly so their
 * description labels refresh after it writes new codes into the bound row. Actions that open
 * document, contract or purchase dialogs are only available for an already saved supplier. After
 * such a dialog closes, the supplier is reloaded and the change flag `_bCambioProveedor` is
 * cleared.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using TiendaDatos.ProveedorDSTableAdapters;
using ControlFormulario;
using DevExpress.XtraEditors;
using TiendaNegocio;
using galriVik.Genericas;
using Infragistics.Win.UltraWinEditors;
using DevExpress.XtraEditors.Controls;
using galriVik.Departamentos;
using galriVik.Clientes;
using DevExpress.XtraEditors.DXErrorProvider;
using TiendaComun;
using galriVik.Productos;
using galriVik.Administracion;
using galriVik.LogCorreos;


namespace galriVik.Proveedores
{
    public partial class frmNuevoProveedor : FormBase
    {
        /// <summary>
        /// Starts a new supplier after the user confirms. If the current supplier is not new and
        /// either `_bCambioProveedor` is set or the stored customer code differs from the screen,
        /// the user is offered a save: the dataset goes through `ProveedorCN.ActualizarDatos` and
        /// then `Guarda_Datos_Business`. Identifiers, code fields and mode flags are then reset,
        /// and the Load handler runs again.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click_1(object sender, EventArgs e)
        {
            // Nothing happens if the focused control fails validation, so a half-entered value
            // cannot be carried into the save prompt.
            if (!this.Validate()) return;

            if (mbox.msgbox("¿ Deseas crear un Proveedor nuevo ? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (!modo_nuevo && (_bCambioProveedor || !comprueba_datos_bussines(m_iProveedorId)))
                {
                    // Commits pending edits in the binding source so the dataset saved below holds
                    // what is on screen.
                    eRP_PROVEEDORBindingSource.EndEdit();
                    if (mbox.msgbox("Los datos del Proveedor cambiaron, ¿Desea confirmar los cambios?", "Datos Cliente", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        TiendaNegocio.ProveedorCN.ActualizarDatos(proveedorDS);
                        Guarda_Datos_Business(m_iProveedorId);
                    }
                }

                // Clearing the id to 0 and setting `modo_nuevo` before reloading leaves the form
                // in new-supplier mode. The other actions in this file check that mode.
                codigo_nuevo = "";
                cod_proveedor = "";
                m_iProveedorId = 0;
                modo_nuevo = true;
                crea_nuevo = false;
                frmNuevoProveedor_Load(sender, new EventArgs());

            }

        }

        /// <summary>
        /// Returns false only when a stored supplier with this id exists and its customer code
        /// differs from the trimmed text in `edtcodclt`. A null stored code counts as equal to an
        /// empty box. If the record does not load, the result is true. For example, stored "C01"
        /// and typed " C01 " gives true, while stored null and typed "C01" gives false.
        /// </summary>
        private bool comprueba_datos_bussines(int id_prov)
        {
            ErpProveedor prov = new ErpProveedor();
            if (prov.LoadByPrimaryKey(id_prov))
            {
                if (prov.ProveedorCodCliente != null)
                {
                    if (prov.ProveedorCodCliente != edtcodclt.Text.Trim()) return false;
                }
                else
                {
                    if (edtcodclt.Text.Trim() != "") return false;
                }
            }
            return true;
        }

        /// <summary>
        /// An empty country box resets the description to "Seleccionar". Otherwise the code is
        /// parsed as an integer and looked up, and an empty description is treated as not found. An
        /// unknown code shows an error on the box, cancels validation and keeps focus there.
        /// </summary>
        private void tCodPaisEnv_Validating(object sender, CancelEventArgs e)
        {
            if (tCodPaisEnv.Text != "")
            {
                string Desc = "";
                PaisCN.ExisteCodigo(int.Parse(tCodPaisEnv.Text), out Desc);
                if (Desc != "")
                {
                    tDescPaisEnv.Text = Desc;
                    PonError(tCodPaisEnv, "");
                }
                else
                {
                    PonError(tCodPaisEnv, "Ese código de pais no existe");
                    e.Cancel = true;
                    tCodPaisEnv.Focus();
                }
            }
            else
            {
                tDescPaisEnv.Text = "Seleccionar";
            }
        }
        /// <summary>
        /// Same lookup pattern as the country field, but the province code is passed as text. A
        /// non-empty description means the code exists and clears the error.
        /// </summary>
        private void tCodProvEnv_Validating(object sender, CancelEventArgs e)
        {
            if (tCodProvEnv.Text != "")
            {
                string Desc = "";
                TiendaNegocio.ProvinciaCN.ExisteCodigo(tCodProvEnv.Text, out Desc);
                if (Desc != "")
                {
                    tDescProvEnv.Text = Desc;
                    PonError(tCodProvEnv, "");
                }
                else
                {
                    PonError(tCodProvEnv, "Ese código de provincia no existe");
                    e.Cancel = true;
                    tCodProvEnv.Focus();
                }
            }
            else
            {
                tDescProvEnv.Text = "Seleccionar";
            }
        }
        /// <summary>
        /// Locality counterpart of the province check. The postal code handler also calls it
        /// directly to refresh the locality description after it writes a new code.
        /// </summary>
        private void tCodLocEnv_Validating(object sender, CancelEventArgs e)
        {
            if (tCodLocEnv.Text != "")
            {
                string Desc = "";
                TiendaNegocio.LocalidadCN.ExisteCodigo(tCodLocEnv.Text, out Desc);
                if (Desc != "")
                {
                    tDescLocEnv.Text = Desc;
                    PonError(tCodLocEnv, "");
                }
                else
                {
                    PonError(tCodLocEnv, "Ese código de localidad no existe");
                    e.Cancel = true;
                    tCodLocEnv.Focus();
                }
            }
            else
            {
                tDescLocEnv.Text = "Seleccionar";
            }
        }

        /// <summary>
        /// Looks for the lowest unused numeric supplier code. The loop compares position i
        /// (starting at 1) with the code stored at index i-1 of the loaded collection. The first
        /// mismatch, or running past the end, gives the free code. With codes 1, 2, 4 the result is
        /// 3. With 1, 2, 3 it is 4. With no suppliers it is 1. This only finds gaps if the
        /// collection comes back in ascending numeric order.
        /// </summary>
        private void bHueco_Click(object sender, EventArgs e)
        {
            bool encontrado_hueco = false;

            ErpProveedorCollection prov = new ErpProveedorCollection();
            prov.CustomCargarProveedoresOrdenados();
            for (int i = 1; i <= 99999999 && encontrado_hueco == false; i++)
            {
                // `i > prov.Count` is checked first so the indexer is never reached past the last
                // element. `int.Parse` expects every stored code to be numeric.
                if (i > prov.Count || i != int.Parse(prov[i - 1].ProveedorCodigo))
                {
                    encontrado_hueco = true;
                    proveedor_codigoTextBox.Text = (i).ToString();
                    proveedor_codigoTextBox.Focus();
                }
                eRP_PROVEEDORBindingSource.EndEdit();
            }

            if (!encontrado_hueco)
            {
                MessageBox.Show("No quedan huecos disponibles y se ha producido un error, consulte con su administrador");
            }

        }

        private void tObs_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lays out two columns across the tab control. Each column gets half of the width left
        /// after 70 pixels of margin. The right-hand column starts at the data panel's X plus the
        /// 37-pixel label width plus one column width. For example, a width of 870 gives columns of
        /// 400. With the data panel at X 10, the notes box goes to X 447 and its label to 450.
        /// </summary>
        private void tabControl1_Resize(object sender, EventArgs e)
        {
     
            const int ancho_etiquetas = 37;

            int ancho_caja = (tabControl1.Width - 70) / 2;

            paneldatos.Width = ancho_caja;
            panellegal.Width = ancho_caja;
            paneldireccion.Width = ancho_caja;
            panellegal.Width = ancho_caja;
            tObs.Width = ancho_caja;
            labelnota.Width = ancho_caja;
            panelemails.Width = ancho_caja;


            this.labelobservaciones.Location = new System.Drawing.Point(paneldatos.Location.X + ancho_etiquetas + ancho_caja + 3, labelobservaciones.Location.Y);  
            this.tObs.Location = new System.Drawing.Point(paneldatos.Location.X+ ancho_etiquetas + ancho_caja, tObs.Location.Y);
            this.labelnota.Location = new System.Drawing.Point(paneldatos.Location.X + ancho_etiquetas + ancho_caja, labelnota.Location.Y);
            this.panelemails.Location = new System.Drawing.Point(paneldatos.Location.X + ancho_etiquetas + ancho_caja, panelemails.Location.Y);
        }

        private void edtbancocuenta_EditValueChanged(object sender, EventArgs e)
        {



        }

        /// <summary>
        /// Opens the code selector for VAT types and shows the readable name of the chosen code in
        /// the group label.
        /// </summary>
        private void edtiva_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            edtiva.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.TipoIva, false, false);
            lblgrupoivaprov.Text = TiendaNegocio.TipoIvaCN.TipoIvaToString(edtiva.Text);
        }


        /// <summary>
        /// A non-empty VAT code is accepted only if `TipoIvaCN.ExisteCodigo` returns true. In that
        /// case its description fills the label. Otherwise the box is cleared, the label shows the
        /// text for an empty code, and validation is cancelled. The surcharge value that comes back
        /// is not used here.
        /// </summary>
        private void edtiva_Validating(object sender, CancelEventArgs e)
        {
            string Desc = "";
            decimal Recargo = 0;

            if (edtiva.Text != "")
            {
                e.Cancel = !(TipoIvaCN.ExisteCodigo(edtiva.Text, out Desc, out Recargo));
                if (!e.Cancel) lblgrupoivaprov.Text = Desc;
                else
                {
                    lblgrupoivaprov.Text = TiendaNegocio.TipoIvaCN.TipoIvaToString("");
                    edtiva.Text = "";
                }
            }
            else lblgrupoivaprov.Text = TiendaNegocio.TipoIvaCN.TipoIvaToString("");
        }

        /// <summary>
        /// Maximizing also records this form name and user id through `DBHelperBusiness`. Restoring
        /// removes that record. The Shown handler passes the same form and user id to
        /// `maximiza_ventana`.
        /// </summary>
        private void maximizarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            BusinessObjects.DBHelperBusiness.inserta_usuario_en_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void restauratarVentanaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            BusinessObjects.DBHelperBusiness.elimina_usuario_maximizacion(this.Name, TiendaComun.UsuarioData.Id_Usuario);
        }

        private void frmNuevoProveedor_Shown(object sender, EventArgs e)
        {
            Funciones_Estandar.maximiza_ventana(this, TiendaComun.UsuarioData.Id_Usuario);
        }

        /// <summary>
        /// Opens the email send log for the current supplier id. It does nothing in new mode, since
        /// no saved id exists yet.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            if (!modo_nuevo)
            {
                using (frmLogEnvioCorreosProveedor Frm = new frmLogEnvioCorreosProveedor(m_iProveedorId))
                {
                    Frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens the purchased-products list filtered by this supplier's code. The first argument
        /// is passed empty. It is skipped in new mode.
        /// </summary>
        private void toolStripButtoncompras_Click(object sender, EventArgs e)
        {
            if (!modo_nuevo)
            {
                using (frmProductosCompraProveedor Frm = new frmProductosCompraProveedor("", cod_proveedor))
                {
                    Frm.ShowDialog();
                }
            }
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void proveedor_codigoContableTextBox_VisibleChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Evento que comprueba tiene la longitud corecta de codigo contable de proveedor en el caso de que lo tenga
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void proveedor_codigoContableTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (this.proveedor_codigoContableTextBox.Text.Trim() != "")
            {
                string nuevo_valor = proveedor_codigoContableTextBox.Text.Trim();
                if (proveedor_codigoContableTextBox.Text.Contains("*") && nuevo_valor[nuevo_valor.Length - 1] == '*')
                {
                    // The '*' and spaces are trimmed from both ends before the prefix is passed
                    // on, so "4000*" sends "4000".
                    proveedor_codigoContableTextBox.Text = ErpProveedorCollection.nuevocodigoContableProveedor(proveedor_codigoContableTextBox.Text.Trim(new char[] { '*', ' ' }), TiendaComun.EmpresaData.LONCODCONTABLE, this.m_iProveedorId);
                    this.eRP_PROVEEDORBindingSource.EndEdit();
                }
                else
                {
                    nuevo_valor = proveedor_codigoContableTextBox.Text.Trim();
                    nuevo_valor = TiendaNegocio.ProductoCN.remplaza_asterico(nuevo_valor, TiendaComun.EmpresaData.LONCODCONTABLE);
                    //Comprobacion de digitos de la cuenta contable para la cuenta en cuestion
                    if (nuevo_valor.Length != TiendaComun.EmpresaData.LONCODCONTABLE)
                    {
                        mbox.msgbox("Digitos Contables No Correctos", false);
                        proveedor_codigoContableTextBox.Text = "";
                        e.Cancel = true;

                    }
                    else
                    {
                        proveedor_codigoContableTextBox.Text = nuevo_valor;

                        //Control si la cuenta contable ya existe en otro / os proveedor/es.
                        ErpProveedor proveedor = new ErpProveedor();
                        // Loads at most one other supplier with the same account, excluding the
                        // supplier whose code is in the code box. This way saving an unchanged
                        // account does not match itself.
                        proveedor.Query.es.Top = 1;
                        proveedor.Query.Where(proveedor.Query.ProveedorCodigoContable.Equal(nuevo_valor) & proveedor.Query.ProveedorCodigo.NotEqual(this.proveedor_codigoTextBox.Text));
                        if (proveedor.Query.Load())
                        {
                            // A shared account is allowed if the user answers Yes. A No clears the
                            // box and cancels validation.
                            if (mbox.msgbox("Ya existe un proveedor con la Cuenta Contable, " + nuevo_valor +
                                ". Proveedor: " + proveedor.ProveedorCodigo + ", " + proveedor.ProveedorRazonSocial +
                                ". ¿Desea continuar con esta Cuenta contable?",
                                "Atención",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Stop) == System.Windows.Forms.DialogResult.No)
                            {
                                proveedor_codigoContableTextBox.Text = "";
                                e.Cancel = true;
                            }
                            else
                            {
                                proveedor_codigoContableTextBox.Text = nuevo_valor;
                            }
                        }
                        else
                        {
                            proveedor_codigoContableTextBox.Text = nuevo_valor;
                        }
                    }

                }

                // Pushes the final box value into the bound row in every non-empty case, including
                // after it was cleared.
                this.eRP_PROVEEDORBindingSource.EndEdit();
            }
        }

        /// <summary>
        /// Evento que al cambiar el codigo de departamento del proveedor, autocompleta el campo de nombre de departamento del departamento correspondiente
        /// </summary>
        private void edtdepar_Validating(object sender, CancelEventArgs e)
        {
            if (edtdepar.Text.Trim() != "")
            {
                int id_departamento = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtdepar.Text.Trim());
                if (id_departamento != -1)
                {
                    this.id_departamento = id_departamento;
                    rellena_datos_departamento(id_departamento);
                }
                else
                {
                    MessageBox.Show("El departamento seleccionado no se encuentra");
                    this.edtnombredep.Text = "";
                    this.id_departamento = -1;
                    this.edtdepar.Focus();
                }
            }
            else
            {
                this.id_departamento = -1;
                this.edtnombredep.Text = "";
            }
        }
        /// <summary>
        /// Rellena el código y el nombre del departamento indicado
        /// </summary>
        private void rellena_datos_departamento(int iddep)
        {
            ErpDepartamentos dep = galriVik.Departamentos.FrmAdmDepartamentos.devuelve_Nodo(iddep);
            if (dep != null)
            {
                this.edtdepar.Text = dep.Codigo;
                this.edtnombredep.Text = dep.Nombre;
            }
            else
            {
                this.edtdepar.Text = "";
                this.edtnombredep.Text = "";
            }

        }
        /// <summary>
        /// Evento para la busqueda de departamento para el proveedor
        /// </summary>
        private void edtdepar_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (galriVik.Departamentos.FrmSeleccionaDepartamento Frm = new galriVik.Departamentos.FrmSeleccionaDepartamento(false, false))
            {
                Frm.ShowDialog();
                if (Frm.seleccionado.Count > 0)
                {
                    rellena_datos_departamento(Frm.seleccionado[0]);
                    this.id_departamento = Frm.seleccionado[0];
                }
            }
        }

        private void edtdepar_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves everything before opening the contracts dialog, which works on the saved supplier
        /// id. If `guarda_todo` fails, the dialog is not opened. The change flag is cleared before
        /// and after the reload, so the form ends up marked unchanged whatever the reload does to
        /// it.
        /// </summary>
        private void btncontratos_Click(object sender, EventArgs e)
        {
            if (guarda_todo())
            {
                using (FrmContratoProveedor Frm = new FrmContratoProveedor(this.m_iProveedorId))
                {
                    Frm.ShowDialog();
                }
                this._bCambioProveedor = false;
                recarga_Proveedor(this.m_iProveedorId);
                this._bCambioProveedor = false;
            }
        }

        /// <summary>
        /// Remembers the tax id as it was when the box gained focus, so it can later be compared
        /// with the edited value.
        /// </summary>
        private void proveedor_identificacionFiscalTextBox_Enter(object sender, EventArgs e)
        {
             this.dni_anterior = proveedor_identificacionFiscalTextBox.Text.Trim();
        }

        private void Cliente_codPostalEnvioLabel_Click(object sender, EventArgs e)
        {

        }

        private void paneldireccion_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Postal codes longer than 15 characters are cleared rather than rejected. Validation is
        /// not cancelled.
        /// </summary>
        private void Cliente_codPostalEnvioTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (Cliente_codPostalEnvioTextBox.Text.Length > 15)
            {
                Cliente_codPostalEnvioTextBox.Text = "";
            }
        }

        private void tCodProvEnv_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        /// <summary>
        /// Fills province and locality from the postal code, but only when the value differs from
        /// the one saved on Enter. Codes shorter than 5 characters are left-padded with zeros. For
        /// example, "123" takes `Substring(1, 2)` of "00000", giving "00123". One match with a
        /// locality sets province to the first two digits and locality to that match's code.
        /// Several matches open a chooser. No match clears both fields.
        /// </summary>
        private void Cliente_codPostalEnvioTextBox_Validated(object sender, EventArgs e)
        {
            
            string nuevo_valor = this.Cliente_codPostalEnvioTextBox.Text.Trim();

            if (nuevo_valor != this.cod_postal_env_ant)
            {
                if (nuevo_valor.Length > 0)
                {
                    string lleno = "00000";
                    if (nuevo_valor.Length < 5)
                    {
                        nuevo_valor = lleno.Substring(1, 5 - nuevo_valor.Length) + nuevo_valor;
                    }
                    ErpVistaCodpostalCollection codpostal = new ErpVistaCodpostalCollection();
                    codpostal.Query.Where(
                        codpostal.Query.CodPostal == nuevo_valor);
                    if (codpostal.Query.Load())
                    {
                        if (codpostal.Count == 1)
                        {
                            if (codpostal[0].CodPoblacion.Trim() != "")
                            {
                                // Both the controls and the bound row are written. The validating
                                // handlers are then called with a fresh argument object whose
                                // Cancel result is ignored, only to refresh the description
                                // labels.
                                TiendaDatos.ProveedorDS.ERP_PROVEEDORRow fila = (TiendaDatos.ProveedorDS.ERP_PROVEEDORRow)((DataRowView)this.eRP_PROVEEDORBindingSource.Current).Row;
                                this.tCodProvEnv.Text = nuevo_valor.Substring(0, 2);
                                fila.proveedor_provincia = this.tCodProvEnv.Text;

                                this.tCodProvEnv_Validating(this.tCodProvEnv, new System.ComponentModel.CancelEventArgs());
                                this.tCodLocEnv.Text = codpostal[0].CodPoblacion;
                                fila.proveedor_localidad = this.tCodLocEnv.Text;
                                this.tCodLocEnv_Validating(this.tCodLocEnv, new System.ComponentModel.CancelEventArgs());
                            }
                        }
                        else
                        {
                            // Several localities share this code. The chosen row id is loaded
                            // again so that its own postal code and locality are used. The box is
                            // also overwritten with the chosen postal code.
                            using (FrmListadoPostal Frm = new FrmListadoPostal(nuevo_valor))
                            {
                                Frm.ShowDialog();
                                if (Frm.seleccionado != -1)
                                {
                                    ErpVistaCodpostal codigo_postal_elegido = new ErpVistaCodpostal();
                                    codigo_postal_elegido.Query.Where(codigo_postal_elegido.Query.Id == Frm.seleccionado);
                                    if (codigo_postal_elegido.Query.Load())
                                    {
                                        this.Cliente_codPostalEnvioTextBox.Text = codigo_postal_elegido.CodPostal;

                                        TiendaDatos.ProveedorDS.ERP_PROVEEDORRow fila = (TiendaDatos.ProveedorDS.ERP_PROVEEDORRow)((DataRowView)this.eRP_PROVEEDORBindingSource.Current).Row;

                                        this.tCodProvEnv.Text = codigo_postal_elegido.CodPostal.Substring(0, 2);
                                        fila.proveedor_provincia = this.tCodProvEnv.Text;

                                        this.tCodProvEnv_Validating(this.tCodProvEnv, new System.ComponentModel.CancelEventArgs());
                                        this.tCodLocEnv.Text = codigo_postal_elegido.CodPoblacion;
                                        fila.proveedor_localidad = this.tCodLocEnv.Text;
                                        this.tCodLocEnv_Validating(this.tCodLocEnv, new System.ComponentModel.CancelEventArgs());
                                    }
                                }
                                else
                                {
                                    TiendaDatos.ProveedorDS.ERP_PROVEEDORRow fila = (TiendaDatos.ProveedorDS.ERP_PROVEEDORRow)((DataRowView)this.eRP_PROVEEDORBindingSource.Current).Row;
                                    this.tCodProvEnv.Text = nuevo_valor.Substring(0, 2);
                                    fila.proveedor_provincia = this.tCodProvEnv.Text;

                                    this.tCodProvEnv_Validating(this.tCodProvEnv, new System.ComponentModel.CancelEventArgs());
                                    this.tCodLocEnv.Text = codpostal[0].CodPoblacion;
                                    fila.proveedor_localidad = this.tCodLocEnv.Text;
                                    this.tCodLocEnv_Validating(this.tCodLocEnv, new System.ComponentModel.CancelEventArgs());
                                }
                            }
                        }
                    }
                    else
                    {
                        // No rows for this postal code. Province and locality are emptied in the
                        // row and the controls. The validating handlers then set both descriptions
                        // to "Seleccionar".
                        TiendaDatos.ProveedorDS.ERP_PROVEEDORRow fila = (TiendaDatos.ProveedorDS.ERP_PROVEEDORRow)((DataRowView)this.eRP_PROVEEDORBindingSource.Current).Row;
                        this.tCodProvEnv.Text = "";
                        fila.proveedor_provincia = "";
                        this.tCodProvEnv_Validating(this.tCodProvEnv, new System.ComponentModel.CancelEventArgs());
                        this.tCodLocEnv.Text = "";
                        fila.proveedor_localidad = this.tCodLocEnv.Text;
                        this.tCodLocEnv_Validating(this.tCodLocEnv, new System.ComponentModel.CancelEventArgs());
                    } 
                }
            }
        }

        /// <summary>
        /// Saves the postal code on entry, so the Validated handler only does its lookups when the
        /// value actually changed.
        /// </summary>
        private void Cliente_codPostalEnvioTextBox_Enter(object sender, EventArgs e)
        {
            this.cod_postal_env_ant = this.Cliente_codPostalEnvioTextBox.Text;

        }

        /// <summary>
        /// The representative code must parse as an integer and match a distributor. That
        /// distributor's name is then shown. An unknown number clears both boxes, marks an error
        /// and cancels validation. Text that does not parse is caught: it clears the boxes and
        /// refocuses, but it neither cancels nor shows an error.
        /// </summary>
        private void edtrepresentante_Validating(object sender, CancelEventArgs e)
        {


            if (edtrepresentante.Text != "")
            {
                try
                {
                    BusinessObjects.ErpDistribuidores dis = new ErpDistribuidores();
                    dis.Query.Where(dis.Query.DistribuidorCodigo == int.Parse(this.edtrepresentante.Text.Trim()));
                    
                    if (dis.Query.Load())
                    {
                        edtnomrepresen.Text = dis.DistribuidorRazon;
                    }
                    else
                    {
                        edtnomrepresen.Text = "";
                        this.edtrepresentante.Text = "";
                        PonError(edtnomrepresen, "Seleccione un Tercero Válido");
                        e.Cancel = true;
                        edtrepresentante.Focus();
                        
                    }
                }
                catch 
                {
                    edtnomrepresen.Text = "";
                    this.edtrepresentante.Text = "";
                    edtrepresentante.Focus();
                }


            }
            else
            {
                edtnomrepresen.Text = "";
            }

        }

        private void frmNuevoProveedor_LocationChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves, then opens document management for this supplier's numeric code in scanner mode
        /// (third argument true). The personal-folder button differs only in passing false. Both
        /// reload the supplier afterwards and clear the change flag.
        /// </summary>
        private void btnescaner_Click(object sender, EventArgs e)
        {
            if(guarda_todo())
            {
                using (frmImportarGestionDocumental Frm = new frmImportarGestionDocumental(int.Parse(this.cod_proveedor), "PROVEEDOR", true))
                {
                    Frm.ShowDialog();
                }
                this._bCambioProveedor = false;
                recarga_Proveedor(this.m_iProveedorId);
                this._bCambioProveedor = false;
            }
        }

        private void btncarpetapersonal_Click(object sender, EventArgs e)
        {
            if (guarda_todo())
            {
                using (frmImportarGestionDocumental Frm = new frmImportarGestionDocumental(int.Parse(this.cod_proveedor), "PROVEEDOR",false))
                {
                    Frm.ShowDialog();
                }
                this._bCambioProveedor = false;
                recarga_Proveedor(this.m_iProveedorId);
                this._bCambioProveedor = false;
            }
        }

        /// <summary>
        /// The designer's component container is disposed only on an explicit Dispose, not during
        /// finalization. The base form always gets the call.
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
