/*
 * Modal dialog that gathers the details of a payment movement (payment method, date and collection
 * account key) and returns them both in public fields and as strings in DatosMovimiento. The Load
 * handler fills the combos and preselects a method according to the document type passed to the
 * constructor. The selection handler enables or locks the account key combo. On accept, methods
 * that go through the TPV also need a valid cash box setting and a verified cashier. For those,
 * the current cash detail is recorded before the form closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using TiendaNegocio;
using TiendaComun;

namespace galriVik.Genericas
{
    public partial class FrmSeleccionaMetodoPago : ControlFormulario.FormBase
    {
        /// <summary>
        /// Account key chosen on accept, read from lista_claves; it is an empty string when
        /// "Ninguna" is selected.
        /// </summary>
        public string clave;
        public DateTime fecha;
        /// <summary>
        /// Payment method id taken from the combo on accept; cancelling resets it to -1 so callers
        /// can tell nothing was chosen.
        /// </summary>
        public int metodo = -1;
        /// <summary>
        /// Chooses the default method in the Load handler: -1, 2, 0 and 3 have their own branches,
        /// and any other value falls through to transfer.
        /// </summary>
        int tipo_doc_pago = -1;
        public int detalle = -1;
        public string cajero = "";
        public int caja = -1;
        /// <summary>
        /// Runs parallel to cmbclavesCobro's items, so a combo index gives the bare key. Index 0
        /// always pairs "Ninguna" with "".
        /// </summary>
        List<string> lista_claves = new List<string>();
        int tipo_mov=-1;
        /// <summary>
        /// Bank whose collection key is preselected when tipo_doc_pago is 0. It must be set before
        /// the form loads, because it is only read in the Load handler.
        /// </summary>
        public int id_banco_prov=-1;
        /// <summary>
        /// Result for callers, holding six keys with string values; "detalle", "cajero" and "caja"
        /// are filled only for TPV methods.
        /// </summary>
        public Dictionary<string, string> DatosMovimiento = new Dictionary<string, string>();

        public FrmSeleccionaMetodoPago()
        {
            InitializeComponent();
            this.DatosMovimiento.Add("metodo", "-1");
            this.DatosMovimiento.Add("clave", "");
            this.DatosMovimiento.Add("fecha", "");
            this.DatosMovimiento.Add("detalle", "-1");
            this.DatosMovimiento.Add("cajero", "");
            this.DatosMovimiento.Add("caja", "-1");
        }

        public FrmSeleccionaMetodoPago(int _tipo_doc_pago)
        {
            InitializeComponent();
            tipo_doc_pago = _tipo_doc_pago;
            this.DatosMovimiento.Add("metodo", "-1");
            this.DatosMovimiento.Add("clave", "");
            this.DatosMovimiento.Add("fecha", "");
            this.DatosMovimiento.Add("detalle", "-1");
            this.DatosMovimiento.Add("cajero", "");
            this.DatosMovimiento.Add("caja", "-1");
        }

        public FrmSeleccionaMetodoPago(int _tipo_doc_pago, int _tipo_mov)
        {
            InitializeComponent();
            tipo_doc_pago = _tipo_doc_pago;
            this.tipo_mov = _tipo_mov;
            // This overload preloads "metodo" with the requested movement type, so a caller sees
            // it even if the dialog is cancelled.
            this.DatosMovimiento.Add("metodo", this.tipo_mov.ToString());
            this.DatosMovimiento.Add("clave", "");
            this.DatosMovimiento.Add("fecha", "");
            this.DatosMovimiento.Add("detalle", "-1");
            this.DatosMovimiento.Add("cajero", "");
            this.DatosMovimiento.Add("caja", "-1");
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            metodo = Convert.ToInt32(this.recibo_formapago_fkComboBox.SelectedValue);
            // The combo shows "clave - descripcion" text, so the key is looked up by index. For
            // example, items ["Ninguna", "A1 - Caja"] with index 1 give "A1".
            clave = lista_claves[this.cmbclavesCobro.SelectedIndex];
            try
            {
                // Round-tripping through the short date string drops the time of day, leaving
                // midnight of the picked date.
                fecha = Convert.ToDateTime(this.editfecha.Value.ToShortDateString());
            }
            catch
            {
                MessageBox.Show("Fecha Incorrecta");
                return;
            }

            this.DatosMovimiento["metodo"] = metodo.ToString();
            this.DatosMovimiento["clave"] = clave.ToString();
            this.DatosMovimiento["fecha"] = fecha.ToShortDateString();

            // Only TPV payment methods need a cash box and a cashier; every other method goes
            // straight to the OK result.
            if (FormasPagoCN.FormaPagoPorTPV(metodo))
            {
                bool valida = configuracionValida();
                bool salir = false;
                // Repeats until the cash box is configured or the user declines. Declining sets
                // salir, which ends the click without a result and leaves the dialog open.
                while (!valida)
                {
                    if (MessageBox.Show("La configuración de los datos del TPV no es válida ¿ Configurar y continuar ?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        galriVik.Administracion.frmDatosUsuario f = new galriVik.Administracion.frmDatosUsuario(mainSGI.UsuarioActual);
                        f.ShowDialog(); f.Dispose();
                        valida = configuracionValida();
                        salir = false;
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        valida = true;
                        salir = true;
                        this.Cursor = Cursors.Arrow;
                    }
                }
                // Reached with valida true in both loop exits, so salir alone decides between
                // continuing and returning.
                if ((valida) && (!salir))
                {
                    string destino = "";
                    BusinessObjects.ErpDependientes d = new BusinessObjects.ErpDependientes();
                    d.Query.Where(d.Query.Codigo.Equal(mainSGI.DependActual));
                    // If the logged-in dependent is flagged as a cashier, they become the
                    // destination directly and only their password is checked.
                    if (d.Query.Load() && d.EsCajero.GetValueOrDefault())
                    {
                        destino = mainSGI.DependActual.ToString();
                        if (!Comprueba_Pass(destino))
                        {
                            return;
                        }
                    }
                    else
                    {
                        destino = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, destino, true, false, true);
                        // An empty selection makes Comprueba_Pass return false, so destino is
                        // cleared and the loop below asks again.
                        if (!Comprueba_Pass(destino))
                        {
                            destino = "";
                        }
                        // Comprueba_Pass returns false on an empty code, so a second empty or
                        // unverified choice ends the click. A verified one leaves destino
                        // non-empty and exits the loop.
                        while (destino == "")
                        {
                            this.Tecla = true;
                            mbox.msgbox("Es obligatorio seleccionar el cajero para continuar", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information, false);
                            destino = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Cajeros, false, false);
                            if (!Comprueba_Pass(destino))
                            {
                                return;
                            }
                        }
                    }
                    TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow row;
                    Int32 codigo_caja = Convert.ToInt32(TiendaComun.UsuarioData.Caja);
                    // Looks up the open cash detail for this cashier and the configured box; its
                    // id becomes the "detalle" the caller receives.
                    row = TiendaNegocio.CajaCN.ObtenerDetalleCajaActual(destino, codigo_caja);
                    this.DatosMovimiento["caja"] = codigo_caja.ToString();
                    this.DatosMovimiento["detalle"] = row.detalleCaja_id.ToString();
                    this.DatosMovimiento["cajero"] = destino;
                }
                else
                    return;
            }

            // Setting DialogResult on a modal form closes it, which is the only path that returns
            // OK.
            DialogResult = DialogResult.OK;
        }
        private bool configuracionValida()
        {
            bool ok = true;
            // Treats both an empty setting and "0" as no cash box chosen.
            if (TiendaComun.UsuarioData.Caja == "" || TiendaComun.UsuarioData.Caja == "0")
            {
                MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ok = false;
            }
            return ok;

        }
        private void btncancela_Click(object sender, EventArgs e)
        {
            metodo = -1;
            this.Close();
        }

        /// <summary>
        /// Returns true when the cashier code exists and either the company does not control
        /// dependents or a matching password is entered. It returns false on an empty or unknown
        /// code, or on a cancelled prompt.
        /// </summary>
        private Boolean Comprueba_Pass(string cod)
        {
            Boolean acceso = true;
            Boolean Autorizado = false;
            int intentos = 1;
            if (cod == "") return false;

            BusinessObjects.ErpDependientes dp = new BusinessObjects.ErpDependientes();
            dp.Query.Where(dp.Query.Codigo.Equal(int.Parse(cod)));
            if (dp.Query.Load())
            {
                if (EmpresaCN.EmpresaControlDep(EmpresaData.Empresa))
                {
                    string pass = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                    if (pass != null)
                    {
                        // The stored password is compared at most twice: intentos starts at 1, and
                        // the loop stops once a check succeeds or the counter reaches 3.
                        while (!Autorizado && intentos < 3)
                        {
                            if (DependientesCN.Comprueba_Pass(dp.Password, pass))
                            {
                                Autorizado = true;
                                acceso = true;
                            }
                            else
                            {
                                MessageBox.Show("La contraseña no es correcta");
                                pass = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                            }
                            intentos++;
                        }
                        if (!Autorizado)
                            acceso = false;
                    }
                    else
                        acceso = false;
                }
                else
                {
                    acceso = true;
                }
            }
            else
                acceso = false;
            return acceso;
        }

        private void carga_claves_cuenta_Cobro()
        {
            BusinessObjects.ErpClavesCuentaCobroCollection coleccion = new BusinessObjects.ErpClavesCuentaCobroCollection();
            coleccion.LoadAll();
            // Both lists are cleared together so indexes stay aligned when the keys are reloaded.
            cmbclavesCobro.Properties.Items.Clear();
            lista_claves.Clear();
            cmbclavesCobro.Properties.Items.Add("Ninguna");
            lista_claves.Add("");
            foreach (BusinessObjects.ErpClavesCuentaCobro rcoleccion in coleccion)
            {
                cmbclavesCobro.Properties.Items.Add(rcoleccion.Clave + " - " + rcoleccion.Descripcion);
                lista_claves.Add(rcoleccion.Clave);
            }
            cmbclavesCobro.SelectedIndex = 0;

        }
        private void FrmSeleccionaMetodoPago_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter behaves like the Aceptar button, including the TPV checks.
                this.btnacepta_Click(sender, e);
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        private void FrmSeleccionaMetodoPago_Load(object sender, EventArgs e)
        {
            // Keys are loaded before the methods so that the selection handler, which can set the
            // key combo's index to 0, finds an item there.
            carga_claves_cuenta_Cobro();
            editfecha.Value = System.DateTime.Now;
            CMBHelper.CargarFormasPagoSinVale(recibo_formapago_fkComboBox);
            if (tipo_doc_pago == -1)
            {
                this.recibo_formapago_fkComboBox.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
            }
            else
                if (tipo_doc_pago == 2)
            {
                if (tipo_mov == -1)
                    this.recibo_formapago_fkComboBox.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                else
                    this.recibo_formapago_fkComboBox.SelectedValue = tipo_mov;
            }
            else
                    if (tipo_doc_pago == 0)
            {
                if (FormasPagoCN.FormaPagoRecibo() != -1)
                {
                    this.recibo_formapago_fkComboBox.SelectedValue = FormasPagoCN.FormaPagoRecibo();
                    BusinessObjects.ErpBancos b = new BusinessObjects.ErpBancos();
                    // The bank's collection key is preferred; its ledger account is used only when
                    // that key is null. Either way the first matching key is selected by the same
                    // "clave - descripcion" text the combo shows.
                    if (b.LoadByPrimaryKey(id_banco_prov))
                    {
                        BusinessObjects.ErpClavesCuentaCobro c = new BusinessObjects.ErpClavesCuentaCobro();
                        if (b.ClaveCCobro != null)
                        {
                            c.Query.es.Top = 1;
                            c.Query.Where(c.Query.Clave.Equal(b.ClaveCCobro));
                            if (c.Query.Load())
                            {
                                String che = c.Clave + " - " + c.Descripcion;
                                this.cmbclavesCobro.SelectedItem = che;
                            }

                        }
                        else
                        {
                            if (b.CuentaContable != null)
                            {
                                c.Query.es.Top = 1;
                                c.Query.Where(c.Query.Cuenta.Equal(b.CuentaContable));
                                if (c.Query.Load())
                                {
                                    String che = c.Clave + " - " + c.Descripcion;
                                    this.cmbclavesCobro.SelectedItem = che;
                                }
                            }
                        }
                    }
                }
                else
                    this.recibo_formapago_fkComboBox.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
            }
            else
                if (tipo_doc_pago == 3)
                {
                    this.recibo_formapago_fkComboBox.SelectedValue = this.tipo_mov;
                    // The method is fixed by the caller here, so the combo is locked to prevent
                    // changing it.
                    this.recibo_formapago_fkComboBox.Enabled = false;
                }
                else
                {
                    if (FormasPagoCN.FormaPagoTranferencia() != -1)
                        this.recibo_formapago_fkComboBox.SelectedValue = FormasPagoCN.FormaPagoTranferencia();
                    else
                        this.recibo_formapago_fkComboBox.SelectedValue = FormasPagoCN.FormaPagoEfectivo();
                }

        }

        private void recibo_formapago_fkComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int FP = Convert.ToInt32(this.recibo_formapago_fkComboBox.SelectedValue);
                // Cash without the CajasVirtual.CFG file forces the key back to "Ninguna" and
                // locks it. Any other method, or cash with that file present, lets the user pick a
                // key.
                if ((FP == FormasPagoCN.FormaPagoEfectivo()) && (!Funciones_Estandar.existe_cfg("CajasVirtual.CFG")))
                {
                    this.cmbclavesCobro.SelectedIndex = 0;
                    this.cmbclavesCobro.Enabled = false;
                }
                else
                    this.cmbclavesCobro.Enabled = true;

            }
            catch
            {
            }
        }

    }
}
