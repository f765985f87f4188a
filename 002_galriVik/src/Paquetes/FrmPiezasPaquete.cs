/*
 * Shows the stock of one package in a read-only grid grouped by warehouse, with the package's
 * code, lot and state in a header. The constructor stores the package id and an optional
 * sub-order. The Load handler uses both to fill a business-object collection through
 * CustomCargarAlmacenPiezasPaquete, binds it via bindingSource1, and reads the header from
 * ErpVistaPaquetes. Saved grid layouts are listed and applied through the view-options menu. After
 * the traceability dialog closes, the collection is queried again so the grid shows current data.
 */
using System;
using BusinessObjects;
using EntitySpaces.Interfaces;
using System.Windows.Forms;
using galriVik.Genericas;
using ControlFormulario;
using TiendaDatos;
using TiendaNegocio;
using TiendaComun;

namespace galriVik.Paquetes
{
    public class FrmPiezasPaquete : FormBase
    {
        private System.Windows.Forms.BindingNavigator ERP_PARTESAVISO_BindingNavigator;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.TextEdit editestado;
        private DevExpress.XtraEditors.TextEdit editdes;
        private DevExpress.XtraEditors.TextEdit editcod;
        private DevExpress.XtraEditors.GroupControl groupControlalmacen;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraGrid.Columns.GridColumn colpiezas;
        private DevExpress.XtraGrid.Columns.GridColumn colreservado;
        private DevExpress.XtraGrid.Columns.GridColumn coldisponible;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private ErpVistaAlmacenPiezasPaquetesCollection erpVistaAlmacenPiezasPaquetesCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colarticulo;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colmedida;
        private DevExpress.XtraGrid.Columns.GridColumn colalmacen;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem expandirTodoToolStripMenuItem;
        private ToolStripMenuItem contraerTodoToolStripMenuItem;
        private ToolStripButton btntrazabilidad;
        /// <summary>
        /// Sub-order passed to the stock query; when it is 0, the traceability button is shown at
        /// load.
        /// </summary>
        private int sub_orden=0;
        /// <summary>
        /// Package id used for the stock query, the header lookup and the traceability dialog.
        /// </summary>
        int paquete = 0;
        /// <summary>
        /// Layout stream read by the Desactivar vista handler, which rewinds it after each read.
        /// </summary>
        System.IO.Stream str = new System.IO.MemoryStream();
        private System.ComponentModel.IContainer components = null;

        public FrmPiezasPaquete(int paquete_,int sub_orden_=0)
        {
            // Controls must exist before Load runs, and the two ids are only read later by the
            // Load and button handlers.
            InitializeComponent();
            this.sub_orden = sub_orden_;
            this.paquete = paquete_;
        }

        private void gradientPanel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void FrmPiezasPaquete_Load(object sender, EventArgs e)
        {
            System.IO.Stream str = new System.IO.MemoryStream();
            VistaRejilla.SaveLayoutToStream(str);
            str.Seek(0, System.IO.SeekOrigin.Begin);
            // Fills the Cargar vista submenu for this grid and wires each entry to
            // listaConfiguraciones_Click_1; cargarCondefecto then gets the same submenu and
            // handler.
            Funciones_Estandar.rellenaListaConfiguraciones(this, VistaRejilla, listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1));
            // The button starts hidden, so it appears only for the whole package (sub_orden 0),
            // never for a sub-order.
            if (sub_orden == 0)
                btntrazabilidad.Visible = true;
            // QueryReset runs first so the custom load starts from a fresh query; the same
            // sequence runs again after the traceability dialog.
            this.erpVistaAlmacenPiezasPaquetesCollection1.QueryReset();
            this.erpVistaAlmacenPiezasPaquetesCollection1.CustomCargarAlmacenPiezasPaquete(paquete,sub_orden);
            bindingSource1.DataSource = this.erpVistaAlmacenPiezasPaquetesCollection1;
            // ResetBindings(false) tells the grid that the list contents changed but the schema
            // did not.
            bindingSource1.ResetBindings(false);
            ErpVistaPaquetes p = new ErpVistaPaquetes();
            p.Query.Where(p.Query.IdPaquete == paquete);
            // If no package matches, Load returns false and the three header boxes stay empty.
            if (p.Query.Load())
            {
                editcod.Text = p.IdPaquete.ToString();
                editdes.Text = p.LotePaquete;
                // A null state becomes 0 and shows Cerrado. Values outside 0 to 2, such as 3,
                // match no case and leave the box empty.
                switch (p.Estado.GetValueOrDefault())
                {
                    case 0:
                        editestado.Text = "Cerrado";
                        break;
                    case 1:
                        editestado.Text = "Abierto";
                        break;
                    case 2:
                        editestado.Text = "Finalizado";
                        break;
                }
            }
        }

