/*
 * Collects the options for turning charges into an invoice or delivery note (albarán) and returns
 * them to the caller in the string dictionary DatosFactura. The constructor seeds every key with a
 * default. The Load handler prefills payment terms, series and dependent from the client, the
 * part's type or the company. The Aceptar handler copies the screen into the dictionary and sets
 * DialogResult to OK. The lookup boxes check themselves against the database as focus leaves them,
 * the grouping, summary and unify controls enable each other and reload the price combos, and
 * closing through Cancelar empties the dictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using  ControlFormulario;
using TiendaComun;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Oportunidad.PartesAviso
{
    public partial class FrmObtenerDatosFactura : ControlFormulario.FormBase
    {
        public string fecha;
        public string coddep;
        /// <summary>
        /// Only the Load handler reads this, loading the client to prefill the payment terms and
        /// the default series; the constructor sets it from its first argument.
        /// </summary>
        public int idcliente = 0;
        /// <summary>
        /// Set this before the form is shown. Load treats -1 as no part, skips the part type's
        /// default series and goes straight to the company's series.
        /// </summary>
        public int idparte = -1;
        /// <summary>
        /// True, the default, makes Load hide the date box, the albarán number box and the gaps
        /// button and title the charges group for invoicing; false keeps them and titles it for
        /// albaranes.
        /// </summary>
        public bool tipofac = true;
        public int idobra = 0;
        public int apartado = 0;
        /// <summary>
        /// The result handed to the caller. Every value is a string: flags are "1" or "0" and price
        /// choices are combo indexes. btnacepta_Click fills it, and FormClosing empties it when the
        /// Cancelar button closed the form.
        /// </summary>
        public Dictionary<string, string> DatosFactura = new Dictionary<string, string>();
        /// <summary>
        /// Only the Cancelar button sets this. Escape and any other close leave it false, so
        /// FormClosing keeps DatosFactura as it stands.
        /// </summary>
        private bool cancelado = false;
        /// <summary>
        /// titulo goes to both the inherited Titulo and the window caption; _tipoFac sets tipofac.
        /// </summary>
        public FrmObtenerDatosFactura(int _idcliente, string titulo = "Introducir Datos Facturación",bool _tipoFac=true)
        {
            InitializeComponent();
            idcliente = _idcliente;
            tipofac = _tipoFac;
            // Every key that btnacepta_Click assigns through the indexer is added here first.
            // Dictionary.Add throws on a duplicate key, so each key may be added only once.
            DatosFactura.Add("Serie", "");
            DatosFactura.Add("Fpago", "");
            DatosFactura.Add("Dependiente", "");
            DatosFactura.Add("Fecha", "");
            DatosFactura.Add("Materiales", "1");
            DatosFactura.Add("ManoObra", "1");
            DatosFactura.Add("Gastos", "1");
            DatosFactura.Add("Maquinaria", "1");
            DatosFactura.Add("Tercero", "1");
            DatosFactura.Add("DesCargo", "1");
            // UNICO and AgrupApart keep these seeds, because no handler in this form writes them.
            DatosFactura.Add("UNICO", "1");
            DatosFactura.Add("Presupuesto", "0");
            DatosFactura.Add("AgrupArt", "0");
            DatosFactura.Add("AgrupApart", "0");
            DatosFactura.Add("AgrupNoMaterial", "0");
            // The five price seeds are combo indexes. For material, machinery, expenses and third
            // parties, 7, 3, 1 and 3 are the position of the Cargo entry in the designer lists.
            // Accepting replaces all five with the combos' SelectedIndex.
            DatosFactura.Add("PrecioMaterial", "7");
            DatosFactura.Add("PrecioManoObra", "10");
            DatosFactura.Add("PrecioMaquinaria", "3");
            DatosFactura.Add("PrecioGasto", "1");
            DatosFactura.Add("PrecioTercero", "3");
            DatosFactura.Add("Resumen", "0");
            DatosFactura.Add("TextoLinea", "");
            DatosFactura.Add("Unifica", "0");

            // btnacepta_Click also stores zero here when no albarán number was picked through the
            // gaps window.
            DatosFactura.Add("NumAlb", "0");

            base.Titulo = titulo;
            this.Text = titulo;
        }

        /// <summary>
        /// Keeps focus in the date box until its text parses as a date under the current culture,
        /// and empties the box on failure so the mask shows blank again.
        /// </summary>
        private void editfecha_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Only whether the parse succeeds matters. A mask with unfilled positions or an
                // impossible day throws and lands in the catch.
                DateTime f = DateTime.Parse(editfecha.Text);
                e.Cancel = false;
            }
            catch (Exception)
            {
                MessageBox.Show("Fecha incorrecta");
                e.Cancel = true;
                editfecha.Text = "";
            }
        }

        /// <summary>
        /// Marks the close as a cancel so that FormClosing clears DatosFactura, which the caller
        /// then sees with zero entries.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            cancelado = true;
            this.Close();
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Form.Validate runs the Validating handler of the control holding focus and returns
            // false if that handler set Cancel. A bad series, payment code or dependent therefore
            // stops the accept here.
            if (!this.Validate())
                return;
             
                // This is stored before the other checks, so an early return below still leaves
                // the new date in the dictionary. In invoice mode the box is hidden but still
                // holds today's date from Load.
                DatosFactura["Fecha"] = editfecha.Text;

                // An empty series aborts without closing the form, and Serie keeps its previous
                // value.
                if (editserie.Text.Trim() != "")
                    DatosFactura["Serie"] = editserie.Text;
                else
                {
                    MessageBox.Show("La serie no puede estar vacía");
                    return;
                }
                if (editcodfpago.Text.Trim() != "")
                {
                    // The dictionary receives the payment condition's id from Devuelve_Id, not the
                    // code typed in the box.
                    DatosFactura["Fpago"] = Convert.ToString(TiendaNegocio.CondPagoCN.Devuelve_Id(editcodfpago.Text));
                   
                }
                else
                {
                    MessageBox.Show("La forma de pago, no puede estar vacía");
                    return;
                }
                // An empty dependent shows a message and skips everything below, including
                // DialogResult, so the form stays open. The series and payment checks use a
                // return; this one uses an if/else for the same effect.
                if (editcoddep.Text.Trim() == "")
                    MessageBox.Show("El dependiente, no puede estar vacío");
                else
                {
                    DatosFactura["Dependiente"] = editcoddep.Text;
                    // Each charge checkbox becomes "1" or "0", overwriting the "1" seeds from the
                    // constructor.
                    if (checkBoxFacturarMaterial.Checked)
                        DatosFactura["Materiales"] = "1";
                    else
                        DatosFactura["Materiales"] = "0";
                    if (checkBoxFacturarManoObra.Checked)
                        DatosFactura["ManoObra"] = "1";
                    else
                        DatosFactura["ManoObra"] = "0";

                    if (checkBoxFacturarGastos.Checked)
                        DatosFactura["Gastos"] = "1";
                    else
                        DatosFactura["Gastos"] = "0";

                    if (checkBoxFacturarMaquinaria.Checked)
                        DatosFactura["Maquinaria"] = "1";
                    else
                        DatosFactura["Maquinaria"] = "0";

                    if (checkBoxFacturarTerceros.Checked)
                        DatosFactura["Tercero"] = "1";
                    else
                        DatosFactura["Tercero"] = "0";

                    // Two keys encode the three line-detail radios. Descripción del Cargo gives
                    // DesCargo 1 and Resumen 0, Archivo Maestro gives 0 and 0, and Concepto
                    // Resumido gives 0 and 1.
                    if (radioButtonCargo.Checked)
                        DatosFactura["DesCargo"] = "1";
                    else
                        DatosFactura["DesCargo"] = "0";

                    if (checkBoxAgrupaArt.Checked)
                        DatosFactura["AgrupArt"] = "1";
                    else
                        DatosFactura["AgrupArt"] = "0";

                    if (checkBoxAgrupNoMat.Checked)
                        DatosFactura["AgrupNoMaterial"] = "1";
                    else
                        DatosFactura["AgrupNoMaterial"] = "0";

                    // Indexes are stored as they are, so their meaning depends on which list the
                    // grouping handlers loaded. For example, 7 is Cargo in the price list but
                    // Extra 7 in the designer's labour list. With nothing selected, SelectedIndex
                    // is -1 and "-1" is stored.
                    DatosFactura["PrecioMaterial"] = Convert.ToString(comboBoxTipoMaterial.SelectedIndex);
                    DatosFactura["PrecioManoObra"] = Convert.ToString(comboBoxManoObraUnidades.SelectedIndex);
                    DatosFactura["PrecioMaquinaria"] = Convert.ToString(comboBoxMaquinariaUnidades.SelectedIndex);
                    DatosFactura["PrecioGasto"] = Convert.ToString(comboBoxGastosUnidades.SelectedIndex);
                    DatosFactura["PrecioTercero"] = Convert.ToString(comboBoxTerceroUnidades.SelectedIndex);

                    // TextoLinea is written here only for the summary option and is overwritten
                    // below when unify is checked, so the unified text wins when both apply. If
                    // neither applies, TextoLinea keeps its previous value.
                    if (radioButtonresumen.Checked)
                    {
                        DatosFactura["Resumen"] = "1";
                        DatosFactura["TextoLinea"] = edtcomentario.Text.Trim();
                    }
                    else
                        DatosFactura["Resumen"] = "0";

                    if (checkBoxpre.Checked)
                        DatosFactura["Presupuesto"] = "1";
                    else
                        DatosFactura["Presupuesto"] = "0";
                    if (checkBox2.Checked)
                    {
                        DatosFactura["Unifica"] = "1";
                        DatosFactura["TextoLinea"] = editunificado.Text.Trim();
                    }
                    else
                        DatosFactura["Unifica"] = "0";

                    // edtinumero is disabled and only bHuecos_Click fills it, so a blank box means
                    // no number was picked and "0" is sent.
                    if (edtinumero.Text.Trim() != "")
                    {
                        DatosFactura["NumAlb"] =edtinumero.Text.Trim();
                    }
                    else
                        DatosFactura["NumAlb"] = "0";

                    // Setting DialogResult on a modal form closes it. cancelado stays false, so
                    // FormClosing keeps the filled dictionary.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            
        }

        private void editfecha_Enter(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Puts today's short date in the date box and gives it focus.
        /// </summary>
        private void FrmObtenerFechaVen_Load(object sender, EventArgs e)
        {
            editfecha.Text = DateTime.Now.ToShortDateString();
           
            editfecha.Focus();
        }

        /// <summary>
        /// Return accepts through btnacepta_Click, the search key runs the search only while
        /// bBuscar is visible, and Escape closes without marking a cancel.
        /// </summary>
        private void FrmObtenerFechaVen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnacepta_Click(sender, e);
                e.Handled = true;
            }
            if (e.KeyCode == KeyData.tbusca && this.bBuscar.Visible)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        /// <summary>
        /// Accepts an empty code and clears the name. Otherwise it looks up the dependent by number
        /// and cancels the focus change if none matches.
        /// </summary>
        private void editcoddep_Validating(object sender, CancelEventArgs e)
        {
            if (this.editcoddep.Text.Trim() != "")
            {
                BusinessObjects.ErpDependientes depen = new BusinessObjects.ErpDependientes();
                // The mask allows only digits and MaxLength is 8. The largest possible code,
                // 99999999, is therefore far below int.MaxValue, and int.Parse cannot overflow.
                depen.Query.Where(depen.Query.Codigo == int.Parse(this.editcoddep.Text));
                if (depen.Query.Load())
                {
                    // Writing back the stored code normalises the text: "007" parses to 7 and is
                    // shown as "7".
                    this.editcoddep.Text = Convert.ToString(depen.Codigo.Value);
                    editnomdep.Text = depen.Nombre;
                    e.Cancel = false;
                }
                else
                {
                    // A code with no match is wiped along with the name, and Cancel keeps focus in
                    // the box.
                    this.editcoddep.Text = "";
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

        /// <summary>
        /// The search button is visible only while the dependent, series or payment box has focus.
        /// Each box's Enter and Leave handlers toggle it, and bBuscar_Click reads the focused box
        /// to know what to search.
        /// </summary>
        private void editcoddep_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editcoddep_Enter(object sender, EventArgs e)
        {

            bBuscar.Visible = true;
        }

        /// <summary>
        /// Opens the code selector that matches the active lookup box and writes the chosen code
        /// back. When any other control is active, the switch falls to the default case and nothing
        /// happens.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            // Matches on the active control's Parent name: the case names are those of the
            // DevExpress TextEdit editors, and the focused control is the text box inside them.
            switch (ActiveControl.Parent.Name)
            {
                case "editcoddep":
                    // An empty result means nothing was chosen, and the box is left as it was.
                    string coddep = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Dependientes);
                    if (coddep != "")
                    {
                        editcoddep.Text = coddep;
                        // Moving focus away from editcoddep fires its Validating handler, which
                        // loads the dependent's name.
                        this.editnomdep.Focus();
                    }
                    break;
                case "editserie":

                    // The result is assigned without an empty check, so dismissing the selector
                    // blanks the series box.
                    this.editserie.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Series, false, false);
                    if (editserie.Text != "")
                    {
                        // Leaving the box here runs editserie_Validating, which fills in the
                        // description or reports an error.
                        this.edtseriedes.Focus();
                    }
                    break;

                case "editcodfpago":
                    string idfp = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.CondicionesPago);

                    if (idfp != "")
                    {
                        editcodfpago.Text = idfp;
                        editdesfpago.Focus();
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Requires a series that exists in ErpSeries and shows its description. Unlike the
        /// dependent check, it keeps unknown text in the box. Load also calls this directly with a
        /// throwaway CancelEventArgs; there Cancel has no effect, but the messages still appear.
        /// </summary>
        private void editserie_Validating(object sender, CancelEventArgs e)
        {
            // When the box is disabled, no check is made and Cancel stays false.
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
                    BusinessObjects.ErpSeries serie = new BusinessObjects.ErpSeries();
                    serie.Query.Where(serie.Query.SerieCodigo == this.editserie.Text.Trim());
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
        /// Resolves the typed code through CondPagoCN.Pago and shows the condition's text. It
        /// cancels the focus change when the id is not positive.
        /// </summary>
        private void editcodfpago_Validating(object sender, CancelEventArgs e)
        {
            if (this.editcodfpago.Text != "")
            {
                int id;
                String cadcondpago = "";
                // The lookup itself sits outside the try; only reading CondicionId and building
                // the text are guarded. A null result is therefore caught there and handled like
                // an unknown code.
                BusinessObjects.ErpVistaCondicionPlazo condiciones = TiendaNegocio.CondPagoCN.Pago(editcodfpago.Text.Trim());
                try
                {

                    // GetValueOrDefault turns a missing id into 0, which counts as not found.
                    if (condiciones.CondicionId.GetValueOrDefault() > 0)
                    {

                        id = condiciones.CondicionId.GetValueOrDefault();
                        cadcondpago = TiendaNegocio.CondPagoCN.CondicionPagoToString(id);

                        editdesfpago.Text = cadcondpago;
                    }
                    else
                    {
                        editdesfpago.Text = "Seleccione una forma de pago";
                        MessageBox.Show("Error forma pago incorrecta");
                        e.Cancel = true;
                        editcodfpago.Focus();
                    }
                }
                catch
                {
                    editdesfpago.Text = "Seleccione una forma de pago";
                    MessageBox.Show("Error forma pago incorrecta");
                    e.Cancel = true;
                    editcodfpago.Focus();
                }


            }
            else
            {
                // An empty code is let through with a prompt text; btnacepta_Click is where an
                // empty payment is refused.
                editdesfpago.Text = "Seleccionar";

            }

        }

        /// <summary>
        /// Prefills the form in this order: labour tariffs, date, client payment terms, then the
        /// series (client default, else the part type's default, else the company series), then the
        /// current dependent, and finally the default checkbox, radio and combo states.
        /// </summary>
        private void FrmObtenerDatosFactura_Load(object sender, EventArgs e)
        {
            // Fills the labour combo before its index is chosen further down.
            TiendaComun.Funciones.carga_combo_tarifa_empleado(comboBoxManoObraUnidades);
            editfecha.Text = DateTime.Now.ToShortDateString();
            // cargamos forma de pago del cliente  

            BusinessObjects.ErpCliente cli = new BusinessObjects.ErpCliente();
            // The condition found on the client is shown by its description, and its code is
            // fetched separately below. With no condition, the code box is left empty.
            cli.LoadByPrimaryKey(idcliente);
            if (cli.ClienteCondicionPagoFk.HasValue)
            {
                editdesfpago.Text = TiendaNegocio.CondPagoCN.CondicionPagoToString(cli.ClienteCondicionPagoFk.Value);
                // The condition's code is read from ERP_CONDICION_PLAZO by id, so the code box
                // holds what a user would type; the returned object is cast to string.
                object obj = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "condicion_codigo", "condicion_id=" + Convert.ToString(cli.ClienteCondicionPagoFk.Value));
                editcodfpago.Text = (string)obj;
            }
            else
            {
                editcodfpago.Text = "";
            }
            // cargamos serie de facturacion
            if (cli.ClienteSeriepordefecto != null && cli.ClienteSeriepordefecto.Trim() != "")
            {
                editserie.Text = cli.ClienteSeriepordefecto;
                // Called directly rather than through a focus change, to fill in the description;
                // its Cancel result is discarded.
                editserie_Validating(this, new System.ComponentModel.CancelEventArgs());
            }
            else
            {
                // The part type gets a chance to supply the series only when a part id was given.
                if (idparte != -1)
                {
                    BusinessObjects.ErpPartesAviso parte = new BusinessObjects.ErpPartesAviso();
                    parte.LoadByPrimaryKey(idparte);
                    BusinessObjects.ErpTipoParte tparte = new BusinessObjects.ErpTipoParte();
                    // A part with no type passes 0 to LoadByPrimaryKey.
                    tparte.LoadByPrimaryKey(parte.ParteTipoFk.GetValueOrDefault());
                    if (tparte.ParteSerieDefecto != null && tparte.ParteSerieDefecto.Trim() != "")
                    {
                        editserie.Text = tparte.ParteSerieDefecto;
                        if (editserie.Text.Trim() != "")
                        {
                            editserie_Validating(this, new CancelEventArgs());
                        }

                    }
                    else
                    {
                        // The company's series comes from ERP_EMPRESAS for the current
                        // EmpresaData.Empresa; the no-part branch below repeats the same lookup.
                        object obj1 = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cli_serieObra", "empresa_id=" + EmpresaData.Empresa);
                        // Any exception from the cast or the validation call is swallowed, and the
                        // form opens with whatever the series box then holds.
                        try
                        {
                            editserie.Text = (string)obj1;
                            // y cargada la descripcion de la serie
                            if (editserie.Text.Trim() != "")
                            {
                                editserie_Validating(this, new CancelEventArgs());
                            }
                        }
                        catch
                        {

                        }
                    }
                }
                else
                {
                    object obj1 = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cli_serieObra", "empresa_id=" + EmpresaData.Empresa);
                    try
                    {
                        editserie.Text = (string)obj1;
                        // y cargada la descripcion de la serie
                        if (editserie.Text.Trim() != "")
                        {
                            editserie_Validating(this, new CancelEventArgs());
                        }
                    }
                    catch
                    {

                    }
                }
            }
            // cargamos el dependiente
            editcoddep.Text = mainSGI.DependActual.ToString();
            // The current dependent from mainSGI.DependActual is kept only if it exists. Otherwise
            // the box is cleared, and the accept step will then ask for one.
            if (TiendaNegocio.DependientesCN.existe_dependiente(int.Parse(editcoddep.Text)))
            {
                editnomdep.Text = TiendaNegocio.DependientesCN.Dependiente_toString(editcoddep.Text);
            }
            else
                editcoddep.Text = "";
            // visionado de textos en funcion parte o albaran.
            if (tipofac)
                groupBoxFacturable.Text = "Tipo de Cargos a Facturar";
            else
                groupBoxFacturable.Text = "Tipo de Cargos a Albaranear";

            // Setting Checked in code raises no Click event, so these defaults do not run the
            // grouping or radio handlers. The comment box keeps its designer state, disabled.
            this.checkBoxFacturarMaterial.Checked = true;
            this.checkBoxFacturarGastos.Checked = true;
            this.checkBoxFacturarManoObra.Checked = true;
            this.checkBoxFacturarMaquinaria.Checked = true;
            this.checkBoxFacturarTerceros.Checked = true;
            this.radioButtonCargo.Checked = true;
            this.radioButtonProd.Checked = false;
            this.checkBoxAgrupaArt.Checked = false;
            this.checkBoxAgrupNoMat.Checked = false;
            // Indexes 12, 1, 3, 3 and 7 select the last entry, Cargo, in each designer list.
            // Setting an index past a combo's item count throws ArgumentOutOfRangeException, so
            // the labour combo needs at least 13 items after the tariff load.
            this.comboBoxManoObraUnidades.SelectedIndex = 12;
            this.comboBoxGastosUnidades.SelectedIndex = 1;
            this.comboBoxMaquinariaUnidades.SelectedIndex = 3;
            this.comboBoxTerceroUnidades.SelectedIndex = 3;
            this.comboBoxTipoMaterial.SelectedIndex = 7;
            editserie.Focus();
            // Invoice mode hides the date, the albarán number and the gaps button. Fecha is still
            // taken from the hidden box on accept.
            if (tipofac)
            {
                editfecha.Enabled = false;
                editfecha.Visible = false;
                this.edtinumero.Visible = false;
                this.bHuecos.Visible = false;
                
            }
        }

        /// <summary>
        /// Unlike FrmObtenerFechaVen_KeyDown, Return here does not accept the form: Return and Down
        /// both call mcontrol(1), and Up calls mcontrol(-1).
        /// </summary>
        private void FrmObtenerDatosFactura_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);

            }
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);

            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);

            }
            // The search key works only while bBuscar is visible, that is, while a lookup box has
            // focus.
            if (e.KeyCode == KeyData.tbusca && this.bBuscar.Visible)
            {
                e.Handled = true;
                bBuscar_Click(sender, e);
            }
            // Escape closes without setting cancelado, so FormClosing leaves DatosFactura as it
            // is.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        /// <summary>
        /// Only the Cancelar path empties the dictionary; every other close keeps the last values.
        /// </summary>
        private void FrmObtenerDatosFactura_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cancelado)
                DatosFactura.Clear();
        }

        private void editcodfpago_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        private void editcodfpago_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editserie_Enter(object sender, EventArgs e)
        {
            bBuscar.Visible = true;
        }

        private void editserie_Leave(object sender, EventArgs e)
        {
            bBuscar.Visible = false;
        }

        /// <summary>
        /// CheckBox.OnClick toggles Checked before raising Click, so the states read here are the
        /// new ones. The handler resets material to Cargo, then reloads the four other price
        /// combos. They get the standard Ordinario/Extra lists when non-material grouping is on or
        /// when neither grouping is on. With only article grouping on, they all get the same
        /// eight-entry price list as material.
        /// </summary>
        private void checkBoxAgrupaArt_Click(object sender, EventArgs e)
        {
            comboBoxTipoMaterial.SelectedIndex = 7;
            // Non-material grouping takes precedence over article grouping.
            if (checkBoxAgrupNoMat.Checked)
            {
                comboBoxMaquinariaUnidades.Items.Clear();
                comboBoxMaquinariaUnidades.Items.AddRange(new string[] {
            "Ordinario",
            "Extra 1",
            "Extra 2",
            "Cargo"});
                comboBoxMaquinariaUnidades.SelectedIndex = 3;
                comboBoxManoObraUnidades.Items.Clear();
                comboBoxManoObraUnidades.Items.AddRange(new string[] {
            "Ordinario",
            "Extra 1",
            "Extra 2",
            "Extra 3",
            "Extra 4",
            "Extra 5",
            "Extra 6",
            "Extra 7",
            "Extra 8",
            "Extra 9",
            "Extra 10",
            "Extra 11",
            "Cargo"});

                // The tariff loader runs after the fixed 13 entries are added, and index 12 is
                // then picked, as in Load.
                TiendaComun.Funciones.carga_combo_tarifa_empleado(comboBoxManoObraUnidades);

                comboBoxManoObraUnidades.SelectedIndex = 12;
                comboBoxGastosUnidades.Items.Clear();
                comboBoxGastosUnidades.Items.AddRange(new string[] {
            "Ordinario",
            "Cargo"});
                comboBoxGastosUnidades.SelectedIndex = 1;
                comboBoxTerceroUnidades.Items.Clear();
                comboBoxTerceroUnidades.Items.AddRange(new string[] {
            "Ordinario",
            "Extra 1",
            "Extra 2",
            "Cargo"});
                comboBoxTerceroUnidades.SelectedIndex = 3;
            }
            else
            {
                // In this else branch checkBoxAgrupNoMat is already unchecked, so
                // checkBoxAgrupaArt alone decides.
                if (!checkBoxAgrupNoMat.Checked && checkBoxAgrupaArt.Checked)
                {
                    comboBoxManoObraUnidades.Items.Clear();
                    comboBoxManoObraUnidades.Items.AddRange(new string[] {
                        "Precio 1",
                        "Precio 2",
                        "Precio 3",
            "Precio 4",
            "Precio 5",
            "Precio 6",
            "Tarifa Cliente",
                        "Cargo"});
                    // Each price-list combo selects 7, Cargo, so btnacepta_Click would then store
                    // "7" for these charges too.
                    comboBoxManoObraUnidades.SelectedIndex = 7;
                    comboBoxMaquinariaUnidades.Items.Clear();
                    comboBoxMaquinariaUnidades.Items.AddRange(new string[] {
                        "Precio 1",
                        "Precio 2",
                        "Precio 3",
            "Precio 4",
            "Precio 5",
            "Precio 6",
            "Tarifa Cliente",
                        "Cargo"});
                    comboBoxMaquinariaUnidades.SelectedIndex = 7;
                    comboBoxGastosUnidades.Items.Clear();
                    comboBoxGastosUnidades.Items.AddRange(new string[] {
                        "Precio 1",
                        "Precio 2",
                        "Precio 3",
            "Precio 4",
            "Precio 5",
            "Precio 6",
            "Tarifa Cliente",
                        "Cargo"});
                    comboBoxGastosUnidades.SelectedIndex = 7;
                    comboBoxTerceroUnidades.Items.Clear();
                    comboBoxTerceroUnidades.Items.AddRange(new string[] {
                        "Precio 1",
                        "Precio 2",
                        "Precio 3",
            "Precio 4",
            "Precio 5",
            "Precio 6",
            "Tarifa Cliente",
                        "Cargo"});
                    comboBoxTerceroUnidades.SelectedIndex = 7;
                }
                else
                {
                    // With neither grouping checked, the standard lists come back with Cargo
                    // selected, and material is set to 7 again.
                    comboBoxMaquinariaUnidades.Items.Clear();
                    comboBoxMaquinariaUnidades.Items.AddRange(new string[] {
            "Ordinario",
            "Extra 1",
            "Extra 2",
            "Cargo"});
                    comboBoxMaquinariaUnidades.SelectedIndex = 3;
                    comboBoxManoObraUnidades.Items.Clear();
                    comboBoxManoObraUnidades.Items.AddRange(new string[] {
            "Ordinario",
            "Extra 1",
            "Extra 2",
            "Extra 3",
            "Extra 4",
            "Extra 5",
            "Extra 6",
            "Extra 7",
            "Extra 8",
            "Extra 9",
            "Extra 10",
            "Extra 11",
            "Cargo"});

                   TiendaComun.Funciones.carga_combo_tarifa_empleado(comboBoxManoObraUnidades);


                    comboBoxManoObraUnidades.SelectedIndex = 12;
                    comboBoxGastosUnidades.Items.Clear();
                    comboBoxGastosUnidades.Items.AddRange(new string[] {
            "Ordinario",
            "Cargo"});
                    comboBoxGastosUnidades.SelectedIndex = 1;
                    comboBoxTerceroUnidades.Items.Clear();
                    comboBoxTerceroUnidades.Items.AddRange(new string[] {
            "Ordinario",
            "Extra 1",
            "Extra 2",
            "Cargo"});
                    comboBoxTerceroUnidades.SelectedIndex = 3;
                    comboBoxTipoMaterial.SelectedIndex = 7;

                }
            }
        }

        /// <summary>
        /// Handles the same three cases as checkBoxAgrupaArt_Click, driven by this box's new state.
        /// It resets the material combo only when neither grouping is checked.
        /// </summary>
        private void checkBoxAgrupNoMat_Click(object sender, EventArgs e)
        {
            if (checkBoxAgrupNoMat.Checked)
            {
                comboBoxMaquinariaUnidades.Items.Clear();
                comboBoxMaquinariaUnidades.Items.AddRange(new string[] {
            "Ordinario",
            "Extra 1",
            "Extra 2",
            "Cargo"});
                comboBoxMaquinariaUnidades.SelectedIndex = 3;
                comboBoxManoObraUnidades.Items.Clear();
                comboBoxManoObraUnidades.Items.AddRange(new string[] {
            "Ordinario",
            "Extra 1",
            "Extra 2",
            "Extra 3",
            "Extra 4",
            "Extra 5",
            "Extra 6",
            "Extra 7",
            "Extra 8",
            "Extra 9",
            "Extra 10",
            "Extra 11",
            "Cargo"});

                TiendaComun.Funciones.carga_combo_tarifa_empleado(comboBoxManoObraUnidades);

                comboBoxManoObraUnidades.SelectedIndex = 12;
                comboBoxGastosUnidades.Items.Clear();
                comboBoxGastosUnidades.Items.AddRange(new string[] {
            "Ordinario",
            "Cargo"});
                comboBoxGastosUnidades.SelectedIndex = 1;
                comboBoxTerceroUnidades.Items.Clear();
                comboBoxTerceroUnidades.Items.AddRange(new string[] {
            "Ordinario",
            "Extra 1",
            "Extra 2",
            "Cargo"});
                comboBoxTerceroUnidades.SelectedIndex = 3;
            }
            else
            {
                // This branch is reached only with this box unchecked, so article grouping alone
                // selects the price-list layout.
                if (!checkBoxAgrupNoMat.Checked && checkBoxAgrupaArt.Checked)
                {
                    comboBoxManoObraUnidades.Items.Clear();
                    comboBoxManoObraUnidades.Items.AddRange(new string[] {
                        "Precio 1",
                        "Precio 2",
                        "Precio 3",
            "Precio 4",
            "Precio 5",
            "Precio 6",
            "Tarifa Cliente",
                        "Cargo"});
                    comboBoxManoObraUnidades.SelectedIndex = 7;
                    comboBoxMaquinariaUnidades.Items.Clear();
                    comboBoxMaquinariaUnidades.Items.AddRange(new string[] {
                        "Precio 1",
                        "Precio 2",
                        "Precio 3",
            "Precio 4",
            "Precio 5",
            "Precio 6",
            "Tarifa Cliente",
                        "Cargo"});
                    comboBoxMaquinariaUnidades.SelectedIndex = 7;
                    comboBoxGastosUnidades.Items.Clear();
                    comboBoxGastosUnidades.Items.AddRange(new string[] {
                        "Precio 1",
                        "Precio 2",
                        "Precio 3",
            "Precio 4",
            "Precio 5",
            "Precio 6",
            "Tarifa Cliente",
                        "Cargo"});
                    comboBoxGastosUnidades.SelectedIndex = 7;
                    comboBoxTerceroUnidades.Items.Clear();
                    comboBoxTerceroUnidades.Items.AddRange(new string[] {
                        "Precio 1",
                        "Precio 2",
                        "Precio 3",
            "Precio 4",
            "Precio 5",
            "Precio 6",
            "Tarifa Cliente",
                        "Cargo"});
                    comboBoxTerceroUnidades.SelectedIndex = 7;
                }
                else
                {
                    // Neither grouping is checked, so the standard lists and a Cargo material
                    // price are restored.
                    comboBoxMaquinariaUnidades.Items.Clear();
                    comboBoxMaquinariaUnidades.Items.AddRange(new string[] {
            "Ordinario",
            "Extra 1",
            "Extra 2",
            "Cargo"});
                    comboBoxMaquinariaUnidades.SelectedIndex = 3;
                    comboBoxManoObraUnidades.Items.Clear();
                    comboBoxManoObraUnidades.Items.AddRange(new string[] {
            "Ordinario",
            "Extra 1",
            "Extra 2",
            "Extra 3",
            "Extra 4",
            "Extra 5",
            "Extra 6",
            "Extra 7",
            "Extra 8",
            "Extra 9",
            "Extra 10",
            "Extra 11",
            "Cargo"});

                    TiendaComun.Funciones.carga_combo_tarifa_empleado(comboBoxManoObraUnidades);


                    comboBoxManoObraUnidades.SelectedIndex = 12;
                    comboBoxGastosUnidades.Items.Clear();
                    comboBoxGastosUnidades.Items.AddRange(new string[] {
            "Ordinario",
            "Cargo"});
                    comboBoxGastosUnidades.SelectedIndex = 1;
                    comboBoxTerceroUnidades.Items.Clear();
                    comboBoxTerceroUnidades.Items.AddRange(new string[] {
            "Ordinario",
            "Extra 1",
            "Extra 2",
            "Cargo"});
                    comboBoxTerceroUnidades.SelectedIndex = 3;
                    comboBoxTipoMaterial.SelectedIndex = 7;

                }
            }
        }

        private void comboBoxTipoMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxAgrupNoMat_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When unify is not checked, selecting the summary option enables the comment box for the
        /// summary text and switches off and locks both groupings. When unify is checked, the
        /// unified text is used instead, and the comment box stays cleared and disabled.
        /// </summary>
        private void radioButtonresumen_Click(object sender, EventArgs e)
        {
            if (!checkBox2.Checked)
            {
                if (radioButtonresumen.Checked)
                {
                    edtcomentario.Enabled = true;
                    edtcomentario.Focus();
                    // Unchecking in code raises no Click, so the price combos keep whatever lists
                    // the grouping handlers last loaded.
                    checkBoxAgrupaArt.Checked = false;
                    checkBoxAgrupaArt.Enabled = false;
                    checkBoxAgrupNoMat.Checked = false;
                    checkBoxAgrupNoMat.Enabled = false;
                }
                else
                {
                    edtcomentario.Enabled = false;
                    checkBoxAgrupaArt.Enabled = true;
                    checkBoxAgrupNoMat.Enabled = true;
                    edtcomentario.Text = "";

                }
            }
            else
            {
                // With unify on, TextoLinea comes from editunificado, so the summary comment is
                // cleared and the groupings stay available.
                edtcomentario.Enabled = false;
                checkBoxAgrupaArt.Enabled = true;
                checkBoxAgrupNoMat.Enabled = true;
                edtcomentario.Text = "";
            }
        }

        /// <summary>
        /// checkBox2, whose text is Unificar Presupuesto y Cargos en Concepto Resumido, is disabled
        /// in the designer and enabled by checkBoxpre_Click. checkBoxpre_Click also calls this
        /// handler when budget generation is switched off.
        /// </summary>
        private void checkBox2_Click(object sender, EventArgs e)
        {
            if (checkBoxpre.Checked)
            {
                // With budget on, unify enables its own text box. If the summary option is
                // selected, the comment box is cleared and disabled and the groupings are
                // released, because TextoLinea will come from editunificado.
                if (checkBox2.Checked)
                {
                    editunificado.Enabled = true;
                    editunificado.Focus();
                    if (radioButtonresumen.Checked)
                    {
                        edtcomentario.Text = "";
                        edtcomentario.Enabled = false;
                        checkBoxAgrupaArt.Enabled = true;
                        checkBoxAgrupNoMat.Enabled = true;

                    }


                }
                else
                {
                    // Turning unify off clears its text and, for the summary option, gives the
                    // comment box back.
                    editunificado.Enabled = false;
                    editunificado.Text = "";

                    if (radioButtonresumen.Checked)
                    {
                        edtcomentario.Enabled = true;

                    }



                }
            }
            else
            {
                // With budget off, this restores the state the summary radio implies, clears the
                // unified text and forces unify off.
                if (radioButtonresumen.Checked)
                {
                    editunificado.Enabled = false;
                    edtcomentario.Enabled = true;
                    checkBoxAgrupaArt.Enabled = false;
                    checkBoxAgrupNoMat.Enabled = false;
                }
                else
                {
                    checkBoxAgrupaArt.Enabled = true;
                    checkBoxAgrupNoMat.Enabled = true;
                }
                    editunificado.Text = "";
                checkBox2.Checked = false;
            }
        }

        /// <summary>
        /// Choosing Descripción del Cargo drops any summary text and unlocks both groupings.
        /// </summary>
        private void radioButtonCargo_Click(object sender, EventArgs e)
        {
            edtcomentario.Text = "";
            edtcomentario.Enabled = false;
            checkBoxAgrupaArt.Enabled = true;
            checkBoxAgrupNoMat.Enabled = true;


        }

        /// <summary>
        /// Choosing Archivo Maestro behaves like the Cargo option: the summary text is dropped and
        /// the groupings are unlocked.
        /// </summary>
        private void radioButtonProd_Click(object sender, EventArgs e)
        {
            edtcomentario.Text = "";
            edtcomentario.Enabled = false;
            checkBoxAgrupaArt.Enabled = true;
            checkBoxAgrupNoMat.Enabled = true;
        }

        /// <summary>
        /// Turning budget off unchecks unify and reruns its handler to restore the comment and
        /// grouping controls. Turning budget on enables unify.
        /// </summary>
        private void checkBoxpre_Click(object sender, EventArgs e)
        {
            if (!checkBoxpre.Checked)
            {

                checkBox2.Checked = false;
                // The handler is called directly because setting Checked in code raises no Click.
                checkBox2_Click(sender, new EventArgs());
            }
            else
            {
                checkBox2.Enabled = true;
            }

        }

        /// <summary>
        /// Lets the user pick an albarán number through frmHuecos for the typed series and date. On
        /// OK it copies frm.numero into the read-only number box; otherwise it clears the box.
        /// </summary>
        private void bHuecos_Click(object sender, EventArgs e)
        {
            // Validates first, so a date or series still being edited is checked before it is
            // read.
            if (!this.Validate())
                return;
            DateTime fecha = new DateTime() ;
            try
            {
                // Convert.ToDateTime uses the current culture, like the date box's own Validating
                // handler.
                fecha = Convert.ToDateTime(editfecha.Text.Trim());
            }
            catch
            {
                ControlFormulario.mbox.msgbox("Fecha Incorrecta", false);
                return;
            }
            String Serie;
            galriVik.AlbaranCliente.frmHuecos frm;
            Serie = this.editserie.Text.Trim();
            // A blank series only shows a message; the number box is left unchanged.
            if (Serie == "")
                ControlFormulario.mbox.msgbox("Rellene Serie", false);
            else
            {
                frm = new galriVik.AlbaranCliente.frmHuecos(Serie, fecha);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.edtinumero.Text = frm.numero.ToString();
                }
                else
                    this.edtinumero.Text =  "";
                // Forms shown with ShowDialog are not disposed on close, so the dialog is disposed
                // here, after numero has been read.
                frm.Dispose();

            }
        }

        }
}
