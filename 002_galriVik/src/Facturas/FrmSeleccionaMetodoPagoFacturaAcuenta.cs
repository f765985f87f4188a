/*
 * Collects how an on-account collection is recorded (payment method, account key, date, notes and
 * a hidden accounting flag) and hands it back to the caller. On load it fills the key list, sets
 * today's date, loads the payment methods with cash preselected, and shows the amount and the
 * notes passed in. Accepting copies the choices into the public fields and the DatosMovimiento
 * dictionary, adds the current register-detail id for the cashier and box, and closes with
 * DialogResult.OK. Cancelling closes with metodo set to -1, so callers should read the results
 * only after an OK result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TiendaNegocio;
using galriVik.Genericas;
using BusinessObjects;
using TiendaComun;


namespace galriVik.Facturas
{
    public partial class FrmSeleccionaMetodoPagoFacturaAcuenta : ControlFormulario.FormBase
    {
        #region Atributos

        /// <summary>
        /// Stays -1 unless Aceptar runs; the cancel button sets it back to -1.
        /// </summary>
        public int metodo = -1;
        public string clave;
        public DateTime fecha;
        public int detalle = -1;
        public string cajero = "";
        public int caja = -1;

        /// <summary>
        /// Runs parallel to the items of cmbclavesCobro: the item at index i maps to the key at
        /// index i, and index 0 ("Ninguna") maps to an empty key. Both lists must be filled
        /// together.
        /// </summary>
        List<string> lista_claves = new List<string>();
        decimal importe = 0;
        string obser = "";
        public bool conta = false;

        #endregion

        /// <summary>
        /// Diccionarioque almacena los datos del moviemto de salida de caja
        /// </summary>
        public Dictionary<string, string> DatosMovimiento = new Dictionary<string, string>();

        #region Constructores

        public FrmSeleccionaMetodoPagoFacturaAcuenta(string _cajero, int idcaja, decimal _importe, string obser_)
        {
            InitializeComponent();

            // The keys are seeded with placeholder values so that btnacepta_Click can overwrite
            // them through the indexer. The caller also finds every key present even when the
            // dialog was cancelled.
            DatosMovimiento.Add("metodo", "-1");
            DatosMovimiento.Add("clave", "");
            DatosMovimiento.Add("fecha", "");
            DatosMovimiento.Add("detalle", "-1");
            DatosMovimiento.Add("cajero", cajero);
            DatosMovimiento.Add("caja", idcaja.ToString());
            DatosMovimiento.Add("observaciones", "");

            cajero = _cajero;
            caja = idcaja;
            obser = obser_;
            importe = _importe;
        }

        #endregion

        #region Eventos

        private void btnacepta_Click(object sender, EventArgs e)
        {
            //Forzamos el evento validated en caso de que estemos editando una celta y den a Acepta rpara que se grabe el valor actual
            Validate();

            // The selected combo item index is the lookup index into lista_claves, so choosing
            // "Ninguna" yields an empty key.
            metodo = Convert.ToInt32(recibo_formapago_fkComboBox.SelectedValue);
            clave = lista_claves[ cmbclavesCobro.SelectedIndex] ;

            // Formatting to a short date and parsing it back drops the time of day: a picker value
            // of 14:35 on a given day becomes midnight of that day. On failure the method returns
            // before DialogResult is set, so the dialog stays open.
            try { fecha = Convert.ToDateTime(editfecha.Value.ToShortDateString()); }
            catch { MessageBox.Show("Fecha Incorrecta"); return; }

            DatosMovimiento["metodo"] = metodo.ToString();
            DatosMovimiento["clave"] = clave.ToString();
            DatosMovimiento["fecha"] = fecha.ToShortDateString();
            
            // Looks up the register detail that is currently open for this cashier and box; its id
            // is stored under "detalle".
            TiendaDatos.CajaDS.ERP_CAJA_DETTellaTow dt = TiendaNegocio.CajaCN.ObtenerDetalleCajaActual(cajero, caja);

            DatosMovimiento["caja"] = caja.ToString();
            DatosMovimiento["detalle"] = dt.detalleCaja_id.ToString();
            DatosMovimiento["cajero"] = cajero;
            DatosMovimiento["observaciones"] = movCaja_observacionTextBox.Text;

            conta = checkconta.Checked;

            // Setting DialogResult on a modal form closes it and reports OK to ShowDialog.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Warns and returns false when the configured box is empty or "0"; otherwise returns true.
        /// </summary>
        private bool configuracionValida()
        {
            bool valido = true;
            if (UsuarioData.Caja == "" || UsuarioData.Caja == "0")
            {
                MessageBox.Show("Especifique la Caja Actual en la configuración del TPV", "TPV",
                                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                valido = false;
            }
            return valido;
        }


        private void btncancela_Click(object sender, EventArgs e)
        {
            metodo = -1;

            Close();
        }

        /// <summary>
        /// Returns false for an empty code or when no employee has that code; int.Parse throws on a
        /// non-numeric code. If the company does not control employees, it returns true without
        /// asking for a password. Otherwise a null first answer gives false, and the retry loop
        /// runs while margen, starting at 1 and rising after each failed check, stays below 3.
        /// </summary>
        private bool Comprueba_Pass(string cod)
        {
            bool continuar = true;
            bool acceso_correcto = false;
            int margen = 1;
            if (cod == "")
                return false;
            else
            {
                ErpDependientes q = new ErpDependientes();

                q.Query.Where(q.Query.Codigo == int.Parse(cod));

                if (q.Query.Load())
                {
                    if (EmpresaCN.EmpresaControlDep(EmpresaData.Empresa))
                    {
                        string passwda = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                        if (passwda != null)
                        {
                            while (!acceso_correcto && margen < 3)
                            {
                                if (DependientesCN.Comprueba_Pass(q.Password, passwda))
                                {
                                    acceso_correcto = true;
                                    continuar = true;
                                    break;
                                }
                                else
                                    MessageBox.Show("La contraseña no es correcta");


                                passwda = InputBox.showInputBox("Verificación de cajero", "Introduzca la Contraseña", "", 10, true, true, false, false);
                                margen += 1;
                            }// fin while
                            if (!acceso_correcto)
                                continuar = false;
                        }
                        else
                            continuar = false;
                    }
                    else
                        continuar = true;
                }
                else
                {
                    continuar = false;

                }
                return continuar;
            }
        }

        /// <summary>
        /// Rebuilds the key combo and lista_claves together from all stored keys, with "Ninguna"
        /// and an empty key first, and selects that first entry.
        /// </summary>
        private void carga_claves_cuenta_Cobro()
        {
            ErpClavesCuentaCobroCollection coleccion = new ErpClavesCuentaCobroCollection();
            coleccion.LoadAll();
            cmbclavesCobro.Properties.Items.Clear();
            lista_claves.Clear();
            cmbclavesCobro.Properties.Items.Add("Ninguna");
            lista_claves.Add("");

            foreach (ErpClavesCuentaCobro ccc in coleccion)
            {
                cmbclavesCobro.Properties.Items.Add(ccc.Clave + " - " + ccc.Descripcion);
                lista_claves.Add( ccc.Clave);
            }
            cmbclavesCobro.SelectedIndex = 0;
        }

        /// <summary>
        /// Enter runs the same path as the Aceptar button, Escape closes without a result, and
        /// Ctrl+C toggles the accounting checkbox even though the checkbox is hidden.
        /// </summary>
        private void FrmSeleccionaMetodoPagoFacturaAcuenta_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnacepta_Click(sender, e);
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }

            if (e.Control && e.KeyCode == Keys.C)
            {
                checkconta.Checked = !checkconta.Checked;
            }
        }

        private void FrmSeleccionaMetodoPagoFacturaAcuenta_Load(object sender, EventArgs e)
        {
            // The keys must be loaded before the payment method is preselected. Selecting cash
            // fires SelectedIndexChanged, which sets cmbclavesCobro.SelectedIndex to 0 and needs
            // that item to exist.
            carga_claves_cuenta_Cobro();
            
            editfecha.Value = DateTime.Now;

            CMBHelper.CargarFormasPago(recibo_formapago_fkComboBox);
            recibo_formapago_fkComboBox.SelectedValue = FormasPagoCN.FormaPagoEfectivo();

            labelimporte.Text = importe.ToString("c2");
            movCaja_observacionTextBox.Text = obser;
        }


        #endregion

        /// <summary>
        /// For cash, when the CajasVirtual.CFG configuration does not exist, the key is forced to
        /// "Ninguna" and the key combo is locked. Any other method, or cash with that configuration
        /// present, unlocks it. Any exception is swallowed, which leaves the combo as it was.
        /// </summary>
        private void recibo_formapago_fkComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int forma = Convert.ToInt32(recibo_formapago_fkComboBox.SelectedValue);

                if ( forma == FormasPagoCN.FormaPagoEfectivo() && 
                    ( !Funciones_Estandar.existe_cfg("CajasVirtual.CFG")))
                {
                    cmbclavesCobro.SelectedIndex = 0;
                    cmbclavesCobro.Enabled = false;
                }
                else
                    cmbclavesCobro.Enabled = true;

            }
            catch { }
        }

       

    }
}
