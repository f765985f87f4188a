/*
 * Shows the cost templates in a read-only grid and lets the user create, open, delete, filter and
 * export them, and save or reapply named grid layouts for each user. Load fills plantillaCostoDS1
 * through CargaPCosto, then builds the layouts menu and applies the user's default layout.
 * bEsFiltrado and sFiltradoObras, set by tsbFiltro_Click, decide which query CargaPCosto runs; the
 * new, delete and card-change paths all reload through it. Layouts are stored as serialized grid
 * bytes keyed by window name, grid name and the user id looked up from the current login.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraEditors;
using TiendaComun;


namespace galriVik.Obras
{
    /// <summary>
    /// Ventana de Listado de Plantillas de Costo
    /// </summary>

    public class frmListadoPCosto : ControlFormulario.FormBase
    {
        /// <summary>
        /// Read-only grid bound to ERP_PLANTILLASCOSTO_BS; its Name is part of the key under which
        /// layouts are saved and looked up.
        /// </summary>
        private DataGridView dgListaProy;
        /// <summary>
        /// Binds to the ERP_VISTA_PLANTILLAS_OBRAS table of plantillaCostoDS1, so Current is a view
        /// row and not an ERP_PLANTILLA_COSTO row.
        /// </summary>
        private BindingSource ERP_PLANTILLASCOSTO_BS;
        private BindingNavigator ERP_PLANTILLASCOSTO_BindingNavigator;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton bNuevo;
        private ToolStripButton btnexportar;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsbFiltro;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem cargarVistaToolStripMenuItem;
        /// <summary>
        /// Dropdown rebuilt from the stored layouts by rellenaListaConfiguraciones; each child
        /// item's Tag holds a configuration id as a string.
        /// </summary>
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        /// <summary>
        /// Shared data set filled by CargaPCosto; bNuevo also adds its new row to the
        /// ERP_PLANTILLA_COSTO table here.
        /// </summary>
        private TiendaDatos.PlantillaCostoDS plantillaCostoDS1;
        private ToolStripButton bBorrar;
        private DataGridViewTextBoxColumn pcostofechaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pcostoidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pcostodescDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pcosto_codcliente;
        private DataGridViewTextBoxColumn cliente_nombre;
        private DataGridViewTextBoxColumn obra_Codigo;
        private DataGridViewTextBoxColumn obra_nombre;
        private DataGridViewTextBoxColumn pcostounidadesDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pcostocostoDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn pcosto_cerrada;
        
        /// <summary>
        /// Sets StartPosition to CenterScreen; it has to run before ShowDialog because the start
        /// position is only applied when the form is first shown.
        /// </summary>
        void posicionForm(object formu, bool centrado)
        {
            Form form = (Form)formu;
            form.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// True when a search text is active; CargaPCosto reads it to pick the filtered load and to
        /// check the filter button.
        /// </summary>
        private bool bEsFiltrado = false;
        /// <summary>
        /// Last search text; tsbFiltro_Click shows it as the default so the user can edit or clear
        /// it.
        /// </summary>
        private string sFiltradoObras = "";
        public bool modo_nuevo = false;
        /// <summary>
        /// Id of the template last opened in the card, or -1 after bNuevo; RecargaUI uses it to
        /// choose which row to select after reloading.
        /// </summary>
        int iPcosto = 0;
        private System.ComponentModel.IContainer components = null;

        public frmListadoPCosto()
        {
            InitializeComponent();
		}

        #region Eventos formulario, Cargas y Filtrados

        /// <summary>
        /// Data is loaded first, then the layouts menu is built, and the default layout is applied
        /// last, once the grid is already bound.
        /// </summary>
        private void frmListadoPCosto_Load(object sender, EventArgs e)
        {
            CargaPCosto();
            rellenaListaConfiguraciones();
            cargarCondefecto();
        }

        /// <summary>
        /// The wait cursor covers the load; the button's checked state always follows bEsFiltrado,
        /// so the toolbar shows whether the list is filtered.
        /// </summary>
        private void CargaPCosto()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            if (this.bEsFiltrado)
            {
                this.tsbFiltro.Checked = true;
                TiendaNegocio.PlantillaCostoCN.CargarPlantillasVista(plantillaCostoDS1, sFiltradoObras);
            }
            else
            {
                   tsbFiltro.Checked = false;
                   TiendaNegocio.PlantillaCostoCN.CargarPlantillasVista(plantillaCostoDS1);   
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
            dgListaProy.Focus();
        }

        #endregion


        #region Personalizar Rejilla

        /// <summary>
        /// Saves the grid's current layout under a name the user types, as a new configuration row,
        /// and optionally makes it the default. An empty name skips saving and shows a notice.
        /// </summary>
        private void guardaRegilla(Form ventana, DataGridView dvl)
        {
            string final = galriVik.Genericas.InputBox.showInputBox("Configuración de rejilla",
                "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);


            if (final != "")
            {

                TiendaDatos.ConfiguracionRejillaDS confDS = new TiendaDatos.ConfiguracionRejillaDS();
                // The grid layout is serialized to bytes here, before any lookup, and the bytes
                // are stored as is in the configuration row.
                byte[] byt = TiendaComun.Funciones.escribeXML(dvl);
                TiendaDatos.UsuarioDSTableAdapters.UsuarioDA udaTables = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                TiendaDatos.UsuarioDS usuariods = new TiendaDatos.UsuarioDS();
                bool defecto = false;

                // Looks up the user by the current login; the Rows[0] accesses below need at least
                // one match, or they throw.
                udaTables.FillByLogin(usuariods.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);



                // Existing configurations for this grid and user are loaded into confDS, so the
                // new row is added next to them and saved in the same data set.
                TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguraciones(confDS, ventana.Name, dvl.Name, usuariods.ERP_USUARIO.Rows[0][usuariods.ERP_USUARIO.usuario_idColumn].ToString());

                TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow rej = confDS.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();

                // New layouts are always stored as non-default; default status is only set below,
                // and only if the user answers Yes.
                rej.configuracion_rejilla_defecto = defecto;
                rej.configuracion_rejilla_nombre = final;
                rej.configuracion_rejilla_rejilla = dvl.Name;
                rej.configuracion_rejilla_usuario = usuariods.ERP_USUARIO[0].usuario_id;
                rej.configuracion_rejilla_ventana = this.Name;
                rej.configuracion_rejilla_xml = byt;
                confDS.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(rej);
                TiendaNegocio.ConfiguracionRejillaCN.guardarConfiguracion(confDS);

                if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Reads rej.ID_CONFIGURACION after guardarConfiguracion has run, so
                    // establecerDefecto receives whatever id the row holds once saved.
                    TiendaNegocio.ConfiguracionRejillaCN.establecerDefecto(confDS, rej.ID_CONFIGURACION);
                }
                // Rebuilt so the new name, and a possible default marker, appear in the menu.
                rellenaListaConfiguraciones();
            }
            else
            {
                MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Clears and rebuilds the layouts menu from the stored configurations for this window,
        /// grid and user. Running it again after each change keeps the menu in step with storage.
        /// </summary>
        private void rellenaListaConfiguraciones()
        {
            listaConfiguraciones.DropDownItems.Clear();
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA udaTables = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS usuariods = new TiendaDatos.UsuarioDS();

            udaTables.FillByLogin(usuariods.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);



            TiendaDatos.ConfiguracionRejillaDS confDS = new TiendaDatos.ConfiguracionRejillaDS();
            TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguraciones(confDS, this.Name, dgListaProy.Name, usuariods.ERP_USUARIO.Rows[0][usuariods.ERP_USUARIO.usuario_idColumn].ToString());
            foreach (TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow row in confDS.ERP_CONFIGURACION_REJILLA)
            {

                ToolStripItem item;

                // The default layout is shown with a " ( Predeterminada )" suffix; the stored name
                // does not change.
                if (row.configuracion_rejilla_defecto)
                {
                    item = listaConfiguraciones.DropDownItems.Add(row.configuracion_rejilla_nombre + " ( Predeterminada )");
                }
                else
                {
                    item = listaConfiguraciones.DropDownItems.Add(row.configuracion_rejilla_nombre);

                }
                // The id is kept as a string in Tag; listaConfiguraciones_Click_1 parses it back
                // with int.Parse.
                item.Tag = row.ID_CONFIGURACION.ToString();
                // The click handler casts the sender and every item in this dropdown to
                // ToolStripMenuItem, so only menu items should be added here.
                item.Click += new EventHandler(listaConfiguraciones_Click_1);
            }
        }

        /// <summary>
        /// Applies the clicked stored layout to the grid and marks it as the only checked item.
        /// Items with no Tag, or an empty Tag, do nothing.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, System.EventArgs e)
        {

            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Tag != null)
            {
                foreach (ToolStripMenuItem item1 in listaConfiguraciones.DropDownItems)
                {
                    // Clears every check mark before a tag is tested, so a click on an item with
                    // an empty Tag leaves no item checked.
                    item1.Checked = false;
                }
                if (item.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA udaTables = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usuariods = new TiendaDatos.UsuarioDS();

                    udaTables.FillByLogin(usuariods.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS confDS = new TiendaDatos.ConfiguracionRejillaDS();

                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(confDS, int.Parse(item.Tag.ToString()));

                    // Rows[0] assumes the id still exists; the saved bytes are applied to
                    // dgListaProy through leeXML.
                    TiendaComun.Funciones.leeXML(dgListaProy, new DataGridViewTextBoxColumn(), (byte[])confDS.ERP_CONFIGURACION_REJILLA.Rows[0][confDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    item.Checked = true;
                }

            }


        }

        /// <summary>
        /// Applies the user's default layout, if one exists; with no default, obtenerDefecto
        /// returns null and the designer layout stays.
        /// </summary>
        private void cargarCondefecto()
        {
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA udaTables = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS usuariods = new TiendaDatos.UsuarioDS();

            udaTables.FillByLogin(usuariods.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
            TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow row = TiendaNegocio.ConfiguracionRejillaCN.obtenerDefecto(this.Name, dgListaProy.Name, usuariods.ERP_USUARIO[0].usuario_id);

            if (row != null)
            {
                TiendaComun.Funciones.leeXML(dgListaProy, new DataGridViewTextBoxColumn(), (byte[])row.configuracion_rejilla_xml);
            }
        }

        /// <summary>
        /// Opens the layout picker for this grid and user; on OK it loads the chosen configuration
        /// by id and applies its bytes to the grid.
        /// </summary>
        private void cargarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA udaTables = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS usuariods = new TiendaDatos.UsuarioDS();

            udaTables.FillByLogin(usuariods.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);


            galriVik.Genericas.frmCargaConfiguracion frmCfg = new galriVik.Genericas.frmCargaConfiguracion(this, dgListaProy, usuariods.ERP_USUARIO.Rows[0][usuariods.ERP_USUARIO.usuario_idColumn].ToString());

            if (frmCfg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                TiendaDatos.ConfiguracionRejillaDS confDS = new TiendaDatos.ConfiguracionRejillaDS();
                TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(confDS, frmCfg.configuracion);

                TiendaComun.Funciones.leeXML(dgListaProy, new DataGridViewTextBoxColumn(), (byte[])confDS.ERP_CONFIGURACION_REJILLA.Rows[0][confDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
            }

            frmCfg.Dispose();
            // Runs whatever the dialog result, so the menu matches the stored list once the picker
            // has closed.
            rellenaListaConfiguraciones();
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The column selector receives the data set, the grid, this form and the
            // ERP_PLANTILLA_COSTO table name.
            galriVik.Genericas.frmSelectorColumnas frm = new
            galriVik.Genericas.frmSelectorColumnas(plantillaCostoDS1, dgListaProy, this, plantillaCostoDS1.ERP_PLANTILLA_COSTO.TableName);
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            guardaRegilla(this, dgListaProy);
        }
        #endregion

        #region Barra de herramientas y controles del formulario

        private void btnexportar_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportarExcel(dgListaProy);
        }

        private void dgListaProy_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Adds a blank template row (certification 1, current date) to the shared data set and
        /// edits it in the card. If the card does not return OK, the row is deleted, and a row that
        /// is still only added is removed from the table at once. The list is reloaded in either
        /// case.
        /// </summary>
        private void bNuevo_Click(object sender, EventArgs e)
        {
            // -1 marks creation, so a later RecargaUI selects the last row and does not search for
            // an id.
            iPcosto = -1;

            TiendaDatos.PlantillaCostoDS.ERP_PLANTILLA_COSTORow row = plantillaCostoDS1.ERP_PLANTILLA_COSTO.NewERP_PLANTILLA_COSTORow();
            row.pcosto_cert_actual = 1;
            row.pcosto_fecha = DateTime.Now;
            plantillaCostoDS1.ERP_PLANTILLA_COSTO.AddERP_PLANTILLA_COSTORow(row);
            
            frmFichaPCosto frm = new frmFichaPCosto(row, false);
            posicionForm(frm, true);
            frm.ShowDialog(this);
            if (frm.DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                row.Delete();
            }
            frm.Dispose();

            CargaPCosto();
        }

        /// <summary>
        /// Handler for the card's CambioDatos event: reloads the list, then reselects the edited
        /// template. Find returns the index of the first row whose pcosto_id equals iPcosto, or -1
        /// when no row matches.
        /// </summary>
        void RecargaUI(object sender, EventArgs e)
        {
            CargaPCosto();

            if (iPcosto != -1)
            {
                ERP_PLANTILLASCOSTO_BS.Position = ERP_PLANTILLASCOSTO_BS.Find(plantillaCostoDS1.ERP_PLANTILLA_COSTO.pcosto_idColumn.ColumnName, (object)iPcosto);
            }
            else
            {
                // For a new template this moves to index Count - 1 of the ERP_PLANTILLA_COSTO
                // table; with 5 rows it selects position 4.
                ERP_PLANTILLASCOSTO_BS.Position = plantillaCostoDS1.ERP_PLANTILLA_COSTO.Count -1;
            }

        }

        /// <summary>
        /// Asks for a search text with the previous one as default. Any non-empty text turns the
        /// filter on, and an empty answer turns it off; both cases reload.
        /// </summary>
        private void tsbFiltro_Click(object sender, EventArgs e)
        {
            sFiltradoObras = galriVik.Genericas.InputBox.showInputBox("Búsqueda de Obras", "Especifique el criterio de búsqueda:", sFiltradoObras, 50, false, false, false, false);
            if (this.sFiltradoObras != "")
            {
                this.bEsFiltrado = true;
            }
            else
            {
                this.bEsFiltrado = false;
            }
            CargaPCosto();

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Maps the keys from TiendaComun.KeyData and the Ctrl+P, Ctrl+G and Ctrl+C shortcuts to
        /// the same handlers the toolbar and menu items use. Escape closes the form, but the later
        /// checks still run for that key.
        /// </summary>
        private void frmListadoPCosto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

            if (e.KeyCode == TiendaComun.KeyData.tbusca)
            {
                tsbFiltro_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == TiendaComun.KeyData.tnuevo)
            {
                bNuevo_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == TiendaComun.KeyData.texporta)
            {
                btnexportar_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == TiendaComun.KeyData.timprime)
            {
                bImprimir_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == TiendaComun.KeyData.telimina)
            {
                bBorrar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.Control)
            {
                if (e.KeyCode == Keys.P)
                {
                    personalizarVistaToolStripMenuItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }

                if (e.KeyCode == Keys.G)
                {
                    guardarVistaToolStripMenuItem_Click(sender, e);
                    e.Handled = true;
                }

                if (e.KeyCode == Keys.C)
                {
                    cargarVistaToolStripMenuItem_Click(sender, e);
                    e.Handled = true;
                }
            }

        
        }

        private void bImprimir_Click(object sender, EventArgs e)
        {
           
        }
        #endregion

        #region Gestion de Usuario

        /// <summary>
        /// Opens the card for the selected template. The view row only supplies pcosto_id; the full
        /// ERP_PLANTILLA_COSTO row is loaded into a separate data set, and [0] assumes it is found.
        /// </summary>
        private void FichaProy()
        {
            TiendaDatos.PlantillaCostoDS.ERP_VISTA_PLANTILLAS_OBRASRow row =
            (TiendaDatos.PlantillaCostoDS.ERP_VISTA_PLANTILLAS_OBRASRow)((DataRowView)ERP_PLANTILLASCOSTO_BS.Current).Row;
            TiendaDatos.PlantillaCostoDS pligDS = new TiendaDatos.PlantillaCostoDS();
            TiendaNegocio.PlantillaCostoCN.CargarPlantilla(pligDS, row.pcosto_id);
            TiendaDatos.PlantillaCostoDS.ERP_PLANTILLA_COSTORow rowfi= pligDS.ERP_PLANTILLA_COSTO[0];  

            // Stored before the card opens, so RecargaUI can find this template again after a
            // reload.
            iPcosto = row.pcosto_id;
            
            frmFichaPCosto frm = new frmFichaPCosto(rowfi, false);
            // Changes made in the card come back through CambioDatos, which reloads and reselects
            // the row while the dialog is still open.
            frm.CambioDatos += new EventHandler(RecargaUI);
            posicionForm(frm, true);
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void dgListaProy_DoubleClick(object sender, EventArgs e)
        {
            if (ERP_PLANTILLASCOSTO_BS.Current != null)
                FichaProy();
        }

        private void dgListaProy_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter opens the selected template; the key is marked handled even when no row is
            // current.
            if (e.KeyCode == Keys.Return)
            {
                if (ERP_PLANTILLASCOSTO_BS.Current != null)
                    FichaProy();
                e.Handled = true;
            }
        }
        #endregion

        private void bindingNavigatorMoveLastItem_Click(object sender, EventArgs e)
        {

        }

       
    
    
        /// <summary>
        /// Deletes the selected template after confirmation, but only when it has no certifications
        /// for its work. The full row is loaded by id, deleted, saved through ActualizarDatos, and
        /// then the list is reloaded. When certifications exist, nothing is deleted and a message
        /// is shown.
        /// </summary>
        private void bBorrar_Click(object sender, EventArgs e)
        {
            if (this.ERP_PLANTILLASCOSTO_BS.Current != null)
            {
                if (mbox.msgbox("¿Desea eliminar la plantilla seleccionada?",
                    "Atención",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    TiendaDatos.PlantillaCostoDS.ERP_VISTA_PLANTILLAS_OBRASRow row =
                        (TiendaDatos.PlantillaCostoDS.ERP_VISTA_PLANTILLAS_OBRASRow)((DataRowView)ERP_PLANTILLASCOSTO_BS.Current).Row;
                    TiendaDatos.PlantillaCostoDS pDS = new TiendaDatos.PlantillaCostoDS();
                    TiendaNegocio.PlantillaCostoCN.CargarPlantilla(pDS, row.pcosto_id);

                    TiendaDatos.PlantillaCostoDS.ERP_PLANTILLA_COSTORow pRow = pDS.ERP_PLANTILLA_COSTO[0];

                    // The check uses the template's work key and its id, both read from the
                    // freshly loaded row and not from the grid's view row.
                    if (!TiendaNegocio.CertificacionCN.TieneCertificacionesLaPlantilla(pRow.pcosto_obra_fk, pRow.pcosto_id))
                    {
                        pRow.Delete();
                        TiendaNegocio.PlantillaCostoCN.ActualizarDatos(pDS);

                        this.CargaPCosto();
                    }
                    else
                        mbox.msgbox("La plantilla no puede eliminarse ya que tiene certificaciones", false);
                }
            }
        }


        /// <summary>
        /// Disposes the designer container, and with it the binding source and the navigator,
        /// before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent

        /// <summary>
        /// Inicialización del componente, generado por el diseñador
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoPCosto));
            this.dgListaProy = new System.Windows.Forms.DataGridView();
            this.pcostofechaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pcostoidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pcostodescDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pcosto_codcliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cliente_nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.obra_Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.obra_nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pcostounidadesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pcostocostoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pcosto_cerrada = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ERP_PLANTILLASCOSTO_BS = new System.Windows.Forms.BindingSource(this.components);
            this.plantillaCostoDS1 = new TiendaDatos.PlantillaCostoDS();
            this.ERP_PLANTILLASCOSTO_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.bBorrar = new System.Windows.Forms.ToolStripButton();
            this.btnexportar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFiltro = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cargarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaProy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PLANTILLASCOSTO_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plantillaCostoDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PLANTILLASCOSTO_BindingNavigator)).BeginInit();
            this.ERP_PLANTILLASCOSTO_BindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.dgListaProy);
            this.gradientPanel1.Controls.Add(this.ERP_PLANTILLASCOSTO_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1061, 595);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_PLANTILLASCOSTO_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgListaProy, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(1061, 33);
            this.lblTitulo.Text = "Listado Plantillas de Costo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1061, 595);
            // 
            // dgListaProy
            // 
            this.dgListaProy.AllowUserToAddRows = false;
            this.dgListaProy.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.dgListaProy.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgListaProy.AutoGenerateColumns = false;
            this.dgListaProy.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgListaProy.BackgroundColor = System.Drawing.Color.White;
            this.dgListaProy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pcostofechaDataGridViewTextBoxColumn,
            this.pcostoidDataGridViewTextBoxColumn,
            this.pcostodescDataGridViewTextBoxColumn,
            this.pcosto_codcliente,
            this.cliente_nombre,
            this.obra_Codigo,
            this.obra_nombre,
            this.pcostounidadesDataGridViewTextBoxColumn,
            this.pcostocostoDataGridViewTextBoxColumn,
            this.pcosto_cerrada});
            this.dgListaProy.DataSource = this.ERP_PLANTILLASCOSTO_BS;
            this.dgListaProy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgListaProy.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgListaProy.GridColor = System.Drawing.Color.White;
            this.dgListaProy.Location = new System.Drawing.Point(0, 33);
            this.dgListaProy.MultiSelect = false;
            this.dgListaProy.Name = "dgListaProy";
            this.dgListaProy.ReadOnly = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dgListaProy.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgListaProy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgListaProy.Size = new System.Drawing.Size(1061, 523);
            this.dgListaProy.TabIndex = 31;
            this.dgListaProy.DoubleClick += new System.EventHandler(this.dgListaProy_DoubleClick);
            this.dgListaProy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgListaProy_KeyDown);
            this.dgListaProy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgListaProy_KeyUp);
            // 
            // pcostofechaDataGridViewTextBoxColumn
            // 
            this.pcostofechaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.pcostofechaDataGridViewTextBoxColumn.DataPropertyName = "pcosto_fecha";
            this.pcostofechaDataGridViewTextBoxColumn.HeaderText = "Fecha";
            this.pcostofechaDataGridViewTextBoxColumn.Name = "pcostofechaDataGridViewTextBoxColumn";
            this.pcostofechaDataGridViewTextBoxColumn.ReadOnly = true;
            this.pcostofechaDataGridViewTextBoxColumn.Width = 61;
            // 
            // pcostoidDataGridViewTextBoxColumn
            // 
            this.pcostoidDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.pcostoidDataGridViewTextBoxColumn.DataPropertyName = "pcosto_id";
            this.pcostoidDataGridViewTextBoxColumn.HeaderText = "Núm.";
            this.pcostoidDataGridViewTextBoxColumn.Name = "pcostoidDataGridViewTextBoxColumn";
            this.pcostoidDataGridViewTextBoxColumn.ReadOnly = true;
            this.pcostoidDataGridViewTextBoxColumn.Width = 57;
            // 
            // pcostodescDataGridViewTextBoxColumn
            // 
            this.pcostodescDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.pcostodescDataGridViewTextBoxColumn.DataPropertyName = "pcosto_desc";
            this.pcostodescDataGridViewTextBoxColumn.HeaderText = "Descripción";
            this.pcostodescDataGridViewTextBoxColumn.Name = "pcostodescDataGridViewTextBoxColumn";
            this.pcostodescDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // pcosto_codcliente
            // 
            this.pcosto_codcliente.DataPropertyName = "pcosto_codcliente";
            this.pcosto_codcliente.HeaderText = "Cód.Cliente";
            this.pcosto_codcliente.Name = "pcosto_codcliente";
            this.pcosto_codcliente.ReadOnly = true;
            // 
            // cliente_nombre
            // 
            this.cliente_nombre.DataPropertyName = "cliente_nombre";
            this.cliente_nombre.HeaderText = "Cliente";
            this.cliente_nombre.Name = "cliente_nombre";
            this.cliente_nombre.ReadOnly = true;
            // 
            // obra_Codigo
            // 
            this.obra_Codigo.DataPropertyName = "obra_Codigo";
            this.obra_Codigo.HeaderText = "Cód.Obra";
            this.obra_Codigo.Name = "obra_Codigo";
            this.obra_Codigo.ReadOnly = true;
            // 
            // obra_nombre
            // 
            this.obra_nombre.DataPropertyName = "obra_nombre";
            this.obra_nombre.HeaderText = "Obra";
            this.obra_nombre.Name = "obra_nombre";
            this.obra_nombre.ReadOnly = true;
            // 
            // pcostounidadesDataGridViewTextBoxColumn
            // 
            this.pcostounidadesDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.pcostounidadesDataGridViewTextBoxColumn.DataPropertyName = "pcosto_unidades";
            dataGridViewCellStyle2.Format = "N2";
            this.pcostounidadesDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.pcostounidadesDataGridViewTextBoxColumn.HeaderText = "Unidades";
            this.pcostounidadesDataGridViewTextBoxColumn.Name = "pcostounidadesDataGridViewTextBoxColumn";
            this.pcostounidadesDataGridViewTextBoxColumn.ReadOnly = true;
            this.pcostounidadesDataGridViewTextBoxColumn.Width = 76;
            // 
            // pcostocostoDataGridViewTextBoxColumn
            // 
            this.pcostocostoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.pcostocostoDataGridViewTextBoxColumn.DataPropertyName = "pcosto_costo";
            dataGridViewCellStyle4.Format = "C4";
            this.pcostocostoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.pcostocostoDataGridViewTextBoxColumn.HeaderText = "P.Costo";
            this.pcostocostoDataGridViewTextBoxColumn.Name = "pcostocostoDataGridViewTextBoxColumn";
            this.pcostocostoDataGridViewTextBoxColumn.ReadOnly = true;
            this.pcostocostoDataGridViewTextBoxColumn.Width = 70;
            // 
            // pcosto_cerrada
            // 
            this.pcosto_cerrada.DataPropertyName = "pcosto_cerrada";
            this.pcosto_cerrada.HeaderText = "Cerrada";
            this.pcosto_cerrada.Name = "pcosto_cerrada";
            this.pcosto_cerrada.ReadOnly = true;
            // 
            // ERP_PLANTILLASCOSTO_BS
            // 
            this.ERP_PLANTILLASCOSTO_BS.DataMember = "ERP_VISTA_PLANTILLAS_OBRAS";
            this.ERP_PLANTILLASCOSTO_BS.DataSource = this.plantillaCostoDS1;
            // 
            // plantillaCostoDS1
            // 
            this.plantillaCostoDS1.DataSetName = "PlantillaCostoDS";
            this.plantillaCostoDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ERP_PLANTILLASCOSTO_BindingNavigator
            // 
            this.ERP_PLANTILLASCOSTO_BindingNavigator.AddNewItem = null;
            this.ERP_PLANTILLASCOSTO_BindingNavigator.BindingSource = this.ERP_PLANTILLASCOSTO_BS;
            this.ERP_PLANTILLASCOSTO_BindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.ERP_PLANTILLASCOSTO_BindingNavigator.DeleteItem = null;
            this.ERP_PLANTILLASCOSTO_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_PLANTILLASCOSTO_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bNuevo,
            this.bBorrar,
            this.btnexportar,
            this.toolStripSeparator3,
            this.tsbFiltro,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1,
            this.listaConfiguraciones,
            this.toolStripSeparator1,
            this.bSalir});
            this.ERP_PLANTILLASCOSTO_BindingNavigator.Location = new System.Drawing.Point(0, 556);
            this.ERP_PLANTILLASCOSTO_BindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.ERP_PLANTILLASCOSTO_BindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.ERP_PLANTILLASCOSTO_BindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.ERP_PLANTILLASCOSTO_BindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.ERP_PLANTILLASCOSTO_BindingNavigator.Name = "ERP_PLANTILLASCOSTO_BindingNavigator";
            this.ERP_PLANTILLASCOSTO_BindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.ERP_PLANTILLASCOSTO_BindingNavigator.Size = new System.Drawing.Size(1061, 39);
            this.ERP_PLANTILLASCOSTO_BindingNavigator.TabIndex = 30;
            this.ERP_PLANTILLASCOSTO_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 36);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = global::galriVik.Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = global::galriVik.Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 39);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = global::galriVik.Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = global::galriVik.Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bNuevo
            // 
            this.bNuevo.Image = global::galriVik.Resource22.document_new;
            this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new System.Drawing.Size(89, 36);
            this.bNuevo.Text = "F10 Nuevo";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // bBorrar
            // 
            this.bBorrar.Image = global::galriVik.Resource22.process_stop;
            this.bBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBorrar.Name = "bBorrar";
            this.bBorrar.RightToLeftAutoMirrorImage = true;
            this.bBorrar.Size = new System.Drawing.Size(80, 36);
            this.bBorrar.Text = "F9 Borrar";
            this.bBorrar.Click += new System.EventHandler(this.bBorrar_Click);
            // 
            // btnexportar
            // 
            this.btnexportar.Image = global::galriVik.Resource22.x_office_spreadsheet;
            this.btnexportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnexportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnexportar.Name = "btnexportar";
            this.btnexportar.Size = new System.Drawing.Size(120, 36);
            this.btnexportar.Text = "F7 Exportar Excel";
            this.btnexportar.Click += new System.EventHandler(this.btnexportar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbFiltro
            // 
            this.tsbFiltro.Image = global::galriVik.Resource22.system_search;
            this.tsbFiltro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFiltro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFiltro.Name = "tsbFiltro";
            this.tsbFiltro.Size = new System.Drawing.Size(84, 36);
            this.tsbFiltro.Text = "F12 Filtrar";
            this.tsbFiltro.Click += new System.EventHandler(this.tsbFiltro_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.personalizarVistaToolStripMenuItem,
            this.guardarVistaToolStripMenuItem,
            this.cargarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource22.format_indent_less;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(134, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // cargarVistaToolStripMenuItem
            // 
            this.cargarVistaToolStripMenuItem.Name = "cargarVistaToolStripMenuItem";
            this.cargarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.cargarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.cargarVistaToolStripMenuItem.Text = "Cargar vista";
            this.cargarVistaToolStripMenuItem.Click += new System.EventHandler(this.cargarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Image = global::galriVik.Resource22.format_justify_fill;
            this.listaConfiguraciones.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.Size = new System.Drawing.Size(81, 39);
            this.listaConfiguraciones.Text = "Vistas";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // frmListadoPCosto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1061, 595);
            this.Name = "frmListadoPCosto";
            this.Text = "Listado Plantillas de Costo";
            this.Titulo = "Listado Plantillas de Costo";
            this.Load += new System.EventHandler(this.frmListadoPCosto_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoPCosto_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgListaProy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PLANTILLASCOSTO_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plantillaCostoDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PLANTILLASCOSTO_BindingNavigator)).EndInit();
            this.ERP_PLANTILLASCOSTO_BindingNavigator.ResumeLayout(false);
            this.ERP_PLANTILLASCOSTO_BindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }


}
