/*
 * Shows a read-only grid of budget states, filled by EstadoPresupuestoCN.cargarTodos into a typed
 * DataSet that reaches the grid and the bottom navigator through one BindingSource. Adding a
 * state, or double-clicking or pressing Enter on a row, opens frmEstadoPresup modally, and the
 * list is reloaded after the dialog closes so changes show up. Grid layouts are stored per user,
 * window name and grid name as XML bytes through ConfiguracionRejillaCN and applied with
 * Funciones.leeXML. The "Vistas" menu is rebuilt from the stored layouts after a layout is saved
 * or loaded. Keyboard shortcuts in KeyUp call the same handlers as the toolbar buttons.
 */
namespace galriVik.Presupuestos
{
    using ControlFormulario;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using TiendaComun;
    using TiendaDatos;
    using TiendaDatos.UsuarioDSTableAdapters;
    using TiendaNegocio;
    using galriVik;
    using galriVik.Genericas;
    using Resource22 = galriVik.Resource22;

    public class frmListaEstadoPresup : FormBase
    {
        /// <summary>
        /// Container that owns the BindingSource and BindingNavigator created in
        /// InitializeComponent, so that Dispose releases them with the form.
        /// </summary>
        private IContainer components = null;
        private BindingNavigator eRP_PRESUPUESTOBindingNavigator;
        private DataGridView eRP_PRESUPUESTODataGridView;
        /// <summary>
        /// Shared position source for the grid and the navigator; its Current is checked before any
        /// per-row dialog is opened.
        /// </summary>
        private BindingSource eRP_ESTADO_PRESUPUESTOBindingSource;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn estadopresidDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn estadopresdescripcionDataGridViewTextBoxColumn;
        /// <summary>
        /// Filled by CargaEstados, and also handed to the column selector as the source of the
        /// available columns.
        /// </summary>
        private TiendaDatos.EstadoPresupuestoDS estadoPresupuestoDS;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripButton bSalir;
        private ToolStripMenuItem cargarVistaToolStripMenuItem;
        private ToolStripButton tsbttExcel;
        private ToolStripButton tsBttFiltrar;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem guardarVistaToolStripMenuItem;
        private ToolStripMenuItem listaConfiguraciones;
        private ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton1;

        public frmListaEstadoPresup()
        {
            this.InitializeComponent();
            // Keeps the grid to its two designed columns when the data source is rebound;
            // FichaEstado reads the id from Cells[0], which relies on estado_pres_id being the
            // first column.
            this.eRP_PRESUPUESTODataGridView.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Opens the editor in new mode and waits for it to close, then reloads so a newly created
        /// state appears in the list.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            frmEstadoPresup presup = new frmEstadoPresup();
            presup.modo_nuevo = true;
            presup.ShowDialog(this);
            presup.Dispose();
            this.CargaEstados();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void cargarCondefecto()
        {
            UsuarioDA vda = new UsuarioDA();
            UsuarioDS vds = new UsuarioDS();
            vda.FillByLogin(vds.ERP_USUARIO, EmpresaData.Usuario);
            UsuarioDS.ERP_USUARIORow row = (UsuarioDS.ERP_USUARIORow) vds.ERP_USUARIO.Rows[0];
            TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow rowByDefecto = TiendaNegocio.ConfiguracionRejillaCN.obtenerDefecto(base.Name, this.eRP_PRESUPUESTODataGridView.Name, row.usuario_id);
            if (rowByDefecto != null)
            {
                Funciones.leeXML(this.eRP_PRESUPUESTODataGridView, new DataGridViewTextBoxColumn(), rowByDefecto.configuracion_rejilla_xml);
            }
        }

        /// <summary>
        /// The DataSet is cleared before the refill so the reload replaces the rows instead of
        /// adding the loaded rows to those already present; the BindingSource is then pointed
        /// directly at the first table.
        /// </summary>
        private void CargaEstados()
        {
            if (this.estadoPresupuestoDS != null)
            {
                this.estadoPresupuestoDS.Clear();
            }
            EstadoPresupuestoCN.cargarTodos(this.estadoPresupuestoDS);
            this.eRP_ESTADO_PRESUPUESTOBindingSource.DataSource = this.estadoPresupuestoDS.Tables[0];
        }

        /// <summary>
        /// Looks up the user id from the login and opens the layout chooser. Only on OK is the
        /// chosen configuration (frmCargaConfiguracion.configuracion) fetched and its XML applied
        /// to the grid. The Vistas menu is rebuilt whether or not the chooser was accepted. Rows[0]
        /// requires the login to match at least one user row; an empty result throws.
        /// </summary>
        private void cargarVistasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UsuarioDA vda = new UsuarioDA();
            UsuarioDS vds = new UsuarioDS();
            vda.FillByLogin(vds.ERP_USUARIO, EmpresaData.Usuario);
            frmCargaConfiguracion frmCargaConfiguracion = new frmCargaConfiguracion(this, this.eRP_PRESUPUESTODataGridView, vds.ERP_USUARIO.Rows[0][vds.ERP_USUARIO.usuario_idColumn].ToString()) ;
            if (frmCargaConfiguracion.ShowDialog() == DialogResult.OK)
            {
                TiendaDatos.ConfiguracionRejillaDS configuracionRejillaDS = new TiendaDatos.ConfiguracionRejillaDS();
                ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionRejillaDS, frmCargaConfiguracion.configuracion);
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                Funciones.leeXML(this.eRP_PRESUPUESTODataGridView, column, (byte[]) configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
            }
            frmCargaConfiguracion.Dispose();
            this.rellenaListaConfiguraciones();
        }

