/*
 * Collects the operator and working times for the ErpOrdenProduccionPicado handed in by the caller
 * and writes the results back into that same object. On Load the editors are bound to the picado's
 * properties, then activaControles picks one of two modes held in iniciofin: start mode (operator
 * and start time editable) or end mode (end time and produced quantity editable). Typing or
 * picking an operator code looks the employee up and puts either the name or a fixed invalid-code
 * text in lblCodOperador, which bAceptar_Click checks before closing with OK. In end mode the
 * entered quantity is left in the public cantidadReal field and the elapsed hours are written to
 * OrdenpicadoHoras.
 */
using KeyData = TiendaComun.KeyData;
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using ControlFormulario;
using galriVik.Genericas;
using galriVik;
using System.Collections.Generic;

namespace galriVik.Fabricacion
{
    public partial class frmControlTiempos : FormBase
    {
        /// <summary>
        /// The picado is stored before InitializeComponent; every later binding and assignment
        /// edits this same instance, so the caller sees the changes.
        /// </summary>
        public frmControlTiempos(ref ErpOrdenProduccionPicado _picado)
        {
            picado = _picado;
            InitializeComponent();
        }

        #region EVENTOS PERSONALIZADOS
        private void frmControlTiempos_Load(object sender, EventArgs e)
        {
            // The bindings are added before the mode is chosen, so the editors already show the
            // picado's values when activaControles enables or disables them.
            enlazacontroles();
            activaControles();
            txtCantidadReal.KeyPress += new KeyPressEventHandler(Funciones_Estandar.soloNumeros_Infragistics);
        }

        /// <summary>
        /// Three cases: no operator but both times set and zero hours gives end mode with the
        /// operator still editable; no operator otherwise gives start mode; an existing operator
        /// gives end mode with the end time reset to now.
        /// </summary>
        private void activaControles()
        {
            if (picado.OrdenpicadoCodigooperador == null)
            {
                // 1a vez
                if (picado.OrdenpicadoHorafin != null && picado.OrdenpicadoHorainicio != null && picado.OrdenpicadoHoras.GetValueOrDefault() == 0)
                {
                    txtCodOperador.Enabled = true;
                    dtHoraInicio.Enabled = false;
                    dtHoraFin.Enabled = false;
                    txtCantidadReal.Enabled = true;
                    // cantidadReal is -1 unless the caller set it between construction and showing
                    // the form.
                    txtCantidadReal.Text = cantidadReal.ToString();
                    iniciofin = false;
                }
                else
                {
                    txtCodOperador.Enabled = true;
                    dtHoraInicio.Enabled = true;
                    dtHoraFin.Enabled = false;
                    txtCantidadReal.Enabled = false;
                    iniciofin = true;
                }
            }
            else
            {
                txtCodOperador.Enabled = false;
                dtHoraInicio.Enabled = false;
                dtHoraFin.Enabled = true;
                picado.OrdenpicadoHorafin = DateTime.Now;
                txtCantidadReal.Enabled = true;
                txtCantidadReal.Text = cantidadReal.ToString();
                iniciofin = false;
            }
        }

        private void enlazacontroles()
        {
            txtCodOperador.DataBindings.Add(new Binding("Text", picado, "OrdenpicadoCodigooperador", true));
            dtHoraInicio.DataBindings.Add(new Binding("Value", picado, "OrdenpicadoHorainicio", true));
            dtHoraFin.DataBindings.Add(new Binding("Value", picado, "OrdenpicadoHorafin", true)); 
            lblDuracionHoras.DataBindings.Add(new Binding("Text", picado, "OrdenpicadoHoras", true));
          
         
        }
        #endregion

