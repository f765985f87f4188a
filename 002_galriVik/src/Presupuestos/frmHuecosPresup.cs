/*
 * Lets the user choose a budget number for the given serie and document date, then closes with
 * DialogResult.OK and leaves the chosen value in numero for the caller. There are three modes. The
 * first forces a typed number that must not already exist. The second takes the first gap counting
 * up from 1 among all of the serie's numbers in UsuarioData.Ejercicio. The third takes the first
 * gap among budgets dated inside a typed date range. Before accepting, every mode except the
 * empty-year shortcut checks the candidate with noConcuerda against fecha. Any failure shows a
 * message and leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TiendaComun;

namespace galriVik.Presupuestos
{
    public partial class frmHuecosPresup : ControlFormulario.FormBase
    {
        /// <summary>
        /// Only meaningful when the dialog ends with OK. In forced mode it already holds the typed
        /// value even when that value is then rejected.
        /// </summary>
        public int numero = -1;
        /// <summary>
        /// An empty serie is reported on Load, but the form stays open.
        /// </summary>
        private string serie = "";
        private System.ComponentModel.IContainer components = null; 

        /// <summary>
        /// InitializeComponent runs first so the controls exist. fecha is the date sent, as
        /// short-date text, to every noConcuerda check.
        /// </summary>
        public frmHuecosPresup(string _serie, DateTime _fecha)
        {
            InitializeComponent();
            serie = _serie;
            fecha = _fecha;
        }

        private void frmHuecosPresup_Load(object sender, EventArgs e)
        {
            // The mask's year part comes from Funciones.WorkYear instead of a yyyy placeholder.
            tFini.InputMask = "{LOC}dd/mm/" + Funciones.WorkYear;
            tFfin.InputMask = "{LOC}dd/mm/" + Funciones.WorkYear;
            // radioButton3's visibility is only set for a non-empty serie. Otherwise it keeps its
            // designer default.
            if (serie == "")
            {
                mbox.msgbox("Debe especificar una serie válida", false);
            }
            else
                radioButton3.Visible = KeyData.Soy_Syvavo;
        }

        private void bGuardar_Click(object sender, EventArgs e)

        {
            // Forced mode. The catch below also catches exceptions from the queries, not only from
            // the number conversion.
            if (radioButton3.Checked)
            {

                try
                {
                    // Empty or non-numeric text, or a value beyond Int32, throws here and ends in
                    // the "Introduce número valido" message.
                    numero = Convert.ToInt32(txtforzar.Text);
                    BusinessObjects.ErpPresupuesto el = new BusinessObjects.ErpPresupuesto();
                    el.Query.Where(el.Query.PresupuestoSerie == serie & el.Query.PresupuestoEjercicio == Convert.ToInt16(TiendaComun.UsuarioData.Ejercicio) & el.Query.PresupuestoNum == numero);
                    // Load returns true when a row matched, so a number already in use is refused.
                    if (el.Query.Load())
                    {
                        MessageBox.Show("Documento Existente");
                        return;
                    }

                    BusinessObjects.ErpPresupuestoCollection Col = new BusinessObjects.ErpPresupuestoCollection();
                    // A true result means the number does not fit in date order with its
                    // neighbours, so the number is not accepted.
                    if (Col.noConcuerda(numero, serie, TiendaComun.UsuarioData.Ejercicio, fecha.ToShortDateString()))
                    {
                        MessageBox.Show("El Documento no es Correlativo en Fecha, Consulte la Fecha de los documentos Antes y Después de Número a Forzar");
                        return;
                    }

                    DialogResult = DialogResult.OK;
                }
                catch
                {
                    MessageBox.Show("Introduce número valido");
                }
            }
            else
            {
                // Whole-year mode: scan every number of the serie in the working year.
                if (radioButton2.Checked)
                {
                    BusinessObjects.ErpPresupuestoCollection l = new BusinessObjects.ErpPresupuestoCollection();
                    l.Query.Where(l.Query.PresupuestoSerie == serie & l.Query.PresupuestoEjercicio == TiendaComun.UsuarioData.Ejercicio);
                    // The scan below only works if the numbers are in ascending order.
                    l.Query.OrderBy(l.Query.PresupuestoNum.Ascending);
                    if (l.Query.Load())
                    {
                        List<int> listaNum = new List<int>();
                        foreach (BusinessObjects.ErpPresupuesto a in l)
                        {
                            // A missing number is added as 0.
                            listaNum.Add(a.PresupuestoNum.GetValueOrDefault());
                        }
                        numero = -1;
                        // The counter starts at 1 and the first mismatch is the gap. For 1,2,4,5
                        // it matches 1 and 2, then compares 3 with 4, so numero becomes 3. For
                        // 1,2,3 there is no mismatch, numero stays -1, and the next free number is
                        // not offered.
                        var primerNum = 1;

                        foreach (int i in listaNum)
                        {
                            if (primerNum != i)
                            {
                                numero = primerNum;
                                break;
                            }
                            primerNum++;
                        }

                        if (numero != -1)
                        {
                            // Declining the offer closes the dialog with Cancel. It does not
                            // return to the form.
                            if (MessageBox.Show("Se ha encotrado un hueco disponible: " + numero.ToString() + ". Pulse Aceptar para aceptar este número de albarán", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                            {

                                BusinessObjects.ErpPresupuestoCollection Col = new BusinessObjects.ErpPresupuestoCollection();
                                if (Col.noConcuerda(numero, serie, TiendaComun.UsuarioData.Ejercicio, fecha.ToShortDateString()))
                                {
                                    MessageBox.Show("El Documento no es Correlativo en Fecha, Consulte la Fecha de los documentos Antes y Después de Número Obtenido");
                                    return;
                                }

                                DialogResult = DialogResult.OK;
                            }
                            else
                                DialogResult = DialogResult.Cancel;
                        }
                        else
                        {
                            MessageBox.Show("No existe Huecos en el Periodo Seleccionado");
                        }
                    }

                    else
                    {
                        // With no budgets at all for this serie and year, 1 is accepted directly
                        // without a noConcuerda check.
                        numero = 1;
                        DialogResult = DialogResult.OK;
                    }
                }

                else
                {   // en el periodo
                    // Period mode: only budgets whose date falls within the two typed dates are
                    // scanned.
                    BusinessObjects.ErpPresupuestoCollection enElPeriodo = new BusinessObjects.ErpPresupuestoCollection();
                    // Only the Where is guarded. Convert.ToDateTime throws on a blank or
                    // unparsable field, and that returns to the form with a message.
                    try
                    {
                        enElPeriodo.Query.Where(enElPeriodo.Query.PresupuestoSerie == serie & enElPeriodo.Query.PresupuestoEjercicio == TiendaComun.UsuarioData.Ejercicio & enElPeriodo.Query.PresupuestoFecha >= Convert.ToDateTime(tFini.Text) & enElPeriodo.Query.PresupuestoFecha <= Convert.ToDateTime(tFfin.Text));
                    }
                    catch
                    {
                        MessageBox.Show("Introduce Fecha Válida");
                        return;
                    }
                    
                    enElPeriodo.Query.OrderBy(enElPeriodo.Query.PresupuestoNum.Ascending);
                    if (enElPeriodo.Query.Load())
                    {
                        List<int> listaNum = new List<int>();
                        foreach (BusinessObjects.ErpPresupuesto a in enElPeriodo)
                        {
                            listaNum.Add(a.PresupuestoNum.GetValueOrDefault());
                        }

                        numero = -1;
                        // The counter starts at the smallest number in the period, not at 1, so
                        // gaps before that number are never found. For 10,11,13 the result is 12.
                        var primerNum = listaNum[0];
                        
                        foreach (int i in listaNum)
                        {
                            if (primerNum != i)
                            {
                                numero = primerNum;
                                break;
                            }
                            primerNum++;
                        }

                        if (numero != -1)
                        {
                            if (MessageBox.Show("Se ha encotrado un hueco disponible: " + numero.ToString() + ". Pulse Aceptar para aceptar este número de albarán", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                            {

                                BusinessObjects.ErpPresupuestoCollection Col = new BusinessObjects.ErpPresupuestoCollection();
                                if (Col.noConcuerda(numero, serie, TiendaComun.UsuarioData.Ejercicio, fecha.ToShortDateString()))
                                {
                                    MessageBox.Show("El Documento no es Correlativo en Fecha, Consulte la Fecha de los documentos Antes y Después de Número Obtenido");
                                    return;
                                }

                                DialogResult = DialogResult.OK;
                            }
                            else
                                DialogResult = DialogResult.Cancel;
                        }
                        else
                        {
                            MessageBox.Show("No existe Huecos en el Periodo Seleccionado");
                        }
                    }
                    
                    else
                    {
                        // No budgets in the range is reported the same way as finding no gap.
                        MessageBox.Show("No existe Huecos en el Periodo Seleccionado");
                    }
                }   // else radiobutton2
            }   // else radiobutton3
        }

        /// <summary>
        /// Closes the modal dialog without a chosen number. The Escape key also routes here.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        // --------------------------------------Controles--------------
        private void frmHuecosPresup_KeyUp(object sender, KeyEventArgs e)
        {
            // While Tecla is set, one key-up is swallowed and the flag is cleared. SendKeys.Flush
            // processes any keystrokes still queued.
            if (Tecla)
            {
                Tecla = false;
                e.Handled = true;
                SendKeys.Flush();
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    bSalir_Click(sender, e);
                }

                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    // Enter is passed to mcontrol(1) instead of being handled here.
                    mcontrol(1);
                }
                // The KeyData.tguarda key runs the same path as clicking Aceptar, but not while
                // Ctrl is held.
                if (e.KeyCode == KeyData.tguarda && e.Control == false)
                {
                    e.Handled = true;
                    bGuardar_Click(sender, e);
                }
            }
        }

        private void txtforzar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace get through. Backspace sorts below '0', so it needs its
            // own exemption. Text that is pasted in is not filtered here and is caught later by
            // Convert.ToInt32.
            if ((e.KeyChar < '0' && e.KeyChar != (char)Keys.Back) || e.KeyChar > '9')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On a parse failure or a wrong year the field is cleared and a message shown. e.Cancel is
        /// never set, so focus can still leave.
        /// </summary>
        private void tFini_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // "/  /" is the text of the untouched mask, so a blank field skips validation.
                if (tFini.Text.Trim() != "/  /")
                {
                    DateTime.Parse(tFini.Text);
                    // The parsed year is compared as a string with UsuarioData.Ejercicio, so a
                    // date from another year is cleared.
                    if (DateTime.Parse(tFini.Text).Year.ToString() != TiendaComun.UsuarioData.Ejercicio)
                    {
                        MessageBox.Show("El ejercicio Seleccionado no coincide con el año introducido.");
                        tFini.Text = "";
                    }
                }
            }
            catch
            {
                tFini.Text = "";
                MessageBox.Show("Fecha incorrecta");
            }
        }

        /// <summary>
        /// Same rules as tFini_Validating, applied to the end of the range.
        /// </summary>
        private void tFfin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (tFfin.Text.Trim() != "/  /")
                {
                    DateTime.Parse(tFfin.Text);
                    if (DateTime.Parse(tFfin.Text).Year.ToString() != TiendaComun.UsuarioData.Ejercicio)
                    {
                        MessageBox.Show("El ejercicio Seleccionado no coincide con el año introducido.");
                        tFfin.Text = "";
                    }
                }
            }
            catch
            {
                tFfin.Text = "";
                MessageBox.Show("Fecha incorrecta");
            }
        }
    }
}