        /// <summary>
        /// Releases the components container, which holds the BindingSource and navigator, before
        /// the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Does nothing when the list is empty, because there is no current row to open.
        /// </summary>
        private void eRP_PRESUPUESTODataGridView_DoubleClick(object sender, EventArgs e)
        {
            if (this.eRP_ESTADO_PRESUPUESTOBindingSource.Current != null)
            {
                this.FichaEstado();
            }
        }

        private void eRP_PRESUPUESTODataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is marked handled even when no row is current, so the key is not processed
            // further by the grid.
            if (e.KeyCode == Keys.Enter)
            {
                if (this.eRP_ESTADO_PRESUPUESTOBindingSource.Current != null)
                {
                    this.FichaEstado();
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Takes the id from the first cell of the selected row. For example, a cell value of 3
        /// becomes "3" and then int.Parse gives 3, so the editor opens on state 3 in edit mode. The
        /// list is reloaded after the editor closes so edits appear.
        /// </summary>
        private void FichaEstado()
        {
            frmEstadoPresup presup = new frmEstadoPresup(int.Parse(this.eRP_PRESUPUESTODataGridView.CurrentRow.Cells[0].Value.ToString()));
            presup.modo_nuevo = false;
            presup.ShowDialog(this);
            presup.Dispose();
            this.CargaEstados();
        }

        /// <summary>
        /// Escape closes the form. The KeyData.tnuevo and KeyData.texporta keys stand in for the
        /// add and export buttons. Ctrl+P, Ctrl+G and Ctrl+C call the same handlers as the items in
        /// the views menu.
        /// </summary>
        private void frmListaEstadoPresup_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
            if (e.KeyCode == TiendaComun.KeyData.tnuevo)
            {
                this.bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.texporta)
            {
                this.tsbttExcel_Click(sender, new EventArgs());
                e.Handled = true;
            }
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
        /// Loads the list first. When KeyData.Soy_Syvavo is set, the views dropdown and the Vistas
        /// menu are hidden, which leaves no toolbar path to the layout features.
        /// </summary>
        private void frmListaEstadoPresup_Load(object sender, EventArgs e)
        {
            this.CargaEstados();
            if (TiendaComun.KeyData.Soy_Syvavo)
            {
                this.toolStripDropDownButton1.Visible = false;
                this.listaConfiguraciones.Visible = false;
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.guardaRegilla(this, this.eRP_PRESUPUESTODataGridView);
        }

        /// <summary>
        /// Asks for a name, and an empty answer cancels with a message. Otherwise the grid's
        /// current layout is serialized, the user's existing layouts for this window and grid are
        /// loaded into the same DataSet, and the new row is added with defecto false and saved. The
        /// user is then asked whether to make it the default, and the menu is rebuilt. The only
        /// caller passes this, so ventana.Name and base.Name name the same window.
        /// </summary>
        private void guardaRegilla(System.Windows.Forms.Form ventana, DataGridView dvl)
        {
            string configuracion = InputBox.showInputBox("Configuración de rejilla", "Introduzca el nombre de la configuración a guardar:", "", 50, false, false, false, false);
            if (configuracion != "")
            {
                byte[] configuracionRejilla = Funciones.escribeXML(dvl);
                UsuarioDA vda = new UsuarioDA();
                UsuarioDS vds = new UsuarioDS();
                bool confDefecto = false;
                vda.FillByLogin(vds.ERP_USUARIO, EmpresaData.Usuario);
                TiendaDatos.ConfiguracionRejillaDS configuracionRejillaDS = new TiendaDatos.ConfiguracionRejillaDS();
                ConfiguracionRejillaCN.ObtenerConfiguraciones(configuracionRejillaDS, ventana.Name, dvl.Name, vds.ERP_USUARIO.Rows[0][vds.ERP_USUARIO.usuario_idColumn].ToString());
                TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow row = configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.NewERP_CONFIGURACION_REJILLARow();
                row.configuracion_rejilla_defecto = confDefecto;
                row.configuracion_rejilla_nombre = configuracion;
                row.configuracion_rejilla_rejilla = dvl.Name;
                row.configuracion_rejilla_usuario = vds.ERP_USUARIO[0].usuario_id;
                row.configuracion_rejilla_ventana = base.Name;
                row.configuracion_rejilla_xml = configuracionRejilla;
                configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.AddERP_CONFIGURACION_REJILLARow(row);
                ConfiguracionRejillaCN.guardarConfiguracion(configuracionRejillaDS);
                if (MessageBox.Show("¿ Desea establecer la configuración actual como predeterminada ?", "Guardar Configuración", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ConfiguracionRejillaCN.establecerDefecto(configuracionRejillaDS, row.ID_CONFIGURACION);
                }
                this.rellenaListaConfiguraciones();
            }
            else
            {
                MessageBox.Show("La rejilla no se guardó por que no se proporcionó un nombre válido.", "Configurar Rejilla", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The navigator's AddNewItem and DeleteItem are null, so the "Agregar nuevo" button runs
        /// only its own Click handler and does not also add a row through the BindingSource. The
        /// grid binds to the BindingSource and not to the DataSet.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmListaEstadoPresup));
            this.eRP_PRESUPUESTODataGridView = new DataGridView();
            this.estadopresidDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.estadopresdescripcionDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.eRP_ESTADO_PRESUPUESTOBindingSource = new BindingSource(this.components);
            this.estadoPresupuestoDS = new TiendaDatos.EstadoPresupuestoDS();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.bindingNavigatorMoveFirstItem = new ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new ToolStripButton();
            this.bindingNavigatorSeparator = new ToolStripSeparator();
            this.bindingNavigatorPositionItem = new ToolStripTextBox();
            this.bindingNavigatorCountItem = new ToolStripLabel();
            this.bindingNavigatorSeparator1 = new ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new ToolStripButton();
            this.bindingNavigatorMoveLastItem = new ToolStripButton();
            this.bindingNavigatorSeparator2 = new ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new ToolStripButton();
            this.tsbttExcel = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.tsBttFiltrar = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripDropDownButton1 = new ToolStripDropDownButton();
            this.personalizarVistaToolStripMenuItem = new ToolStripMenuItem();
            this.guardarVistaToolStripMenuItem = new ToolStripMenuItem();
            this.cargarVistaToolStripMenuItem = new ToolStripMenuItem();
            this.listaConfiguraciones = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.bSalir = new ToolStripButton();
            this.eRP_PRESUPUESTOBindingNavigator = new BindingNavigator(this.components);
            this.toolStripButton1 = new ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((ISupportInitialize) this.eRP_PRESUPUESTODataGridView).BeginInit();
            ((ISupportInitialize) this.eRP_ESTADO_PRESUPUESTOBindingSource).BeginInit();
            ((ISupportInitialize) this.estadoPresupuestoDS).BeginInit();
            ((ISupportInitialize) this.eRP_PRESUPUESTOBindingNavigator).BeginInit();
            this.eRP_PRESUPUESTOBindingNavigator.SuspendLayout();
            base.SuspendLayout();
            this.gradientPanel1.Controls.Add(this.eRP_PRESUPUESTODataGridView);
            this.gradientPanel1.Controls.Add(this.eRP_PRESUPUESTOBindingNavigator);
            this.gradientPanel1.Size = new Size(940, 0x245);
            this.gradientPanel1.TabIndex = 0x1c;
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_PRESUPUESTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_PRESUPUESTODataGridView, 0);
            this.lblTitulo.Appearance.BackColor = Color.FromArgb(0x57, 0xa9, 0xbf);
            this.lblTitulo.Appearance.BackColor2 = Color.FromArgb(0x3a, 0x9e, 0xb8);
            this.lblTitulo.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTitulo.Appearance.ForeColor = Color.Black;
            this.lblTitulo.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new Size(940, 0x21);
            this.lblTitulo.Text = "Listado de Estados de Presupuestos";
            this.pannel3.Size = new Size(940, 0x245);
            this.eRP_PRESUPUESTODataGridView.AllowUserToAddRows = false;
            this.eRP_PRESUPUESTODataGridView.AllowUserToDeleteRows = false;
            style.BackColor = Color.Lavender;
            style.ForeColor = Color.Navy;
            style.SelectionBackColor = Color.SteelBlue;
            style.SelectionForeColor = Color.White;
            this.eRP_PRESUPUESTODataGridView.AlternatingRowsDefaultCellStyle = style;
            this.eRP_PRESUPUESTODataGridView.AutoGenerateColumns = false;
            this.eRP_PRESUPUESTODataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.eRP_PRESUPUESTODataGridView.BackgroundColor = Color.White;
            this.eRP_PRESUPUESTODataGridView.Columns.AddRange(new DataGridViewColumn[] { this.estadopresidDataGridViewTextBoxColumn, this.estadopresdescripcionDataGridViewTextBoxColumn });
            this.eRP_PRESUPUESTODataGridView.DataSource = this.eRP_ESTADO_PRESUPUESTOBindingSource;
            this.eRP_PRESUPUESTODataGridView.Dock = DockStyle.Fill;
            this.eRP_PRESUPUESTODataGridView.GridColor = Color.White;
            this.eRP_PRESUPUESTODataGridView.Location = new Point(0, 0x21);
            this.eRP_PRESUPUESTODataGridView.MultiSelect = false;
            this.eRP_PRESUPUESTODataGridView.Name = "eRP_PRESUPUESTODataGridView";
            this.eRP_PRESUPUESTODataGridView.ReadOnly = true;
            style2.BackColor = Color.White;
            style2.ForeColor = Color.Navy;
            style2.SelectionBackColor = Color.SteelBlue;
            style2.SelectionForeColor = Color.White;
            this.eRP_PRESUPUESTODataGridView.RowsDefaultCellStyle = style2;
            this.eRP_PRESUPUESTODataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.eRP_PRESUPUESTODataGridView.Size = new Size(940, 0x1fd);
            this.eRP_PRESUPUESTODataGridView.TabIndex = 0x1d;
            this.eRP_PRESUPUESTODataGridView.DoubleClick += new EventHandler(this.eRP_PRESUPUESTODataGridView_DoubleClick);
            this.eRP_PRESUPUESTODataGridView.KeyDown += new KeyEventHandler(this.eRP_PRESUPUESTODataGridView_KeyDown);
            this.estadopresidDataGridViewTextBoxColumn.DataPropertyName = "estado_pres_id";
            this.estadopresidDataGridViewTextBoxColumn.HeaderText = "Cód. Estado";
            this.estadopresidDataGridViewTextBoxColumn.Name = "estadopresidDataGridViewTextBoxColumn";
            this.estadopresidDataGridViewTextBoxColumn.ReadOnly = true;
            this.estadopresdescripcionDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.estadopresdescripcionDataGridViewTextBoxColumn.DataPropertyName = "estado_pres_descripcion";
            this.estadopresdescripcionDataGridViewTextBoxColumn.HeaderText = "Descripción";
            this.estadopresdescripcionDataGridViewTextBoxColumn.Name = "estadopresdescripcionDataGridViewTextBoxColumn";
            this.estadopresdescripcionDataGridViewTextBoxColumn.ReadOnly = true;
            this.eRP_ESTADO_PRESUPUESTOBindingSource.DataMember = "ERP_ESTADO_PRESUPUESTO";
            this.eRP_ESTADO_PRESUPUESTOBindingSource.DataSource = this.estadoPresupuestoDS;
            this.estadoPresupuestoDS.DataSetName = "EstadoPresupuestoDS";
            this.estadoPresupuestoDS.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "estado_pres_id";
            this.dataGridViewTextBoxColumn1.HeaderText = "Cód. Estado";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "estado_pres_descripcion";
            this.dataGridViewTextBoxColumn2.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.bindingNavigatorMoveFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = global::galriVik.Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new Size(0x17, 0x24);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            this.bindingNavigatorMovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = global::galriVik.Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new Size(0x17, 0x24);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new Size(6, 0x27);
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new Size(50, 0x15);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new Size(0x25, 0x24);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new Size(6, 0x27);
            this.bindingNavigatorMoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = global::galriVik.Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new Size(0x17, 0x24);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = global::galriVik.Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new Size(0x17, 0x24);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new Size(6, 0x27);
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new Size(0x84, 0x24);
            this.bindingNavigatorAddNewItem.Text = "F10 Agregar nuevo";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new EventHandler(this.bindingNavigatorAddNewItem_Click);
            this.tsbttExcel.Image = global::galriVik.Resource22.x_office_spreadsheet;
            this.tsbttExcel.ImageScaling = ToolStripItemImageScaling.None;
            this.tsbttExcel.ImageTransparentColor = Color.Magenta;
            this.tsbttExcel.Name = "tsbttExcel";
            this.tsbttExcel.Size = new Size(0x7a, 0x24);
            this.tsbttExcel.Text = "F7 Exportar Excel";
            this.tsbttExcel.Click += new EventHandler(this.tsbttExcel_Click);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 0x27);
            this.toolStripSeparator4.Visible = false;
            this.tsBttFiltrar.Image = Resource22.system_search;
            this.tsBttFiltrar.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBttFiltrar.ImageTransparentColor = Color.Transparent;
            this.tsBttFiltrar.Name = "tsBttFiltrar";
            this.tsBttFiltrar.Size = new Size(0x54, 0x24);
            this.tsBttFiltrar.Text = "F12 Filtrar";
            this.tsBttFiltrar.Visible = false;
            this.tsBttFiltrar.Click += new EventHandler(this.tsBttFiltrar_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 0x27);
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { this.personalizarVistaToolStripMenuItem, this.guardarVistaToolStripMenuItem, this.cargarVistaToolStripMenuItem });
            this.toolStripDropDownButton1.Image = global::galriVik.Resource22.format_indent_less;
            this.toolStripDropDownButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new Size(0x86, 0x24);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = Keys.P | Keys.Control;
            this.personalizarVistaToolStripMenuItem.Size = new Size(0xcd, 0x16);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new EventHandler(this.personalizarVistasToolStripMenuItem_Click);
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = Keys.G | Keys.Control;
            this.guardarVistaToolStripMenuItem.Size = new Size(0xcd, 0x16);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new EventHandler(this.guardarVistaToolStripMenuItem_Click);
            this.cargarVistaToolStripMenuItem.Name = "cargarVistaToolStripMenuItem";
            this.cargarVistaToolStripMenuItem.ShortcutKeys = Keys.C | Keys.Control;
            this.cargarVistaToolStripMenuItem.Size = new Size(0xcd, 0x16);
            this.cargarVistaToolStripMenuItem.Text = "Cargar vista";
            this.cargarVistaToolStripMenuItem.Click += new EventHandler(this.cargarVistasToolStripMenuItem_Click);
            this.listaConfiguraciones.Image = global::galriVik.Resource22.format_justify_fill;
            this.listaConfiguraciones.ImageScaling = ToolStripItemImageScaling.None;
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.Size = new Size(0x51, 0x27);
            this.listaConfiguraciones.Text = "Vistas";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 0x27);
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new Size(0x4e, 0x1a);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new EventHandler(this.bSalir_Click);
            this.eRP_PRESUPUESTOBindingNavigator.AddNewItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.BindingSource = this.eRP_ESTADO_PRESUPUESTOBindingSource;
            this.eRP_PRESUPUESTOBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_PRESUPUESTOBindingNavigator.DeleteItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.Dock = DockStyle.Bottom;
            this.eRP_PRESUPUESTOBindingNavigator.Items.AddRange(new ToolStripItem[] { this.bindingNavigatorMoveFirstItem, this.bindingNavigatorMovePreviousItem, this.bindingNavigatorSeparator, this.bindingNavigatorPositionItem, this.bindingNavigatorCountItem, this.bindingNavigatorSeparator1, this.bindingNavigatorMoveNextItem, this.bindingNavigatorMoveLastItem, this.bindingNavigatorSeparator2, this.bindingNavigatorAddNewItem, this.toolStripButton1, this.tsbttExcel, this.toolStripSeparator4, this.tsBttFiltrar, this.toolStripSeparator3, this.toolStripDropDownButton1, this.listaConfiguraciones, this.toolStripSeparator2, this.bSalir });
            this.eRP_PRESUPUESTOBindingNavigator.Location = new Point(0, 0x21e);
            this.eRP_PRESUPUESTOBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_PRESUPUESTOBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_PRESUPUESTOBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_PRESUPUESTOBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_PRESUPUESTOBindingNavigator.Name = "eRP_PRESUPUESTOBindingNavigator";
            this.eRP_PRESUPUESTOBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_PRESUPUESTOBindingNavigator.Size = new Size(940, 0x27);
            this.eRP_PRESUPUESTOBindingNavigator.TabIndex = 0x1c;
            this.eRP_PRESUPUESTOBindingNavigator.Text = "bindingNavigator1";
            this.toolStripButton1.Image = global::galriVik.Resource22._1272915257_gears_package_system_wheels_icon22;
            this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(0x99, 0x24);
            this.toolStripButton1.Text = "Configurar SubEstados";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(940, 0x245);
            base.Name = "frmListaEstadoPresup";
            this.Text = "Listado de Estados de Presupuestos";
            base.Titulo = "Listado de Estados de Presupuestos";
            base.Load += new EventHandler(this.frmListaEstadoPresup_Load);
            this.KeyUp += new KeyEventHandler(this.frmListaEstadoPresup_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((ISupportInitialize) this.eRP_PRESUPUESTODataGridView).EndInit();
            ((ISupportInitialize) this.eRP_ESTADO_PRESUPUESTOBindingSource).EndInit();
            ((ISupportInitialize) this.estadoPresupuestoDS).EndInit();
            ((ISupportInitialize) this.eRP_PRESUPUESTOBindingNavigator).EndInit();
            this.eRP_PRESUPUESTOBindingNavigator.ResumeLayout(false);
            this.eRP_PRESUPUESTOBindingNavigator.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Menu items carry the configuration id as a string Tag. All items are unchecked first,
        /// and then only the clicked one is checked after its layout is applied. A Tag of "" leaves
        /// every item unchecked and the grid unchanged. A null Tag changes nothing.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem) sender;
            if (menuItem.Tag != null)
            {
                foreach (ToolStripMenuItem item in this.listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }
                if (menuItem.Tag.ToString() != "")
                {
                    UsuarioDA vda = new UsuarioDA();
                    UsuarioDS vds = new UsuarioDS();
                    vda.FillByLogin(vds.ERP_USUARIO, EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS configuracionRejillaDS = new TiendaDatos.ConfiguracionRejillaDS();
                    // The Tag was written from ID_CONFIGURACION.ToString() in
                    // rellenaListaConfiguraciones, so int.Parse turns it back into the stored id.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionRejillaDS, int.Parse(menuItem.Tag.ToString()));
                    DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                    Funciones.leeXML(this.eRP_PRESUPUESTODataGridView, column, (byte[]) configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionRejillaDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    menuItem.Checked = true;
                }
            }
        }

        /// <summary>
        /// Lets the user choose the visible columns of the grid against the ERP_ESTADO_PRESUPUESTO
        /// table of the shared DataSet.
        /// </summary>
        private void personalizarVistasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSelectorColumnas columnas = new frmSelectorColumnas(this.estadoPresupuestoDS, this.eRP_PRESUPUESTODataGridView, this, this.estadoPresupuestoDS.ERP_ESTADO_PRESUPUESTO.TableName);
            columnas.ShowDialog(this);
            columnas.Dispose();
        }

        /// <summary>
        /// Clears the menu and adds one item for each layout the user has stored for this window
        /// and grid. For example, a default layout named "Compacta" with id 7 appears as "Compacta
        /// ( Predeterminada )" with Tag "7". Each item is wired to listaConfiguraciones_Click_1.
        /// </summary>
        private void rellenaListaConfiguraciones()
        {
            this.listaConfiguraciones.DropDownItems.Clear();
            UsuarioDA vda = new UsuarioDA();
            UsuarioDS vds = new UsuarioDS();
            vda.FillByLogin(vds.ERP_USUARIO, EmpresaData.Usuario);
            TiendaDatos.ConfiguracionRejillaDS configuracionRejillaDS = new TiendaDatos.ConfiguracionRejillaDS();
            ConfiguracionRejillaCN.ObtenerConfiguraciones(configuracionRejillaDS, base.Name, this.eRP_PRESUPUESTODataGridView.Name, vds.ERP_USUARIO.Rows[0][vds.ERP_USUARIO.usuario_idColumn].ToString());
            foreach (TiendaDatos.ConfiguracionRejillaDS.ERP_CONFIGURACION_REJILLARow row2 in configuracionRejillaDS.ERP_CONFIGURACION_REJILLA)
            {
                ToolStripItem item;
                if (row2.configuracion_rejilla_defecto)
                {
                    item = this.listaConfiguraciones.DropDownItems.Add(row2.configuracion_rejilla_nombre + " ( Predeterminada )");
                }
                else
                {
                    item = this.listaConfiguraciones.DropDownItems.Add(row2.configuracion_rejilla_nombre);
                }
                item.Tag = row2.ID_CONFIGURACION.ToString();
                item.Click += new EventHandler(this.listaConfiguraciones_Click_1);
            }
        }

        /// <summary>
        /// Opens the sub-state window for the selected state's id, read from the first cell as in
        /// FichaEstado. Nothing is done when no row is current, and the list is not reloaded
        /// afterwards.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (this.eRP_ESTADO_PRESUPUESTOBindingSource.Current != null)
            {
                int id = int.Parse(this.eRP_PRESUPUESTODataGridView.CurrentRow.Cells[0].Value.ToString());
                FrmSubEstados f = new FrmSubEstados(id );
                f.ShowDialog();
                f.Dispose();
            }

        }

        private void tsBttFiltrar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Exports the grid as it is currently laid out, so a loaded or customized view changes
        /// what is exported.
        /// </summary>
        private void tsbttExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportarExcel(this.eRP_PRESUPUESTODataGridView);
        }
    }
}