        #region EVENTOS DE CONTROLES
        /// <summary>
        /// Nothing happens and no message is shown when the checks fail; the form stays open for
        /// correction.
        /// </summary>
        private void bAceptar_Click(object sender, EventArgs e)
        {
            //* hay que salirnos de los control para provocar la grabación si el texto no
            //ha perdido el foco
            try
            {
                // Any exception from leaving edit mode is ignored so the focus move below still
                // runs.
                txtCantidadReal.Editor.ExitEditMode(true, true);
            }
            catch (Exception) { }
           base.SelectNextControl(this.ActiveControl, true, true, true, true);             

            if (iniciofin) 
            {
                // Start mode needs a numeric operator code, a valid start time and a successful
                // name lookup; the looked-up name is then copied into the picado.
                if (txtCodOperador.Text.Trim().Length > 0 && Int32.TryParse(txtCodOperador.Text.Trim(),out int i) 
                    && dtHoraInicio.IsDateValid && lblCodOperador.Text != "Código de operador no válido")
                {
                    picado.OrdenpicadoNombreoperador = lblCodOperador.Text;
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }           
            }
            else
            {
                // End mode also needs a valid end time and a decimal quantity. Hours are end minus
                // start, e.g. 08:00 to 10:30 gives 2.5.
                if (txtCodOperador.Text.Trim().Length > 0 && Int32.TryParse(txtCodOperador.Text.Trim(), out int i)
                    && dtHoraInicio.IsDateValid && dtHoraFin.IsDateValid && decimal.TryParse(txtCantidadReal.Text.Trim(), out decimal a) && lblCodOperador.Text != "Código de operador no válido")
                {
                    cantidadReal = decimal.Parse(txtCantidadReal.Text.Trim());
                    DateTime hr = (DateTime)dtHoraFin.DateTime;
                    picado.OrdenpicadoHoras = (decimal)hr.Subtract(dtHoraInicio.DateTime).TotalHours;
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
        }

        private void txtCodOperador_ValueChanged(object sender, EventArgs e)
        {
            // Comprobar que es un número válido
            if (txtCodOperador.Text.Trim() == "")
            {
                MessageBox.Show("Debe seleccionar un empleado");
                return;
            }

            // The numeric code is turned into an internal employee id for the name lookup, while
            // existence is checked against the code itself.
            int IdEmpleado = EmpleadosCN.Devuelve_Id_Empleado(int.Parse(txtCodOperador.Text));
            bool existeempleado = EmpleadosCN.existe_empleado(int.Parse(txtCodOperador.Text));

            if (existeempleado)
            {
             
                string nombre = "";
                EmpleadosCN.Devuelve_datos_empleado(IdEmpleado, out nombre);
                lblCodOperador.Text = nombre;
            }
            else
            {
                // bAceptar_Click compares against this exact text, so both must change together.
                lblCodOperador.Text = "Código de operador no válido";
            }
        }

        private void txtCodOperador_KeyUp(object sender, KeyEventArgs e)
        {
            // The search key opens the employee selector; an empty result leaves the field
            // untouched.
            if (e.KeyCode == KeyData.tbusca)
            {
                string sel = "";
                sel = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Empleados);
                if (sel != "")
                {
                    txtCodOperador.Text = sel;
                    try
                    {
                        ErpObrMaestroEmpleados empl = new ErpObrMaestroEmpleados();

                        int IdEmpleado = EmpleadosCN.Devuelve_Id_Empleado(int.Parse(txtCodOperador.Text));
                        bool existeempleado = EmpleadosCN.existe_empleado(int.Parse(txtCodOperador.Text));

                        if (existeempleado)
                        {
                            
                            string nombre = "";
                            EmpleadosCN.Devuelve_datos_empleado(IdEmpleado, out nombre);
                            lblCodOperador.Text = nombre;
                        }
                        else
                        {
                            lblCodOperador.Text = "Código de operador no válido";
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure during lookup is shown as the same invalid-code text, which
                        // keeps bAceptar_Click from accepting it.
                        lblCodOperador.Text = "Código de operador no válido";
                    }
                }
            }
        }

        /// <summary>
        /// Shared by both time editors' Validated events and by dtHoraFin_KeyUp. The duration is
        /// computed only when both dates are valid.
        /// </summary>
        private void dtHoraInicio_Validated(object sender, EventArgs e)
        {
            
            if (dtHoraFin.IsDateValid && dtHoraInicio.IsDateValid)
            {
                DateTime hr = (DateTime)dtHoraFin.DateTime;
                lblDuracionHoras.Text = hr.Subtract(dtHoraInicio.DateTime).TotalHours.ToString();
             
                // A negative span, e.g. 22:00 to 06:00 on the same date giving -16, is shown as 0.
                // The label text is parsed back with the same culture that produced it.
                if (double.Parse(lblDuracionHoras.Text) < 0) lblDuracionHoras.Text = "0";
            }
        }

        private void frmControlTiempos_KeyUp(object sender, KeyEventArgs e)
        {
            // The save key without Ctrl accepts, Escape cancels, and Return moves focus like Tab.
            if (e.KeyCode == KeyData.tguarda && !e.Control) bAceptar_Click(sender, null);
            if (e.KeyCode == Keys.Escape) bSalir_Click(null, null);
            if (e.KeyCode == Keys.Return) 
                SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void frmControlTiempos_Shown(object sender, EventArgs e)
        {
            // In end mode the end time is set to the moment the form appears, in both the editor
            // and the picado.
            if (!iniciofin)
            {
                dtHoraFin.Value = DateTime.Now;
                picado.OrdenpicadoHorafin = DateTime.Now;
            }
        }

        #endregion

        private void bBuscar_Click(object sender, EventArgs e)
        {

        }

        private void txtCodOperador_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any non-digit character is swallowed, so only digits reach the operator code box.
            if (!char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void dtHoraFin_KeyUp(object sender, KeyEventArgs e)
        {
            // Recomputes the duration on each key release so the total follows the end time as it
            // is typed.
            dtHoraInicio_Validated(dtHoraFin, new EventArgs());
        }
    }
}
