/*
 * Drives a single-record editor for accounts of the accounting plan, backed by a web API instead
 * of direct database access. The user types or picks an account number, the form loads that
 * account over HTTP and shows it, and editing, creating and saving happen through the same form.
 * The modo field decides which areas are enabled, and every change to it is followed by
 * cambiarModo. Loaded data passes through configurarCuenta into contCuentaContableCollection1,
 * where the controls bind to it through bindingSource1, and into the counterpart grid through
 * bindingSource2. Saving reads the controls back through generarJSON and sends the result with
 * crearCuenta or modificarCuenta. Most handlers assume the collection holds exactly one account,
 * at index 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using ControlFormulario;
using System.Net;
using System.IO;
using KeyData = TiendaComun.KeyData;

namespace galriVik.ContabilidadNueva.CuentasContables
{
    public partial class frmDatosCuentaContable : FormBase
    {
        /// <summary>
        /// The three states the form moves through. In SeleccionaCuenta only the account number can
        /// be typed. In Visualizacion an account is loaded and the navigator is usable. In
        /// Modificacion the details are editable and the number is locked.
        /// </summary>
        private enum Modos
        {
            SeleccionaCuenta,
            Visualizacion,
            Modificacion
        }

        /// <summary>
        /// Current state. The key, validating, cancel and closing handlers read it to decide
        /// whether there may be unsaved changes to compare against the copy stored by the API.
        /// </summary>
        Modos modo;
        public frmDatosCuentaContable()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts in selection mode, so the detail tabs and the navigator are disabled until an
        /// account is loaded or created.
        /// </summary>
        private void frmDatosCuentaContable_Load(object sender, EventArgs e)
        {
            //configura el formulario
            modo = Modos.SeleccionaCuenta;
            cambiarModo();
            // Only the main number and the amortización and dotación editors get their length
            // capped here, to the digit count shared through
            // Funciones_Contabilidad.numeroMaximoDigitos; the other account editors are not
            // limited by this method.
            numeroCuentaButtonEdit.Properties.MaxLength =  Funciones_Contabilidad.numeroMaximoDigitos;
            numeroCuentaAmortizacionButtonEdit.Properties.MaxLength = Funciones_Contabilidad.numeroMaximoDigitos;
            numeroCuentaDotacionButtonEdit.Properties.MaxLength = Funciones_Contabilidad.numeroMaximoDigitos;
        }

        /// <summary>
        /// Applies the enabled state for the current modo. informacionPanel contains the whole tab
        /// control, so disabling it blocks every detail field at once.
        /// </summary>
        private void cambiarModo()
        {
            if (modo == Modos.SeleccionaCuenta)
            {
                numeroCuentaButtonEdit.Enabled = true;
                // Puts the caret straight into the number editor so the user can type a number
                // immediately after the form is cleared.
                numeroCuentaButtonEdit.Focus();
                informacionPanel.Enabled = false;
                ERP_PLANCONTABLE_NAV.Enabled = false;
            }
            else if (modo == Modos.Visualizacion)
            {
                numeroCuentaButtonEdit.Enabled = true;
                informacionPanel.Enabled = true;
                ERP_PLANCONTABLE_NAV.Enabled = true;
                // Moves focus off the number editor. Entering that editor again then raises
                // numeroCuentaButtonEdit_Enter, which clears the form back to selection mode.
                pannel3.Focus();
            }
            else if (modo == Modos.Modificacion)
            {
                // While editing, the number is locked and the navigator is disabled, so the user
                // cannot switch to another record with pending changes; cancelarButton_Click,
                // aceptarButton_Click or Escape must end the edit first.
                numeroCuentaButtonEdit.Enabled = false;
                informacionPanel.Enabled = true;
                ERP_PLANCONTABLE_NAV.Enabled = false;
            }
        }

        /// <summary>
        /// Form-level keyboard handling, which depends on the current mode. Escape closes the form
        /// in selection and view modes. In view mode the arrow keys browse accounts, and in edit
        /// mode Escape first checks whether the record has changed.
        /// </summary>
        private void frmDatosCuentaContable_KeyUp(object sender, KeyEventArgs e)
        {
            if (modo == Modos.SeleccionaCuenta)
            {
                if (e.KeyData == Keys.Escape)
                {
                    Close();
                }
            }
            else
            {
                if (modo == Modos.Visualizacion)
                {
                    if (e.KeyData == Keys.Escape)
                    {
                        Close();
                    }

                    // The arrow keys reuse the navigator button handlers, and return straight away
                    // so the edit-mode branch below is not evaluated for the same keystroke.
                    if (e.KeyData == Keys.Up)
                    {
                        e.Handled = true;
                        siguienteButton_Click(sender, e);
                        return;
                    }
                    else if (e.KeyData == Keys.Down)
                    {
                        e.Handled = true;
                        anteriorButton_Click(sender, e);
                        return;
                    }
                }

                if (modo == Modos.Modificacion)
                {
                    if (e.KeyData == Keys.Escape)
                    {
                        // Pushes any value still held by the focused bound control into
                        // contCuentaContableCollection1[0]; without this the last edited field
                        // would be missing from the comparison below.
                        bindingSource1.EndEdit(); //confirma los cambios

                        // Fetches the stored version of the same number from the API. A null
                        // result means the number is not stored yet, which is the case for a
                        // record created through configurarCuenta(null).
                        ContCuentaContable cuentaAUX = cargarCuenta(contCuentaContableCollection1[0].Numero);
                        if (cuentaAUX != null)
                        {
                            //la cuenta existe en la base de datos
                            
                            if(contCuentaContableCollection1[0].Modificado(cuentaAUX))
                            {
                                //la cuenta se modifico
                                DialogResult resul = mbox.msgbox("La cuenta se ha modificado,¿Desesa guardar los cambios?", "Guardar los cambios", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false);
                                // Yes saves through aceptarButton_Click, which also reloads the
                                // account and returns to view mode. No discards the edits by
                                // reloading the stored copy.
                                if (resul == DialogResult.Yes)
                                {
                                    //guarda los cambios
                                    aceptarButton_Click(sender, e);
                                }
                                else if (resul == DialogResult.No)
                                {
                                    //recargar la cuenta
                                    ContCuentaContable cuenta = cargarCuenta(numeroCuentaButtonEdit.Text);
                                    // The reload uses the number editor's text, which is bound to
                                    // the Numero of the record being edited.
                                    configurarCuenta(cuenta);
                                    //vuelve al modo visualizacion
                                    modo = Modos.Visualizacion;
                                    cambiarModo();
                                }
                            }
                            else
                            {
                                //la cuenta no se ha modificado
                                ContCuentaContable cuenta = cargarCuenta(numeroCuentaButtonEdit.Text);
                                configurarCuenta(cuenta);
                                //vuelve al modo visualizacion
                                modo = Modos.Visualizacion;
                                cambiarModo();
                            }
                        }
                        else
                        {
                            //la cuenta se ha creado
                            DialogResult resul = mbox.msgbox("", "Guardar los cambios", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false);
                            // For a record that does not exist yet, No throws the new record away
                            // and goes back to choosing a number.
                            if (resul == DialogResult.Yes)
                            {
                                //guarda los cambios
                                aceptarButton_Click(sender, e);
                            }
                            else if (resul == DialogResult.No)
                            {
                                //Limpiar el formulario
                                limpiarFormulario();
                                //vuelve al modo selecciona cuenta
                                modo = Modos.SeleccionaCuenta;
                                cambiarModo();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared Enter handler for plain editors and check boxes: it marks the key handled and
        /// calls mcontrol(1), as its own comment says.
        /// </summary>
        private void tabulacionGenerica_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1); //lleva a la tabulacion al siguiente control
            }
        }

        /// <summary>
        /// Shared key handler for the secondary account editors (bank, vencimientos, amortización,
        /// dotación and base exenta). Enter moves on. The KeyData.tbusca key opens the account
        /// filter dialog instead of requiring the number to be typed.
        /// </summary>
        private void buttonEditCuentaGenerico_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit botton = sender as DevExpress.XtraEditors.ButtonEdit;
            if (e.KeyCode == Keys.Return)
            {
                mcontrol(1);
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.tbusca)
            {
                frmFiltroCuentasContables FChild = new frmFiltroCuentasContables();
                FChild.ShowDialog();
                FChild.Dispose();
                // A null seleccion, meaning the dialog was closed without a choice, leaves the
                // editor's current value untouched.
                ContCuentaContable cuentaSeleccionada = FChild.seleccion;
                if (cuentaSeleccionada != null)
                {
                    botton.Text = cuentaSeleccionada.Numero;
                    // DoValidate raises the editor's Validating event. Its handler then normalises
                    // the number, looks the account up and fills the matching read-only name box.
                    botton.DoValidate();

                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same lookup as the tbusca key, started by the editor's button. It is also wired to the
        /// main number editor, where DoValidate runs numeroCuentaButtonEdit_Validating and so loads
        /// the account or offers to create it.
        /// </summary>
        private void buttonEditCuentaGenerico_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit botton = sender as DevExpress.XtraEditors.ButtonEdit;
            frmFiltroCuentasContables FChild = new frmFiltroCuentasContables();
            FChild.ShowDialog();
            FChild.Dispose();
            ContCuentaContable cuentaSeleccionada = FChild.seleccion;
            if (cuentaSeleccionada != null)
            {
                botton.Text = cuentaSeleccionada.Numero;
                botton.DoValidate();
            }
        }

        /// <summary>
        /// Unlike the secondary editors, Enter here validates in place rather than moving focus, so
        /// pressing Enter loads the typed account at once.
        /// </summary>
        private void numeroCuentaButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numeroCuentaButtonEdit.DoValidate();
                e.Handled = true;
            }
            else if (e.KeyCode == KeyData.tbusca)
            {
                frmFiltroCuentasContables FChild = new frmFiltroCuentasContables();
                FChild.ShowDialog();
                FChild.Dispose();
                ContCuentaContable cuentaSeleccionada = FChild.seleccion;
                if (cuentaSeleccionada != null)
                {
                    numeroCuentaButtonEdit.Text = cuentaSeleccionada.Numero;
                    numeroCuentaButtonEdit.DoValidate();

                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Resolves the typed number into a loaded account, a new record, or a cleared form. An
        /// empty box does nothing and leaves the form in its current mode.
        /// </summary>
        private void numeroCuentaButtonEdit_Validating(object sender, CancelEventArgs e)
        {
            // In edit mode the number editor is disabled, and the number of the record being
            // edited must not trigger another load.
            if (modo == Modos.Modificacion)
            {
                return;
            }
            if (!numeroCuentaButtonEdit.Text.Trim().Equals(""))
            {
                // The trimmed text is rewritten through ProductoCN.remplaza_asterico using the
                // shared digit count before any lookup. Later steps, including a new record's
                // Numero, therefore use the rewritten form.
                numeroCuentaButtonEdit.Text = ProductoCN.remplaza_asterico(numeroCuentaButtonEdit.Text.Trim(), Funciones_Contabilidad.numeroMaximoDigitos);
                //Comprueba si la cuenta con ese numero existe
                ContCuentaContable cuenta = cargarCuenta(numeroCuentaButtonEdit.Text);
                // An existing account is shown read-only first; edit mode only begins when focus
                // enters the tab control.
                if (cuenta != null)
                {
                    //la cuenta existe
                    configurarCuenta(cuenta);
                    modo = Modos.Visualizacion;
                    cambiarModo();
                }
                else
                {
                    //la cuenta no existe
                    if (mbox.msgbox("La cuenta contable no existe, ¿Desea crearla?", "Cuenta no encontrada", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                    {
                        // Passing null makes configurarCuenta add a blank record numbered with the
                        // editor's current text, then the form opens directly in edit mode.
                        configurarCuenta(null);
                        modo = Modos.Modificacion;
                        cambiarModo();
                    }
                    else
                    {
                        // Declining to create clears both collections and returns to selection
                        // mode without any API call.
                        limpiarFormulario();
                        modo = Modos.SeleccionaCuenta;
                        cambiarModo();

                    }
                }
            }
        }

        /// <summary>
        /// Each time focus enters the number editor, the displayed record is dropped. Only the
        /// local collections are cleared; nothing is deleted through the API.
        /// </summary>
        private void numeroCuentaButtonEdit_Enter(object sender, EventArgs e)
        {
            limpiarFormulario();
            modo = Modos.SeleccionaCuenta;
            cambiarModo();
        }

        /// <summary>
        /// The IVA table editor has no button handler wired, so Enter only moves focus; the table
        /// is loaded by the Validating handler below.
        /// </summary>
        private void tablaIvaButtonEdit_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }

        /// <summary>
        /// Loads the counterpart rows for the IVA table id typed by the user. Configuration code
        /// also calls it directly with a null sender to reset the table fields.
        /// </summary>
        private void tablaIvaButtonEdit_Validating(object sender, CancelEventArgs e)
        {
            //si  los valores de la tabla de iva son los mismos. no escarga  nada
            if (contCuentaContableCollection1.Count > 0)
            {
                // Compares as strings, so a stored id of 3 and typed text "3" match and the grid
                // keeps its rows and counterpart accounts. A null TablaIvaFk converts to an empty
                // string, so it matches an empty editor.
                if (Convert.ToString(contCuentaContableCollection1[0].TablaIvaFk) == numeroTablaIvaButtonEdit.Text.Trim())
                {
                    return;
                }
            }

            //elimina todos las cuentas contrapartida
            contCuentaContrapartidaCollection1.MarkAllAsDeleted();

            // Empty text is normalised to "0". Both empty text and "0" mean no table, and the grid
            // stays empty.
            if (numeroTablaIvaButtonEdit.Text.Trim().Equals(""))
            {
                numeroTablaIvaButtonEdit.Text = "0";
                nombreTablaIvaTextEdit.Text = "Seleccione una tabla IVA";
            }
            else
            {
                if (numeroTablaIvaButtonEdit.Text.Trim().Equals("0"))
                {
                    nombreTablaIvaTextEdit.Text = "Seleccione una tabla IVA";
                }
                else
                {

                    // int.Parse relies on the editor's numeric "n0" mask to supply digits only.
                    ContTablaIva tablaIva = devuelveTablaIVA(int.Parse(numeroTablaIvaButtonEdit.Text));
                    if (tablaIva != null)
                    {
                        nombreTablaIvaTextEdit.Text = tablaIva.Nombre;
                        // Rows come from the table's listaIva with null as the stored
                        // counterparts, whereas configurarCuenta passes the account's
                        // cuentasContrapartida when loading a saved account.
                        contCuentaContrapartidaCollection1.cargarObjetos(tablaIva.listaIva, null);
                    }
                    else
                    {
                        mbox.msgbox("La tabla IVA solicitada no existe", false);
                        numeroTablaIvaButtonEdit.Text = "0";
                        nombreTablaIvaTextEdit.Text = "Seleccione una tabla IVA";
                        // Cancel keeps focus in the editor when the control raised the event. When
                        // the handler is called directly, the flag is set on a throwaway argument
                        // and has no effect.
                        e.Cancel = true;
                    }
                    // Commits and redraws the grid so the rows just loaded appear. This only
                    // happens for a non-zero table id.
                    bindingSource2.EndEdit(); //confirma los cambios
                    bindingSource2.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// With the KeyData.tbusca key, a calendar dialog is shown. The chosen day is written as a
        /// short date in the current culture into the "00/00/0000" masked box.
        /// </summary>
        private void fechaAdquisicionDateTimePicker_KeyUp(object sender, KeyEventArgs e)
        {
            if (fechaAdquisicionDateTime.Enabled)
            {
                if (e.KeyCode == KeyData.tbusca)
                {
                    galriVik.PedCliente.FrmCalendario c = new galriVik.PedCliente.FrmCalendario();
                    if (c.ShowDialog() == DialogResult.OK)
                    {
                        e.Handled = true;
                        fechaAdquisicionDateTime.Text = c.dia.ToShortDateString();
                    }

                    c.Dispose();
                    if (e.KeyData == Keys.Return)
                    {
                        e.Handled = true;
                        mcontrol(1);
                    }
                }
            }
        }

        /// <summary>
        /// Rejects any text that DateTime.Parse cannot read under the current culture; the parsed
        /// value itself is discarded. Cancel keeps focus in the box. generarJSON parses the same
        /// text again when saving.
        /// </summary>
        private void fechaAdquisicionDateTime_Validating(object sender, CancelEventArgs e)
        {
            //comprueba si la fecha existe
            try
            {
                DateTime fechaAUX = DateTime.Parse(fechaAdquisicionDateTime.Text);
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Focus entering any tab counts as starting an edit, even before anything is typed. From
        /// then on the number and the navigator stay locked until the edit is saved or abandoned.
        /// </summary>
        private void tabControl_Enter(object sender, EventArgs e)
        {
            //se pasa al modo modificar
            modo = Modos.Modificacion;
            cambiarModo();
        }

        /// <summary>
        /// Asks the API for the account before the one currently held at index 0 and shows it in
        /// view mode. It does nothing while no account is loaded, for example in selection mode
        /// where the navigator is disabled anyway.
        /// </summary>
        private void anteriorButton_Click(object sender, EventArgs e)
        {
            if (contCuentaContableCollection1.Count > 0)
            {
                ContCuentaContable cuentaAUX = cuentaAnterior(contCuentaContableCollection1[0].Numero);
                configurarCuenta(cuentaAUX);
                //se pasa al modo visualizacion
                modo = Modos.Visualizacion;
                cambiarModo();
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Same as anteriorButton_Click but asks the API for the following account number.
        /// </summary>
        private void siguienteButton_Click(object sender, EventArgs e)
        {
            if (contCuentaContableCollection1.Count > 0)
            {
                ContCuentaContable cuentaAUX = cuentaSiguiente(contCuentaContableCollection1[0].Numero);
                configurarCuenta(cuentaAUX);
                //se pasa al modo visualizacion
                modo = Modos.Visualizacion;
                cambiarModo();
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Abandons an edit, offering to save first. It acts only in edit mode.
        /// </summary>
        private void cancelarButton_Click(object sender, EventArgs e)
        {
            if (modo == Modos.Modificacion)
            {
                // Commits pending control values before the comparison with the stored copy, as
                // the Escape path does.
                bindingSource1.EndEdit(); //confirma los cambios
                //comprueba si a cuenta existe y si esta modificada
                ContCuentaContable cuentaAUX = cargarCuenta(contCuentaContableCollection1[0].Numero);
                if (cuentaAUX != null)
                {
                    //la cuenta existe en la base de datos
                    if (contCuentaContableCollection1[0].Modificado(cuentaAUX))
                    {
                        //la cuenta se ha modificado
                        DialogResult resul = mbox.msgbox("La cuenta se ha modificado,¿Desea guardar los cambios antes de salir?", "Guardar los cambios", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, false);
                        // Yes stores the changes with PUT through modificarCuenta; it does not go
                        // through aceptarButton_Click.
                        if (resul == DialogResult.Yes)
                        {
                            //guarda los cambios
                            modificarCuenta();
                        }

                        // Yes and No both reach this reload, so the form shows what the API now
                        // holds. Cancel skips it and leaves the form in edit mode.
                        if (resul != DialogResult.Cancel)
                        {
                            //recargar la cuenta
                            ContCuentaContable cuenta = cargarCuenta(contCuentaContableCollection1[0].Numero);
                            configurarCuenta(cuenta);
                            //vuelve al modo visualizacion
                            modo = Modos.Visualizacion;
                            cambiarModo();
                        }
                    }

                }
                else
                {
                    //la cuenta se ha creado
                    DialogResult resul = mbox.msgbox("¿Desea confirmar la creación de la cuenta?", "Guardar los cambios", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false);
                    if (resul == DialogResult.Yes)
                    {
                        //guarda los cambios
                        crearCuenta();

                        //recargar la cuenta
                        ContCuentaContable cuenta = cargarCuenta(contCuentaContableCollection1[0].Numero);
                        configurarCuenta(cuenta);
                        //vuelve al modo visualizacion
                        modo = Modos.Visualizacion;
                        cambiarModo();
                    }
                    else if (resul == DialogResult.No)
                    {
                        //vuelve al Modo Seleccion
                        limpiarFormulario();
                        modo = Modos.SeleccionaCuenta;
                        cambiarModo();

                    }
                }
            }
        }

        /// <summary>
        /// Saves the record. The choice between update and create is made by asking the API whether
        /// the number exists now, not by remembering how the record started.
        /// </summary>
        private void aceptarButton_Click(object sender, EventArgs e)
        {
            if (cargarCuenta(contCuentaContableCollection1[0].Numero) != null)
            {
                modificarCuenta();
            }
            else
            {
                //se vreara la cuenta en la base de datos
                crearCuenta();
            }

            //recargar la cuenta
            ContCuentaContable cuenta = cargarCuenta(contCuentaContableCollection1[0].Numero);
            configurarCuenta(cuenta);
            //vuelve al modo visualizacion
            modo = Modos.Visualizacion;
            cambiarModo();
        }

        /// <summary>
        /// Guards closing while in edit mode by offering to save; in the other modes the form
        /// closes without prompting.
        /// </summary>
        private void frmDatosCuentaContable_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (modo == Modos.Modificacion)
            {
                bindingSource1.EndEdit(); //confirma los cambios
                //comprueba si a cuenta existe y si esta modificada
                ContCuentaContable cuentaAUX = cargarCuenta(contCuentaContableCollection1[0].Numero);
                if (cuentaAUX != null)
                {
                    //la cuenta existe en la base de datos
                    if (contCuentaContableCollection1[0].Modificado(cuentaAUX))
                    {
                        //la cuenta se ha modificado
                        DialogResult resul = mbox.msgbox("La cuenta se ha modificado,¿Desesa guardar los cambios antes de cerrar el formlulario?", "Guardar los cambios", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, false);
                        if (resul == DialogResult.Yes)
                        {
                            //guarda los cambios
                            modificarCuenta();
                        }
                        else if (resul == DialogResult.Cancel)
                        {
                            // Cancelling the prompt cancels the close and keeps the form open with
                            // the edits intact.
                            e.Cancel = true;
                        }
                    }

                }
                else
                {
                    //la cuenta se ha creado
                    DialogResult resul = mbox.msgbox("¿Desesa confirmar la creación de la cuenta antes de cerrar el formulario?", "Guardar los cambios", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false);
                    // For a record not yet stored, the prompt is Yes/No only, so closing cannot be
                    // stopped from this path.
                    if (resul == DialogResult.Yes)
                    {
                        //guarda los cambios
                        crearCuenta();
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the amortización account number into its name. configurarCuenta and
        /// limpiarFormulario also call it with a null sender, so the unbound name box follows the
        /// bound number.
        /// </summary>
        private void numeroCuentaAmortizacionButtonEdit_Validating(object sender, CancelEventArgs e)
        {
            // Empty text resets both boxes to the placeholder. Otherwise the number is normalised,
            // looked up through cargarCuenta and its name is shown.
            if (!numeroCuentaAmortizacionButtonEdit.Text.Trim().Equals(""))
            {
                numeroCuentaAmortizacionButtonEdit.Text = ProductoCN.remplaza_asterico(numeroCuentaAmortizacionButtonEdit.Text.Trim(), Funciones_Contabilidad.numeroMaximoDigitos);
                //busca la cuenta 
                ContCuentaContable cuentaIntroducida = cargarCuenta(numeroCuentaAmortizacionButtonEdit.Text);
                if (cuentaIntroducida != null)
                {
                    nombreCuentaAmortizacionTextEdit.Text = cuentaIntroducida.Nombre;
                }
                else
                {
                    //la cuenta no existe
                    mbox.msgbox("La cuenta solicitada no existe", false);
                    // An unknown number shows a message, clears the number and restores the
                    // placeholder. Cancel keeps focus only when the control raised the event.
                    numeroCuentaAmortizacionButtonEdit.Text = "";
                    nombreCuentaAmortizacionTextEdit.Text = "Seleccione una cuenta";
                    e.Cancel = true;
                }
            }
            else
            {
                numeroCuentaAmortizacionButtonEdit.Text = "";
                nombreCuentaAmortizacionTextEdit.Text = "Seleccione una cuenta";
            }
        }

        /// <summary>
        /// Dotación counterpart of numeroCuentaAmortizacionButtonEdit_Validating: it normalises,
        /// looks up and shows the name, or clears and cancels on an unknown number.
        /// </summary>
        private void numeroCuentaDotacionButtonEdit_Validating(object sender, CancelEventArgs e)
        {
            if (!numeroCuentaDotacionButtonEdit.Text.Trim().Equals(""))
            {
                numeroCuentaDotacionButtonEdit.Text = ProductoCN.remplaza_asterico(numeroCuentaDotacionButtonEdit.Text.Trim(), Funciones_Contabilidad.numeroMaximoDigitos);
                //busca la cuenta 
                ContCuentaContable cuentaIntroducida = cargarCuenta(numeroCuentaDotacionButtonEdit.Text);
                if (cuentaIntroducida != null)
                {
                    nombreCuentaDotacionTextEdit.Text = cuentaIntroducida.Nombre;
                }
                else
                {
                    //la cuenta no existe
                    mbox.msgbox("La cuenta solicitada no existe", false);
                    numeroCuentaDotacionButtonEdit.Text = "";
                    nombreCuentaDotacionTextEdit.Text = "Seleccione una cuenta";
                    e.Cancel = true;
                }
            }
            else
            {
                numeroCuentaDotacionButtonEdit.Text = "";
                nombreCuentaDotacionTextEdit.Text = "Seleccione una cuenta";
            }
        }

        /// <summary>
        /// Bank or cash account version of the same lookup. It fills nombreCuentaBancoTextEdit from
        /// the account returned by cargarCuenta.
        /// </summary>
        private void numeroCuentaBancoButtonEdit_Validating(object sender, CancelEventArgs e)
        {
            if (!numeroCuentaBancoButtonEdit.Text.Trim().Equals(""))
            {
                numeroCuentaBancoButtonEdit.Text = ProductoCN.remplaza_asterico(numeroCuentaBancoButtonEdit.Text.Trim(), Funciones_Contabilidad.numeroMaximoDigitos);
                //busca la cuenta 
                ContCuentaContable cuentaIntroducida = cargarCuenta(numeroCuentaBancoButtonEdit.Text);
                if (cuentaIntroducida != null)
                {
                    nombreCuentaBancoTextEdit.Text = cuentaIntroducida.Nombre;
                }
                else
                {
                    //la cuenta no existe
                    mbox.msgbox("La cuenta solicitada no existe", false);
                    numeroCuentaBancoButtonEdit.Text = "";
                    nombreCuentaBancoTextEdit.Text = "Seleccione una cuenta";
                    e.Cancel = true;
                }
            }
            else
            {
                numeroCuentaBancoButtonEdit.Text = "";
                nombreCuentaBancoTextEdit.Text = "Seleccione una cuenta";
            }
        }

        /// <summary>
        /// Vencimientos account version of the same lookup. An empty editor resets to the
        /// "Seleccione una cuenta" placeholder.
        /// </summary>
        private void numeroCuentaVencimientosButtonEdit_Validating(object sender, CancelEventArgs e)
        {
            if (!numeroCuentaVencimientosButtonEdit.Text.Trim().Equals(""))
            {
                numeroCuentaVencimientosButtonEdit.Text = ProductoCN.remplaza_asterico(numeroCuentaVencimientosButtonEdit.Text.Trim(), Funciones_Contabilidad.numeroMaximoDigitos);
                //busca la cuenta 
                ContCuentaContable cuentaIntroducida = cargarCuenta(numeroCuentaVencimientosButtonEdit.Text);
                if (cuentaIntroducida != null)
                {
                    nombreCuentaVencimientosTextEdit.Text = cuentaIntroducida.Nombre;
                }
                else
                {
                    //la cuenta no existe
                    mbox.msgbox("La cuenta solicitada no existe", false);
                    numeroCuentaVencimientosButtonEdit.Text = "";
                    nombreCuentaVencimientosTextEdit.Text = "Seleccione una cuenta";
                    e.Cancel = true;
                }
            }
            else
            {
                numeroCuentaVencimientosButtonEdit.Text = "";
                nombreCuentaVencimientosTextEdit.Text = "Seleccione una cuenta";
            }
        }

        /// <summary>
        /// Runs each time a grid cell editor opens and hooks the Enter and search-key handlers to
        /// it.
        /// </summary>
        private void VistaRejilla_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView vista = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (vista != null)
            {
                // Removing each handler before adding it keeps a single subscription even if the
                // grid shows the same editor instance again; otherwise one key press would run the
                // handler several times.
                vista.ActiveEditor.KeyDown -= new KeyEventHandler(Editor_KeyDown);
                vista.ActiveEditor.KeyDown += new KeyEventHandler(Editor_KeyDown);
                vista.ActiveEditor.KeyUp -= new KeyEventHandler(Editor_KeyUp);
                vista.ActiveEditor.KeyUp += new KeyEventHandler(Editor_KeyUp);

                // Only the account number column is editable, since Porcentaje and NombreCuenta
                // have AllowEdit turned off, and its editor gets the focus colour.
                if (vista.FocusedColumn.FieldName == "NumeroCuenta")
                {
                    DevExpress.XtraEditors.TextEdit text = vista.ActiveEditor as DevExpress.XtraEditors.TextEdit;
                    if (text != null)
                    {
                        text.BackColor = Color.FromArgb(255, 224, 192);
                    }
                }
            }

        }
        /// <summary>
        /// Checks a counterpart account number typed into the grid and fills in its name. It also
        /// sets avance, which Editor_KeyDown reads to decide whether Enter may move to the next
        /// row.
        /// </summary>
        private void VistaRejilla_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            avance = true;

            // The row being edited is taken from bindingSource2.Current and is assumed to be a
            // ContCuentaContrapartida.
            ContCuentaContrapartida linea = (ContCuentaContrapartida)bindingSource2.Current;
            DevExpress.XtraGrid.Views.Grid.GridView vista = sender as DevExpress.XtraGrid.Views.Grid.GridView;


            bindingSource2.EndEdit();

            String valor = Convert.ToString(e.Value).Trim();


            if (vista.FocusedColumn == colNumeroCuenta)
            {
                if (valor != "")
                {
                    // The normalised number is written back into e.Value, so the cell keeps the
                    // rewritten form.
                    valor = ProductoCN.remplaza_asterico(valor, Funciones_Contabilidad.numeroMaximoDigitos);
                    e.Value = valor;
                    // An unchanged number skips the API lookup entirely.
                    if (linea.NumeroCuenta == valor)
                    {
                        return;
                    }
                    ContCuentaContable cuenta = cargarCuenta(valor);

                    if (cuenta != null)
                    {
                        linea.NumeroCuenta = valor;
                        linea.NombreCuenta = cuenta.Nombre;
                    }
                    else
                    {
                        // An unknown number keeps the editor open with a critical column error.
                        // avance false stops Enter from moving to the next row.
                        avance = false;
                        e.Valid = false;
                        vista.SetColumnError(vista.FocusedColumn,
                             "Cuenta no válida",
                                DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
                    }


                }
                else
                {
                    // Clearing the number also clears the displayed name, so the row holds no
                    // account.
                    linea.NombreCuenta = "";
                }
            }
        }

        /// <summary>
        /// In the number column, the search key closes the cell editor, opens the account filter
        /// dialog and writes the chosen number and name into the focused row. It then runs the grid
        /// validation by hand and reopens the editor.
        /// </summary>
        private void Editor_KeyUp(object sender, KeyEventArgs e)
        {
            //Usuario ha introducido un tbusca
            if (e.KeyCode == KeyData.tbusca)
            {

                DevExpress.XtraGrid.Views.Grid.GridView vista = this.VistaRejilla;


                if (vista.FocusedColumn == colNumeroCuenta)
                {
                    vista.CloseEditor();
                    frmFiltroCuentasContables FChild = new frmFiltroCuentasContables();
                    FChild.ShowDialog();
                    FChild.Dispose();
                    ContCuentaContable cuentaSeleccionada = FChild.seleccion;
                    if (cuentaSeleccionada != null)
                    {
                        vista.SetRowCellValue(vista.FocusedRowHandle, colNumeroCuenta, cuentaSeleccionada.Numero);
                        vista.SetRowCellValue(vista.FocusedRowHandle, colNombreCuenta, cuentaSeleccionada.Nombre);
                        VistaRejilla_ValidatingEditor(vista, new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(vista.ActiveEditor));
                    }
                    vista.ShowEditor();

                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// Shared between the grid validation and Enter handling. It is reset to true at the start
        /// of each validation and set to false only when a number is rejected.
        /// </summary>
        private bool avance = true;
        /// <summary>
        /// Enter closes the cell editor, which raises VistaRejilla_ValidatingEditor. If the value
        /// was accepted, focus moves down one row, or leaves the grid on the last row. For example,
        /// with 3 rows and row handle 2 focused, 2 is not less than 2, so mcontrol(1) is called.
        /// </summary>
        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.VistaRejilla.CloseEditor();
                if (!avance) return;
                if (this.VistaRejilla.FocusedRowHandle < this.VistaRejilla.RowCount - 1)
                {
                    this.VistaRejilla.FocusedRowHandle++;
                    this.VistaRejilla.ShowEditor();
                }
                else
                {
                    mcontrol(1);
                }
            }
        }

        /// <summary>
        /// Resets the form to an empty state without contacting the API for the main record.
        /// </summary>
        private void limpiarFormulario()
        {
            // Both collections are only marked as deleted locally; no delete request is sent.
            contCuentaContableCollection1.MarkAllAsDeleted();
            contCuentaContrapartidaCollection1.MarkAllAsDeleted();

            //limpiar nombre de la cuenta
            nombreCuentaTextEdit.Text = "";
            nombreCuentaMostrarTextEdit.Text = "";
            // The lookup handlers are run directly so each unbound name box is reset to match
            // whatever its number editor now holds.
            numeroCuentaBancoButtonEdit_Validating(null, new System.ComponentModel.CancelEventArgs());
            numeroCuentaVencimientosButtonEdit_Validating(null, new System.ComponentModel.CancelEventArgs());
            numeroCuentaAmortizacionButtonEdit_Validating(null, new System.ComponentModel.CancelEventArgs());
            numeroCuentaDotacionButtonEdit_Validating(null, new System.ComponentModel.CancelEventArgs());
            tablaIvaButtonEdit_Validating(null, new System.ComponentModel.CancelEventArgs());

            // Resets the operation type to the first entry, "Ordinaria".
            tipoOperacionComboBox.SelectedIndex = 0;

            // Commits and then redisplays both binding sources; false tells the bound controls
            // that only values changed, not the list's structure.
            bindingSource1.EndEdit(); //confirma los cambios
            bindingSource2.EndEdit(); //confirma los cambios
            bindingSource1.ResetBindings(false);
            bindingSource2.ResetBindings(false);

        }

        /// <summary>
        /// Loads an account, or a blank new record when cuenta is null, into the collections, the
        /// grid and the unbound name boxes.
        /// </summary>
        private void configurarCuenta(ContCuentaContable cuenta)
        {
            // The typed number is read before the collections are cleared, because the editor is
            // bound to Numero of the record being removed.
            string numeroCuenta = numeroCuentaButtonEdit.Text;
            contCuentaContableCollection1.MarkAllAsDeleted();
            contCuentaContrapartidaCollection1.MarkAllAsDeleted();
            if (cuenta != null)
            {
                //le pasa los datos al formulario
                
                contCuentaContableCollection1.Add(cuenta);

                // A non-zero table id fetches the table and merges its listaIva with the account's
                // stored cuentasContrapartida to build the grid rows.
                if (cuenta.TablaIvaFk != 0)
                {
                    //relleno de la tabla IVA
                    ContTablaIva tablaIva = devuelveTablaIVA(cuenta.TablaIvaFk.Value);
                    nombreTablaIvaTextEdit.Text = tablaIva.Nombre;
                    contCuentaContrapartidaCollection1.cargarObjetos(tablaIva.listaIva, cuenta.cuentasContrapartida);
                }
                else
                {
                    nombreTablaIvaTextEdit.Text = "Seleccione una tabla IVA";
                }
                // TipoOperacion holds the position in the 16 combo entries as text. For example
                // "3" selects "Profesional", and generarJSON sends SelectedIndex back in the same
                // form.
                tipoOperacionComboBox.SelectedIndex = int.Parse(cuenta.TipoOperacion);
            }
            else
            {
                tipoOperacionComboBox.SelectedIndex = 0;

                //la cuenta no existe
                contCuentaContableCollection1.AddNew();
                contCuentaContableCollection1[0].Numero = numeroCuenta;
                contCuentaContableCollection1[0].FormaPagoFk = 0;
                contCuentaContableCollection1[0].TablaIvaFk = 0;

                //simula que ala abandonado los campos de las tablas IVA
                tablaIvaButtonEdit_Validating(null, new System.ComponentModel.CancelEventArgs());

            }
            //simula que se abandonado los campos de las cuenta asociadas
            numeroCuentaBancoButtonEdit_Validating(null, new System.ComponentModel.CancelEventArgs());
            numeroCuentaVencimientosButtonEdit_Validating(null, new System.ComponentModel.CancelEventArgs());
            numeroCuentaAmortizacionButtonEdit_Validating(null, new System.ComponentModel.CancelEventArgs());
            numeroCuentaDotacionButtonEdit_Validating(null, new System.ComponentModel.CancelEventArgs());

            bindingSource1.EndEdit(); //confirma los cambios
            bindingSource2.EndEdit(); //confirma los cambios
            bindingSource1.ResetBindings(false);
            bindingSource2.ResetBindings(false);
        }

        /// <summary>
        /// Looks an account up by number. The number is sent form-encoded as
        /// "filter=&lt;numero&gt;" in a POST to the find-one endpoint for the current company, with
        /// the bearer token.
        /// </summary>
        private ContCuentaContable cargarCuenta(string numero)
        {
            string url = Funciones_Contabilidad.URL + Funciones_Contabilidad.accounting_plan_find_one_by + Funciones_Contabilidad.empresaActual.ToString();
            WebRequest myWebRequest = WebRequest.Create(url);
            myWebRequest.Method = "POST";
            myWebRequest.ContentType = "application/x-www-form-urlencoded";
            myWebRequest.Headers["Authorization"] = "Bearer " + Funciones_Contabilidad.API_TOKEN;

            using (var streamWriter = new StreamWriter(myWebRequest.GetRequestStream()))
            {
                string json = "filter=" + numero;
                streamWriter.Write(json);
                streamWriter.Flush();
                streamWriter.Close();
            }

            int statusCode = 0;
            string returnValue = "";
            Funciones_Contabilidad.peticionAPI(out statusCode, out returnValue, myWebRequest);
            // Status 202 is what this endpoint returns for a found account. Only the first row of
            // the first table is used. Any other status gives null, which every caller reads as
            // "the account does not exist".
            if (statusCode == 202)
            {

                DataSet ds = Funciones_Contabilidad.convertiraDataset(returnValue);
                return new ContCuentaContable(ds.Tables[0].Rows[0], null);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Fetches the account after the given number with a GET request; the number is the last
        /// segment of the URL. Status 200 gives the first returned row and any other status gives
        /// null.
        /// </summary>
        private ContCuentaContable cuentaSiguiente(string numero)
        {
            string url = Funciones_Contabilidad.URL + Funciones_Contabilidad.accounting_plan_next_account + Funciones_Contabilidad.empresaActual.ToString() + "/" + numero;
            WebRequest myWebRequest = WebRequest.Create(url);
            myWebRequest.Method = "get";
            myWebRequest.ContentType = "application/x-www-form-urlencoded";
            myWebRequest.Headers["Authorization"] = "Bearer " + Funciones_Contabilidad.API_TOKEN;

            int statusCode = 0;
            string returnValue = "";
            Funciones_Contabilidad.peticionAPI(out statusCode, out returnValue, myWebRequest);
            if (statusCode == 200)
            {

                DataSet ds = Funciones_Contabilidad.convertiraDataset(returnValue);
                return new ContCuentaContable(ds.Tables[0].Rows[0], null);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Mirror of cuentaSiguiente that calls the previous-account endpoint, with the same
        /// 200-or-null result.
        /// </summary>
        private ContCuentaContable cuentaAnterior(string numero)
        {
            string url = Funciones_Contabilidad.URL + Funciones_Contabilidad.accounting_plan_prev_account + Funciones_Contabilidad.empresaActual.ToString() + "/" + numero;
            WebRequest myWebRequest = WebRequest.Create(url);
            myWebRequest.Method = "get";
            myWebRequest.ContentType = "application/x-www-form-urlencoded";
            myWebRequest.Headers["Authorization"] = "Bearer " + Funciones_Contabilidad.API_TOKEN;

            int statusCode = 0;
            string returnValue = "";
            Funciones_Contabilidad.peticionAPI(out statusCode, out returnValue, myWebRequest);
            if (statusCode == 200)
            {

                DataSet ds = Funciones_Contabilidad.convertiraDataset(returnValue);
                return new ContCuentaContable(ds.Tables[0].Rows[0], null);
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Sends the record built by generarJSON as a JSON POST to the create endpoint for the
        /// current company. Callers reload the account afterwards to display what the server
        /// stored.
        /// </summary>
        private void crearCuenta()
        {
            string url = Funciones_Contabilidad.URL + Funciones_Contabilidad.accounting_plan_create + Funciones_Contabilidad.empresaActual.ToString();
            WebRequest myWebRequest = WebRequest.Create(url);
            myWebRequest.Method = "post";
            myWebRequest.ContentType = "application/json";
            myWebRequest.Headers["Authorization"] = "Bearer " + Funciones_Contabilidad.API_TOKEN;

            using (var streamWriter = new StreamWriter(myWebRequest.GetRequestStream()))
            {
                string json = generarJSON();
                streamWriter.Write(json);
                streamWriter.Flush();
                streamWriter.Close();
            }

            int statusCode = 0;
            string returnValue = "";
            Funciones_Contabilidad.peticionAPI(out statusCode, out returnValue, myWebRequest);


        }

        private void modificarCuenta()
        {
            // The URL ends with the record's Id, which only an account loaded from the API
            // carries. That is why aceptarButton_Click sends numbers not found by cargarCuenta to
            // crearCuenta instead.
            string url = Funciones_Contabilidad.URL + Funciones_Contabilidad.accounting_plan_update + Funciones_Contabilidad.empresaActual.ToString() + "/" + contCuentaContableCollection1[0].Id.ToString();
            WebRequest myWebRequest = WebRequest.Create(url);
            myWebRequest.Method = "put";
            myWebRequest.ContentType = "application/json";
            myWebRequest.Headers["Authorization"] = "Bearer " + Funciones_Contabilidad.API_TOKEN;

            using (var streamWriter = new StreamWriter(myWebRequest.GetRequestStream()))
            {
                string json = generarJSON();
                streamWriter.Write(json);
                streamWriter.Flush();
                streamWriter.Close();
            }

            int statusCode = 0;
            string returnValue = "";
            Funciones_Contabilidad.peticionAPI(out statusCode, out returnValue, myWebRequest);
        }

        /// <summary>
        /// Fetches an IVA table by id with a GET request. On status 200 it builds a ContTablaIva
        /// from the first row, passing true. Otherwise it returns null, which
        /// tablaIvaButtonEdit_Validating reports as a missing table.
        /// </summary>
        private ContTablaIva devuelveTablaIVA(int idTablaIVA)
        {
            string url = Funciones_Contabilidad.URL + Funciones_Contabilidad.vat_tables_find + Funciones_Contabilidad.empresaActual.ToString() + "/" + idTablaIVA.ToString();
            WebRequest myWebRequest = WebRequest.Create(url);
            myWebRequest.Method = "get";
            myWebRequest.ContentType = "application/json";
            myWebRequest.Headers["Authorization"] = "Bearer " + Funciones_Contabilidad.API_TOKEN;
            int statusCode = 0;
            string returnValue = "";
            Funciones_Contabilidad.peticionAPI(out statusCode, out returnValue, myWebRequest);
            if (statusCode == 200)
            {
                DataSet ds = Funciones_Contabilidad.convertiraDataset(returnValue);
                ContTablaIva tablaIva = new ContTablaIva(ds.Tables[0].Rows[0], true);
                return tablaIva;
            }
            else
            {
                return null;
            }
        }

        private void numeroCuentaBaseExentaButtonEdit_Validating(object sender, CancelEventArgs e)
        {
            if (!numeroCuentaBaseExentaButtonEdit.Text.Trim().Equals(""))
            {
                numeroCuentaBaseExentaButtonEdit.Text = ProductoCN.remplaza_asterico(numeroCuentaBaseExentaButtonEdit.Text.Trim(), Funciones_Contabilidad.numeroMaximoDigitos);
                //busca la cuenta 
                ContCuentaContable cuentaIntroducida = cargarCuenta(numeroCuentaBaseExentaButtonEdit.Text);
                if (cuentaIntroducida != null)
                {
                    nombreCuentaBaseExentaTextEdit.Text = cuentaIntroducida.Nombre;
                }
                else
                {
                    //la cuenta no existe
                    mbox.msgbox("La cuenta solicitada no existe", false);
                    numeroCuentaBaseExentaButtonEdit.Text = "";
                    nombreCuentaBaseExentaTextEdit.Text = "Seleccione una cuenta";
                    e.Cancel = true;
                }
            }
            else
            {
                numeroCuentaBaseExentaButtonEdit.Text = "";
                nombreCuentaBaseExentaTextEdit.Text = "Seleccione una cuenta";
            }
        }

        /// <summary>
        /// Wraps text as a JSON string literal. Backslashes are doubled before quotes are escaped,
        /// so the backslashes added for quotes are not doubled again. For example, a"b\c becomes
        /// "a\"b\\c".
        /// </summary>
        private static string textoJSON(string texto)
        {
            return "\"" + texto.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        /// <summary>
        /// Builds the save body by string concatenation from the control texts, not from the bound
        /// record. Each empty field becomes a JSON null. Free text goes through textoJSON, while
        /// account numbers, the table id, the percentage and the period are inserted unquoted as
        /// they appear in their editors.
        /// </summary>
        private string generarJSON()
        {
            string numeroCuentaTablaIvaAux = "null";
            if (!numeroTablaIvaButtonEdit.Text.Equals(""))
            {
                numeroCuentaTablaIvaAux = numeroTablaIvaButtonEdit.Text;
            }
            string numeroCuentaAmortizacionAux = "null";
            if (!numeroCuentaAmortizacionButtonEdit.Text.Equals(""))
            {
                numeroCuentaAmortizacionAux = numeroCuentaAmortizacionButtonEdit.Text;
            }
            string numeroCuentaDotacionAux = "null";
            if (!numeroCuentaDotacionButtonEdit.Text.Equals(""))
            {
                numeroCuentaDotacionAux = numeroCuentaDotacionButtonEdit.Text;
            }
            string nombreCuentaAux = "null";
            if (!nombreCuentaTextEdit.Text.Equals(""))
            {
                nombreCuentaAux = textoJSON(nombreCuentaTextEdit.Text);
            }
            string numeroCuentaBaseExentaAux = "null";
            if (!numeroCuentaBaseExentaButtonEdit.Text.Equals(""))
            {
                numeroCuentaBaseExentaAux = numeroCuentaBaseExentaButtonEdit.Text;
            }
            string numeroCuentaVencimientosAux = "null";
            if (!numeroCuentaVencimientosButtonEdit.Text.Equals(""))
            {
                numeroCuentaVencimientosAux = numeroCuentaVencimientosButtonEdit.Text;
            }
            string numeroCuentaBancoAux = "null";
            if (!numeroCuentaBancoButtonEdit.Text.Equals(""))
            {
                numeroCuentaBancoAux = numeroCuentaBancoButtonEdit.Text;
            }
            string numeroCuentaCorrienteAux = "null";
            if (!cuentaCorrienteTextField.Text.Equals(""))
            {
                numeroCuentaCorrienteAux = textoJSON(cuentaCorrienteTextField.Text);
            }
          
            string porcentajeAmortizacionAux = "null";
            if (!porcentajeAmortizacionTextEdit.Text.Equals(""))
            {
                porcentajeAmortizacionAux = porcentajeAmortizacionTextEdit.Text;
            }

            string descripcionAux = "null";
            if (!descripcionTextEdit.Text.Equals(""))
            {
                descripcionAux = textoJSON(descripcionTextEdit.Text);
            }
            string periodoMaximoAnosAux = "null";
            if (!periodoMaximoAnosTextEdit.Text.Equals(""))
            {
                periodoMaximoAnosAux = periodoMaximoAnosTextEdit.Text;
            }

            string documentoAux = "null";
            if (!documentoTextEdit.Text.Equals(""))
            {
                documentoAux = textoJSON(documentoTextEdit.Text);
            }
            string direccionAux = "null";
            if (!calleTextEdit.Text.Equals(""))
            {
                direccionAux = textoJSON(calleTextEdit.Text);
            }
            string codigoPostalAux = "null";
            if (!codigoPostalTextEdit.Text.Equals(""))
            {
                codigoPostalAux = textoJSON(codigoPostalTextEdit.Text);
            }
            string provinciaAux = "null";
            if (!provinciaTextEdit.Text.Equals(""))
            {
                provinciaAux = textoJSON(provinciaTextEdit.Text);
            }
            string ciudadAux = "null";
            if (!ciudadTextEdit.Text.Equals(""))
            {
                ciudadAux = textoJSON(ciudadTextEdit.Text);
            }
            string paisAux = "null";
            if (!paisTextEdit.Text.Equals(""))
            {
                paisAux = textoJSON(paisTextEdit.Text);
            }
            // A date that parses is written with the literal T and Z in the pattern. For example,
            // 15/03/2020 under a day-first culture becomes "2020-03-15T00:00:00.000Z". Any text
            // that does not parse is sent as null.
            string fechaAdquisicionAux;
            try
            {
                fechaAdquisicionAux = DateTime.Parse(fechaAdquisicionDateTime.Text).ToString("yyyy-MM-ddTHH:mm:ss.fffZ");
                fechaAdquisicionAux = "\"" + fechaAdquisicionAux + "\"";
            }
            catch
            {
                fechaAdquisicionAux = "null";
            }
            // Check boxes become lowercase JSON booleans, since bool.ToString gives "True" or
            // "False". The operation type is sent as the quoted combo index, such as "3". Several
            // fields are always sent as null.
            string jsonValue1 = "{ \"number\":" + numeroCuentaButtonEdit.Text +
                                ",\"manage_taxes\":" + enlaceIVACheckBox.Checked.ToString().ToLower() +
                                 ",\"tax_deductible\":" + ivaDeducibleCheckBox.Checked.ToString().ToLower() +
                                  ",\"operation_type\": \"" + tipoOperacionComboBox.SelectedIndex.ToString() + "\" " +
                                ",\"vat_table_id\":" + numeroCuentaTablaIvaAux +
                                ",\"extemp\":null" +
                                ",\"payment_method_id\":null" +
                                ",\"counterpart_prefix\":null" +
                                ",\"amortization_account\":" + numeroCuentaAmortizacionAux +
                                ",\"provision_account\":" + numeroCuentaDotacionAux +
                                ",\"name\":" + nombreCuentaAux +
                                ",\"cash_sales\":null" +
                                ",\"cash_criteria\": " + criterioCajaCheckBox.Checked.ToString().ToLower() +
                                ",\"no_taxes_account\":" + numeroCuentaBaseExentaAux +
                                ",\"accounts_payable_aging\":" + numeroCuentaVencimientosAux +
                                ",\"bank_account\":" + numeroCuentaBancoAux +
                                ",\"bank_account_number\":" + numeroCuentaCorrienteAux +
                                ",\"bic\":null" +
                                ",\"iban_country_code\":null" +
                                ",\"amortization_percent\":" + porcentajeAmortizacionAux +
                                ",\"amortization_start_date\":" + fechaAdquisicionAux +
                                ",\"description\":" + descripcionAux +
                                ",\"amortization_period\":" + periodoMaximoAnosAux +
                                ",\"amortization_account_balance\": null" +
                                ",\"provision_account_balance\":null" +
                                ",\"document\":" + documentoAux +
                                ",\"street\":" + direccionAux +
                                ",\"postal_code\":" + codigoPostalAux +
                                ",\"region\":" + provinciaAux +
                                ",\"city\":" + ciudadAux +
                                ",\"country\":" + paisAux +
                                ",\"third_parties_operations\":" + operacionesTercerosCheckBox.Checked.ToString().ToLower() +
                                ",\"vat_accounts\": [ ";
            // Each counterpart row becomes an object with its number and its position as order. A
            // comma follows every row except the last, so zero rows give "[ ]". For example, rows
            // "4720001" and "" give {"number": 4720001, "order": 0} and {"number": null, "order":
            // 1}.
            for (int i = 0; i < contCuentaContrapartidaCollection1.Count; i++)
            {
                string numeroCuentaAux = "null";
                if (!contCuentaContrapartidaCollection1[i].NumeroCuenta.Equals(""))
                {
                    numeroCuentaAux = contCuentaContrapartidaCollection1[i].NumeroCuenta;
                }
                string jsonvalue2 = "{ \"number\": " + numeroCuentaAux + " , \"order\": " + i + "}";
                if (i != contCuentaContrapartidaCollection1.Count - 1)
                {
                    jsonvalue2 += ",";
                }
                jsonValue1 += jsonvalue2;
            }
            jsonValue1 += "]}";
            return jsonValue1;

        }

        /// <summary>
        /// Opens a cell editor as soon as the grid gains focus, so typing goes straight into the
        /// focused cell and the Enter and search-key handlers are attached.
        /// </summary>
        private void VistaRejilla_GotFocus(object sender, EventArgs e)
        {
            VistaRejilla.ShowEditor();
        }



    }
}
