/*
 * Edits one CRM deal record in a modal dialog. On load it fills the business-type and how-found
 * combos from their tables, clears the fields with the next free code, and copies an existing
 * record into the controls when it has an Id. Accept validates the fields in a fixed order, writes
 * them back to the record, saves it and closes with OK. The documents, budgets and activities
 * buttons run the same checks and save through guarda_todo, then open a child dialog keyed on the
 * saved Id. Two id lists run parallel to the combo items, so a selected index maps to a foreign
 * key.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;
using DevExpress.XtraEditors.Controls;
using TiendaComun;
using TiendaNegocio;
using galriVik.Clientes;
using galriVik.Genericas;
using galriVik.Presupuestos;
using Enumerados = TiendaComun.Enumerados;

#endregion

namespace galriVik.CRM
{
    public partial class frmnegocios : ControlFormulario.FormBase
    {
        private FlowLayoutPanel flowLayoutPanel1;
        private BindingNavigator ERP_EXPEDIENTES_BindingNavigator;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripButton bEditar;
        private Label label1;
        private Label label2;
        private Label label7;
        private ComboBox cmbtipo;
        private Label label8;
        private DevExpress.XtraEditors.ButtonEdit edtcli;
        private TextBox edfnombrecli;
        private Label label3;
        private ComboBox cmbtiponegocio;
        private Label label4;
        private TextBox edtdescripcion;
        private Label label5;
        private TextBox edtlargo;
        private Label label6;
        private Label label9;
        private ComboBox cmbconocio;
        private Label label13;
        private DevExpress.XtraEditors.ButtonEdit btnestado;
        private TextBox edtestado;
        private Label label10;
        private Label label11;
        private DevExpress.XtraEditors.TextEdit edtprobabilidad;
        private DevExpress.XtraEditors.TextEdit edtcodigo;
        private DevExpress.XtraEditors.TextEdit edtimporte;
        private ToolStripButton btnpresupuestos;
        private ToolStripButton btnactividades;
        private ToolStripButton btndocumentos;
        private ToolStripButton btncliente;
        private Label label14;
        private Label label16;
        private DevExpress.XtraEditors.DateEdit edtfechaprevini;
        private Label label12;
        private DevExpress.XtraEditors.DateEdit editganancia;
        /// <summary>
        /// The record being edited. The constructor replaces this default with the caller's
        /// instance, so saves and Id reads act on the caller's object.
        /// </summary>
        public CrmNegocios negocio = new CrmNegocios();
        /// <summary>
        /// Parallel to cmbtiponegocio.Items: position i holds the Id of item i, with a null Id
        /// stored as 0. carga_tipos_negocio clears and refills both together, and carga_datos and
        /// the save paths translate between index and Id through this list.
        /// </summary>
        private List<int> ids_tipos_negocios = new List<int>();
        /// <summary>
        /// Parallel to cmbconocio.Items in the same way as ids_tipos_negocios, filled by
        /// carga_como_nos_conocio.
        /// </summary>
        private List<int> ids_como_conocio = new List<int>();
        /// <summary>
        /// Read once when the form is built. It decides whether Return in edtlargo is replaced by a
        /// "\n" keystroke.
        /// </summary>
        private bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        /// <summary>
        /// Set to true only in guarda_todo, after all checks pass and just before Save. The Accept
        /// path in bindingNavigatorAddNewItem_Click does not set it.
        /// </summary>
        public bool fuerza_refresca;

        /// <summary>
        /// Controls are created first, then the record is stored. Nothing is loaded into the
        /// controls until the Load event.
        /// </summary>
        public frmnegocios(CrmNegocios _negocio)
        {
            InitializeComponent();
            negocio = _negocio;
        }

        /// <summary>
        /// Chooses the selector by client type: "P" opens the potential-client selector, and any
        /// other text opens the regular one. The returned code replaces the field text; the name is
        /// filled later by edtcli_Validated.
        /// </summary>
        private void edtcli_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (cmbtipo.Text == "P")
                edtcli.Text = Genericas.Funciones_Estandar.Selecciona_cliente_poteciales();
            else
                edtcli.Text = Genericas.Funciones_Estandar.Selecciona_cliente();
        }

        private void carga_tipos_negocio()
        {
            ids_tipos_negocios.Clear();
            cmbtiponegocio.Items.Clear();
            CrmTiposNegociosCollection _coleccion = new CrmTiposNegociosCollection();
            _coleccion.LoadAll();
            foreach (CrmTiposNegocios _tipo in _coleccion)
            {
                ids_tipos_negocios.Add(_tipo.Id.GetValueOrDefault());
                cmbtiponegocio.Items.Add(_tipo.Nombre);
            }
            // Preselects the first loaded type. carga_datos may later set -1 when the stored key
            // is absent from the list.
            cmbtiponegocio.SelectedIndex = 0;
        }

        /// <summary>
        /// The combos must be filled before carga_datos, because it maps stored foreign keys to
        /// indexes through the id lists. datos_vacios runs even for existing records, so the
        /// next-code query always executes; carga_datos then overwrites the code.
        /// </summary>
        private void frmnegocios_Load(object sender, EventArgs e)
        {
            carga_tipos_negocio();
            carga_como_nos_conocio();
            datos_vacios();
            if (negocio.Id.HasValue) carga_datos();
        }

        private void carga_como_nos_conocio()
        {
            ids_como_conocio.Clear();
            cmbconocio.Items.Clear();
            CrmComoConocioCollection _coleccion = new CrmComoConocioCollection();
            _coleccion.LoadAll();
            foreach (CrmComoConocio _tipo in _coleccion)
            {
                ids_como_conocio.Add(_tipo.Id.GetValueOrDefault());
                cmbconocio.Items.Add(_tipo.Nombre);
            }
            // Preselects the first loaded entry, as in carga_tipos_negocio.
            cmbconocio.SelectedIndex = 0;
        }

        /// <summary>
        /// Setting cmbtipo to index 0 ("P", the first designer item) can fire
        /// cmbtipo_SelectedIndexChanged, which also clears the client fields. The two date editors
        /// are not reset here and keep their designer value of null.
        /// </summary>
        private void datos_vacios()
        {
            edtcodigo.EditValue = devuelve_ultimo();
            cmbtipo.SelectedIndex = 0;
            edtcli.Text = "";
            edfnombrecli.Text = "";
            edtdescripcion.Text = "";
            edtlargo.Text = "";
            btnestado.Text = "";
            edtestado.Text = "";
            edtimporte.EditValue = 0.0m;
            edtprobabilidad.EditValue = 0.0m;
        }

        /// <summary>
        /// cmbtipo is set before edtcli because a change of type clears the client fields.
        /// edtcli_Validated is then called directly so the name is looked up with the type just
        /// chosen. If TipoCliente is not "P" or "R", IndexOf gives -1 and the name lookup takes the
        /// non-"P" branch.
        /// </summary>
        private void carga_datos()
        {
            edtcodigo.EditValue = negocio.Codigo.GetValueOrDefault();
            cmbtipo.SelectedIndex = cmbtipo.Items.IndexOf(negocio.TipoCliente);
            edtcli.Text = negocio.CodCliente.ToString();
            edtcli_Validated(edtcli, new EventArgs());
            // IndexOf returns -1 when the stored key is not among the loaded types. That clears
            // the selection, and the "must select a type" check on save then rejects it.
            cmbtiponegocio.SelectedIndex = ids_tipos_negocios.IndexOf(negocio.TipoNegocioFk.GetValueOrDefault());
            edtdescripcion.Text = negocio.Descripcion;
            cmbconocio.SelectedIndex = ids_como_conocio.IndexOf(negocio.ComoConocioFk.GetValueOrDefault());
            edtlargo.Text = negocio.Peticion;
            edtimporte.EditValue = negocio.ImporteAproximado.GetValueOrDefault();
            edtprobabilidad.EditValue = negocio.ProbabilidadAcepta.GetValueOrDefault();
            // A null state becomes "0". btnestado_Validated at the end of this method resolves its
            // name into edtestado.
            btnestado.Text = negocio.Estado.GetValueOrDefault().ToString();
            // Dates are assigned only when present; otherwise the editors keep null, which the
            // save paths write back as null.
            if (negocio.Fecha.HasValue) edtfechaprevini.EditValue = negocio.Fecha.GetValueOrDefault();
            if (negocio.FechaGanancia.HasValue) editganancia.EditValue = negocio.FechaGanancia.GetValueOrDefault();
            btnestado_Validated(btnestado, new EventArgs());
        }

        /// <summary>
        /// Next code is the highest Codigo plus one, or 1 when the table is empty. Top 1 with
        /// descending order loads only the maximum row; for example, a highest code of 41 yields
        /// 42. A null Codigo in that row yields 1.
        /// </summary>
        private int devuelve_ultimo()
        {
            int aux_id = 1;
            CrmNegociosCollection _coleccion = new CrmNegociosCollection();
            _coleccion.Query.es.Top = 1;
            _coleccion.Query.OrderBy(_coleccion.Query.Codigo.Descending);
            if (_coleccion.Query.Load())
            {
                aux_id = _coleccion[0].Codigo.GetValueOrDefault() + 1;
            }
            return aux_id;
        }

        /// <summary>
        /// A non-numeric or empty code shows an error and leaves the name as it was. A code that
        /// parses but resolves to a blank name shows "not found". Because this runs on focus
        /// leaving the field, tabbing out of an empty field also shows the error.
        /// </summary>
        private void edtcli_Validated(object sender, EventArgs e)
        {
            int aux_cod_cliente = 0;
            try
            {
                aux_cod_cliente = int.Parse(edtcli.Text);
            }
            catch
            {
                MessageBox.Show("El código de cliente es incorrecto");
                return;
            }
            if (cmbtipo.Text == "P")
            {
                edfnombrecli.Text = TiendaNegocio.CRM.Devuelve_Nombre_Cliente_Crm(aux_cod_cliente);
            }
            else
            {
                edfnombrecli.Text = ClienteCN.ClienteToString(aux_cod_cliente.ToString());
            }
            if (edfnombrecli.Text.Trim() == "")
                MessageBox.Show("No se encuentra el cliente seleccionado");
        }

        /// <summary>
        /// Validate() first lets the active control's Validated handler run. The checks then go:
        /// code numeric and non-zero, code unique among other records, client resolvable by type,
        /// business type selected, description non-empty, state numeric and resolvable. The first
        /// failure shows a message and returns without saving.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;
            try
            {
                int.Parse(edtcodigo.Text);
            }
            catch
            {
                MessageBox.Show("El código es incorrecto");
                return;
            }
            if (int.Parse(edtcodigo.Text) == 0)
            {
                MessageBox.Show("Debe asignar un código distinto de cero");
                return;
            }
            // The uniqueness check runs only when the record already has an Id; a new record's
            // code is not compared here.
            if (negocio.Id.HasValue)
            {
                if (existe(negocio.Id.GetValueOrDefault(), int.Parse(edtcodigo.Text)))
                {
                    MessageBox.Show("Ya existe otro negocio con el código asignado, debe cambiarlo");
                    return;
                }
            }
            int aux_cod_cliente = 0;
            try
            {
                aux_cod_cliente = int.Parse(edtcli.Text);
            }
            catch
            {
                MessageBox.Show("El código de cliente es incorrecto");
                return;
            }
            String aux_nom_cliente = "";
            if (cmbtipo.Text == "P")
            {
                aux_nom_cliente = TiendaNegocio.CRM.Devuelve_Nombre_Cliente_Crm(aux_cod_cliente);
            }
            else
            {
                aux_nom_cliente = ClienteCN.ClienteToString(aux_cod_cliente.ToString());
            }
            if (aux_nom_cliente == "")
            {
                MessageBox.Show("No se encuentra el cliente seleccionado");
                return;
            }
            if (cmbtiponegocio.SelectedIndex == -1)
            {
                MessageBox.Show("Debe seleccionar un tipo de negocio");
                return;
            }
            if (edtdescripcion.Text == "")
            {
                MessageBox.Show("Debe rellenar la descripción");
                return;
            }
            if (btnestado.Text.Trim() != "")
            {
                try
                {
                    int.Parse(btnestado.Text);
                }
                catch
                {
                    MessageBox.Show("El código de estado introducido es incorrecto");
                    return;
                }
                bool aux_vs = false;
                // Only whether the returned state name is blank matters; the ref flag is not read
                // afterwards.
                string aux_tx_estado = TiendaNegocio.CRM.Devuelve_Nombre_Estado(int.Parse(btnestado.Text), ref aux_vs);
                if (aux_tx_estado.Trim() == "")
                {
                    MessageBox.Show("No se encuentra el estado introducido");
                    return;
                }
            }
            else
            {
                MessageBox.Show("Debe especificar un estado");
                return;
            }
            // All checks passed, so the values are copied into the record. The amount and
            // probability are parsed back from the editors' string form of their values.
            negocio.Codigo = int.Parse(edtcodigo.Text);
            negocio.TipoCliente = cmbtipo.Items[cmbtipo.SelectedIndex].ToString();
            negocio.CodCliente = int.Parse(edtcli.Text);
            negocio.TipoNegocioFk = ids_tipos_negocios[cmbtiponegocio.SelectedIndex];
            negocio.Descripcion = edtdescripcion.Text;
            negocio.Peticion = edtlargo.Text;
            negocio.ImporteAproximado = decimal.Parse(edtimporte.EditValue.ToString());
            negocio.Estado = int.Parse(btnestado.Text);
            negocio.ProbabilidadAcepta = decimal.Parse(edtprobabilidad.EditValue.ToString());
            negocio.ComoConocioFk = ids_como_conocio[cmbconocio.SelectedIndex];
            // An empty date editor writes null, which clears a date that was stored before.
            if (edtfechaprevini.EditValue != null)
                negocio.Fecha = Convert.ToDateTime(edtfechaprevini.EditValue);
            else
                negocio.Fecha = null;
            if (editganancia.EditValue != null)
                negocio.FechaGanancia = Convert.ToDateTime(editganancia.EditValue);
            else
                negocio.FechaGanancia = null;
            negocio.Save();
            // Setting DialogResult closes the modal dialog and reports OK to the caller after the
            // save.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// True when any record with a different Id has the same code. For example, editing Id 7
        /// with code 42 while Id 9 already holds 42 returns true.
        /// </summary>
        private bool existe(Int32 id, Int32 codigo)
        {
            CrmNegocios aux = new CrmNegocios();
            aux.Query.Where(aux.Query.Id.NotEqual(id) & aux.Query.Codigo.Equal(codigo));
            return aux.Query.Load();
        }

        /// <summary>
        /// Marks Return as handled on key-up. edtlargo does not use the shared edtcodigo_KeyUp, so
        /// Return here never moves focus.
        /// </summary>
        private void edtlargo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The raw carriage return (13) is suppressed. Unless trinfinity is true, a "\n" keystroke
        /// is sent in its place; with trinfinity true, Return inserts nothing.
        /// </summary>
        private void edtlargo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                e.Handled = true;
                if (!trinfinity) SendKeys.Send("\n");
            }
        }

        /// <summary>
        /// Closes with Cancel without saving this form's edits. Anything already saved through a
        /// documents, budgets or activities button stays saved.
        /// </summary>
        private void bEditar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Both branches save through guarda_todo before opening document management under
        /// "NEGOCIO" with the record Id. For a record without an Id, the user must first confirm
        /// creating it; after Save, the Id is read for the dialog.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (negocio.Id.HasValue)
            {
                if (guarda_todo())
                {
                    Genericas.frmGestionDocumental _docs = new Genericas.frmGestionDocumental(
                        "Documentos del Negocio :" + negocio.Descripcion, "NEGOCIO", negocio.Id.GetValueOrDefault());
                    _docs.ShowDialog();
                    _docs.Dispose();
                }
            }
            else
            {
                if (mbox.msgbox("El negocio aún no ha sido creado. Debes de crear el negocio para gestinar sus documentos ¿ Deseas Crear el negocio ?", "Atención",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) != DialogResult.Yes)
                {
                    return;
                }
                if (guarda_todo())
                {
                    Genericas.frmGestionDocumental _docs = new Genericas.frmGestionDocumental(
                        "Documentos del Negocio :" + negocio.Descripcion, "NEGOCIO", negocio.Id.GetValueOrDefault());
                    _docs.ShowDialog();
                    _docs.Dispose();
                }
            }
        }

        /// <summary>
        /// Repeats the Accept checks and field copying, but returns false on failure instead of
        /// returning silently, and it does not close the form. It also sets fuerza_refresca. Any
        /// change to the validation rules must be made here and in bindingNavigatorAddNewItem_Click
        /// alike.
        /// </summary>
        private bool guarda_todo()
        {
            if (!Validate()) return false;
            try
            {
                int.Parse(edtcodigo.Text);
            }
            catch
            {
                MessageBox.Show("El código es incorrecto");
                return false;
            }
            if (int.Parse(edtcodigo.Text) == 0)
            {
                MessageBox.Show("Debe asignar un código distinto de cero");
                return false;
            }
            if (negocio.Id.HasValue)
            {
                if (existe(negocio.Id.GetValueOrDefault(), int.Parse(edtcodigo.Text)))
                {
                    MessageBox.Show("Ya existe otro negocio con el código asignado, debe cambiarlo");
                    return false;
                }
            }
            int aux_cod_cliente = 0;
            try
            {
                aux_cod_cliente = int.Parse(edtcli.Text);
            }
            catch
            {
                MessageBox.Show("El código de cliente es incorrecto");
                return false;
            }
            String aux_nom_cliente = "";
            if (cmbtipo.Text == "P")
            {
                aux_nom_cliente = TiendaNegocio.CRM.Devuelve_Nombre_Cliente_Crm(aux_cod_cliente);
            }
            else
            {
                aux_nom_cliente = ClienteCN.ClienteToString(aux_cod_cliente.ToString());
            }
            if (aux_nom_cliente == "")
            {
                MessageBox.Show("No se encuentra el cliente seleccionado");
                return false;
            }
            if (cmbtiponegocio.SelectedIndex == -1)
            {
                MessageBox.Show("Debe seleccionar un tipo de negocio");
                return false;
            }
            if (edtdescripcion.Text == "")
            {
                MessageBox.Show("Debe rellenar la descripción");
                return false;
            }
            if (btnestado.Text.Trim() != "")
            {
                try
                {
                    int.Parse(btnestado.Text);
                }
                catch
                {
                    MessageBox.Show("El código de estado introducido es incorrecto");
                    return false;
                }
                bool aux_vs = false;
                string aux_tx_estado = TiendaNegocio.CRM.Devuelve_Nombre_Estado(int.Parse(btnestado.Text), ref aux_vs);
                if (aux_tx_estado.Trim() == "")
                {
                    MessageBox.Show("No se encuentra el estado introducido");
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Debe especificar un estado");
                return false;
            }
            negocio.Codigo = int.Parse(edtcodigo.Text);
            negocio.TipoCliente = cmbtipo.Items[cmbtipo.SelectedIndex].ToString();
            negocio.CodCliente = int.Parse(edtcli.Text);
            negocio.TipoNegocioFk = ids_tipos_negocios[cmbtiponegocio.SelectedIndex];
            negocio.Descripcion = edtdescripcion.Text;
            negocio.Peticion = edtlargo.Text;
            negocio.ImporteAproximado = decimal.Parse(edtimporte.EditValue.ToString());
            negocio.Estado = int.Parse(btnestado.Text);
            negocio.ProbabilidadAcepta = decimal.Parse(edtprobabilidad.EditValue.ToString());
            negocio.ComoConocioFk = ids_como_conocio[cmbconocio.SelectedIndex];
            if (edtfechaprevini.EditValue != null)
                negocio.Fecha = Convert.ToDateTime(edtfechaprevini.EditValue);
            else
                negocio.Fecha = null;
            if (editganancia.EditValue != null)
                negocio.FechaGanancia = Convert.ToDateTime(editganancia.EditValue);
            else
                negocio.FechaGanancia = null;
            fuerza_refresca = true;
            negocio.Save();
            return true;
        }

        /// <summary>
        /// Same save-then-open pattern as the documents button, opening the budget list in CRM mode
        /// filtered by this record's Id.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (negocio.Id.HasValue)
            {
                if (guarda_todo())
                {
                    frmListadoPresup frm_presup = new frmListadoPresup(Enumerados.CargaPresupuestos.crm, negocio.Id.GetValueOrDefault());
                    frm_presup.ShowDialog();
                    frm_presup.Dispose();
                }
            }
            else
            {
                if (mbox.msgbox("El negocio aún no ha sido creado. Debes de crear el negocio para gestinar sus presupuestos ¿ Deseas Crear el negocio ?", "Atención",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) != DialogResult.Yes)
                {
                    return;
                }
                if (guarda_todo())
                {
                    frmListadoPresup frm_presup = new frmListadoPresup(Enumerados.CargaPresupuestos.crm, negocio.Id.GetValueOrDefault());
                    frm_presup.ShowDialog();
                    frm_presup.Dispose();
                }
            }
        }

        /// <summary>
        /// Same save-then-open pattern, opening the activity list. The Id is passed as a filter
        /// text, for example " id_negocio=15" for Id 15, and also through the id_negocio property.
        /// </summary>
        private void btnactividades_Click(object sender, EventArgs e)
        {
            if (negocio.Id.HasValue)
            {
                if (guarda_todo())
                {
                    frmlistadoActividades fr = new frmlistadoActividades(" id_negocio=" +
                                                                         negocio.Id.GetValueOrDefault().ToString());
                    fr.id_negocio = negocio.Id.GetValueOrDefault();
                    fr.ShowDialog();
                    fr.Dispose();
                }
            }
            else
            {
                if (mbox.msgbox("El negocio aún no ha sido creado. Debes de crear el negocio para gestinar sus actividades ¿ Deseas Crear el negocio ?", "Atención",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) != DialogResult.Yes)
                {
                    return;
                }

                if (guarda_todo())
                {
                    frmlistadoActividades fr = new frmlistadoActividades(" id_negocio=" + negocio.Id.GetValueOrDefault());
                    fr.id_negocio = negocio.Id.GetValueOrDefault();
                    fr.ShowDialog();
                    fr.Dispose();
                }
            }
        }

        /// <summary>
        /// Only the code text is filled here. Its name is resolved into edtestado when
        /// btnestado_Validated runs.
        /// </summary>
        private void btnestado_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            btnestado.Text = Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(Genericas.VentanasSeleccion.CrmEstados);
        }

        /// <summary>
        /// Blank text leaves edtestado unchanged. Non-numeric text shows an error and also leaves
        /// it unchanged.
        /// </summary>
        private void btnestado_Validated(object sender, EventArgs e)
        {
            if (btnestado.Text.Trim() != "")
            {
                try
                {
                    int.Parse(btnestado.Text);
                }
                catch
                {
                    MessageBox.Show("El código de estado introducido es incorrecto");
                    return;
                }
                bool aux_vs = false;
                edtestado.Text = TiendaNegocio.CRM.Devuelve_Nombre_Estado(int.Parse(btnestado.Text), ref aux_vs);
            }
        }

        /// <summary>
        /// Index 0 ("P", the first designer item) opens the CRM client form with the parsed code.
        /// Otherwise the Id is resolved through ClienteCN and the regular client form opens. Any
        /// exception, such as a non-numeric code, is swallowed and no form opens.
        /// </summary>
        private void btncliente_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;
            if (cmbtipo.SelectedIndex == 0)
            {
                try
                {
                    frmCRMnuevocliente frm_nuevo = new frmCRMnuevocliente(int.Parse(edtcli.Text.Trim()));
                    frm_nuevo.ShowDialog();
                    frm_nuevo.Dispose();
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    var id_cliente = ClienteCN.devuelve_id_cliente(edtcli.Text.Trim());
                    frmNuevoCliente2 frm_nuevo = new frmNuevoCliente2(id_cliente, true);
                    frm_nuevo.ShowDialog();
                    frm_nuevo.Dispose();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Codes resolve through a different lookup for each type, so a type change discards the
        /// client code and name.
        /// </summary>
        private void cmbtipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            edtcli.Text = "";
            edfnombrecli.Text = "";
        }

        /// <summary>
        /// Escape closes the form without saving; for a modal dialog, Close reports Cancel.
        /// </summary>
        private void frmnegocios_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// Shared key-up handler for most input fields: Return or Down calls mcontrol(1), and Up
        /// calls mcontrol(-1). Both mark the key handled.
        /// </summary>
        private void edtcodigo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
        }
    }
}
