/*
 * Part of a WinForms form for creating or editing a CRM activity (ActividadActual). The
 * constructor builds the controls, loads the spell-check dictionary and fills the area combo with
 * a "Sin Área" placeholder, then stores the activity id, new-mode flag and call id. The
 * add-to-dictionary handler finds the word under the caret of re_aviso by scanning both ways for
 * separators, saves it for the current user and reloads the checker. carga_prioridad fills the
 * priority combo and two index/id maps. calcula_rol enables assignment and date editors by the
 * signed-in employee's role and area, and may clear the activity's dates before refreshing
 * bindings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using galriVik.Genericas;

using System.Drawing.Printing;
using System.Data;

using BusinessObjects;

using ControlFormulario;
using galriVik.Comunes;
using System.Net.Mail;
using DevExpress.XtraReports.UI;

namespace galriVik.CRM
{
    public partial class FrmNuevaActividad : FormBase
    {
        /// <summary>
        /// Activity record that calcula_rol reads and writes; it must be assigned before
        /// calcula_rol runs, because every branch after a successful employee load dereferences it.
        /// </summary>
        CrmActividades ActividadActual;
        FlowLayoutPanel flowLayoutPanel1;
        BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        ToolStripButton btnentrada;
        ToolStripButton btnmodifica;
        ToolStripSeparator toolStripSeparator4;
        ToolStripSeparator toolStripSeparator2;
        ToolStripButton btnacepta;
        ToolStripButton btncancela;
        Label label1;
        DevExpress.XtraEditors.ButtonEdit edtcli;
        TextBox edfnombrecli;
        Label label3;
        TextBox edtdescripcion;
        Label label5;
        TextBox EdtNombreCrea;
        Label label6;
        DevExpress.XtraEditors.ButtonEdit btnasigna;
        TextBox edtasigna;
        CrmActividadesCollection crmActividadesCollection1;
        Label label7;
        ComboBox cmbtipo;
        Label label8;
        Label label9;
        BindingSource bindingSource1;
        DevExpress.XtraEditors.DateEdit edtfechaIni;
        Label label11;
        DevExpress.XtraEditors.DateEdit EdtFechaFin;
        Label label10;
        DevExpress.XtraEditors.ButtonEdit btnanota;
        TextBox edtanota;
        Label label12;
        DevExpress.XtraEditors.ButtonEdit btnubica;
        TextBox edtubica;
        Label label13;
        DevExpress.XtraEditors.ButtonEdit btnestado;
        TextBox edtestado;
        DevExpress.XtraEditors.TimeEdit HoraIni;
        DevExpress.XtraEditors.TimeEdit Horafin;
        CheckBox checkBox1;
        Label label16;
        DevExpress.XtraEditors.DateEdit edtfechaprevini;
        DevExpress.XtraEditors.TimeEdit edthoraprevini;
        Label label18;
        DevExpress.XtraEditors.DateEdit edtfechaprevfin;
        DevExpress.XtraEditors.TimeEdit edthoraprevfin;
        Label lblseg;
        Label label14;
        DevExpress.XtraEditors.ButtonEdit edtnegocio;
        TextBox edfnombrenegocio;
        Label lblidnegocio;
        DevExpress.XtraEditors.ComboBoxEdit comboBoxEditprioridad;
        Label label15;
        ComboBox comboBoxarea;
        DevExpress.XtraBars.BarDockControl barDockControl1;
        DevExpress.XtraBars.BarDockControl barDockControl2;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        DevExpress.XtraBars.BarDockControl barDockControl3;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControl4;
        DevExpress.XtraBars.BarDockControl barDockControl5;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControl6;
        DevExpress.XtraBars.BarDockControl barDockControl7;
        DevExpress.XtraRichEdit.RichEditControl re_aviso;
        LinkLabel linkLabel1;
        Label label4;
        Label label2;
        Label label17;
        CheckBox checkBox2;
        CheckBox checkBox3;
        CheckBox checkBox4;
        Label label19;
        ToolStripButton toolStripButton1;
        ToolStripSeparator toolStripSeparator1;
        ToolStripButton btnclientechange;
        ToolStripButton toolStripButton2;
        ToolStripSeparator toolStripSeparator3;
        DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
        ToolStripButton btnkitdigital;
        List<int> lista_cod = new List<int>();
        List<string> lista_nombres = new List<string>();
        bool modo_nuevo = false;
        int idAct = -1;
        bool finalizando = false;
        bool es_revision = false;
        public int id_revision = -1;
        public int id_presupuesto = -1;
        public int id_negocio = -1;
        public string tipo = "";
        public string cliente = "";
        /// <summary>
        /// indice_pri maps a priority combo position to a PrioridadId and pri_indice maps the id
        /// back. carga_prioridad fills both with Add but clears only the combo, so a second call
        /// throws on the repeated keys.
        /// </summary>
        Dictionary<int, int> indice_pri = new Dictionary<int, int>();
        Dictionary<int, int> pri_indice = new Dictionary<int, int>();
        /// <summary>
        /// Employee whose role calcula_rol checks. If loading this key fails, every date and
        /// assignment editor stays disabled.
        /// </summary>
        int id_empleado_entra = -1;
        /// <summary>
        /// Set to true only while the constructor fills the area combo.
        /// </summary>
        bool iniciando = false;
        string error_correo = "";
        frmCorreo frmcorreocargado = null;
        int id_llamada = -1;     
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Returns the word around the caret, not the selection. It walks backward and forward one
        /// character at a time until it hits a separator (frmEditorTextoNuevo.EsSeparador), an
        /// empty read, a read error or a document bound. Example: caret at 7, separator at 4,
        /// document end 10. start moves back to 5 and end moves forward to 10, so the 5 characters
        /// at offsets 5 to 9 are returned, trimmed.
        /// </summary>
        String ObtenerPalabraSeleccionada()
        {
            DevExpress.XtraRichEdit.API.Native.Document document = re_aviso.Document;
            DevExpress.XtraRichEdit.API.Native.DocumentPosition position = document.CaretPosition;
            // Upper bound for both scans and for the final range check.
            int documentEndOffset = document.Range.End.ToInt();

            // Nos movemos hacia atrás hasta encontrar un separador
            DevExpress.XtraRichEdit.API.Native.DocumentPosition start = position;
            while (start.ToInt() > 0)
            {
                int prevIndex = start.ToInt() - 1;
                // Keeps CreatePosition and CreateRange inside the document, so they never get an
                // offset past the end.
                if (prevIndex < 0 || prevIndex >= documentEndOffset)
                    break;

                DevExpress.XtraRichEdit.API.Native.DocumentPosition prevPosition = document.CreatePosition(prevIndex);
                DevExpress.XtraRichEdit.API.Native.DocumentRange prevRange = document.CreateRange(prevPosition, 1);

                string charBefore;
                try
                {
                    charBefore = document.GetText(prevRange);
                }
                catch
                {
                    // A failed read ends the backward scan at the last accepted position instead
                    // of raising.
                    break;
                }

                if (string.IsNullOrEmpty(charBefore))
                    break;

                // Si el carácter es un separador, detenemos
                if (galriVik.Plantillas.frmEditorTextoNuevo.EsSeparador(charBefore[0]))
                    break;

                // start only moves onto a character that passed every check, so it always stays on
                // the first character of the word.
                start = prevPosition;
            }

            // Buscar hacia adelante hasta encontrar un separador
            DevExpress.XtraRichEdit.API.Native.DocumentPosition end = position;
            // The forward scan reads the character at end itself, not the one before it, so end
            // stops just past the last word character (exclusive end).
            while (end.ToInt() < documentEndOffset)
            {
                int nextIndex = end.ToInt();
                if (nextIndex < 0 || nextIndex >= documentEndOffset)
                    break;

                DevExpress.XtraRichEdit.API.Native.DocumentPosition nextPosition = document.CreatePosition(nextIndex);
                DevExpress.XtraRichEdit.API.Native.DocumentRange nextRange = document.CreateRange(nextPosition, 1);

                string charAfter;
                try
                {
                    charAfter = document.GetText(nextRange);
                }
                catch
                {
                    break;
                }

                if (string.IsNullOrEmpty(charAfter))
                    break;

                if (galriVik.Plantillas.frmEditorTextoNuevo.EsSeparador(charAfter[0]))
                    break;

                // Advancing by one past the accepted character keeps end exclusive for the length
                // computation below.
                end = document.CreatePosition(nextIndex + 1);
            }

            // Normalizar: si no se avanzó o retrocedió, no hay palabra válida
            int length = end.ToInt() - start.ToInt();
            // When the caret sits between two separators neither loop moves, length is 0, and an
            // empty string is returned.
            if (length <= 0 || start.ToInt() < 0 || start.ToInt() + length > documentEndOffset)
                return "";

            // Crear rango y extraer la palabra completa
            DevExpress.XtraRichEdit.API.Native.DocumentRange wordRange = document.CreateRange(start, length);
            return document.GetText(wordRange).Trim();
        }

        /// <summary>
        /// InitializeComponent must run first because spellChecker1 and comboBoxarea are created
        /// there. _id_llamada defaults to -1 when the caller passes no call.
        /// </summary>
        public FrmNuevaActividad(int _idact, bool _modo_nuevo, int _id_llamada=-1)
        {

            this.InitializeComponent();

            FuncionesComponentes.InicializaDiccionario(this.spellChecker1);

            this.iniciando = true;

            this.Inicializar_Combo_Area();
            this.idAct = _idact;
            this.modo_nuevo = _modo_nuevo;

            this.iniciando = false;

            this.id_llamada = _id_llamada;
        }

        private void add_ItemClick(object sender, EventArgs e)

        {

            // The word is computed once for the prompt and again for saving. Both calls read the
            // current caret position of re_aviso.
            if (mbox.msgbox("¿Deseas Guardar la Palabra: " + this.ObtenerPalabraSeleccionada().Trim()+", en su diccionario? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
            {


                // The word is stored per user (mainSGI.UsuarioActual). The dictionary is then
                // reloaded so the checker sees the new entry.
                ErpIgnoraDiccionario diccionario = new ErpIgnoraDiccionario();
                diccionario.Palabra = this.ObtenerPalabraSeleccionada().Trim();
                diccionario.Usuario = mainSGI.UsuarioActual;
                diccionario.Save();
                FuncionesComponentes.InicializaDiccionario(this.spellChecker1);

            }
            else
            {
                // On "No" the dictionary is still reloaded. spellChecker1 is detached from
                // re_aviso and attached again.
                FuncionesComponentes.InicializaDiccionario(this.spellChecker1);
                re_aviso.SpellChecker = null;
                re_aviso.SpellChecker = spellChecker1;

            }

        }//add_ItemClick




        private void edtcli_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Type "P" opens the potential-client selector and any other type opens the regular
            // one. The chosen value goes straight into edtcli.Text.
            if (cmbtipo.Text == "P")
            {
                edtcli.Text = Funciones_Estandar.Selecciona_cliente_poteciales();
            }
            else
            {
                edtcli.Text = Funciones_Estandar.Selecciona_cliente();
            }
        }

        /// <summary>
        /// Binds the combo to all work areas plus a placeholder with Id -1, and selects the
        /// placeholder. calcula_rol later casts SelectedValue to int, so the value member must stay
        /// Id.
        /// </summary>
        void Inicializar_Combo_Area()
        {


            ErpAreaTrabajoCollection coleccion = new ErpAreaTrabajoCollection();
            coleccion.LoadAll();
            // AddNew appends the "Sin Área" placeholder to the loaded collection, so it becomes
            // the combo's last entry.
            ErpAreaTrabajo area = coleccion.AddNew();
            area.Id = -1;
            area.NombreArea = "Sin Área";

            this.comboBoxarea.DataSource = coleccion;
            this.comboBoxarea.DisplayMember = "NombreArea";
            this.comboBoxarea.ValueMember = "Id";
            this.comboBoxarea.SelectedValue = -1;

        }


        /// <summary>
        /// Loads priorities in ascending PrioridadValor order into the combo and the two maps. It
        /// returns 0 (the index of the lowest-value priority) when at least one was loaded, and -1
        /// when none were.
        /// </summary>
        int carga_prioridad()
        {
            int resultado = -1;

            ErpPrioridadParteCollection ColPrioridad = new ErpPrioridadParteCollection();
            ColPrioridad.Query.OrderBy(ColPrioridad.Query.PrioridadValor.Ascending);
            ColPrioridad.Query.Load();

            comboBoxEditprioridad.Properties.Items.Clear();

            int indice = 0;
            foreach(ErpPrioridadParte parte in ColPrioridad)
            {
                comboBoxEditprioridad.Properties.Items.Add(parte.PrioridadNombre);
                // A null PrioridadId is stored as 0. Two priorities with null ids would therefore
                // collide in pri_indice.
                indice_pri.Add(indice, parte.PrioridadId.GetValueOrDefault());
                pri_indice.Add(parte.PrioridadId.GetValueOrDefault(), indice);
                indice++;
            }

            if (indice != 0) resultado = 0;

            return resultado;
        }

        /// <summary>
        /// Sets which editors the signed-in employee may use and may change the activity's dates. A
        /// supervisor, or an area manager whose area matches the combo, gets assignment and
        /// planned-date editing. Anyone who is the performer (IdRealiza) gets actual dates,
        /// defaulted to now and now plus one hour when empty. A non-performer outside those roles
        /// has all four dates cleared. Two final checks then override the branches.
        /// </summary>
        void calcula_rol()
        {

            // Everything starts disabled, so any path that does not re-enable an editor leaves it
            // locked.
            btnasigna.Enabled = false;
            edtfechaprevini.Enabled = false;
            edthoraprevini.Enabled = false;
            edtfechaprevfin.Enabled = false;
            edthoraprevfin.Enabled = false;

            edtfechaIni.Enabled = false;
            Horafin.Enabled = false;
            EdtFechaFin.Enabled = false;
            HoraIni.Enabled = false;


            ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();


            // If the employee does not load, only the binding reset at the end runs and the
            // activity is left unchanged.
            if (empleado.LoadByPrimaryKey(id_empleado_entra))
            {

                if (empleado.EsSupervisor.GetValueOrDefault())
                {
                    btnasigna.Enabled = true;
                    edtfechaprevini.Enabled = true;
                    edthoraprevini.Enabled = true;
                    edtfechaprevfin.Enabled = true;
                    edthoraprevfin.Enabled = true;

                    if (ActividadActual.IdRealiza.GetValueOrDefault() == empleado.Id.GetValueOrDefault())
                    {
                        // The performer's empty actual dates are filled before the editors are
                        // enabled. Example: at 10:00, FechaIni becomes 10:00 and FechaFin becomes
                        // 11:00.
                        if (!ActividadActual.FechaIni.HasValue) ActividadActual.FechaIni = DateTime.Now;
                        if (!ActividadActual.FechaFin.HasValue) ActividadActual.FechaFin = DateTime.Now.AddHours(1);

                        edtfechaIni.Enabled = true;
                        Horafin.Enabled = true;
                        EdtFechaFin.Enabled = true;
                        HoraIni.Enabled = true;
                    }

                }
                else
                {
                    if (empleado.EsResponsableAreaTrabajo.GetValueOrDefault())
                    {
                        // Cast of the combo value. The placeholder -1 is never equal to a real
                        // area code, so it falls into the other-area branch.
                        int id = (int)comboBoxarea.SelectedValue;
                        if (id == empleado.CodArea.GetValueOrDefault())
                        {
                            btnasigna.Enabled = true;
                            edtfechaprevini.Enabled = true;
                            edthoraprevini.Enabled = true;
                            edtfechaprevfin.Enabled = true;
                            edthoraprevfin.Enabled = true;

                            if (ActividadActual.IdRealiza.GetValueOrDefault() == empleado.Id.GetValueOrDefault())
                            {
                                if (!ActividadActual.FechaIni.HasValue) ActividadActual.FechaIni = DateTime.Now;
                                if (!ActividadActual.FechaFin.HasValue) ActividadActual.FechaFin = DateTime.Now.AddHours(1);

                                edtfechaIni.Enabled = true;
                                Horafin.Enabled = true;
                                EdtFechaFin.Enabled = true;
                                HoraIni.Enabled = true;
                            }
                        }
                        else
                        {

                            if (ActividadActual.IdRealiza.GetValueOrDefault() == empleado.Id.GetValueOrDefault())
                            {
                                if (!ActividadActual.FechaIni.HasValue) ActividadActual.FechaIni = DateTime.Now;
                                if (!ActividadActual.FechaFin.HasValue) ActividadActual.FechaFin = DateTime.Now.AddHours(1);

                                edtfechaprevini.Enabled = true;
                                edthoraprevini.Enabled = true;
                                edtfechaprevfin.Enabled = true;
                                edthoraprevfin.Enabled = true;
                                edtfechaIni.Enabled = true;
                                Horafin.Enabled = true;
                                EdtFechaFin.Enabled = true;
                                HoraIni.Enabled = true;
                            }
                            else
                            {
                                // A non-supervisor outside the selected area who is not the
                                // performer loses both planned and actual dates on the record, not
                                // just editor access.
                                ActividadActual.FPrevistaInicio = null;
                                ActividadActual.FPrevistaFin = null;
                                ActividadActual.FechaIni = null;
                                ActividadActual.FechaFin = null;
                            }
                        }
                    }
                    else
                    {
                        if (ActividadActual.IdRealiza.GetValueOrDefault() == empleado.Id.GetValueOrDefault())
                        {
                            if (!ActividadActual.FechaIni.HasValue) ActividadActual.FechaIni = DateTime.Now;
                            if (!ActividadActual.FechaFin.HasValue) ActividadActual.FechaFin = DateTime.Now.AddHours(1);

                            edtfechaprevini.Enabled = true;
                            edthoraprevini.Enabled = true;
                            edtfechaprevfin.Enabled = true;
                            edthoraprevfin.Enabled = true;
                            edtfechaIni.Enabled = true;
                            Horafin.Enabled = true;
                            EdtFechaFin.Enabled = true;
                            HoraIni.Enabled = true;
                        }
                        else
                        {
                            ActividadActual.FPrevistaInicio = null;
                            ActividadActual.FPrevistaFin = null;
                            ActividadActual.FechaIni = null;
                            ActividadActual.FechaFin = null;
                        }
                    }
                }

                // With no performer assigned, all date editors are disabled regardless of role,
                // overriding the branches above.
                if (!ActividadActual.IdRealiza.HasValue)
                {
                    edtfechaprevini.Enabled = false;
                    edthoraprevini.Enabled = false;
                    edtfechaprevfin.Enabled = false;
                    edthoraprevfin.Enabled = false;
                    edtfechaIni.Enabled = false;
                    Horafin.Enabled = false;
                    EdtFechaFin.Enabled = false;
                    HoraIni.Enabled = false;
                }

                // The performer can never edit planned dates. Even a supervisor enabled at the
                // supervisor branch is disabled here when they are also IdRealiza.
                if (ActividadActual.IdRealiza.GetValueOrDefault() == empleado.Id.GetValueOrDefault())
                {
                    edtfechaprevini.Enabled = false;
                    edthoraprevini.Enabled = false;
                    edtfechaprevfin.Enabled = false;
                    edthoraprevfin.Enabled = false;


                }
            }

            // ResetBindings(false) refreshes bound values only, so controls show dates that were
            // defaulted or nulled above.
            bindingSource1.ResetBindings(false);
        } //calcula_rol

    }// FrmNuevaActividad
}
