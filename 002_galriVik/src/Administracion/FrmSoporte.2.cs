/*
 * Backs the support form's work with service notices (partes de aviso) and its related grids. It
 * captures the word at the caret in the two rich-text editors so it can be stored in the user's
 * spell-check ignore list, and it validates the state code so a finished state cannot be picked by
 * hand. It resets the form to a fresh notice in four variants, each building a new one-item
 * collection, binding it, resetting labels to their placeholders and looking up the creation
 * state. It colours notice-grid cells by priority, state and the row held in iniciado, and it
 * saves and restores per-user grid layouts through menu items whose Tag holds a stored
 * configuration id. The fields parte, iniciado and id_pre are shared by the reset methods and the
 * grid painting.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ControlFormulario;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using TiendaNegocio;
using TiendaComun;
using TiendaDatos;


using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSpellChecker;
using BusinessObjects;
using Infragistics.Win.UltraWinGrid;
using System.Net.Mail;
using DevExpress.XtraReports.UI;
using TiendaNegocioAlmacen;
using E = System.IO;



namespace galriVik.Administracion
{
    public partial class FrmSoporte : ControlFormulario.FormBase
    {
        
        /// <summary>
        /// One in-memory stream for each grid (partes, presupuestos, obras, albaranes, facturas);
        /// recarga_vistas writes the grid's current layout into it and then rewinds it to position
        /// 0 so it can be read from the start.
        /// </summary>
        private System.IO.Stream strparte = new System.IO.MemoryStream();
        private System.IO.Stream strpresupuestos = new System.IO.MemoryStream();
        private System.IO.Stream strobras = new System.IO.MemoryStream();
        private System.IO.Stream stralbaranes = new System.IO.MemoryStream();
        private System.IO.Stream strfacturas = new System.IO.MemoryStream();
        /// <summary>
        /// The notice being edited; each nuevo* method replaces it with the single item added to a
        /// new erpPartesAvisoCollection1, which is then bound to ERP_PARTESAVISO_BS.
        /// </summary>
        private BusinessObjects.ErpPartesAviso parte = new BusinessObjects.ErpPartesAviso();
        private List<int> filtro = new List<int>();
        private bool iniciando = false;
        private int id_pre=-1;
        /// <summary>
        /// Notice id compared in gridView1_CustomDrawCell to paint the selection cell green; each
        /// nuevo* method sets it to -1.
        /// </summary>
        private int iniciado=-1; 
        private bool aviso = false;
        /// <summary>
        /// Written only by the constructor that takes an int; otherwise it keeps -1.
        /// </summary>
        private int parte_externo = -1;
        public bool pre_filtro = false;
        public int clt_soporte = -1;
        public int contrato=-1;
        /// <summary>
        /// When true, nuevo, nuevoClt and nuevo_sin_foco copy hmtlcita into ParteProblema of the
        /// new notice; nuevoContrato does not.
        /// </summary>
        public bool modo_modal = false;
        public int cliente_clita = -1;
        public string hmtlcita = "";
        private int id_obra_seleccionada = -1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A call with no arguments binds to the parameterless constructor, because C# prefers the
        /// candidate that needs no omitted optional arguments, so only an explicit argument reaches
        /// parte_externo.
        /// </summary>
        public FrmSoporte(int p=-1)
        {
            InitializeComponent();
            // The dictionary is loaded after InitializeComponent because spellChecker1 is one of
            // the designer components created there.
            FuncionesComponentes.InicializaDiccionario(this.spellChecker1);
            parte_externo = p;
        }

        public FrmSoporte()
        {
            InitializeComponent();
            FuncionesComponentes.InicializaDiccionario(this.spellChecker1);
        }


        private void label3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>True for a character that ends a word: blank, punctuation or symbol.</summary>
        private static bool kw(char c)
        {
            return char.IsWhiteSpace(c) || char.IsPunctuation(c) || char.IsSymbol(c);
        }

        /// <summary>
        /// Returns the word around the caret by scanning one character at a time left and then
        /// right until kw reports a separator or the document edge; for "abc def" with the caret
        /// between d and e, the left scan accepts d and stops at the space, the right scan accepts
        /// e and f, and the result is "def".
        /// </summary>
        private string ObtenerPalabraSeleccionada(DevExpress.XtraRichEdit.RichEditControl edit)
        {
            

            var document = edit.Document;
            DevExpress.XtraRichEdit.API.Native.DocumentPosition caret = document.CaretPosition;
            // docEnd bounds both scans, so no position read lies at or beyond the end of the
            // document range.
            int docEnd = document.Range.End.ToInt();

            // Retrocede hasta inicio de palabra
            DevExpress.XtraRichEdit.API.Native.DocumentPosition start = caret;
            while (start.ToInt() > 0)
            {
                int preIndex = start.ToInt() - 1;
                // Stops before asking for a character outside 0..docEnd-1.
                if (preIndex < 0 || preIndex >= docEnd) break; // seguridad
                var prevPos = document.CreatePosition(preIndex);
                var range = document.CreateRange(prevPos, 1);
                string prevChar;
                // A failing GetText ends the scan but keeps the part of the word already found.
                try
                {
                    prevChar = document.GetText(range);
                }
                catch
                {
                    break;
                }
                if (string.IsNullOrEmpty(prevChar)) break;
                char c = prevChar[0];
                if (kw(c)) break;
                // start moves left only after the character has been accepted, so it always points
                // at the first word character.
                start = prevPos;
            }

            // Avanza hasta fin de palabra
            DevExpress.XtraRichEdit.API.Native.DocumentPosition end = caret;
            while (end.ToInt() < docEnd)
            {
                int curIndex = end.ToInt();
                if (curIndex < 0 || curIndex >= docEnd) break;
                var curPos = document.CreatePosition(curIndex);
                var range = document.CreateRange(curPos, 1);
                string curChar;
                try
                {
                    curChar = document.GetText(range);
                }
                catch
                {
                    break;
                }
                if (string.IsNullOrEmpty(curChar)) break;
                char c = curChar[0];
                if (kw(c)) break;
                // end moves past each accepted character, so it marks the exclusive end of the
                // word.
                end = document.CreatePosition(curIndex + 1);
            }

            // Aísla la palabra
            int length = end.ToInt() - start.ToInt();
            // With the caret between two separators neither scan moves, length is 0, and an empty
            // string is returned instead of creating an empty range.
            if (length <= 0 || start.ToInt() < 0 || (start.ToInt() + length) > docEnd) return "";
            var wordRange = document.CreateRange(start, length);
            string wordLoaded = document.GetText(wordRange);
            // Trim removes any whitespace that GetText returns around the word.
            return wordLoaded.Trim();
        }

        /// <summary>
        /// The word is computed once for the prompt and again for saving; both calls read the same
        /// caret in re_aviso.
        /// </summary>
        private void add_ItemClick(object sender, EventArgs e)
        {           
            if (mbox.msgbox("¿Deseas Guardar la Palabra: " + ObtenerPalabraSeleccionada(re_aviso).Trim() + ", en su diccionario? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
            {
                
                // A Yes answer stores the word with the current user as an ignore entry, then
                // reloads the dictionary so the entry takes effect.
                BusinessObjects.ErpIgnoraDiccionario i = new BusinessObjects.ErpIgnoraDiccionario();
                i.Palabra = ObtenerPalabraSeleccionada(re_aviso).Trim();
                i.Usuario = mainSGI.UsuarioActual;
                i.Save();
                FuncionesComponentes.InicializaDiccionario(this.spellChecker1);
              

            }
            else
            {
                // A No answer still reloads the dictionary, then detaches and reattaches
                // spellChecker1 on both editors so each is bound again to the reloaded checker.
                FuncionesComponentes.InicializaDiccionario(this.spellChecker1);
                re_aviso.SpellChecker = null;
                re_aviso.SpellChecker = spellChecker1;

                re_solucion.SpellChecker = null;
                re_solucion.SpellChecker = spellChecker1;
            }
        }

        /// <summary>
        /// Same flow as add_ItemClick, but it takes the word from re_solucion and reattaches the
        /// checker to re_solucion first.
        /// </summary>
        private void add_trabajoItemClick(object sender, EventArgs e)
        {
            if (mbox.msgbox("¿Deseas Guardar la Palabra: " + ObtenerPalabraSeleccionada(re_solucion).Trim() + ", en su diccionario? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
            {

                BusinessObjects.ErpIgnoraDiccionario i = new BusinessObjects.ErpIgnoraDiccionario();
                i.Palabra = ObtenerPalabraSeleccionada(re_solucion).Trim();
                i.Usuario = mainSGI.UsuarioActual;
                i.Save();
                FuncionesComponentes.InicializaDiccionario(this.spellChecker1);


            }
            else
            {
                FuncionesComponentes.InicializaDiccionario(this.spellChecker1);
                re_solucion.SpellChecker = null;
                re_solucion.SpellChecker = spellChecker1;
                re_aviso.SpellChecker = null;
                re_aviso.SpellChecker = spellChecker1;
            }
        }

        /// <summary>
        /// Normalises the state code: an empty value or an unknown code becomes "0" with "Sin
        /// Estado", a known code shows its name, and the finished state is refused. e.Cancel is
        /// never set, so focus can leave the field in every case; the nuevo* methods also call this
        /// directly with a fresh CancelEventArgs to refresh the state name.
        /// </summary>
        private void tCodEstado_Validating(object sender, CancelEventArgs e)
        {
            if (tCodEstado.Text.Trim() != "")
            {
                string estado = "";
                if (TiendaNegocio.EstadoPartesAvisoCN.ExisteCodigo(tCodEstado.Text, out estado))
                {
                    // Only the finished state is rejected here; the message directs the user to
                    // the Finalizar Parte button, which is the only way offered to reach it.
                    if (int.Parse(tCodEstado.Text) != TiendaNegocio.EstadoPartesAvisoCN.EstadoFinalizado())
                    {
                        tEstado.Text = estado;
                    }
                    else
                    {
                        tCodEstado.Text = "0";
                        tEstado.Text = "Sin Estado";
                        MessageBox.Show("No se Puede seleccionar un estado finalizado, Finalize el Parte con el botón Finalizar Parte");
                    }
                }
                else
                {
                    mbox.msgbox("El código de estado de parte de aviso indicado no existe", false);
                    tCodEstado.Text = "0";
                    tEstado.Text = "Sin Estado";
                }
            }
            else
            {
                tCodEstado.Text = "0";
                tEstado.Text = "Sin Estado";
            }
        }

        /// <summary>
        /// Resets the form to a new notice. It creates the collection and its single item first,
        /// sets visit and creation dates to now and the place to "0", binds it, reloads the combos,
        /// the notice grid and the documents, and then resets the client, contract, work, section
        /// and delegation controls to their placeholders.
        /// </summary>
        private void nuevo()
        {
            erpPartesAvisoCollection1 = new BusinessObjects.ErpPartesAvisoCollection();
            parte = erpPartesAvisoCollection1.AddNew();
            if (modo_modal)    parte.ParteProblema = hmtlcita;
            textNotaInterna.Text = "";
            iniciado = -1;
           
                        
            parte.ParteFechavisita = DateTime.Now;
            parte.ParteFechaalta = DateTime.Now;
            parte.ParteLugar = "0";
            // The binding source is pointed at the new collection and reset before the dependent
            // loads, so they see the new notice.
            ERP_PARTESAVISO_BS.DataSource = erpPartesAvisoCollection1;
            ERP_PARTESAVISO_BS.ResetBindings(false);
            carga_combos_inicio();
            tDoc.Text = "";
            linkLabelpresup.Enabled = false;
            // iniciado is already -1 at this point, so no row of the reloaded grid is painted as
            // selected.
            CargaPartesAviso();
            refresca_documentos();
            tCodCliente.Focus();
            tCliente.Text = "Selecciona Cliente";
            edtdescontrato.Text = "Sin Contrato";
            EditContrato.Text = "0";            
            tCodObra.Text = "0";
            tObra.Text = "Sin Obra";
            tCodObra.Enabled = true;
            // DataSource is cleared before Items so that no bound list remains behind the emptied
            // section list.
            cmbapartados.DataSource = null;
            cmbapartados.Items.Clear();
            coddelega.Text = "0";
            nomdelega.Text = "Sin Delegación";
            id_pre = -1;
            string nom;
            // Shows as recorder the employee linked to the current dependency.
            TiendaNegocio.EmpleadosCN.Devuelve_datos_empleado(TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(mainSGI.DependActual), out nom);
            nomrecogido.Text = nom;
            // Looks up the state flagged estado_creacion = 1 as the initial state; if the result
            // is null or not an int the cast fails, the error is swallowed and ParteEstadoId keeps
            // its default.
            object o = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_id", "estado_creacion= 1");
            try { parte.ParteEstadoId = (int)o; } catch { }
            tCodEstado_Validating(this, new CancelEventArgs());
            rellena_empleados(parte);
            // Receives whatever tCodCliente holds at this point, since this method does not reset
            // that field's text.
            reinicia_datos_riesgo(tCodCliente.Text);
            // A second reset pushes the state id and the employees, set after the first binding,
            // to the bound controls.
            ERP_PARTESAVISO_BS.ResetBindings(false);
            tCodCliente.Focus();
        }


        /// <summary>
        /// Creates a new notice tied to contract contrato, following the same steps as nuevo and
        /// also setting ContratoFk. It then loads the contract's client (key 0 when ClienteFk is
        /// null), enters that client's code and validates it, and only then sets and validates the
        /// contract, so contract validation runs last, against the client just set.
        /// </summary>
        public void nuevoContrato(int contrato)
        {
            BusinessObjects.ErpServicios s = new BusinessObjects.ErpServicios();
            s.LoadByPrimaryKey(contrato);
            BusinessObjects.ErpCliente c = new BusinessObjects.ErpCliente();
            c.LoadByPrimaryKey(s.ClienteFk.GetValueOrDefault());
            // The client code is parsed as an int, so it must be numeric for this method to
            // continue.
            int cl=int.Parse(c.ClienteCodigo.ToString());

            erpPartesAvisoCollection1 = new BusinessObjects.ErpPartesAvisoCollection();
            parte = erpPartesAvisoCollection1.AddNew();
            textNotaInterna.Text = "";
            iniciado = -1;

            parte.ParteFechavisita = DateTime.Now;
            parte.ParteFechaalta = DateTime.Now;
            parte.ParteLugar = "0";
            parte.ContratoFk = contrato;
            ERP_PARTESAVISO_BS.DataSource = erpPartesAvisoCollection1;
            ERP_PARTESAVISO_BS.ResetBindings(false);
            carga_combos_inicio();
            tDoc.Text = "";
            linkLabelpresup.Enabled = false;
            CargaPartesAviso();
            refresca_documentos();
            tCodCliente.Focus();
            tCliente.Text = "Selecciona Cliente";
            edtdescontrato.Text = "Sin Contrato";
            EditContrato.Text = contrato.ToString();
            tCodObra.Text = "0";
            tObra.Text = "Sin Obra";
            tCodObra.Enabled = true;
            cmbapartados.DataSource = null;
            cmbapartados.Items.Clear();
            coddelega.Text = "0";
            nomdelega.Text = "Sin Delegación";
            id_pre = -1;
            string nom;
            TiendaNegocio.EmpleadosCN.Devuelve_datos_empleado(TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(mainSGI.DependActual), out nom);
            nomrecogido.Text = nom;
            object o = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_id", "estado_creacion= 1");
            try { parte.ParteEstadoId = (int)o; } catch { }
            tCodEstado_Validating(this, new CancelEventArgs());
            rellena_empleados(parte);
            reinicia_datos_riesgo(cl.ToString());
            ERP_PARTESAVISO_BS.ResetBindings(false);
            // Client text and validation come after ResetBindings so that rebinding does not
            // overwrite the values written here.
            tCodCliente.Text = cl.ToString();
            tCodCliente_Validating(this, new CancelEventArgs());
            // The contract text is written again after client validation and then validated, with
            // focus left on the contract field.
            EditContrato.Text = contrato.ToString();
            EditContrato_Validating(this, new CancelEventArgs());
            EditContrato.Focus();
        }


        /// <summary>
        /// Same reset as nuevo, but it seeds reinicia_datos_riesgo and tCodCliente with cltsoporte;
        /// unlike nuevoContrato it does not run client validation, only leaving focus on the client
        /// field.
        /// </summary>
        public void nuevoClt(int cltsoporte)
        {
            erpPartesAvisoCollection1 = new BusinessObjects.ErpPartesAvisoCollection();
            parte = erpPartesAvisoCollection1.AddNew();
            textNotaInterna.Text = "";
            iniciado = -1;

            parte.ParteFechavisita = DateTime.Now;
            parte.ParteFechaalta = DateTime.Now;
            parte.ParteLugar = "0";
            if (modo_modal) parte.ParteProblema = hmtlcita;
            ERP_PARTESAVISO_BS.DataSource = erpPartesAvisoCollection1;
            ERP_PARTESAVISO_BS.ResetBindings(false);
            carga_combos_inicio();
            tDoc.Text = "";
            linkLabelpresup.Enabled = false;
            CargaPartesAviso();
            refresca_documentos();
            tCodCliente.Focus();
            tCliente.Text = "Selecciona Cliente";
            edtdescontrato.Text = "Sin Contrato";
            EditContrato.Text = "0";          
            tCodObra.Text = "0";
            tObra.Text = "Sin Obra";
            tCodObra.Enabled = true;
            cmbapartados.DataSource = null;
            cmbapartados.Items.Clear();
            coddelega.Text = "0";
            nomdelega.Text = "Sin Delegación";
            id_pre = -1;
            string nom;
            TiendaNegocio.EmpleadosCN.Devuelve_datos_empleado(TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(mainSGI.DependActual), out nom);
            nomrecogido.Text = nom;
            object o = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_id", "estado_creacion= 1");
            try { parte.ParteEstadoId = (int)o; } catch { }
            tCodEstado_Validating(this, new CancelEventArgs());
            rellena_empleados(parte);
            reinicia_datos_riesgo(cltsoporte.ToString());
            ERP_PARTESAVISO_BS.ResetBindings(false);
            tCodCliente.Text = cltsoporte.ToString();
            tCodCliente.Focus();
        }

        /// <summary>
        /// Same reset as nuevo, but it moves no focus and leaves EditContrato's text and tCodObra's
        /// enabled state as they were.
        /// </summary>
        private void nuevo_sin_foco()
        {
            erpPartesAvisoCollection1 = new BusinessObjects.ErpPartesAvisoCollection();
            parte = erpPartesAvisoCollection1.AddNew();
            parte.ParteFechavisita = DateTime.Now;
            parte.ParteFechaalta = DateTime.Now;
            parte.ParteLugar = "0";
            if (modo_modal)    parte.ParteProblema = hmtlcita;
            textNotaInterna.Text = "";
            iniciado = -1;
            ERP_PARTESAVISO_BS.DataSource = erpPartesAvisoCollection1;
            ERP_PARTESAVISO_BS.ResetBindings(false);
            carga_combos_inicio();
            tDoc.Text = "";
            linkLabelpresup.Enabled = false;
            CargaPartesAviso();
            refresca_documentos();
            string nom;
            TiendaNegocio.EmpleadosCN.Devuelve_datos_empleado(TiendaNegocio.EmpleadosCN.Devuelve_Id_Empleado(mainSGI.DependActual), out nom);
            nomrecogido.Text = nom;            
            tCliente.Text = "Selecciona Cliente";
            edtdescontrato.Text = "Sin Contrato";            
            tCodObra.Text = "0";
            tObra.Text = "Sin Obra";
            cmbapartados.DataSource = null;
            cmbapartados.Items.Clear();
            coddelega.Text = "0";
            nomdelega.Text = "Sin Delegación";
            id_pre = -1;
            object o = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_id", "estado_creacion= 1");
            try { parte.ParteEstadoId = (int)o; } catch { }
            tCodEstado_Validating(this, new CancelEventArgs());
            rellena_empleados(parte);
            reinicia_datos_riesgo(tCodCliente.Text);

            ERP_PARTESAVISO_BS.ResetBindings(false);
        }

        /// <summary>
        /// Paints three columns: priority from the priority record, selection green when the row id
        /// equals iniciado, and state from estado_color. The priority and state columns load the
        /// notice by id each time a cell is drawn; any exception is swallowed, so that cell keeps
        /// its default look.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            
            if (e.Column == colprioridad)
            {
                try
                {

                    int id = ((int)(System.Int32)gridViewparte.GetRowCellValue(e.RowHandle, colParteId));
                    BusinessObjects.ErpPartesAviso p = new BusinessObjects.ErpPartesAviso();
                    p.LoadByPrimaryKey(id);

                    BusinessObjects.ErpPrioridadParte pp = new BusinessObjects.ErpPrioridadParte();
                    // A null priority key is loaded as 0.
                    pp.LoadByPrimaryKey(p.PartePrioridadFk.GetValueOrDefault());

                    // The colour is read as a 32-bit ARGB value: -65536 (0xFFFF0000) paints opaque
                    // red, and a missing colour gives 0, which is fully transparent.
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(pp.PrioridadColor.GetValueOrDefault()));
                    p = null;
                    pp = null;

                }
                catch
                {

                }
            }

            if (e.Column == colseleccion)
            {
                try
                {
                    
                    int id = ((int)(System.Int32)gridViewparte.GetRowCellValue(e.RowHandle, colParteId));
                    // Only the row whose id equals iniciado is highlighted; other rows keep the
                    // default colour.
                    if (iniciado == id)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Green;
                    }
                    
                }
                catch
                {

                }

            }
            
            if (e.Column == colestadoparte)
            {
                try
                {
                    int id = ((int)(System.Int32)gridViewparte.GetRowCellValue(e.RowHandle, colParteId));
                    BusinessObjects.ErpPartesAviso p = new BusinessObjects.ErpPartesAviso();
                    p.LoadByPrimaryKey(id);
                    string col = "";
                    // The state colour is queried by the notice's state id, with a null state id
                    // read as 0.
                    object o = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PARTESAVISO", "estado_color", "estado_id=" + p.ParteEstadoId.GetValueOrDefault().ToString());
                    try
                    {
                        // Any result that is not an int becomes "-1", which FromArgb turns into
                        // opaque white (0xFFFFFFFF).
                        if(o is int)
                        {
                            col = ((int)o).ToString();
                        }
                        else col = "-1";
                    }
                    catch { col = "-1"; }
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(col));
                    p = null;
                    
                }
                catch
                {

                }
            }
        }
        
        private void exportarAExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports gridControl1 through the shared helper, using the flags it expects.
            FuncionesComponentes.ExportaExcel(gridControl1, false, "", true);
        }
        
        /// <summary>
        /// For each of the five grids it first saves the current layout into that grid's stream and
        /// rewinds it, then fills the configuration menu with stored layouts and applies the
        /// default one through the grid's own click handler. Saving comes first so the layout in
        /// use before the default is applied is kept.
        /// </summary>
        private void recarga_vistas()
        {
            // Guardamos el xml de la vista actual del grid, ya que cambia tras cada recarga de datos
            gridViewparte.SaveLayoutToStream(strparte);
            strparte.Seek(0, System.IO.SeekOrigin.Begin);

            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridViewparte, listaConfiguracionesParte,   new System.EventHandler(listaConfiguraciones_Click_1), "");
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguracionesParte, new System.EventHandler(listaConfiguraciones_Click_1));




            // Guardamos el xml de la vista actual del grid, ya que cambia tras cada recarga de datos
            gridViewpresupuesto.SaveLayoutToStream(strpresupuestos);
            strpresupuestos.Seek(0, System.IO.SeekOrigin.Begin);
            
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridViewpresupuesto, listaConfiguracionesPresupuesto,   new System.EventHandler(listaConfiguraciones_Click_presupuesto), "");
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguracionesPresupuesto,   new System.EventHandler(listaConfiguraciones_Click_presupuesto));

            // Guardamos el xml de la vista actual del grid, ya que cambia tras cada recarga de datos
            gridViewobra.SaveLayoutToStream(strobras);
            strobras.Seek(0, System.IO.SeekOrigin.Begin);
            
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridViewobra, listaConfiguracionesobra,   new System.EventHandler(listaConfiguraciones_Click_obras), "");
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguracionesobra,   new System.EventHandler(listaConfiguraciones_Click_obras));

            // Guardamos el xml de la vista actual del grid, ya que cambia tras cada recarga de datos
            gridViewAlbaran.SaveLayoutToStream(stralbaranes);
            stralbaranes.Seek(0, System.IO.SeekOrigin.Begin);
            
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridViewAlbaran, listaConfiguracionesalbaranes,   new System.EventHandler(listaConfiguraciones_Click_albaranes), "");
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguracionesalbaranes,   new System.EventHandler(listaConfiguraciones_Click_albaranes));

            // Guardamos el xml de la vista actual del grid, ya que cambia tras cada recarga de datos
            gridViewfacturas.SaveLayoutToStream(strfacturas);
            strfacturas.Seek(0, System.IO.SeekOrigin.Begin);
            
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, gridViewfacturas, listaConfiguracionesfacturas,   new System.EventHandler(listaConfiguraciones_Click_facturas), "");
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguracionesfacturas,   new System.EventHandler(listaConfiguraciones_Click_facturas));

        }

        private void guardarVistaToolStripMenuItemMano_Click(object sender, EventArgs e)
        {

            // Stores the current notice-grid layout and passes the same handler, so a new menu
            // entry restores through listaConfiguraciones_Click_1.
            Genericas.Funciones_Estandar.guardaRegilla(this, gridViewparte, listaConfiguracionesParte, new System.EventHandler(listaConfiguraciones_Click_1), "");
        }

        /// <summary>
        /// Restores a stored layout on the notice grid. A null Tag does nothing; any other Tag
        /// first unchecks every entry, and only a non-empty Tag, parsed as the configuration id,
        /// loads the first row's layout bytes, restores them and checks the chosen item.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            

            // Obtenemos el menu seleccionado
            ToolStripMenuItem tsItem = (ToolStripMenuItem)sender;


            if (tsItem.Tag != null)
            {
                // Desmarcamos todos los items del menu
                foreach (ToolStripMenuItem item in listaConfiguracionesParte.DropDownItems)
                {
                    item.Checked = false;
                }

                // Si el tag ha sido relleno...
                if (tsItem.Tag.ToString() != "")
                {
                    //Recuperamos el xml de la vista
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA adapterUsu = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS dsUsu = new UsuarioDS();
                    // Loads the current user's row by login before the configuration is fetched.
                    adapterUsu.FillByLogin(dsUsu.ERP_USUARIO, EmpresaData.Usuario);


                    TiendaDatos.ConfiguracionRejillaDS dsConfVista = new TiendaDatos.ConfiguracionRejillaDS();

                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(dsConfVista, int.Parse(tsItem.Tag.ToString()));

                    // The layout is read from the configuration_rejilla_xml column of the first
                    // returned row, as bytes.
                    System.IO.MemoryStream memoryStream = new System.IO.MemoryStream((byte[])dsConfVista.ERP_CONFIGURACION_REJILLA.Rows[0][dsConfVista.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    // Seteamos la vista guardada al grid
                    gridViewparte.RestoreLayoutFromStream(memoryStream);

                    // Marcamos la opción del menú seleccionada
                    tsItem.Checked = true;

                }
            }


        }

        /// <summary>
        /// Same steps as listaConfiguraciones_Click_1, applied to gridViewpresupuesto and the
        /// listaConfiguracionesPresupuesto menu.
        /// </summary>
        private void listaConfiguraciones_Click_presupuesto(object sender, EventArgs e)
        {
           
            // Obtenemos el menu seleccionado
            ToolStripMenuItem tsItem = (ToolStripMenuItem)sender;
           

            if (tsItem.Tag != null)
            {
                // Desmarcamos todos los items del menu
                foreach (ToolStripMenuItem item in listaConfiguracionesPresupuesto.DropDownItems)
                {
                    item.Checked = false;
                }

                // Si el tag ha sido relleno...
                if (tsItem.Tag.ToString() != "")
                {
                    //Recuperamos el xml de la vista
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA adapterUsu = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS dsUsu = new UsuarioDS();
                    adapterUsu.FillByLogin(dsUsu.ERP_USUARIO, EmpresaData.Usuario);


                    TiendaDatos.ConfiguracionRejillaDS dsConfVista = new TiendaDatos.ConfiguracionRejillaDS();

                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(dsConfVista, int.Parse(tsItem.Tag.ToString()));

                    System.IO.MemoryStream memoryStream = new System.IO.MemoryStream((byte[])dsConfVista.ERP_CONFIGURACION_REJILLA.Rows[0][dsConfVista.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    // Seteamos la vista guardada al grid
                    gridViewpresupuesto.RestoreLayoutFromStream(memoryStream);

                    // Marcamos la opción del menú seleccionada
                    tsItem.Checked = true;

                }
            }
        }

        /// <summary>
        /// Same steps as listaConfiguraciones_Click_1, applied to gridViewobra and the
        /// listaConfiguracionesobra menu.
        /// </summary>
        private void listaConfiguraciones_Click_obras(object sender, EventArgs e)
        {
           
            // Obtenemos el menu seleccionado
            ToolStripMenuItem tsItem = (ToolStripMenuItem)sender;           


            if (tsItem.Tag != null)
            {
                // Desmarcamos todos los items del menu
                foreach (ToolStripMenuItem item in listaConfiguracionesobra.DropDownItems)
                {
                    item.Checked = false;
                }

                // Si el tag ha sido relleno...
                if (tsItem.Tag.ToString() != "")
                {
                    //Recuperamos el xml de la vista
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA adapterUsu = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS dsUsu = new UsuarioDS();
                    adapterUsu.FillByLogin(dsUsu.ERP_USUARIO, EmpresaData.Usuario);


                    TiendaDatos.ConfiguracionRejillaDS dsConfVista = new TiendaDatos.ConfiguracionRejillaDS();

                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(dsConfVista, int.Parse(tsItem.Tag.ToString()));

                    System.IO.MemoryStream memoryStream = new System.IO.MemoryStream((byte[])dsConfVista.ERP_CONFIGURACION_REJILLA.Rows[0][dsConfVista.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    // Seteamos la vista guardada al grid
                    gridViewobra.RestoreLayoutFromStream(memoryStream);

                    // Marcamos la opción del menú seleccionada
                    tsItem.Checked = true;

                }
            }
        }

        /// <summary>
        /// Same steps as listaConfiguraciones_Click_1, applied to gridViewAlbaran and the
        /// listaConfiguracionesalbaranes menu.
        /// </summary>
        private void listaConfiguraciones_Click_albaranes(object sender, EventArgs e)
        {
          

            // Obtenemos el menu seleccionado
            ToolStripMenuItem tsItem = (ToolStripMenuItem)sender;
           

            if (tsItem.Tag != null)
            {
                // Desmarcamos todos los items del menu
                foreach (ToolStripMenuItem item in listaConfiguracionesalbaranes.DropDownItems)
                {
                    item.Checked = false;
                }

                // Si el tag ha sido relleno...
                if (tsItem.Tag.ToString() != "")
                {
                    //Recuperamos el xml de la vista
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA adapterUsu = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS dsUsu = new UsuarioDS();
                    adapterUsu.FillByLogin(dsUsu.ERP_USUARIO, EmpresaData.Usuario);


                    TiendaDatos.ConfiguracionRejillaDS dsConfVista = new TiendaDatos.ConfiguracionRejillaDS();

                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(dsConfVista, int.Parse(tsItem.Tag.ToString()));

                    System.IO.MemoryStream memoryStream = new System.IO.MemoryStream((byte[])dsConfVista.ERP_CONFIGURACION_REJILLA.Rows[0][dsConfVista.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

                    // Seteamos la vista guardada al grid
                    gridViewAlbaran.RestoreLayoutFromStream(memoryStream);

                    // Marcamos la opción del menú seleccionada
                    tsItem.Checked = true;

                }
            }
        }
    }
}
