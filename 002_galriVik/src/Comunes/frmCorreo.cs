/*
 * Collects the recipient, CC, BCC, subject, sender account and message body for an email and hands
 * them back to the caller through the public fields once the dialog closes with DialogResult.OK.
 * The caller must set correo, mensaje, asunto, parte_id, cita_id and modo_documento before showing
 * the form, because Load copies them into the controls and uses them to pick a template. Load
 * fills the recipient, sender and template lists. Each template selection loads that template's
 * HTML into the read-only rich edit preview. On send, the first tab supplies the template HTML and
 * the second supplies plain text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


using TiendaComun;
using BusinessObjects;
using DevExpress.Utils.Menu;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using ControlFormulario;
using DevExpress.XtraSpellChecker;
using galriVik.Properties;
using TiendaNegocioAlmacen;
using KeyData = TiendaComun.KeyData;
namespace galriVik.Comunes
{
    public partial class frmCorreo : FormBase
    {
        /// <summary>
        /// Leaves cod_cli and cod_prov empty, so Load keeps the free-text recipient box. The
        /// dictionary is loaded after InitializeComponent because spellChecker1 only exists from
        /// then on.
        /// </summary>
        public frmCorreo()
        {
            InitializeComponent();
            FuncionesComponentes.InicializaDiccionario(spellChecker1);
        }

        /// <summary>
        /// When _masivo is true, Load ignores cliente and locks the recipient box instead of
        /// loading the client's addresses.
        /// </summary>
        public frmCorreo(string cliente, bool _masivo)
        {
            InitializeComponent();
            FuncionesComponentes.InicializaDiccionario(spellChecker1);
            cod_cli = cliente;
            masivo = _masivo;
        }
        /// <summary>
        /// Only cod_prov is set, so Load fills the recipient combo from this provider's addresses.
        /// </summary>
        public frmCorreo(string Proveedor)
        {
            InitializeComponent();
            FuncionesComponentes.InicializaDiccionario(spellChecker1);
            cod_prov = Proveedor;
        }

        /// <summary>
        /// When both codes are set and _masivo is false, Load fills the client addresses first. The
        /// provider load then clears cmbcorreos, but tCC keeps the addresses from both.
        /// </summary>
        public frmCorreo(string cliente, bool _masivo, string proveedor)
        {
            InitializeComponent();
            FuncionesComponentes.InicializaDiccionario(spellChecker1);
            cod_cli = cliente;
            masivo = _masivo;
            cod_prov = proveedor;
        }

        /// <summary>
        /// Finds the word around the caret by stepping outward one character at a time until
        /// whitespace or punctuation. Example with "hola mundo" and the caret at 7: the backward
        /// scan accepts 'u' at 6 and 'm' at 5 and stops at the space at 4. The forward scan accepts
        /// 7, 8 and 9 and stops at the document end, 10. That gives range 5..10, "mundo".
        /// </summary>
        string ObtenerPalabraSeleccionada()
        {
            DevExpress.XtraRichEdit.API.Native.Document doc = webBrowser1.Document;

            DocumentPosition caretPos = doc.CaretPosition;
            int docLength = doc.Range.End.ToInt();
            DocumentPosition ini = caretPos;
            // Reads the character just before ini and moves ini back only when that character
            // belongs to the word, so ini ends on the word's first character.
            while (ini.ToInt() > 0)
            {
                int i = ini.ToInt() - 1;
                // Keeps CreatePosition and CreateRange inside the document bounds.
                if (i < 0 || i >= docLength) break;

                DocumentPosition p = doc.CreatePosition(i);
                DocumentRange r = doc.CreateRange(p, 1);

                string s;
                // If reading fails, the scan ends and keeps the part of the word found so far.
                try
                {
                    s = doc.GetText(r);
                }
                catch
                {
                    break;
                }

                if (string.IsNullOrEmpty(s)) break;

                char ch = s[0];

                if (char.IsWhiteSpace(ch) || char.IsPunctuation(ch)) break;

                ini = p;
            }

            DocumentPosition fin = caretPos;
            // Unlike the backward loop, this one reads the character at fin itself, so fin ends
            // just past the word's last character.
            while (fin.ToInt() < docLength)
            {
                int i = fin.ToInt();
                if (i < 0 || i >= docLength) break;

                DocumentPosition p = doc.CreatePosition(i);
                DocumentRange r = doc.CreateRange(p, 1);

                string s;
                try
                {
                    s = doc.GetText(r);
                }
                catch
                {
                    break;
                }

                if (string.IsNullOrEmpty(s)) break;

                char ch = s[0];
                if (char.IsWhiteSpace(ch) || char.IsPunctuation(ch)) break;

                fin = doc.CreatePosition(i + 1);
            }
            // Length is zero when the caret sits between two separators or at an edge next to one,
            // and the method then returns "".
            int length = fin.ToInt() - ini.ToInt();

            if (length <= 0 || ini.ToInt() < 0 || ini.ToInt() + length > docLength)
                return "";
            DocumentRange rango = doc.CreateRange(ini, length);
            return doc.GetText(rango).Trim();
        }


        /// <summary>
        /// Runs from the rich edit's "Agregar al Diccionario" menu item. The word is computed
        /// twice, once for the prompt and once for the saved record, and both times from the same
        /// caret. On Yes, the word is stored for the current user and the dictionary is reloaded.
        /// On No, the dictionary is reloaded and the checker is detached and reattached to the
        /// control.
        /// </summary>
        void add_ItemClick(object sender, EventArgs e)
        {
            if (mbox.msgbox("¿Deseas Guardar la Palabra: " + ObtenerPalabraSeleccionada().Trim() + ", en su diccionario? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
            {
                ErpIgnoraDiccionario ignora = new ErpIgnoraDiccionario();
                ignora.Palabra = ObtenerPalabraSeleccionada().Trim();
                ignora.Usuario = mainSGI.UsuarioActual;
                ignora.Save();
                FuncionesComponentes.InicializaDiccionario(spellChecker1);
            }
            else
            {
                FuncionesComponentes.InicializaDiccionario(spellChecker1);
                webBrowser1.SpellChecker = null;
                webBrowser1.SpellChecker = spellChecker1;
            }
        }

        /// <summary>
        /// True for whitespace or punctuation, the same test that ends both scans in
        /// ObtenerPalabraSeleccionada.
        /// </summary>
        internal static bool ks(char c) => char.IsWhiteSpace(c) || char.IsPunctuation(c);

        private void frmCorreo_Load(object sender, EventArgs e)
        {
            // The template checkbox appears only when that configuration file exists.
            chkplantilla.Visible = KeyData.Existe_cfg("pruebas_valreno.cfg");
            tCorreo.Text = correo;

            tMensaje.Text = mensaje;

            tAsunto.Text = asunto;
            // In mass mode tCorreo stays visible but disabled, so bEmail_Click returns this fixed
            // notice text as correo. The CC list becomes editable so the user can type addresses.
            if (masivo)
            {
                cmbcorreos.Visible = false;
                tCorreo.Text = "Envío de Correo masivo a la cuenta por defecto";
                tCorreo.Enabled = false;

                tCC.DropDownStyle = ComboBoxStyle.DropDown;

            }
            else
            {
                // For a client, the combo takes the place of the text box. Selecting correo here
                // runs after Carga_Combo_Correos and overrides the default address it chose.
                if (cod_cli != "")
                {
                    cmbcorreos.Visible = true;
                    tCorreo.Visible = false;
                    Carga_Combo_Correos(cmbcorreos, cod_cli);
                    if (correo != "")
                    {
                        cmbcorreos.SelectedItem = correo;
                    }

                }
                // Runs after the client block, so when both codes are set, the provider addresses
                // replace the client ones in cmbcorreos.
                if (cod_prov != "")
                {
                    cmbcorreos.Visible = true;
                    tCorreo.Visible = false;
                    Carga_Combo_Correos_Proveedores(cmbcorreos, cod_prov);
                }

            }

            carga_Combo_Correos_from();

          
            rellena_combo_Plantillas();

            // Prefills BCC with the current employee's copy address, looked up a second time to
            // assign it.
            if (TiendaNegocio.EmpleadosCN.Empleado_email_copia(TiendaNegocio.UsuarioCN.CajeroToCodigo(TiendaComun.UsuarioData.Id_Usuario)) != "")
                tBCC.Text = TiendaNegocio.EmpleadosCN.Empleado_email_copia(TiendaNegocio.UsuarioCN.CajeroToCodigo(TiendaComun.UsuarioData.Id_Usuario));

            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(this.button1, "La modificación solo será para este envío , no se modificará la plantilla");
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog with Cancel, and the public fields keep
            // their earlier values.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Validates the form and copies its values into the public fields. It reads whichever
        /// recipient control is visible, and an empty value shows a message and leaves the dialog
        /// open with no field changed.
        /// </summary>
        private void bEmail_Click(object sender, EventArgs e)
        {
            if (tCorreo.Visible)
            {
                if (tCorreo.Text == "")
                {
                    mbox.msgbox("Debe indicar una dirección de correo", false);
                    return;
                }
                correo = tCorreo.Text;
            }
            else
            {
                if (cmbcorreos.Text == "")
                {
                    mbox.msgbox("Debe indicar una dirección de correo", false);
                    return;
                }
                correo = cmbcorreos.Text;
            }

            asunto = tAsunto.Text;

            // Tab 0 sends the rich edit's HTML and marks es_plantilla. Tab 1 sends the plain text
            // and leaves es_plantilla as it was.
            if (paginas.SelectedIndex == 0)
            {
                mensaje = webBrowser1.HtmlText;
                es_plantilla = true;
            }
            else
            {
                mensaje = tMensaje.Text;
            }

            cc = tCC.Text;
            bcc = tBCC.Text;
            // Builds "address|kind", where kind comes from serv_correo at the same index; a
            // secondary employee address gives "x|1". The index always lines up because
            // carga_Combo_Correos_from fills both lists together and selects index 0, and the list
            // style does not allow clearing the selection.
            email_envio = cmbcorreoenvio.Text + "|" + serv_correo[cmbcorreoenvio.SelectedIndex].ToString();

            this.DialogResult = DialogResult.OK;
            

        }

        private void gradientPanel1_Click(object sender, EventArgs e)
        {

        }

        private void frmCorreo_KeyUp(object sender, KeyEventArgs e)
        {
            // The KeyData.tedita key runs the same path as the send button.
            if (e.KeyCode == KeyData.tedita)
            {
                bEmail_Click(sender, new EventArgs());
                return;
            }
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // Close on a modal dialog with no DialogResult set gives the caller Cancel,
                    // the same as bSalir.
                    this.Close();
                    break;
                case Keys.Enter:
                    mcontrol(1);
                    break;
            }
        }

        /// <summary>
        /// Fills the recipient combo and tCC with the client's main address first, then its extra
        /// addresses, all trimmed. A null or blank main address is skipped. tCC is never cleared
        /// here, so repeated calls add to it.
        /// </summary>
        void Carga_Combo_Correos(ComboBox combo, string cliente)
        {
            combo.Items.Clear();
            ErpCliente cli = new ErpCliente();
            cli.Query.Where(cli.Query.ClienteCodigo.Equal(cliente));
            if (cli.Query.Load())
            {
                if (cli.ClienteEmail != null)
                {
                    if (cli.ClienteEmail.Trim() != "")
                    {
                        combo.Items.Add(cli.ClienteEmail.Trim());
                        tCC.Items.Add(cli.ClienteEmail.Trim());
                    }
                }
            }

            cli = null;
            ErpClienteEmailsCollection cliemails = new ErpClienteEmailsCollection();
            cliemails.Query.Where(cliemails.Query.CodCliente.Equal(cliente));
            int id_defecto = -1;
            // num_col holds the index of the last item added. Starting at Count-1 gives the first
            // extra address index 1 when a main address exists, or 0 when it does not.
            int num_col = combo.Items.Count - 1;

            if (cliemails.Query.Load())
            {
                foreach (ErpClienteEmails cliemail in cliemails)
                {
                    combo.Items.Add(cliemail.Email.Trim());
                    tCC.Items.Add(cliemail.Email.Trim());
                    num_col++;
                    // If several extra addresses are marked as default, the last one read wins.
                    if ((bool)cliemail.Defecto)
                    {
                        id_defecto = num_col;
                    }
                }
            }

            if (id_defecto != -1)
            {
                combo.SelectedIndex = id_defecto;
            }

            // Both combos become editable, so the user can also type an address that is not in the
            // list.
            combo.DropDownStyle = ComboBoxStyle.DropDown;
            tCC.DropDownStyle = ComboBoxStyle.DropDown;

        }
        /// <summary>
        /// Does the same for a provider's main and extra addresses. The two branches at the end set
        /// the same styles, so the combos end up editable whether or not a default was found.
        /// </summary>
        void Carga_Combo_Correos_Proveedores(ComboBox combo, string Proveedor)
        {
            combo.Items.Clear();
            ErpProveedor cli = new ErpProveedor();
            cli.Query.Where(cli.Query.ProveedorCodigo.Equal(Proveedor));
            if (cli.Query.Load())
            {
                if (cli.ProveedorEmail != null)
                {
                    if (cli.ProveedorEmail.Trim() != "")
                    {
                        combo.Items.Add(cli.ProveedorEmail.Trim());
                        tCC.Items.Add(cli.ProveedorEmail.Trim());
                    }
                }
            }

            cli = null;
            ErpProveedorEmailsCollection cliemails = new ErpProveedorEmailsCollection();
            cliemails.Query.Where(cliemails.Query.CodProv.Equal(Proveedor));
            int id_defecto = -1;
            int num_col = combo.Items.Count - 1;

            if (cliemails.Query.Load())
            {
                foreach (ErpProveedorEmails cliemail in cliemails)
                {
                    combo.Items.Add(cliemail.Email.Trim());
                    tCC.Items.Add(cliemail.Email.Trim());
                    num_col++;
                    if ((bool)cliemail.Defecto)
                    {
                        id_defecto = num_col;
                    }
                }
            }

            if (id_defecto != -1)
            {
                combo.SelectedIndex = id_defecto;
                combo.DropDownStyle = ComboBoxStyle.DropDown;
                tCC.DropDownStyle = ComboBoxStyle.DropDown;
            }
            else
            {
                combo.DropDownStyle = ComboBoxStyle.DropDown;
                tCC.DropDownStyle = ComboBoxStyle.DropDown;
            }
        }

        private void frmCorreo_Shown(object sender, EventArgs e)
        {

            // Reloads the preview for the selected entry. SelectedIndex is at least 0 whenever the
            // list has items, because rellena_combo_Plantillas always selects one.
            if (ids_plantillas.Count > 0)
            {
                carga_Vista_Previa_Plantilla(ids_plantillas[cmbplantillas.SelectedIndex]);
            }

        }

        /// <summary>
        /// Removing the handler before adding it keeps exactly one add_ItemClick attached, even if
        /// the same menu item object shows up on several menu openings.
        /// </summary>
        private void webBrowser1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            foreach (DXMenuItem item in (e.Menu as DXSubMenuItem).Items)
            {
                if (item.Caption == "Agregar al Diccionario")
                {
                    item.Click -= add_ItemClick;
                    item.Click += add_ItemClick;

                }
            }
        }

        /// <summary>
        /// Collects candidate template ids: those assigned to the current employee, the user's
        /// default, and for a parte the closed or open template of its type. It loads them ordered
        /// by Descripcion and fills ids_plantillas in the same order as the combo items. Each later
        /// selection step overrides the earlier ones.
        /// </summary>
        private void rellena_combo_Plantillas()
        {
            ids_plantillas.Clear();
            List<int> ids_plan = new List<int>();
            int id_empleado = TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(mainSGI.DependActual);
            ErpPlantillasMailEmpleadosCollection empPlant = new ErpPlantillasMailEmpleadosCollection();
            empPlant.Query.Where(empPlant.Query.EmpFk.Equal(id_empleado));
            if (empPlant.Query.Load())
            {
                foreach (ErpPlantillasMailEmpleados empPlan in empPlant)
                {
                    ids_plan.Add(empPlan.PlantillaFk.GetValueOrDefault());
                }
            }

            int id_defecto = TiendaNegocio.UsuarioCN.devuelve_plantilla_defecto(TiendaComun.UsuarioData.Id_Usuario);

            // These stay -1 unless the parte's type template is added here as a new id. When that
            // template is already among the candidates, the parte-specific selection further down
            // does not run.
            int defecto_finalizado = -1;
            int abierto = -1;
            if (id_defecto != -1)
            {
                if (!ids_plan.Contains(id_defecto))
                {
                    ids_plan.Add(id_defecto);
                }
            }
            if (parte_id != -1)
            {
                ErpPartesAviso parte = new ErpPartesAviso();
                parte.LoadByPrimaryKey(parte_id);
                // Picks the type's closed-template id when the parte is in the finished state, and
                // the open-template id otherwise.
                if (TiendaNegocio.EstadoPartesAvisoCN.EstadoFinalizado() == parte.ParteEstadoId.GetValueOrDefault())
                {
                    ErpTipoParte tipoParte = new ErpTipoParte();
                    tipoParte.LoadByPrimaryKey(parte.ParteTipoFk.GetValueOrDefault());
                    if (tipoParte.PlantillaCerrado.HasValue)
                    {
                        if (!ids_plan.Contains(tipoParte.PlantillaCerrado.GetValueOrDefault()))
                        {
                            defecto_finalizado = tipoParte.PlantillaCerrado.GetValueOrDefault();
                            ids_plan.Add(defecto_finalizado);
                        }
                    }
                }
                else
                {
                    ErpTipoParte tipoParte = new ErpTipoParte();
                    tipoParte.LoadByPrimaryKey(parte.ParteTipoFk.GetValueOrDefault());
                    if (tipoParte.PlantillaAbierto.HasValue)
                    {
                        if (!ids_plan.Contains(tipoParte.PlantillaAbierto.GetValueOrDefault()))
                        {
                            abierto = tipoParte.PlantillaAbierto.GetValueOrDefault();
                            ids_plan.Add(abierto);
                        }
                    }
                }
            }

            ErpPlantillasMailCollection plantCol = new ErpPlantillasMailCollection();
            // With no candidate ids, the query is skipped and the combo stays empty.
            if (ids_plan.Count > 0)
            {
                plantCol.Query.Where(plantCol.Query.IdPlantilla.In(ids_plan));
                plantCol.Query.OrderBy(plantCol.Query.Descripcion.Ascending);
                plantCol.Query.Load();
            }
            // Position i in ids_plantillas matches item i in cmbplantillas, which is the mapping
            // every index lookup below relies on.
            foreach (ErpPlantillasMail plant in plantCol)
            {
                ids_plantillas.Add((int)plant.IdPlantilla);
                cmbplantillas.Items.Add(plant.Descripcion);
            }

            if (ids_plantillas.Count > 0)
            {
                // First choice is the user default if it loaded, otherwise the first entry by
                // description.
                if (id_defecto != -1)
                {
                    int id_defecto_combo = ids_plantillas.IndexOf(id_defecto);
                    if (id_defecto_combo >= 0)
                        cmbplantillas.SelectedIndex = id_defecto_combo;
                    else if (cmbplantillas.Items.Count > 0)
                        cmbplantillas.SelectedIndex = 0;
                }
                else
                {
                    if (cmbplantillas.Items.Count > 0)
                        cmbplantillas.SelectedIndex = 0;
                }
            }


            // For a parte, the type template is preferred, then the employee's template of kind 9
            // (finished) or kind 10 (open). A stored -1 or an id that is not in the list leaves
            // the selection unchanged.
            if ((ids_plantillas.Count > 0) && (parte_id != -1))
            {
                if (defecto_finalizado != -1)
                {
                    int id_defecto_combo = ids_plantillas.IndexOf(defecto_finalizado);
                    if (id_defecto_combo >= 0)
                        cmbplantillas.SelectedIndex = id_defecto_combo;

                    if (id_empleado != -1)
                    {
                        ErpEmpleadoPlantillas empPlant2 = new ErpEmpleadoPlantillas();
                        empPlant2.Query.es.Top = 1;
                        empPlant2.Query.Where(empPlant2.Query.EmpPlantillaEmpFk.Equal(id_empleado) & empPlant2.Query.EmpPlantillaTipo.Equal(9));
                        if (empPlant2.Query.Load())
                        {
                            if (empPlant2.EmpPlantillaPlanfk.GetValueOrDefault() != -1)
                            {
                                id_defecto_combo = ids_plantillas.IndexOf(empPlant2.EmpPlantillaPlanfk.GetValueOrDefault());
                                if (id_defecto_combo != -1)
                                    cmbplantillas.SelectedIndex = id_defecto_combo;
                            }
                        }
                    }
                }
                else
                {
                    if (abierto != -1)
                    {
                        int id_defecto_combo = ids_plantillas.IndexOf(abierto);
                        if (id_defecto_combo >= 0)
                            cmbplantillas.SelectedIndex = id_defecto_combo;

                        if (id_empleado != -1)
                        {
                            ErpEmpleadoPlantillas empPlant2 = new ErpEmpleadoPlantillas();
                            empPlant2.Query.es.Top = 1;
                            empPlant2.Query.Where(empPlant2.Query.EmpPlantillaEmpFk.Equal(id_empleado) & empPlant2.Query.EmpPlantillaTipo.Equal(10));
                            if (empPlant2.Query.Load())
                            {
                                if (empPlant2.EmpPlantillaPlanfk.GetValueOrDefault() != -1)
                                {
                                    id_defecto_combo = ids_plantillas.IndexOf(empPlant2.EmpPlantillaPlanfk.GetValueOrDefault());
                                    if (id_defecto_combo != -1)
                                        cmbplantillas.SelectedIndex = id_defecto_combo;
                                }
                            }
                        }
                    }
                }


            }

            // For a cita, the employee's template of kind 4 overrides the earlier choices.
            if ((ids_plantillas.Count > 0) && (cita_id != -1))
            {
                if (id_empleado != -1)
                {
                    ErpEmpleadoPlantillas empPlant2 = new ErpEmpleadoPlantillas();
                    empPlant2.Query.es.Top = 1;
                    empPlant2.Query.Where(empPlant2.Query.EmpPlantillaEmpFk.Equal(id_empleado) & empPlant2.Query.EmpPlantillaTipo.Equal(4));
                    if (empPlant2.Query.Load())
                    {
                        if (empPlant2.EmpPlantillaPlanfk.GetValueOrDefault() != -1)
                        {
                            int id_defecto_combo = ids_plantillas.IndexOf(empPlant2.EmpPlantillaPlanfk.GetValueOrDefault());
                            if (id_defecto_combo != -1)
                                cmbplantillas.SelectedIndex = id_defecto_combo;
                        }
                    }
                }

            }

            // Runs last, so the employee's template for modo_documento takes precedence over all
            // earlier selections.
            if ((modo_documento != -1) && (id_empleado != -1))
            {
                ErpEmpleadoPlantillas empPlant2 = new ErpEmpleadoPlantillas();
                empPlant2.Query.es.Top = 1;
                empPlant2.Query.Where(empPlant2.Query.EmpPlantillaEmpFk.Equal(id_empleado) & empPlant2.Query.EmpPlantillaTipo.Equal(modo_documento));
                if (empPlant2.Query.Load())
                {
                    if (empPlant2.EmpPlantillaPlanfk.GetValueOrDefault() != -1)
                    {
                        int id_defecto_combo = ids_plantillas.IndexOf(empPlant2.EmpPlantillaPlanfk.GetValueOrDefault());
                        if (id_defecto_combo != -1)
                            cmbplantillas.SelectedIndex = id_defecto_combo;
                    }
                }
            }
            plantCol = null;
        }

        /// <summary>
        /// Loads one template by its key and shows its HTML in the preview.
        /// </summary>
        private void carga_Vista_Previa_Plantilla(int id_plantilla)
        {
            ErpPlantillasMail plantilla = new ErpPlantillasMail();
            plantilla.LoadByPrimaryKey(id_plantilla);
            webBrowser1.HtmlText = plantilla.Plantilla;
        }

        /// <summary>
        /// Also fires while rellena_combo_Plantillas sets SelectedIndex during Load, so the preview
        /// follows every selection step.
        /// </summary>
        private void cmbplantillas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ids_plantillas.Count > 0)
            {
                carga_Vista_Previa_Plantilla(ids_plantillas[cmbplantillas.SelectedIndex]);
            }
        }

        /// <summary>
        /// Opens the editor with the current preview HTML and the selected template's id. Only an
        /// OK result replaces the preview, and this method writes nothing back to the template
        /// record.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            galriVik.Plantillas.frmEditorTextoNuevo editor = new galriVik.Plantillas.frmEditorTextoNuevo(webBrowser1.HtmlText, ids_plantillas[cmbplantillas.SelectedIndex], false);
            editor.ShowDialog();
            editor.Dispose();
            if (editor.DialogResult == DialogResult.OK)
                webBrowser1.HtmlText = editor.contenido;

        }



        /// <summary>
        /// Builds the sender list with serv_correo as a parallel list: the employee's company
        /// address (kind 0), the secondary address (kind 1), then the company's own address (kind
        /// 0), which is always added. Example: with both employee addresses present, the company
        /// address is at index 2. The first row of ERP_EMPRESAS must exist.
        /// </summary>
        private void carga_Combo_Correos_from()
        {
            serv_correo.Clear();
            cmbcorreoenvio.Items.Clear();


            TiendaDatos.EmpresaDS empresaDs = new TiendaDatos.EmpresaDS();
            TiendaNegocio.EmpresaCN.CargarEmpresa(empresaDs, TiendaComun.EmpresaData.Empresa);

            BusinessObjects.ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
            empleado.Query.Where(empleado.Query.Codigo.Equal(mainSGI.DependActual));
            if (empleado.Query.Load())
            {
                if (empleado.EmailEmpresa != null)
                {
                    if (empleado.EmailEmpresa.Trim() != "")
                    {
                        cmbcorreoenvio.Items.Add(empleado.EmailEmpresa.Trim());
                        serv_correo.Add(0);
                    }
                }

                if (empleado.EmailSecundario != null)
                {
                    if (empleado.EmailSecundario.Trim() != "")
                    {
                        cmbcorreoenvio.Items.Add(empleado.EmailSecundario.Trim());
                        serv_correo.Add(1);
                    }
                }
            }

            cmbcorreoenvio.Items.Add(empresaDs.ERP_EMPRESAS[0].empresa_email);
            serv_correo.Add(0);
            // Index 0 is always valid because the company address is added unconditionally.
            cmbcorreoenvio.SelectedIndex = 0;

        }

    }
}
