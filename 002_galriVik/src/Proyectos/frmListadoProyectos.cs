/*
 * Lists projects in a read-only grid and lets the user filter them, open one for editing, create
 * one, export the grid and save or restore named column layouts. CargaProyectos refills the typed
 * dataset behind the binding source, either with every project or with only those matching the
 * text kept in sFiltradoProyectos, depending on bEsFiltrado. Column layouts are stored as XML
 * bytes through ConfiguracionRejillaCN, keyed by form name, grid name and the user id. Each layout
 * method looks up that id again from the login in EmpresaData.Usuario. On load the data is bound
 * first, then the "Vistas" menu is built, then the user's default layout, if any, is applied. The
 * form's KeyUp handler maps shortcut keys onto the same handlers the toolbar buttons use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using ControlFormulario;
using TiendaNegocio;
using TiendaDatos;
using TiendaComun;
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting;
using galriVik.Genericas;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Proyectos
{
    public class frmListadoProyectos : FormBase
    {
        /// <summary>
        /// When true, CargaProyectos loads through CargarProyectosFiltro with sFiltradoProyectos
        /// and shows the filter button as checked. When false, it loads every project.
        /// </summary>
        private bool bEsFiltrado = false;
        /// <summary>
        /// Last search text typed by the user. It pre-fills the next filter prompt, so the user can
        /// edit or clear the previous criterion.
        /// </summary>
        private string sFiltradoProyectos = "";
        public bool modo_nuevo = false;

        /// <summary>
        /// Places the given form at the centre of the screen when it opens. The boolean argument
        /// does not change the result.
        /// </summary>
        private void posicionForm(Object formu, bool centrado)
        {
            ((Form)formu).StartPosition = FormStartPosition.CenterScreen;
        }

        public frmListadoProyectos()
        {
           
            InitializeComponent();

            // Keeps the grid from adding a column for every dataset field, so only the designer's
            // five bound columns are shown.
            dgListaProy.AutoGenerateColumns = false;
        
        }

        /// <summary>
        /// Order matters: data is bound first, then the "Vistas" menu is rebuilt, and the stored
        /// default layout is applied last to the populated grid.
        /// </summary>
        private void frmListadoProyectos_Load(object sender, EventArgs e)
        {
            dgListaProy.AutoGenerateColumns = false;
            CargaProyectos();

            rellenaListaConfiguraciones();
            cargarCondefecto();
        }

        /// <summary>
        /// Reloads the project list from scratch. Clearing proyectosDS1 first stops rows from a
        /// previous load or a previous filter from staying in the table. The filter button's
        /// checked state is synced with bEsFiltrado on every call, and the binding source and grid
        /// are re-pointed at the refreshed dataset.
        /// </summary>
        void CargaProyectos()
        {

            proyectosDS1.Clear();
            Cursor = Cursors.WaitCursor;
            if (bEsFiltrado)
            {
                tsbFiltro.Checked = true;
                ProyectosCN.CargarProyectosFiltro(proyectosDS1, this.sFiltradoProyectos);
            }

            else
            {
                tsbFiltro.Checked = false;
                ProyectosCN.CargarTodosProyectos(proyectosDS1);
            }

            ERP_PROYECTOS_BS.DataSource = proyectosDS1;

            dgListaProy.DataSource = ERP_PROYECTOS_BS;

            Cursor = Cursors.Default;

            dgListaProy.Focus();



        }

        


        /// <summary>
        /// Prompts for a name and stores the grid's current column layout as a new configuration
        /// row for this form, this grid and the current user. An empty name cancels the save and
        /// shows a message. After saving, the user may mark the new row as the default. The menu is
        /// then rebuilt so the new name appears in it.
        /// </summary>
        private void guardaRegilla(Form ventana, DataGridView dvl)
        {
            string nombre = InputBox.showInputBox("Configuración de rejilla", "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);

            if (nombre != "")
            {
                ConfiguracionRejillaDS configuraciones = new ConfiguracionRejillaDS();
                byte[] datosXML = Funciones.escribeXML(dvl);

                UsuarioDSTableAdapters.UsuarioDA ta_usuarioFiltro = new UsuarioDSTableAdapters.UsuarioDA();
                UsuarioDS ds_usuarioFiltro = new UsuarioDS();
                Boolean esDefecto = false;

                // The user id is resolved from the login. Rows[0] expects the lookup to return at
                // least one row and throws if it returns none.
                ta_usuarioFiltro.FillByLogin(ds_usuarioFiltro.ERP_USUARIO, EmpresaData.Usuario);


                // Fills the dataset with this user's existing configurations for the grid, so the
                // new row is added alongside them before guardarConfiguracion is called.
                ConfiguracionRejillaCN.ObtenerConfiguraciones(configuraciones, ventana.Name, dvl.Name, ds_usuarioFiltro.ERP_USUARIO.Rows[0][ds_usuarioFiltro.ERP_USUARIO.usuario_idColumn].ToString());

                ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow nuevaConfig = configuraciones.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();

                nuevaConfig.configuracion_rejilla_defecto = esDefecto;
                nuevaConfig.configuracion_rejilla_nombre = nombre; //Nombre de la configuración (mostrado en menú principal)
                nuevaConfig.configuracion_rejilla_rejilla = dvl.Name; //Nombre de la tabla
                nuevaConfig.configuracion_rejilla_usuario = ds_usuarioFiltro.ERP_USUARIO[0].usuario_id; //Se asocia la configuración al usuario
                nuevaConfig.configuracion_rejilla_ventana = this.Name; //Nombre del formulario
                nuevaConfig.configuracion_rejilla_xml = datosXML; //Datos en XML de las columnas

                configuraciones.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(nuevaConfig);

                ConfiguracionRejillaCN.guardarConfiguracion(configuraciones);

                if (System.Windows.Forms.MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The new row's ID_CONFIGURACION is read after guardarConfiguracion and passed
                    // to establecerDefecto.
                    ConfiguracionRejillaCN.establecerDefecto(configuraciones, nuevaConfig.ID_CONFIGURACION);
                }

                rellenaListaConfiguraciones(); //Actualizamos el ítem del menú para que aparezca el nuevo nombre ahí.
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

    

        /// <summary>
        /// Rebuilds the "Vistas" drop-down from the stored configurations for this form, grid and
        /// user. Clearing first prevents duplicate entries when the menu is rebuilt after a save or
        /// a load. A default configuration gets " ( Predeterminada )" appended to its caption. Each
        /// item carries its configuration id as a string in Tag, which the click handler parses
        /// back.
        /// </summary>
        private void rellenaListaConfiguraciones()
        {
            listaConfiguraciones.DropDownItems.Clear();

            UsuarioDSTableAdapters.UsuarioDA ta_usuarioFiltro = new UsuarioDSTableAdapters.UsuarioDA();
            UsuarioDS ds_usuarioFiltro = new UsuarioDS();

            ta_usuarioFiltro.FillByLogin(ds_usuarioFiltro.ERP_USUARIO, EmpresaData.Usuario);

            ConfiguracionRejillaDS configuraciones = new ConfiguracionRejillaDS();
            ConfiguracionRejillaCN.ObtenerConfiguraciones(configuraciones, this.Name, dgListaProy.Name, ds_usuarioFiltro.ERP_USUARIO.Rows[0][ds_usuarioFiltro.ERP_USUARIO.usuario_idColumn].ToString());

            ToolStripItem mitem;
            foreach (ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow fila in configuraciones.ERP_CONFIGURACION_REJILLA)
            {
                if (fila.configuracion_rejilla_defecto == true)
                {
                    mitem = listaConfiguraciones.DropDownItems.Add(fila.configuracion_rejilla_nombre + " ( Predeterminada )");
                }
                else
                {
                    mitem = listaConfiguraciones.DropDownItems.Add(fila.configuracion_rejilla_nombre);
                }
                mitem.Tag = fila.ID_CONFIGURACION.ToString();
                mitem.Click += new System.EventHandler(this.listaConfiguraciones_Click_1);
            }
        }

        /// <summary>
        /// Applies the layout whose id is in the clicked item's Tag. All items are unchecked first,
        /// so that only the item just applied ends up checked. An item with an empty Tag clears the
        /// checks and applies nothing.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {

            System.Windows.Forms.ToolStripMenuItem item = (System.Windows.Forms.ToolStripMenuItem)sender;
            if (item.Tag != null)
            {
                foreach (System.Windows.Forms.ToolStripMenuItem mitem in listaConfiguraciones.DropDownItems)
                {
                    mitem.Checked = false;
                }
                if (item.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA ta_usuarioFiltro = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS ds_usuarioFiltro = new UsuarioDS();

                    ta_usuarioFiltro.FillByLogin(ds_usuarioFiltro.ERP_USUARIO, EmpresaData.Usuario);

                    ConfiguracionRejillaDS configuraciones = new ConfiguracionRejillaDS();
                    // Tag holds the id written by rellenaListaConfiguraciones. For example, Tag
                    // "7" loads configuration 7, and the XML bytes in its first row are applied to
                    // dgListaProy.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configuraciones, int.Parse(item.Tag.ToString()));
                    Funciones.leeXML(dgListaProy, new DataGridViewTextBoxColumn(), (byte[])configuraciones.ERP_CONFIGURACION_REJILLA.Rows[0][configuraciones.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    item.Checked = true;
                }
            }
        }


        /// <summary>
        /// Applies the user's default layout for this grid when one exists. A null result from
        /// obtenerDefecto leaves the designer layout as it is.
        /// </summary>
        private void cargarCondefecto()
        {
            UsuarioDSTableAdapters.UsuarioDA ta_usuarioFiltro = new UsuarioDSTableAdapters.UsuarioDA();
            UsuarioDS ds_usuarioFiltro = new UsuarioDS();

            ta_usuarioFiltro.FillByLogin(ds_usuarioFiltro.ERP_USUARIO, EmpresaData.Usuario);

            ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow defecto = ConfiguracionRejillaCN.obtenerDefecto(this.Name, dgListaProy.Name, ds_usuarioFiltro.ERP_USUARIO[0].usuario_id);

            if (defecto != null)
            {
                Funciones.leeXML(dgListaProy, new DataGridViewTextBoxColumn(), defecto.configuracion_rejilla_xml);
            }
        }
      
        /// <summary>
        /// Opens the configuration picker as a modal dialog. Only when it returns OK is the chosen
        /// configuration's XML loaded into the grid. The dialog is disposed, and the "Vistas" menu
        /// is rebuilt after it closes whatever the result.
        /// </summary>
        private void cargarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UsuarioDSTableAdapters.UsuarioDA ta_usuarioFiltro = new UsuarioDSTableAdapters.UsuarioDA();
            UsuarioDS ds_usuarioFiltro = new UsuarioDS();

            ta_usuarioFiltro.FillByLogin(ds_usuarioFiltro.ERP_USUARIO, EmpresaData.Usuario);

            galriVik.Genericas.frmCargaConfiguracion car = new galriVik.Genericas.frmCargaConfiguracion(this, dgListaProy, ds_usuarioFiltro.ERP_USUARIO.Rows[0][ds_usuarioFiltro.ERP_USUARIO.usuario_idColumn].ToString());
            if (car.ShowDialog() == DialogResult.OK)
            {

                ConfiguracionRejillaDS configuraciones = new ConfiguracionRejillaDS();
                ConfiguracionRejillaCN.ObtenerConfiguracion(configuraciones, car.configuracion);
                Funciones.leeXML(dgListaProy, new DataGridViewTextBoxColumn(), (byte[])configuraciones.ERP_CONFIGURACION_REJILLA.Rows[0][configuraciones.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);

            }
            car.Dispose();

            rellenaListaConfiguraciones();
        }

        /// <summary>
        /// Opens the column selector modally over the dataset, the grid and the ERP_PROYECTOS table
        /// name. The selector receives the grid itself, so the grid is what it works on.
        /// </summary>
        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            galriVik.Genericas.frmSelectorColumnas frmS = new galriVik.Genericas.frmSelectorColumnas(proyectosDS1, dgListaProy, this, proyectosDS1.ERP_PROYECTOS.TableName);
            frmS.ShowDialog(this);
            frmS.Dispose();

        }
        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            guardaRegilla(this, dgListaProy);
        }
       

       
        private void btnexportar_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportarExcel(dgListaProy);      
        }

        private void dgListaProy_KeyUp(object sender, KeyEventArgs e)
        {
   
         
        }

        /// <summary>
        /// Opens a new, empty project sheet. It is non-modal and becomes an MDI child when this
        /// form has an MDI parent. The list is reloaded right after Show.
        /// </summary>
        private void bNuevo_Click(object sender, EventArgs e)
        {
            frmFichaProyecto f = new frmFichaProyecto();
            if (MdiParent != null)
                f.MdiParent = this.MdiParent;
            posicionForm(f, true);
            f.modo_nuevo = true;
            f.Show(this);
            CargaProyectos();
        }

        /// <summary>
        /// Asks for a search text, pre-filled with the last one, and reloads the list. For example,
        /// entering "obra" sets bEsFiltrado and loads the filtered rows. Clearing the box to ""
        /// resets bEsFiltrado, and every project is loaded again.
        /// </summary>
        private void tsbFiltro_Click(object sender, EventArgs e)
        {
            sFiltradoProyectos = InputBox.showInputBox("Búsqueda de Proyectos" , "Especifique el criterio de búsqueda:", sFiltradoProyectos, 50, false, false, false, false);

            if (sFiltradoProyectos != "")
            {
                bEsFiltrado = true;
            }
            else
            {
                bEsFiltrado = false;
            }
            CargaProyectos();

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Routes keys to the toolbar handlers. Escape closes the form. Each shortcut in KeyData
        /// triggers its matching handler. Ctrl+P, Ctrl+G and Ctrl+C open the customise, save and
        /// load layout actions. Handled is set after each key that is matched.
        /// </summary>
        private void frmListadoProyectos_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            //F12 Filtrar
            if (e.KeyCode == KeyData.tbusca)
            {
                tsbFiltro_Click(sender, new EventArgs());
                e.Handled = true;
            }
            //F10 Nuevo
            if (e.KeyCode == KeyData.tnuevo)
            {
                bNuevo_Click(sender, new EventArgs());
                e.Handled = true;
            }
            //F7 Exportar excel
            if (e.KeyCode == KeyData.texporta)
            {
                btnexportar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            //F6 Imprimir
            if (e.KeyCode == KeyData.timprime)
            {
                bImprimir_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.Control)
            {
                if (e.KeyCode == Keys.P)//ctrol + p- personalizar
                {
                    personalizarVistaToolStripMenuItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.G)//ctrol + G- guardar vista
                {
                    guardarVistaToolStripMenuItem_Click(sender, e);
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.C)//ctrol + C- cargar vista
                {
                    cargarVistaToolStripMenuItem_Click(sender, e);
                    e.Handled = true;
                }
               
            }
          
        }

        private void bImprimir_Click(object sender, EventArgs e)
        {
          

        }

        /// <summary>
        /// Opens the sheet of the row under the binding source's cursor as a modal dialog, disposes
        /// it, then reloads the list so edits made there appear in the grid. Callers must make sure
        /// Current is not null, because the cast to DataRowView would fail otherwise.
        /// </summary>
        private void FichaProy()
        {
            ProyectosDS.ERP_PROYECTOSRow fila;
            fila = (ProyectosDS.ERP_PROYECTOSRow)((DataRowView)ERP_PROYECTOS_BS.Current).Row;
                    frmFichaProyecto frm = new frmFichaProyecto(fila);
            posicionForm(frm, true);
            frm.modo_nuevo = false;
            frm.ShowDialog(this);
            frm.Dispose();
            CargaProyectos();
        }

        private void dgListaProy_DoubleClick(object sender, EventArgs e)
        {
            if (ERP_PROYECTOS_BS.Current != null)
            {
                FichaProy();
            }
        }

        /// <summary>
        /// Enter opens the current project, like a double-click. Marking the key handled keeps the
        /// grid from also acting on Enter.
        /// </summary>
        private void dgListaProy_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                if (ERP_PROYECTOS_BS.Current != null)
                {
                    FichaProy();
                }
                e.Handled = true;
            }
            
           


        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, which owns the binding navigator, the
        /// binding source and the dataset, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the binding navigator and the grid. The navigator is attached to
        /// ERP_PROYECTOS_BS, so its move buttons and position box follow the same current row that
        /// FichaProy opens. The grid shows five read-only columns, bound by DataPropertyName to
        /// ERP_PROYECTOS fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoProyectos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.eRP_PROYECTO_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.ERP_PROYECTOS_BS = new System.Windows.Forms.BindingSource(this.components);
            this.proyectosDS1 = new TiendaDatos.ProyectosDS();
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
            this.btnexportar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFiltro = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cargarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbRecibo = new System.Windows.Forms.ToolStripButton();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.dgListaProy = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Proyecto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.razonsocial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PROYECTO_BindingNavigator)).BeginInit();
            this.eRP_PROYECTO_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PROYECTOS_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.proyectosDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaProy)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.dgListaProy);
            this.gradientPanel1.Controls.Add(this.eRP_PROYECTO_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(946, 505);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_PROYECTO_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgListaProy, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(946, 33);
            this.lblTitulo.Text = "Listado de Proyectos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(946, 505);
            // 
            // eRP_PROYECTO_BindingNavigator
            // 
            this.eRP_PROYECTO_BindingNavigator.AddNewItem = null;
            this.eRP_PROYECTO_BindingNavigator.BindingSource = this.ERP_PROYECTOS_BS;
            this.eRP_PROYECTO_BindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_PROYECTO_BindingNavigator.DeleteItem = null;
            this.eRP_PROYECTO_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PROYECTO_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.btnexportar,
            this.toolStripSeparator3,
            this.tsbFiltro,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1,
            this.tsbRecibo,
            this.listaConfiguraciones,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_PROYECTO_BindingNavigator.Location = new System.Drawing.Point(0, 466);
            this.eRP_PROYECTO_BindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_PROYECTO_BindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_PROYECTO_BindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_PROYECTO_BindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_PROYECTO_BindingNavigator.Name = "eRP_PROYECTO_BindingNavigator";
            this.eRP_PROYECTO_BindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_PROYECTO_BindingNavigator.Size = new System.Drawing.Size(946, 39);
            this.eRP_PROYECTO_BindingNavigator.TabIndex = 28;
            this.eRP_PROYECTO_BindingNavigator.Text = "Eliminar Factura";
            // 
            // ERP_PROYECTOS_BS
            // 
            this.ERP_PROYECTOS_BS.DataMember = "ERP_PROYECTOS";
            this.ERP_PROYECTOS_BS.DataSource = this.proyectosDS1;
            // 
            // proyectosDS1
            // 
            this.proyectosDS1.DataSetName = "ProyectosDS";
            this.proyectosDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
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
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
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
            this.bNuevo.Image = Resource22.document_new;
            this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new System.Drawing.Size(89, 36);
            this.bNuevo.Text = "F10 Nuevo";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // btnexportar
            // 
            this.btnexportar.Image = Resource22.x_office_spreadsheet;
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
            this.tsbFiltro.Image = Resource22.system_search;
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
            this.toolStripDropDownButton1.Image = Resource22.format_indent_less;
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
            // tsbRecibo
            // 
            this.tsbRecibo.Image = Resource22.address_book_new;
            this.tsbRecibo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRecibo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecibo.Name = "tsbRecibo";
            this.tsbRecibo.Size = new System.Drawing.Size(89, 26);
            this.tsbRecibo.Text = "F5 Recibos";
            this.tsbRecibo.Visible = false;
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Image = Resource22.format_justify_fill;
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
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // dgListaProy
            // 
            this.dgListaProy.AllowUserToAddRows = false;
            this.dgListaProy.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dgListaProy.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgListaProy.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgListaProy.BackgroundColor = System.Drawing.Color.White;
            this.dgListaProy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.Proyecto,
            this.Fecha,
            this.Cliente,
            this.razonsocial});
            this.dgListaProy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgListaProy.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgListaProy.GridColor = System.Drawing.Color.White;
            this.dgListaProy.Location = new System.Drawing.Point(0, 33);
            this.dgListaProy.MultiSelect = false;
            this.dgListaProy.Name = "dgListaProy";
            this.dgListaProy.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.dgListaProy.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgListaProy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgListaProy.Size = new System.Drawing.Size(946, 433);
            this.dgListaProy.TabIndex = 29;
            this.dgListaProy.DoubleClick += new System.EventHandler(this.dgListaProy_DoubleClick);
            this.dgListaProy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgListaProy_KeyDown);
            this.dgListaProy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgListaProy_KeyUp);
            // 
            // id
            // 
            this.id.DataPropertyName = "proyecto_id";
            this.id.HeaderText = "Nº";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            // 
            // Proyecto
            // 
            this.Proyecto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Proyecto.DataPropertyName = "proyecto_nombre";
            this.Proyecto.HeaderText = "Proyecto";
            this.Proyecto.Name = "Proyecto";
            this.Proyecto.ReadOnly = true;
            // 
            // Fecha
            // 
            this.Fecha.DataPropertyName = "proyecto_fechaCreacion";
            this.Fecha.HeaderText = "Fecha";
            this.Fecha.Name = "Fecha";
            this.Fecha.ReadOnly = true;
            // 
            // Cliente
            // 
            this.Cliente.DataPropertyName = "proyecto_codCliente";
            this.Cliente.HeaderText = "Cód.Cliente";
            this.Cliente.Name = "Cliente";
            this.Cliente.ReadOnly = true;
            // 
            // razonsocial
            // 
            this.razonsocial.DataPropertyName = "proyecto_cliente";
            this.razonsocial.HeaderText = "Razón Social";
            this.razonsocial.Name = "razonsocial";
            this.razonsocial.ReadOnly = true;
            this.razonsocial.Width = 300;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "proyecto_id";
            this.dataGridViewTextBoxColumn1.HeaderText = "Nº";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "proyecto_nombre";
            this.dataGridViewTextBoxColumn2.HeaderText = "Proyecto";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "proyecto_fechaCreacion";
            this.dataGridViewTextBoxColumn3.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "proyecto_codCliente";
            this.dataGridViewTextBoxColumn4.HeaderText = "Cliente";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // frmListadoProyectos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 505);
            this.Name = "frmListadoProyectos";
            this.Text = "Listado de Proyectos";
            this.Titulo = "Listado de Proyectos";
            this.Load += new System.EventHandler(this.frmListadoProyectos_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoProyectos_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PROYECTO_BindingNavigator)).EndInit();
            this.eRP_PROYECTO_BindingNavigator.ResumeLayout(false);
            this.eRP_PROYECTO_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PROYECTOS_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.proyectosDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgListaProy)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingNavigator eRP_PROYECTO_BindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton btnexportar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbFiltro;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cargarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbRecibo;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.DataGridView dgListaProy;
        /// <summary>
        /// Sits between proyectosDS1 and both the grid and the navigator, with DataMember set to
        /// ERP_PROYECTOS. Its Current row is the project that FichaProy opens.
        /// </summary>
        private System.Windows.Forms.BindingSource ERP_PROYECTOS_BS;
        private TiendaDatos.ProyectosDS proyectosDS1;
        private System.Windows.Forms.ToolStripButton bNuevo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        /// <summary>
        /// These five columns are the only ones added to dgListaProy. The saved layouts rearrange
        /// them through Funciones.leeXML.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Proyecto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn razonsocial;
    }
}
