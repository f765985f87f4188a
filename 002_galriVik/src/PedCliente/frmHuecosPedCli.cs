/*
 * Lets the user pick an order number for the given series in the current fiscal year, in one of
 * three ways: type a forced number, take the first gap in the whole year's numbering, or take the
 * first gap among the orders dated inside a typed range. The caller builds the dialog with a
 * series and a document date, shows it, and reads `numero` once the result is OK. Each candidate
 * is checked by PedClienteCN.noConcuerda against that date, and a forced number is also checked
 * for an existing order. When a check fails, a message is shown and the dialog stays open. Escape,
 * Enter and the configured save key are mapped to the buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using TiendaNegocio;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace galriVik.PedCliente
{
    public partial class frmHuecosPedCli : ControlFormulario.FormBase
    {
        /// <summary>
        /// Date of the document being numbered; it is passed to noConcuerda with every candidate
        /// number.
        /// </summary>
        DateTime fecha;
        
        /// <summary>
        /// Chosen number read by the caller; -1 means none was found. The forced path assigns it
        /// before validating, so it is only meaningful when DialogResult is OK.
        /// </summary>
        public int numero = -1;
        private string serie = "";

        public frmHuecosPedCli(string _serie, DateTime _fecha)
        {
            InitializeComponent();
            serie = _serie;
            fecha = _fecha;

        }

        private void frmHuecosPedCli_Load(object sender, EventArgs e)
        {
            // Replaces the designer's year mask so the year part is fixed to WorkYear and only day
            // and month are typed.
            tFini.InputMask = "{LOC}dd/mm/" + TiendaComun.Funciones.WorkYear;
            tFfin.InputMask = "{LOC}dd/mm/" + TiendaComun.Funciones.WorkYear;
            // An empty series only produces a warning: the form stays open, and radioButton3 keeps
            // its designer visibility.
            if (serie == "")
            {
                mbox.msgbox("Debe especificar una serie válida", false);
            }
            else
                radioButton3.Visible = TiendaComun.KeyData.Soy_Syvavo;
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            if (radioButton3.Checked)
            {
                try
                {
                    // Empty or non-numeric text, or a value beyond Int32, throws here and lands in
                    // the catch below. Any failure of the query or of noConcuerda ends up there
                    // too.
                    numero = Convert.ToInt32(txtforzar.Text);
                    ErpPedidoCliente albaranes = new ErpPedidoCliente();
                    // Matches an order with the same series, fiscal year (converted to Int16) and
                    // number; if one loads, the number is taken.
                    albaranes.Query.Where(albaranes.Query.PedidoClienteSerie == serie & albaranes.Query.PedidoClienteEjercicio == Convert.ToInt16(TiendaComun.UsuarioData.Ejercicio) & albaranes.Query.PedidoClienteNum == numero);
                    if (albaranes.Query.Load())
                    {
                        MessageBox.Show("Documento Existente");
                        return;
                    }
                    if (PedClienteCN.noConcuerda(numero, serie,TiendaComun.UsuarioData.Ejercicio, fecha))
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
                if (radioButton2.Checked)
                {
                    // Loads every order of the series in the user's fiscal year, sorted by number
                    // so the walk below can find the first gap.
                    ErpPedidoClienteCollection col = new ErpPedidoClienteCollection();
                    ///cargamos todos los pedidos del ejercicio actual
                    col.Query.Where(col.Query.PedidoClienteSerie == serie & col.Query.PedidoClienteEjercicio == TiendaComun.UsuarioData.Ejercicio);
                    col.Query.OrderBy(col.Query.PedidoClienteNum.Ascending);
                    if (col.Query.Load())
                    {
                        ///cargamos la lista de números para localizar los huecos
                        List<int> lista = new List<int>();

                        foreach (ErpPedidoCliente p in col)
                        {
                            // A null order number is added as 0.
                            lista.Add(p.PedidoClienteNum.GetValueOrDefault());
                        }
                        ///suponemos que los números del albarán comienzan por 1, que es lo más habitual
                        numero = -1;
                        // Walks the sorted numbers, expecting 1, 2, 3…; the first mismatch is the
                        // gap. For example, 1,2,4 gives 3 at n=4, and 2,3 gives 1. For 1,2,3 no
                        // gap is found, and the number after the last one is not offered.
                        int newnum = 1;
                        foreach (int n in lista)
                        {
                            if (newnum != n)
                            {
                                numero = newnum;
                                break;
                            }
                            newnum++;
                        }
                        if (numero != -1)
                        {
                            // OK still has to pass the date-order check. Cancel closes the dialog
                            // with no number accepted.
                            if (MessageBox.Show("Se ha encotrado un hueco disponible: " + numero.ToString() + ". Pulse Aceptar para aceptar este número de albarán", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                            {
                                if (PedClienteCN.noConcuerda(numero, serie, TiendaComun.UsuarioData.Ejercicio, fecha))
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
                        // A series with no orders this year gets number 1 directly, without the
                        // noConcuerda check.
                        numero = 1;
                        DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    ///cargamos solo los pedidos comprendidos entre las fechas
                    ErpPedidoClienteCollection col = new ErpPedidoClienteCollection();
                    try
                    {
                        // Convert.ToDateTime parses the masked texts; an empty or invalid date
                        // throws and is caught below. Only building the filter is inside the try.
                        col.Query.Where(col.Query.PedidoClienteSerie == serie &
                        col.Query.PedidoClienteEjercicio == TiendaComun.UsuarioData.Ejercicio &
                        col.Query.PedidoClienteFecha >= Convert.ToDateTime(tFini.Text) & col.Query.PedidoClienteFecha <= Convert.ToDateTime(tFfin.Text));
                    }
                    catch
                    {
                        MessageBox.Show("Introduce Fecha Válida");
                        return;
                    }

                    col.Query.OrderBy(col.Query.PedidoClienteNum.Ascending);
                    if (col.Query.Load())
                    {
                        ///cargamos la lista de números para localizar los huecos
                        List<int> lista = new List<int>();

                        foreach (ErpPedidoCliente p in col)
                        {
                            lista.Add(p.PedidoClienteNum.GetValueOrDefault());
                        }
                        numero = -1;
                        // The walk starts from the lowest number inside the range, so gaps below
                        // it are not reported. For example, 10,11,13 gives 12.
                        int newnum = lista[0];
                        foreach (int n in lista)
                        {
                            if (newnum != n)
                            {
                                numero = newnum;
                                break;
                            }
                            newnum++;
                        }
                        if (numero != -1)
                        {
                            if (MessageBox.Show("Se ha encotrado un hueco disponible: " + numero.ToString() + ". Pulse Aceptar para aceptar este número de albarán", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                            {
                                if (PedClienteCN.noConcuerda(numero, serie, TiendaComun.UsuarioData.Ejercicio, fecha))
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
                        // No orders fall in the range, so there is nothing to search.
                        MessageBox.Show("No existe Huecos en el Periodo Seleccionado");
                    }
                }
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void frmHuecosPedCli_KeyUp(object sender, KeyEventArgs e)
        {
            // When Tecla, inherited from the base form, is set, this key-up is consumed, the flag
            // is cleared and pending SendKeys input is flushed, so none of the shortcuts below
            // run.
            if (Tecla)
            {
                Tecla = false;
                e.Handled = true;
                SendKeys.Flush();
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                bSalir_Click(sender, e);
            }
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Enter is handed to the base form's mcontrol(1).
                mcontrol(1);
            }
            //con esto se realiza el guardar!!!
            if (e.KeyCode == TiendaComun.KeyData.tguarda && e.Control == false)
            {
                // The configured save key, pressed without Control, runs the same logic as the
                // Aceptar button.
                e.Handled = true;
                bGuardar_Click(sender, e);
            }
        }

        private void txtforzar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits (codes 48–57) and backspace (8) pass; every other key typed into the
            // field, including other control keys, is discarded.
            if (((e.KeyChar < 48) & (e.KeyChar != 8)) | (e.KeyChar > 57))
            {
                e.Handled = true;
            }
        }

        private void tFini_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Text equal to "/  /" after trimming is treated as no date entered and is not
                // checked.
                if (tFini.Text.Trim() != "/  /")
                {
                    DateTime d = DateTime.Parse(tFini.Text);
                    // The year is compared as a string with UsuarioData.Ejercicio. A mismatch or a
                    // parse failure clears the field but does not set e.Cancel, so focus still
                    // moves on.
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

        private void tFfin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Same rules as the start date: a blank mask is skipped, and a wrong year or an
                // unparsable date clears the field.
                if (tFfin.Text.Trim() != "/  /")
                {
                    DateTime d = DateTime.Parse(tFfin.Text);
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
