/*
 * Opens a dialog that picks a supplier delivery-note number for one series and document date. The
 * user either forces a number or has the form search for the first gap among existing numbers.
 * bGuardar_Click does the work in both modes, and the caller reads the public numero field once
 * DialogResult is OK. The Validating handlers keep the two range dates inside the user's exercise
 * year. KeyUp routes Escape, Return and the save key to the same handlers as the buttons, and the
 * inherited Tecla flag makes it swallow one key release.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using TiendaDatos;
using TiendaComun;
using KeyData = TiendaComun.KeyData;
using TiendaNegocio;
using ControlFormulario;
using System.ComponentModel;

namespace galriVik.AlbaranProveedor
{
    public partial class frmHuecos : FormBase
    {
        /// <summary>
        /// Chosen note number, read by the caller; its value only counts when the dialog closes
        /// with DialogResult.OK.
        /// </summary>
        public int numero = -1;
        /// <summary>
        /// Date of the note being numbered, passed to noConcuerda with every candidate number
        /// before it is accepted.
        /// </summary>
        private DateTime fecha;
        private string serie = "";

        public frmHuecos(string _serie, DateTime _fecha)
        {
            InitializeComponent();
            this.serie = _serie;
            this.fecha = _fecha;
        }

        private void frmHuecos_Load(object sender, EventArgs e)
        {
            // The year part of both masks comes from Funciones.WorkYear rather than a yyyy
            // placeholder.
            tFini.InputMask = "{LOC}dd/mm/" + Funciones.WorkYear;
            tFfin.InputMask = "{LOC}dd/mm/" + Funciones.WorkYear;
            // An empty series only shows a warning; the form still opens and can be used.
            if (serie == "")
            {
                mbox.msgbox("Debe especificar una serie válida", false);
            }
        }
        private void bGuardar_Click(object sender, EventArgs e)
        {
            AlbaranProvDS dataSet;
            // Forced mode: a non-numeric text or any failure in the queries falls into the catch,
            // shows the invalid-number message and leaves the dialog open.
            if (radioButton3.Checked)
            {
                try
                {
                    numero = Convert.ToInt32(txtforzar.Text);
                    BusinessObjects.ErpAlbaranProveedor albaranCompra = new BusinessObjects.ErpAlbaranProveedor();
                    // Matches series, exercise and number; a successful Load means a note with
                    // that number already exists, so it is rejected.
                    albaranCompra.Query.Where(albaranCompra.Query.AlbProveedorSerie.Equal(serie) & albaranCompra.Query.AlbProveedorEjercicio.Equal(Convert.ToInt16(UsuarioData.Ejercicio)) & albaranCompra.Query.AlbProveedorNum.Equal(numero));
                    if (albaranCompra.Query.Load())
                    {
                        MessageBox.Show("Documento Existente");
                        return;
                    }
                    else
                    {
                        if (TiendaNegocio.AlbaranProveedorCN.noConcuerda(numero, serie, UsuarioData.Ejercicio, fecha))
                        {
                            MessageBox.Show("El Documento no es Correlativo en Fecha, Consulte la Fecha de los documentos Antes y Después de Número a Forzar");
                            return;
                        }
                    }
                    this.DialogResult = DialogResult.OK;
                }
                catch
                {
                    MessageBox.Show("Introduce número valido");
                }
            }
            else
            {

                // If either date field cannot be converted, for example when left blank, the catch
                // repeats the query over 2000 to 2100 with WorkYear as the exercise.
                dataSet = new AlbaranProvDS();
                // Consulto todos los albaranes
                try
                {
                    // Obtenemos en base a las fechas
                    TiendaNegocio.AlbaranProveedorCN.ObtenerAlbaranesHuecos(dataSet, Convert.ToDateTime(tFini.Text), Convert.ToDateTime(tFfin.Text), Convert.ToDateTime(tFini.Text).Year.ToString(), serie);
                }
                catch
                {
                    // Obtenemos con todos para una fecha vacía
                    TiendaNegocio.AlbaranProveedorCN.ObtenerAlbaranesHuecos(dataSet, Convert.ToDateTime("01/01/2000"), Convert.ToDateTime("31/12/2100"), Funciones.WorkYear, serie);
                }




                // Si tenemos resultado, hacemos un a recopilación de albaranes desde el primero del último
                if (dataSet.ERP_ALBARAN_PROVEEDOR.Count > 0)
                {
                    // The first row is taken as the lowest number and the last row as the highest,
                    // so the search relies on the order in which the rows are returned.
                    int desde = dataSet.ERP_ALBARAN_PROVEEDOR[0].AlbProveedor_Num;
                    int hasta = dataSet.ERP_ALBARAN_PROVEEDOR[dataSet.ERP_ALBARAN_PROVEEDOR.Count - 1].AlbProveedor_Num;
                    // Recopilamaos el número de los albaranes en lista
                    List<int> numeros = new List<int>();
                    for (int i = 0; i < dataSet.ERP_ALBARAN_PROVEEDOR.Count; i++)
                    {
                        numeros.Add(dataSet.ERP_ALBARAN_PROVEEDOR[i].AlbProveedor_Num);
                    }

                    // Obtenemos un hueco de albarán
                    int j;
                    // Only numbers from desde up to hasta minus one are tested. Example: rows 3,
                    // 4, 6, 7 give desde 3 and hasta 7, and j stops at 5, so numero becomes 5.
                    // Rows 3, 4, 5 run the loop to j == 5 == hasta, which means no gap.
                    for (j = desde; j < hasta; j++)
                    {
                        if (!numeros.Contains(j))
                        {
                            numero = j;
                            break;
                        }
                    }
                    // Si no hay huecos ni cabida sigue el camino normal
                    if (j == hasta)
                    {
                        // A single row gives desde == hasta, so the loop never runs and this
                        // branch reports that no gap exists.
                        Tecla = true;
                        mbox.msgbox("No existen huecos disponibles", false);
                    }
                    else
                    {
                        Tecla = true;
                        // Accepting the gap still runs the correlative-date check; if that check
                        // fails, the dialog stays open, while Cancel closes it with
                        // DialogResult.Cancel.
                        if (MessageBox.Show("Se ha encotrado un hueco disponible: " + j.ToString() + ". Pulse Aceptar para aceptar este número de albarán", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            if (TiendaNegocio.AlbaranProveedorCN.noConcuerda(numero, serie, UsuarioData.Ejercicio, fecha))
                            {
                                MessageBox.Show("El Documento no es Correlativo en Fecha, Consulte la Fecha de los documentos Antes y Después de Número Obtenido");
                            }
                            else
                                this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            this.DialogResult = DialogResult.Cancel;
                        }
                    }
                }
                else
                {
                    // Si no hay albaranes, pues sigue.
                    numero = 1;
                    // When the range holds no notes, the number starts at 1 and the dialog closes
                    // without the noConcuerda check.
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void frmHuecos_KeyUp(object sender, KeyEventArgs e)
        {
            // While Tecla is set, one key release is consumed and pending SendKeys input is
            // flushed, so it does not trigger Escape, Return or save.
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
                // Llamamos al control de Salir
                this.bSalir_Click(sender, e);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
            // The save key accepts only without Ctrl and follows the same path as the Aceptar
            // button.
            if (e.KeyCode == KeyData.tguarda && !e.Control)
            {
                e.Handled = true;
                this.bGuardar_Click(sender, e);
            }
        }

        private void radioButton3_Click(object sender, EventArgs e)
        {
            if (radioButton3.Checked)
            {
                // Selecting all the text lets the next typed number replace the old one.
                txtforzar.Focus();
                txtforzar.SelectAll();
            }
        }

        private void tFini_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // A field whose trimmed text is "/  /" counts as empty, and the checks below are
                // skipped.
                if (tFini.Text.Trim() != "/  /")
                {
                    DateTime.Parse(tFini.Text);
                    // The year must equal UsuarioData.Ejercicio as a string. A mismatch clears the
                    // field but does not cancel the event, so focus can still move on, and a
                    // cleared field later sends bGuardar_Click to the wide-range fallback.
                    if (DateTime.Parse(tFini.Text).Year.ToString() != UsuarioData.Ejercicio)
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
        /// Same rules as tFini_Validating, applied to the end date.
        /// </summary>
        private void tFfin_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (tFfin.Text.Trim() != "/  /")
                {
                    DateTime.Parse(tFfin.Text);
                    if (DateTime.Parse(tFfin.Text).Year.ToString() != UsuarioData.Ejercicio)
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
