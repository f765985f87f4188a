/*
 * Collects the data needed to generate a budget and hands it back to the caller through the
 * DatosPedidoPresupuesto dictionary, closing with DialogResult.OK. On load the form prefills the
 * date, the series (from the company settings or the serie field) and the current dependiente.
 * Each input then checks itself in its Validating handler, looking the code up and filling the
 * read-only description box beside it. bBuscar and the F12 key open a selector chosen by whichever
 * field has focus. btnacepta_Click runs the final checks and copies the field values into the
 * dictionary only when serie, dependiente, client and estado are all filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;
using BusinessObjects;
using EntitySpaces.Interfaces;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace galriVik.BC3 
{
    public partial class FrmObtenerDatosPresupuesto : ControlFormulario.FormBase
    {
        /// <summary>
        /// Result read by the caller after an OK close; the constructor seeds every key, and
        /// accepting overwrites all of them except Misproductos, which keeps its seeded "1".
        /// </summary>
        public Dictionary<string, string> DatosPedidoPresupuesto = new Dictionary<string, string>();

        private string cod_proveedor = "-1";
        private string serie = "";
        private string dependiente = "";
        private int obra = -1;
        private int apartado = -1;
        /// <summary>
        /// Id of the chosen department, -1 meaning none; set by edtdepar_Validating and
        /// edtdepar_ButtonClick and copied as text into the Departamento key on accept.
        /// </summary>
        private int id_departamento = -1;

        public FrmObtenerDatosPresupuesto()
        {
            InitializeComponent();
            // The keys are added once here so btnacepta_Click's indexer assignments replace
            // existing entries; a second Add of the same key would throw.
            DatosPedidoPresupuesto.Add("Serie", "");
            DatosPedidoPresupuesto.Add("Cliente", "-1");
            DatosPedidoPresupuesto.Add("Dependiente", "");
            DatosPedidoPresupuesto.Add("Fecha", "");
            DatosPedidoPresupuesto.Add("Estado", "-1");
            DatosPedidoPresupuesto.Add("Departamento", "-1");
            DatosPedidoPresupuesto.Add("Misproductos", "1");
        }

        private void Carga_Combo_Apartados()
        {
        }

        private void rellena_datos_obra(int id_obra)
        {
        }

        private void FrmObtenerDatosPresupuesto_Load(object sender, EventArgs e)
        {
            editfecha.Text = DateTime.Now.ToShortDateString();
            if (serie == "")
            {
                // An empty serie field means the default budget series configured for the current
                // company in ERP_EMPRESAS is used.
                object s = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cli_seriePresupuesto", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                // If the value is not a string the cast throws, or SerieToString may fail; the
                // empty catch then leaves both series boxes as they were.
                try
                {
                    editserie.Text = (string)s;
                    edtseriedes.Text = SeriesCN.SerieToString(editserie.Text);
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    editserie.Text = serie;
                    edtseriedes.Text = SeriesCN.SerieToString(editserie.Text);
                }
                catch
                {
                }
            }
            if (dependiente == "")
            {
                // Starts with the logged-in dependiente; an unknown code clears the box so the
                // user must type one, since accepting rejects an empty dependiente.
                editcoddep.Text = mainSGI.DependActual.ToString();
                if (DependientesCN.existe_dependiente(int.Parse(editcoddep.Text)))
                {
                    editnomdep.Text = DependientesCN.Dependiente_toString(editcoddep.Text);
                }
                else
                    editcoddep.Text = "";
            }
            else
            {
                editcoddep.Text = dependiente;
                try
                {
                    editnomdep.Text = DependientesCN.Dependiente_toString(dependiente);
                }
                catch
                {
                }
            }
            // Focus starts on the date, the first field in tab order.
            editfecha.Focus();
        }

        #region Eventos de los controles

        /// <summary>
        /// These Enter and Leave pairs show bBuscar only while a field with a lookup has focus, and
        /// the KeyUp handler honours the search key only while bBuscar is visible.
        /// </summary>
        private void edtProv_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editserie_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editcoddep_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void edtProv_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editserie_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editcoddep_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        #region Validating

        /// <summary>
        /// An empty series cancels validation and keeps focus here; otherwise the code is looked up
        /// in ErpSeries and its description is shown. The local serie hides the field of the same
        /// name.
        /// </summary>
        private void editserie_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (editserie.Enabled)
            {
                if (editserie.Text.Trim() == "")
                {
                    MessageBox.Show("El campo serie  no puede estar vacío");
                    editserie.Focus();
                    e.Cancel = true;
                }
                else
                {
                    ErpSeries serie = new ErpSeries();

                    serie.Query.Where(serie.Query.SerieCodigo == editserie.Text.Trim());
                    if (serie.Query.Load())
                    {
                        edtseriedes.Text = serie.SerieDescripcion;
                        e.Cancel = false;
                    }
                    else
                    {
                        MessageBox.Show("Serie no encontrada");
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// An empty code is allowed here and only rejected on accept. Input such as "12a" fails
        /// TryParse, no query is built, and the short-circuit skips Load, so it takes the same
        /// clear-and-cancel path as an unknown code.
        /// </summary>
        private void editcoddep_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (editcoddep.Text.Trim() != "")
            {
                ErpDependientes dep = new ErpDependientes();

                int codigo;
                bool codigoValido = int.TryParse(editcoddep.Text, out codigo);
                if (codigoValido)
                    dep.Query.Where(dep.Query.Codigo == codigo);
                if (codigoValido && dep.Query.Load())
                {
                    // Writes back the number as stored, so "007" becomes "7".
                    editcoddep.Text = Convert.ToString(dep.Codigo.Value);
                    editnomdep.Text = dep.Nombre;
                    e.Cancel = false;
                }
                else
                {
                    editcoddep.Text = "";
                    editnomdep.Text = "";
                    MessageBox.Show("Error, dependiente no válido");
                    editcoddep.Focus();
                    e.Cancel = true;
                }
            }
            else
            {
                editnomdep.Text = "";
                e.Cancel = false;
            }
        }

        private void edtProv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        #endregion

        private void checkBoxdefec_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Chooses the selector by the name of the focused control; any other control does nothing.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            switch (this.ActiveControl.Name)
            {
                case "tCodEstadoPresup":
                    // The selector result is assigned even when empty, unlike the client and
                    // dependiente cases, which keep the old value when nothing is picked.
                    tCodEstadoPresup.Text = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.EstadoPresupuesto);
                    break;
                case "presupuesto_CodClienteTextBox":
                    string codigo_cliente = "";
                    codigo_cliente = Genericas.Funciones_Estandar.Selecciona_cliente();
                    if (codigo_cliente != "")
                    {
                        presupuesto_CodClienteTextBox.Text = codigo_cliente;
                    }
                    break;
                case "editcoddep":
                    string iddependiente = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Dependientes);
                    if (iddependiente != "")
                    {
                        editcoddep.Text = iddependiente;
                        // Moving focus away makes editcoddep run its Validating handler, which
                        // loads the name for the picked code.
                        editnomdep.Focus();
                    }
                    break;
                case "editserie":
                    editserie.Text = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.Series, false, false);
                    if (editserie.Text != "")
                    {
                        // Leaving editserie triggers its Validating handler, which fills the
                        // description for the picked series.
                        edtseriedes.Focus();
                    }
                    break;
            }
        }

        #endregion

        /// <summary>
        /// base.Validate() re-runs validation of the focused control and stops here if it is
        /// cancelled. The checks run in a fixed order and report only the first empty field. The
        /// date is not checked here because editfecha_Validating already refuses a bad date.
        /// Departamento may stay -1.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            if (!base.Validate()) return;

            if (editserie.Text.Trim() != "")
                DatosPedidoPresupuesto["Serie"] = editserie.Text;
            else
            {
                MessageBox.Show("La serie no puede estar vacía");
                return;
            }

            if (editcoddep.Text.Trim() == "")
            {
                MessageBox.Show("El Dependiente no puede estar vacio");
            }
            else
                if (presupuesto_CodClienteTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("El Cliente no puede estar vacio");
                }
                else if (tCodEstadoPresup.Text.Trim() == "")
                {
                    MessageBox.Show("El Estado no puede estar vacio");

                }
                else
                {
                    DatosPedidoPresupuesto["Fecha"] = editfecha.Text;
                    DatosPedidoPresupuesto["Dependiente"] = editcoddep.Text;
                    DatosPedidoPresupuesto["Serie"] = editserie.Text;
                    DatosPedidoPresupuesto["Departamento"] = id_departamento.ToString();
                    DatosPedidoPresupuesto["Cliente"] = presupuesto_CodClienteTextBox.Text.Trim();
                    DatosPedidoPresupuesto["Estado"] = tCodEstadoPresup.Text;
                    // Setting DialogResult on a modal form closes it; the caller then reads the
                    // dictionary.
                    DialogResult = DialogResult.OK;
                }
        }

        /// <summary>
        /// DateTime.Parse uses the current culture. A blank mask or an impossible date such as
        /// 31/02/2024 throws; the catch clears the box and cancels, keeping focus on it.
        /// </summary>
        private void editfecha_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                DateTime fecha;
                fecha = DateTime.Parse(editfecha.Text);
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha incorrecta");
                e.Cancel = true;
                editfecha.Text = "";
            }
        }

        /// <summary>
        /// The checks are separate ifs rather than else-ifs, so each key is tested against every
        /// case. The save key counts only without Ctrl. Down and Return move forward through
        /// mcontrol(1) and Up moves back through mcontrol(-1).
        /// </summary>
        private void FrmObtenerDatosPresupuesto_KeyUp(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == TiendaComun.KeyData.tguarda && !e.Control)
            {
                btnacepta_Click(sender, e);
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.tbusca && bBuscar.Visible)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }

            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                this.mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
        }

        #region funciones Departamentos

        /// <summary>
        /// Converts the typed department code to its id, where -1 means not found. On a miss the
        /// field is cleared and refocused but e.Cancel is not set, so focus can still leave it with
        /// id_departamento at -1.
        /// </summary>
        private void edtdepar_Validating(object sender, CancelEventArgs e)
        {
            if (edtdepar.Text.Trim() != "")
            {
                int iddep = TiendaNegocio.Departamentos.devuelve_id_por_codigo(edtdepar.Text.Trim());
                if (iddep != -1)
                {
                    id_departamento = iddep;
                    rellena_datos_departamento(id_departamento);
                }
                else
                {
                    MessageBox.Show("El departamento seleccionado no se encuentra");
                    edtnombredep.Text = "";
                    id_departamento = -1;
                    edtdepar.Focus();
                }
            }
            else
            {
                id_departamento = -1;
                edtnombredep.Text = "";
            }
        }

        /// <summary>
        /// Rewrites the code and name from the stored department; a null result leaves both boxes
        /// unchanged.
        /// </summary>
        private void rellena_datos_departamento(int iddep)
        {
            ErpDepartamentos dep = galriVik.Departamentos.FrmAdmDepartamentos.devuelve_Nodo(iddep);
            if (dep != null)
            {
                edtdepar.Text = dep.Codigo;
                edtnombredep.Text = dep.Nombre;
            }
        }
        #endregion

        private void linkLabelobra_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void editprevista_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Only the first selected id is used; with no selection the current department is kept.
        /// </summary>
        private void edtdepar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            galriVik.Departamentos.FrmSeleccionaDepartamento f = new galriVik.Departamentos.FrmSeleccionaDepartamento(false, false);
            f.ShowDialog();
            f.Dispose();
            if (f.seleccionado.Count > 0)
            {
                rellena_datos_departamento(f.seleccionado[0]);
                id_departamento = f.seleccionado[0];
            }

        }

        #region funciones de Cliente
        /// <summary>
        /// For an existing client the summary is shown. A non-blank default series on the client
        /// record replaces editserie and moves focus there, so the series is then validated. An
        /// unknown code clears the field and cancels. An empty code only clears the summary, and
        /// accepting then rejects it.
        /// </summary>
        private void presupuesto_CodClienteTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (presupuesto_CodClienteTextBox.Text != "")
            {
                string ant_codigo = presupuesto_CodClienteTextBox.Text;
                if (ClienteCN.ExisteCodigo(presupuesto_CodClienteTextBox.Text))
                {
                    lblResumenCliente.Text = ClienteCN.ClienteToString(presupuesto_CodClienteTextBox.Text);
                    // Writes back the code exactly as typed before the lookup.
                    presupuesto_CodClienteTextBox.Text = ant_codigo;
                    ErpCliente cli = new ErpCliente();
                    cli.Query.Where(cli.Query.ClienteCodigo == ant_codigo);
                    if (cli.Query.Load())
                    {
                        if (cli.ClienteSeriepordefecto != null && cli.ClienteSeriepordefecto.Trim() != "")
                        {
                            editserie.Text = cli.ClienteSeriepordefecto;
                            editserie.Focus();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Ese código de cliente no existe");
                    lblResumenCliente.Text = "";
                    presupuesto_CodClienteTextBox.Text = "";
                    presupuesto_CodClienteTextBox.Focus();
                    e.Cancel = true;
                }
            }
            else
            {
                lblResumenCliente.Text = "";
            }

        }

        /// <summary>
        /// An empty estado defaults to "1" and the description comes back through the out
        /// parameter. An unknown code, for example "99", clears both boxes without cancelling, so
        /// accepting then shows the empty-estado message.
        /// </summary>
        private void tCodEstadoPresup_Validating(object sender, CancelEventArgs e)
        {
            if (tCodEstadoPresup.Text == "")
            {
                tCodEstadoPresup.Text = "1";
            }
            string des;
            if (EstadoPresupuestoCN.ExisteCodigo(tCodEstadoPresup.Text, out des))
            {
                tEstadoPresup.Text = des;
            }
            else
            {
                tCodEstadoPresup.Text = "";
                tEstadoPresup.Text = "";
            }
        }

        #endregion

    }
}