        /// <summary>
        /// Applies a saved layout chosen from the submenu, using the entry's Tag as the
        /// configuration id. A null Tag does nothing, and an empty Tag only unchecks every entry.
        /// Otherwise the stored layout bytes are restored into the grid, the stored row height is
        /// applied if one is set, and the chosen entry is checked. A Tag that is not an integer
        /// makes int.Parse throw.
        /// </summary>
        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            ToolStripMenuItem menuselecconado = (ToolStripMenuItem)sender;
            if (menuselecconado.Tag != null)
            {
                foreach (ToolStripMenuItem item in listaConfiguraciones.DropDownItems)
                {
                    item.Checked = false;
                }

                if (menuselecconado.Tag.ToString() != "")
                {
                    UsuarioDSTableAdapters.UsuarioDA usuarioDA = new UsuarioDSTableAdapters.UsuarioDA();
                    UsuarioDS usuarioDS = new UsuarioDS();
                    usuarioDA.FillByLogin(usuarioDS.ERP_USUARIO, EmpresaData.Usuario);
                    ConfiguracionRejillaDS configuracionrejillaDS = new ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionrejillaDS, int.Parse(menuselecconado.Tag.ToString()));
                    // Indexing Rows[0] throws if ObtenerConfiguracion returns no row for that id.
                    System.IO.MemoryStream memoria = new System.IO.MemoryStream((byte[])(configuracionrejillaDS.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionrejillaDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]));
                    VistaRejilla.RestoreLayoutFromStream(memoria);

