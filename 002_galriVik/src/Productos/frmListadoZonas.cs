/*
 * Lists every zone in a grid and opens the zone detail form to add a new zone or edit the selected
 * one. CargaDatos empties the typed dataset, refills it from the business layer and binds it to
 * the grid through DATOS_BS. FichaDato shows frmZonas modally and then calls CargaDatos, so the
 * grid reflects whatever that form changed. Grid layouts can be saved as serialized bytes keyed by
 * window, grid and user id, listed under "Mis Vistas" and applied again; each of these steps first
 * looks up the current user's row by login.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using galriVik.Genericas;

namespace galriVik.Productos
{
    /// <summary>
    /// Grid form for zones built on FormBase, with toolbar, keyboard and saved-view handling.
    /// </summary>
    public class frmListadoZonas : ControlFormulario.FormBase
    {
        /// <summary>
        /// Created once in InitializeComponent; CargaDatos clears and refills this same instance
        /// rather than creating a new one.
        /// </summary>
        private TiendaDatos.ZonasDS datosDS;
        private System.Windows.Forms.DataGridView dgDatos;
        /// <summary>
        /// Binding source between datosDS and the grid; its Current tells dgDatos_KeyDown whether a
        /// row is selected.
        /// </summary>
        private System.Windows.Forms.BindingSource DATOS_BS;
        private System.Windows.Forms.BindingNavigator DATOS_BN;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton btneportar;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cargarVistasToolStripMenuItem;
        /// <summary>
        /// "Mis Vistas" menu whose sub-items are rebuilt by rellenaListaConfiguraciones, one per
        /// saved configuration.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        /// <summary>
        /// First column added to the grid, so FichaDato reads the zone id from Cells[0].
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn zonaidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn zonadescripcionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        /// <summary>
        /// Owns DATOS_BS and DATOS_BN, which are released together in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmListadoZonas()
        {
            InitializeComponent();
        }

        private void frmListadoZonas_Load(object sender, System.EventArgs e)
        {
            this.CargaDatos();
        }

        /// <summary>
        /// Clears existing rows before the fill so the reload starts from an empty dataset, then
        /// points DATOS_BS at the dataset's first table.
        /// </summary>
        private void CargaDatos()
        {
            if (this.datosDS != null)
            {
                this.datosDS.Clear();
            }
            
            // The business layer fills the passed dataset in place.
            TiendaNegocio.ZonasCN.ObtenerTodasZonas(datosDS);
            DATOS_BS.DataSource = this.datosDS.Tables[0];
        }

        /// <summary>
        /// Opens the detail form with an empty record; the reload afterwards happens inside
        /// FichaDato.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, System.EventArgs e)
        {
            this.FichaDato(true);
        }

        private void bSalir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btneportar_Click(object sender, System.EventArgs e)
        {
            // Exports whatever the grid currently shows.
            FuncionesComponentes.ExportarExcel(dgDatos);
        }

        private void personalizarVistasToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The column selector gets the dataset, grid, this form and the ERP_ZONAS table name;
            // it is shown modally and disposed once closed.
            frmSelectorColumnas f = new frmSelectorColumnas(this.datosDS, this.dgDatos, (Form)this, this.datosDS.ERP_ZONAS.TableName);
            f.ShowDialog(this);
            f.Dispose();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.guardaRegilla(this, this.dgDatos);
        }

        private void cargarVistasToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Resolves the current login to a user row; Rows[0] throws IndexOutOfRangeException if
            // no row matches.
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA da2 = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS ds2 = new TiendaDatos.UsuarioDS();
            da2.FillByLogin(ds2.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
            frmCargaConfiguracion f = new frmCargaConfiguracion((Form)this, this.dgDatos, ds2.ERP_USUARIO.Rows[0][ds2.ERP_USUARIO.usuario_idColumn].ToString());
            // Only an OK result loads the chosen configuration and applies its stored bytes to the
            // grid; the menu list is refreshed either way.
            if (f.ShowDialog() == DialogResult.OK)
            {
                TiendaDatos.ConfiguracionRejillaDS ds3 = new TiendaDatos.ConfiguracionRejillaDS();
                TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(ds3, f.configuracion);
                TiendaComun.Funciones.leeXML(this.dgDatos, new System.Windows.Forms.DataGridViewTextBoxColumn(), (byte[])ds3.ERP_CONFIGURACION_REJILLA.Rows[0][ds3.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
            }
            f.Dispose();
            rellenaListaConfiguraciones();
        }

        /// <summary>
        /// Saves the grid's current layout under a name the user types. An empty name stores
        /// nothing and shows a message instead.
        /// </summary>
        private void guardaRegilla(Form ventana, DataGridView dvl)
        {
            string nombre = galriVik.Genericas.InputBox.showInputBox("Configuración de rejilla", "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);
            if (nombre != "")
            {
                TiendaDatos.ConfiguracionRejillaDS ds = new TiendaDatos.ConfiguracionRejillaDS();
                // Serializes the grid layout to bytes before any database work.
                byte[] contenido_xml = TiendaComun.Funciones.escribeXML(dvl);

                TiendaDatos.UsuarioDSTableAdapters.UsuarioDA da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                TiendaDatos.UsuarioDS usuarioDS = new TiendaDatos.UsuarioDS();
                bool defecto = false;
                da.FillByLogin(usuarioDS.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                // Loads this user's existing configurations for the window and grid into ds, so
                // the new row is added alongside them and the whole set goes to
                // guardarConfiguracion.
                TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguraciones(ds, ventana.Name, dvl.Name, usuarioDS.ERP_USUARIO.Rows[0][usuarioDS.ERP_USUARIO.usuario_idColumn].ToString());
                TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow row = ds.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();
                // New configurations start as non-default; the prompt below can change that.
                row.configuracion_rejilla_defecto = defecto;
                row.configuracion_rejilla_nombre = nombre;
                row.configuracion_rejilla_rejilla = dvl.Name;
                row.configuracion_rejilla_usuario = usuarioDS.ERP_USUARIO[0].usuario_id;
                row.configuracion_rejilla_ventana = this.Name;
                row.configuracion_rejilla_xml = contenido_xml;
                ds.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(row);

                // Must run before establecerDefecto, which reads row.ID_CONFIGURACION from this
                // saved row.
                TiendaNegocio.ConfiguracionRejillaCN.guardarConfiguracion(ds);

                //Prregunta para ponerla por defecto, de momento no se hace nada si no lo quiere
                if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    TiendaNegocio.ConfiguracionRejillaCN.establecerDefecto(ds, row.ID_CONFIGURACION);
                }
                // Rebuilds the menu so the new entry, and any new default marker, appears.
                rellenaListaConfiguraciones();
            }
            else
            {
                MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Clears and rebuilds the "Mis Vistas" sub-items from the user's saved configurations for
        /// this window and grid. Because old items are removed first, each rebuilt item has its
        /// Click handler attached only once.
        /// </summary>
        private void rellenaListaConfiguraciones()
        {
            listaConfiguraciones.DropDownItems.Clear();

            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS usuarioDS = new TiendaDatos.UsuarioDS();
            da.FillByLogin(usuarioDS.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

            TiendaDatos.ConfiguracionRejillaDS ds = new TiendaDatos.ConfiguracionRejillaDS();
            TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguraciones(ds, this.Name, this.dgDatos.Name, usuarioDS.ERP_USUARIO.Rows[0][usuarioDS.ERP_USUARIO.usuario_idColumn].ToString());
            foreach (TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow item in ds.ERP_CONFIGURACION_REJILLA)
            {
                System.Windows.Forms.ToolStripItem toolStripItem;
                // Default configurations get " ( Predeterminada )" appended to their name, for
                // example "Compacta ( Predeterminada )".
                if (item.configuracion_rejilla_defecto)
                {
                    toolStripItem = listaConfiguraciones.DropDownItems.Add(item.configuracion_rejilla_nombre + " ( Predeterminada )");
                }
                else
                {
                    toolStripItem = listaConfiguraciones.DropDownItems.Add(item.configuracion_rejilla_nombre);
                }
                // The configuration id is stored as a string and parsed back to int in
                // listaConfiguraciones_Click_1.
                toolStripItem.Tag = item.ID_CONFIGURACION.ToString();
                toolStripItem.Click += new System.EventHandler(this.listaConfiguraciones_Click_1);
            }
        }

        /// <summary>
        /// Applies the clicked saved configuration to the grid and leaves only that item checked.
        /// An item with a null Tag does nothing; an empty Tag unchecks all items without loading
        /// anything.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ToolStripMenuItem item = (System.Windows.Forms.ToolStripMenuItem)sender;
            if (item.Tag != null)
            {
                //Desmarcar configuraciones
                foreach (System.Windows.Forms.ToolStripMenuItem i in listaConfiguraciones.DropDownItems)
                {
                    i.Checked = false;
                }

                if (item.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usuarioDS = new TiendaDatos.UsuarioDS();
                    da.FillByLogin(usuarioDS.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS ds = new TiendaDatos.ConfiguracionRejillaDS();
                    // Fetches the single configuration by id; Rows[0] below assumes it exists.
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(ds, int.Parse(item.Tag.ToString()));
                    TiendaComun.Funciones.leeXML(this.dgDatos, new System.Windows.Forms.DataGridViewTextBoxColumn(), (byte[])ds.ERP_CONFIGURACION_REJILLA.Rows[0][ds.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    // Checked only after the layout was applied without error.
                    item.Checked = true;
                }
            }
        }

        /// <summary>
        /// Looks up the user's default configuration for this window and grid; a null row leaves
        /// the grid layout unchanged.
        /// </summary>
        private void cargarCondefecto()
        {
            TiendaDatos.UsuarioDSTableAdapters.UsuarioDA da = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
            TiendaDatos.UsuarioDS usuarioDS = new TiendaDatos.UsuarioDS();
            da.FillByLogin(usuarioDS.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
            TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow row = TiendaNegocio.ConfiguracionRejillaCN.obtenerDefecto(this.Name, dgDatos.Name, usuarioDS.ERP_USUARIO[0].usuario_id);
            if (row != null)
            {
                TiendaComun.Funciones.leeXML(this.dgDatos, new DataGridViewTextBoxColumn(), row.configuracion_rejilla_xml);
            }
        }

        /// <summary>
        /// Keyboard shortcuts for the form. Escape closes it, the KeyData keys trigger add and
        /// export, and Ctrl+P, Ctrl+G and Ctrl+C run the view options. The checks are independent
        /// ifs, so each is tested on every key release.
        /// </summary>
        private void frmListadoZonas_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
            }

            if (e.KeyCode == TiendaComun.KeyData.tnuevo)
            {
                // Marked handled so no other handler acts on the same key.
                this.bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                e.Handled = true;
            }

            if (e.KeyCode == TiendaComun.KeyData.texporta)
            {
                this.btneportar_Click(sender, new EventArgs());
                e.Handled = true;
            }
            // Same combinations as the ShortcutKeys set on the view menu items.
            if (e.Control)
            {
                if (e.KeyCode == Keys.P)
                {
                    this.personalizarVistasToolStripMenuItem_Click(sender, new EventArgs());
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.G)
                {
                    this.guardarVistaToolStripMenuItem_Click(sender, e);
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.C)
                {
                    this.cargarVistasToolStripMenuItem_Click(sender, e);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Enter opens the selected zone for editing only when DATOS_BS has a current row, but the
        /// key is marked handled in every case so the grid does not act on it too.
        /// </summary>
        private void dgDatos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {            
            if(e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (this.DATOS_BS.Current != null)
                {   
                    this.FichaDato(false);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens frmZonas modally, either empty (modo_nuevo true) or loaded with the current row's
        /// zona_id, then reloads the list after it closes. The reload runs even if the user
        /// cancelled.
        /// </summary>
        private void FichaDato(bool modo_nuevo)
        {
            if (modo_nuevo)
            {
                frmZonas f = new frmZonas();
                f.modo_nuevo = modo_nuevo;
                f.ShowDialog(this);
                f.Dispose();
            }
            else
            {
                // int.Parse throws if the first cell is not a whole number.
                frmZonas f = new frmZonas(int.Parse(this.dgDatos.CurrentRow.Cells[0].Value.ToString()));
                f.modo_nuevo = modo_nuevo;
                f.ShowDialog(this);
                f.Dispose();
            }
            this.CargaDatos();
        }

        private void dgDatos_DoubleClick(object sender, System.EventArgs e)
        {
            // Opens the detail form only when a real row is current, so clicks that leave no
            // current row do nothing.
            if (this.dgDatos.CurrentRow != null && this.dgDatos.CurrentRow.Index >= 0)
            {
                this.FichaDato(false);
            }
        }

        /// <summary>
        /// Releases the components container when disposing, then lets FormBase dispose the rest.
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
        /// Builds the controls. The navigator's AddNewItem and DeleteItem are null, so it never
        /// adds or deletes rows by itself; the add button runs bindingNavigatorAddNewItem_Click
        /// instead. The grid uses EditProgrammatically, blocks user add and delete, and has
        /// AutoGenerateColumns off, so it shows only the two columns added to it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoZonas));
            this.datosDS = new TiendaDatos.ZonasDS();
            this.DATOS_BS = new System.Windows.Forms.BindingSource(this.components);
            this.dgDatos = new System.Windows.Forms.DataGridView();
            this.zonaidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zonadescripcionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DATOS_BN = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.btneportar = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.personalizarVistasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cargarVistasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datosDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DATOS_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DATOS_BN)).BeginInit();
            this.DATOS_BN.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.dgDatos);
            this.gradientPanel1.Controls.Add(this.DATOS_BN);
            this.gradientPanel1.Size = new System.Drawing.Size(838, 532);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.DATOS_BN, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgDatos, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(838, 33);
            this.lblTitulo.Text = "Listado de Zonas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(838, 532);
            // 
            // datosDS
            // 
            this.datosDS.DataSetName = "ZonasDS";
            this.datosDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // DATOS_BS
            // 
            this.DATOS_BS.DataMember = "ERP_ZONAS";
            this.DATOS_BS.DataSource = this.datosDS;
            // 
            // dgDatos
            // 
            this.dgDatos.AllowUserToAddRows = false;
            this.dgDatos.AllowUserToDeleteRows = false;
            this.dgDatos.AutoGenerateColumns = false;
            this.dgDatos.BackgroundColor = System.Drawing.Color.White;
            this.dgDatos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.zonaidDataGridViewTextBoxColumn,
            this.zonadescripcionDataGridViewTextBoxColumn});
            this.dgDatos.DataSource = this.DATOS_BS;
            this.dgDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgDatos.Location = new System.Drawing.Point(0, 33);
            this.dgDatos.Name = "dgDatos";
            this.dgDatos.Size = new System.Drawing.Size(838, 460);
            this.dgDatos.TabIndex = 31;
            this.dgDatos.DoubleClick += new System.EventHandler(this.dgDatos_DoubleClick);
            this.dgDatos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgDatos_KeyDown);
            // 
            // zonaidDataGridViewTextBoxColumn
            // 
            this.zonaidDataGridViewTextBoxColumn.DataPropertyName = "zona_id";
            this.zonaidDataGridViewTextBoxColumn.HeaderText = "Cód. Zona";
            this.zonaidDataGridViewTextBoxColumn.Name = "zonaidDataGridViewTextBoxColumn";
            this.zonaidDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // zonadescripcionDataGridViewTextBoxColumn
            // 
            this.zonadescripcionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.zonadescripcionDataGridViewTextBoxColumn.DataPropertyName = "zona_descripcion";
            this.zonadescripcionDataGridViewTextBoxColumn.HeaderText = "Zona";
            this.zonadescripcionDataGridViewTextBoxColumn.Name = "zonadescripcionDataGridViewTextBoxColumn";
            // 
            // DATOS_BN
            // 
            this.DATOS_BN.AddNewItem = null;
            this.DATOS_BN.BindingSource = this.DATOS_BS;
            this.DATOS_BN.CountItem = this.bindingNavigatorCountItem;
            this.DATOS_BN.DeleteItem = null;
            this.DATOS_BN.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DATOS_BN.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.btneportar,
            this.toolStripDropDownButton1,
            this.listaConfiguraciones,
            this.toolStripSeparator1,
            this.bSalir});
            this.DATOS_BN.Location = new System.Drawing.Point(0, 493);
            this.DATOS_BN.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.DATOS_BN.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.DATOS_BN.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.DATOS_BN.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.DATOS_BN.Name = "DATOS_BN";
            this.DATOS_BN.PositionItem = this.bindingNavigatorPositionItem;
            this.DATOS_BN.Size = new System.Drawing.Size(838, 39);
            this.DATOS_BN.TabIndex = 30;
            this.DATOS_BN.Text = "bindingNavigator1";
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
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(132, 36);
            this.bindingNavigatorAddNewItem.Text = "F10 Agregar nuevo";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // btneportar
            // 
            this.btneportar.Image = Resource22.x_office_spreadsheet;
            this.btneportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneportar.Name = "btneportar";
            this.btneportar.Size = new System.Drawing.Size(120, 36);
            this.btneportar.Text = "F8 Exportar Excel";
            this.btneportar.Click += new System.EventHandler(this.btneportar_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.personalizarVistasToolStripMenuItem,
            this.guardarVistaToolStripMenuItem,
            this.cargarVistasToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource22.format_indent_less;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(135, 36);
            this.toolStripDropDownButton1.Text = "Opciones Vistas";
            // 
            // personalizarVistasToolStripMenuItem
            // 
            this.personalizarVistasToolStripMenuItem.Name = "personalizarVistasToolStripMenuItem";
            this.personalizarVistasToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control;
            this.personalizarVistasToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.personalizarVistasToolStripMenuItem.Text = "Personalizar vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control;
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            // 
            // cargarVistasToolStripMenuItem
            // 
            this.cargarVistasToolStripMenuItem.Name = "cargarVistasToolStripMenuItem";
            this.cargarVistasToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control;
            this.cargarVistasToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.cargarVistasToolStripMenuItem.Text = "Cargar vistas";
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Image = Resource22.format_justify_fill;
            this.listaConfiguraciones.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.Size = new System.Drawing.Size(103, 39);
            this.listaConfiguraciones.Text = "Mis Vistas";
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
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "zona_id";
            this.dataGridViewTextBoxColumn1.HeaderText = "Cód. Zona";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "zona_descripcion";
            this.dataGridViewTextBoxColumn2.HeaderText = "Zona";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // frmListadoZonas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 532);
            this.Name = "frmListadoZonas";
            this.Text = "Listado de Zonas";
            this.Titulo = "Listado de Zonas";
            this.Load += new System.EventHandler(this.frmListadoZonas_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoZonas_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datosDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DATOS_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DATOS_BN)).EndInit();
            this.DATOS_BN.ResumeLayout(false);
            this.DATOS_BN.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