                    ErpConfiguracionRejilla Conf = new ErpConfiguracionRejilla();
                    // The row height comes from an entity loaded separately by the same id; if its
                    // value is null, the current height is kept.
                    if (Conf.LoadByPrimaryKey(int.Parse(menuselecconado.Tag.ToString())))
                    {
                        if (Conf.ConfiguracionRejillaRow.HasValue)
                            VistaRejilla.RowHeight = Conf.ConfiguracionRejillaRow.GetValueOrDefault();
                    }
                    menuselecconado.Checked = true;
                }
            }
        }

        private void ControlRejilla_Click(object sender, EventArgs e)
        {
        }

        private void bSalir_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void personalizarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ShowCustomization();
        }

        private void desactivarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A progress window runs on a helper thread while the layout is restored.
            // FinalizarHilo is called on both the success and the error path, so the window is
            // closed either way.
            HiloNuevoCN hilonuevo = new HiloNuevoCN();
            hilonuevo.HiloDeCarga(() => new frmBarraProgreso("Restaurando vista por defecto."));
            try
            {
                VistaRejilla.RestoreLayoutFromStream(this.str);
                // Rewinding lets the next call read the stream from the start again.
                str.Seek(0, System.IO.SeekOrigin.Begin);              
                hilonuevo.FinalizarHilo(5000);
            }
            catch
            {
                hilonuevo.FinalizarHilo(5000);
                MessageBox.Show("error inexperado");
            }
        }

        private void editdes_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void FrmPiezasPaquete_Shown(object sender, EventArgs e)
        {
            // Groups are expanded once the form is visible, so every warehouse group starts open.
            this.ControlRejilla.Focus();
            VistaRejilla.ExpandAllGroups();
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores the current layout and passes the same submenu and handler that were used at
            // load.
            Funciones_Estandar.guardaRegilla(this, VistaRejilla, listaConfiguraciones, new EventHandler(this.listaConfiguraciones_Click_1), "");
        }

        private void expandirTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.ExpandAllGroups();
        }

        private void contraerTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            VistaRejilla.CollapseAllGroups();
        }

        /// <summary>
        /// Opens the traceability dialog modally for this package and disposes it. It then reloads
        /// the stock with the same query as Load so the grid shows current data.
        /// </summary>
        private void btntrazabilidad_Click(object sender, EventArgs e)
        {
            galriVik.Almacenes.frmPiezasTrazabilidadPaquete pantalla = new galriVik.Almacenes.frmPiezasTrazabilidadPaquete(paquete);
            pantalla.ShowDialog();
            pantalla.Dispose();
            this.erpVistaAlmacenPiezasPaquetesCollection1.QueryReset();
            this.erpVistaAlmacenPiezasPaquetesCollection1.CustomCargarAlmacenPiezasPaquete(paquete, sub_orden);
            bindingSource1.DataSource = this.erpVistaAlmacenPiezasPaquetesCollection1;
            bindingSource1.ResetBindings(false);

        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns the binding source, the navigator and the context
            // menu, then the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the package header docks at the top, the grid fills the middle, and
        /// the navigator with the traceability, view-options and exit buttons docks at the bottom.
        /// The grid is read-only with multi-select. It is grouped by one column, sorted ascending
        /// by warehouse, and shows group footers and an auto-filter row. Five format conditions
        /// color rows by PeticionEstado values 0 to 4.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label producto_codigoLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPiezasPaquete));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.ERP_PARTESAVISO_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btntrazabilidad = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.editestado = new DevExpress.XtraEditors.TextEdit();
            label2 = new System.Windows.Forms.Label();
            this.editdes = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            label1 = new System.Windows.Forms.Label();
            producto_codigoLabel = new System.Windows.Forms.Label();
            this.groupControlalmacen = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.expandirTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contraerTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colpiezas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreservado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldisponible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colarticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmedida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.erpVistaAlmacenPiezasPaquetesCollection1 = new BusinessObjects.ErpVistaAlmacenPiezasPaquetesCollection();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).BeginInit();
            this.ERP_PARTESAVISO_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editestado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).BeginInit();
            this.groupControlalmacen.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControlalmacen);
            this.gradientPanel1.Controls.Add(this.groupControl1);
            this.gradientPanel1.Controls.Add(this.ERP_PARTESAVISO_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(722, 581);
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_PARTESAVISO_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupControlalmacen, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(722, 33);
            this.lblTitulo.Text = "Piezas Paquete";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(722, 581);
            // 
            // ERP_PARTESAVISO_BindingNavigator
            // 
            this.ERP_PARTESAVISO_BindingNavigator.AddNewItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.CountItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.DeleteItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_PARTESAVISO_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btntrazabilidad,
            this.bindingNavigatorSeparator2,
            this.toolStripDropDownButton1,
            this.toolStripSeparator2,
            this.bSalir});
            this.ERP_PARTESAVISO_BindingNavigator.Location = new System.Drawing.Point(0, 552);
            this.ERP_PARTESAVISO_BindingNavigator.MoveFirstItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveLastItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveNextItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MovePreviousItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Name = "ERP_PARTESAVISO_BindingNavigator";
            this.ERP_PARTESAVISO_BindingNavigator.PositionItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Size = new System.Drawing.Size(722, 29);
            this.ERP_PARTESAVISO_BindingNavigator.TabIndex = 76;
            this.ERP_PARTESAVISO_BindingNavigator.Text = "Eliminar Factura";
            // 
            // btntrazabilidad
            // 
            this.btntrazabilidad.Image = Resource32.document_open;
            this.btntrazabilidad.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btntrazabilidad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btntrazabilidad.Name = "btntrazabilidad";
            this.btntrazabilidad.Size = new System.Drawing.Size(105, 36);
            this.btntrazabilidad.Text = "Trazabilidad";
            this.btntrazabilidad.Visible = false;
            this.btntrazabilidad.Click += new System.EventHandler(this.btntrazabilidad_Click);
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Visible = false;
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.panel4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(722, 87);
            this.groupControl1.TabIndex = 77;
            this.groupControl1.Text = "Información del Paquete";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.editestado);
            this.panel4.Controls.Add(label2);
            this.panel4.Controls.Add(this.editdes);
            this.panel4.Controls.Add(this.editcod);
            this.panel4.Controls.Add(label1);
            this.panel4.Controls.Add(producto_codigoLabel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(718, 63);
            this.panel4.TabIndex = 140;
            // 
            // editestado
            // 
            this.editestado.Location = new System.Drawing.Point(477, 17);
            this.editestado.Name = "editestado";
            this.editestado.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editestado.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editestado.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editestado.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editestado.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editestado.Properties.ReadOnly = true;
            this.editestado.Size = new System.Drawing.Size(182, 20);
            this.editestado.TabIndex = 160;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(427, 20);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(44, 13);
            label2.TabIndex = 159;
            label2.Text = "Estado:";
            // 
            // editdes
            // 
            this.editdes.Location = new System.Drawing.Point(192, 16);
            this.editdes.Name = "editdes";
            this.editdes.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editdes.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editdes.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editdes.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editdes.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editdes.Properties.ReadOnly = true;
            this.editdes.Size = new System.Drawing.Size(225, 20);
            this.editdes.TabIndex = 158;
            this.editdes.EditValueChanged += new System.EventHandler(this.editdes_EditValueChanged);
            // 
            // editcod
            // 
            this.editcod.Location = new System.Drawing.Point(51, 17);
            this.editcod.Name = "editcod";
            this.editcod.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcod.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editcod.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcod.Properties.ReadOnly = true;
            this.editcod.Size = new System.Drawing.Size(97, 20);
            this.editcod.TabIndex = 157;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(154, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(32, 13);
            label1.TabIndex = 144;
            label1.Text = "Lote:";
            // 
            // producto_codigoLabel
            // 
            producto_codigoLabel.AutoSize = true;
            producto_codigoLabel.Location = new System.Drawing.Point(7, 19);
            producto_codigoLabel.Name = "producto_codigoLabel";
            producto_codigoLabel.Size = new System.Drawing.Size(44, 13);
            producto_codigoLabel.TabIndex = 143;
            producto_codigoLabel.Text = "Código:";
            // 
            // groupControlalmacen
            // 
            this.groupControlalmacen.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlalmacen.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlalmacen.Controls.Add(this.panel6);
            this.groupControlalmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlalmacen.Location = new System.Drawing.Point(0, 120);
            this.groupControlalmacen.Name = "groupControlalmacen";
            this.groupControlalmacen.Padding = new System.Windows.Forms.Padding(10);
            this.groupControlalmacen.Size = new System.Drawing.Size(722, 432);
            this.groupControlalmacen.TabIndex = 146;
            this.groupControlalmacen.TabStop = true;
            this.groupControlalmacen.Text = "Stock del Paquete";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Controls.Add(this.ControlRejilla);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(12, 32);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(698, 388);
            this.panel6.TabIndex = 141;
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.ContextMenuStrip = this.contextMenuStrip1;
            this.ControlRejilla.DataSource = this.bindingSource1;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 0);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(698, 388);
            this.ControlRejilla.TabIndex = 74;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            this.ControlRejilla.Click += new System.EventHandler(this.ControlRejilla_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.expandirTodoToolStripMenuItem,
            this.contraerTodoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 48);
            // 
            // expandirTodoToolStripMenuItem
            // 
            this.expandirTodoToolStripMenuItem.Name = "expandirTodoToolStripMenuItem";
            this.expandirTodoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.expandirTodoToolStripMenuItem.Text = "Expandir Todo.";
            this.expandirTodoToolStripMenuItem.Click += new System.EventHandler(this.expandirTodoToolStripMenuItem_Click);
            // 
            // contraerTodoToolStripMenuItem
            // 
            this.contraerTodoToolStripMenuItem.Name = "contraerTodoToolStripMenuItem";
            this.contraerTodoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.contraerTodoToolStripMenuItem.Text = "Contraer Todo.";
            this.contraerTodoToolStripMenuItem.Click += new System.EventHandler(this.contraerTodoToolStripMenuItem_Click);
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colpiezas,
            this.colreservado,
            this.coldisponible,
            this.colarticulo,
            this.coldescripcion,
            this.colmedida,
            this.colalmacen});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "PeticionEstado == 0";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Green;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "PeticionEstado == 1";
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.Appearance.Options.UseFont = true;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "PeticionEstado == 2";
            styleFormatCondition4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            styleFormatCondition4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition4.Appearance.Options.UseBackColor = true;
            styleFormatCondition4.Appearance.Options.UseFont = true;
            styleFormatCondition4.Appearance.Options.UseForeColor = true;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition4.Expression = "PeticionEstado == 3";
            styleFormatCondition5.Appearance.BackColor = System.Drawing.Color.Blue;
            styleFormatCondition5.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition5.Appearance.Options.UseBackColor = true;
            styleFormatCondition5.Appearance.Options.UseForeColor = true;
            styleFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition5.Expression = "PeticionEstado == 4";
            this.VistaRejilla.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3,
            styleFormatCondition4,
            styleFormatCondition5});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.GroupCount = 1;
            this.VistaRejilla.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
            this.VistaRejilla.OptionsSelection.MultiSelect = true;
            this.VistaRejilla.OptionsView.ColumnAutoWidth = false;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.OptionsView.ShowFooter = true;
            this.VistaRejilla.OptionsView.ShowGroupPanel = false;
            this.VistaRejilla.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colalmacen, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colpiezas
            // 
            this.colpiezas.Caption = "Piezas";
            this.colpiezas.FieldName = "Piezas";
            this.colpiezas.Name = "colpiezas";
            this.colpiezas.Visible = true;
            this.colpiezas.VisibleIndex = 3;
            // 
            // colreservado
            // 
            this.colreservado.Caption = "Reservadas";
            this.colreservado.FieldName = "Reservado";
            this.colreservado.Name = "colreservado";
            this.colreservado.Visible = true;
            this.colreservado.VisibleIndex = 4;
            this.colreservado.Width = 91;
            // 
            // coldisponible
            // 
            this.coldisponible.Caption = "Disponibles";
            this.coldisponible.FieldName = "Disponible";
            this.coldisponible.Name = "coldisponible";
            this.coldisponible.Visible = true;
            this.coldisponible.VisibleIndex = 5;
            this.coldisponible.Width = 82;
            // 
            // colarticulo
            // 
            this.colarticulo.Caption = "Codigo";
            this.colarticulo.FieldName = "CodigoArt";
            this.colarticulo.Name = "colarticulo";
            this.colarticulo.Visible = true;
            this.colarticulo.VisibleIndex = 0;
            this.colarticulo.Width = 92;
            // 
            // coldescripcion
            // 
            this.coldescripcion.Caption = "Descripcion";
            this.coldescripcion.FieldName = "Descripcion";
            this.coldescripcion.Name = "coldescripcion";
            this.coldescripcion.Visible = true;
            this.coldescripcion.VisibleIndex = 1;
            this.coldescripcion.Width = 236;
            // 
            // colmedida
            // 
            this.colmedida.Caption = "Medida Variable";
            this.colmedida.DisplayFormat.FormatString = "n0";
            this.colmedida.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colmedida.FieldName = "Medida";
            this.colmedida.Name = "colmedida";
            this.colmedida.Visible = true;
            this.colmedida.VisibleIndex = 2;
            this.colmedida.Width = 98;
            // 
            // colalmacen
            // 
            this.colalmacen.Caption = "Almacén";
            this.colalmacen.FieldName = "Desalmcen";
            this.colalmacen.Name = "colalmacen";
            this.colalmacen.Visible = true;
            this.colalmacen.VisibleIndex = 6;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // erpVistaAlmacenPiezasPaquetesCollection1
            // 
            this.erpVistaAlmacenPiezasPaquetesCollection1.AllowDelete = true;
            this.erpVistaAlmacenPiezasPaquetesCollection1.AllowEdit = true;
            this.erpVistaAlmacenPiezasPaquetesCollection1.AllowNew = true;
            this.erpVistaAlmacenPiezasPaquetesCollection1.EnableHierarchicalBinding = true;
            this.erpVistaAlmacenPiezasPaquetesCollection1.Filter = "";
            this.erpVistaAlmacenPiezasPaquetesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaAlmacenPiezasPaquetesCollection1.Sort = "";
            // 
            // FrmPiezasPaquete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 581);
            this.Name = "FrmPiezasPaquete";
            this.Text = "Piezas Paquete";
            this.Titulo = "Piezas Paquete";
            this.Load += new System.EventHandler(this.FrmPiezasPaquete_Load);
            this.Shown += new System.EventHandler(this.FrmPiezasPaquete_Shown);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).EndInit();
            this.ERP_PARTESAVISO_BindingNavigator.ResumeLayout(false);
            this.ERP_PARTESAVISO_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editestado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).EndInit();
            this.groupControlalmacen.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
