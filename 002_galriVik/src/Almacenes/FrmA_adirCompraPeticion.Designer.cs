namespace galriVik.Almacenes
{
    partial class FrmAñadirCompraPeticion
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAñadirCompraPeticion));
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.btnproveedor = new System.Windows.Forms.ToolStripButton();
            this.btnpacto = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnstokmax = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.edtinomalmor = new System.Windows.Forms.TextBox();
            this.edtalmorigen = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.consultarStockTodosLosAlmacenesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modificarComentarioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirEstadisticasAnualesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pedirHastaStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidadcesta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coltotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductoReferenciaweb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfamilia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmarca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmarcacod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodbarras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreferenciaprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colultimacompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colunicajas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovcliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovcodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovmovil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovcalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colporcposta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codprovemail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprovincprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcontacprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrazon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colv15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colubica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colseccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockreal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvirtual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstocktotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockminimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockmaximo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockalm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockvirtualalm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstocktotalalm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colobserlinea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcomcesta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldiferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipoart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodclas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.erpVistaCestaCompraCollection1 = new BusinessObjects.ErpVistaCestaCompraCollection();
            label1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel4);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Size = new System.Drawing.Size(878, 507);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel4, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(878, 33);
            this.lblTitulo.Text = "Añadir a Cesta de Compra";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(878, 507);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(14, 20);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(91, 13);
            label1.TabIndex = 239;
            label1.Text = "Almacén Compra:";
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator2,
            this.toolStripButton2,
            this.btnproveedor,
            this.btnpacto,
            this.toolStripSeparator3,
            this.btnstokmax,
            this.toolStripSeparator1,
            this.bExcel,
            this.toolStripSeparator5,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 468);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(878, 39);
            this.ERP_MODULOS_NAV.TabIndex = 55;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource22.aceptar;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(87, 36);
            this.bGuardar.Text = "Confirmar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = galriVik.Properties.Resources.UtilityText;
            this.toolStripButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(111, 36);
            this.toolStripButton2.Text = "Ver Producto";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // btnproveedor
            // 
            this.btnproveedor.Image = galriVik.Properties.Resources.package_x_generic;
            this.btnproveedor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnproveedor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnproveedor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnproveedor.Name = "btnproveedor";
            this.btnproveedor.Size = new System.Drawing.Size(116, 36);
            this.btnproveedor.Text = "Ver Proveedor";
            this.btnproveedor.Click += new System.EventHandler(this.btnproveedor_Click);
            // 
            // btnpacto
            // 
            this.btnpacto.Image = galriVik.Properties.Resources.system_users;
            this.btnpacto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnpacto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpacto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnpacto.Name = "btnpacto";
            this.btnpacto.Size = new System.Drawing.Size(97, 36);
            this.btnpacto.Text = "Ver Pactos";
            this.btnpacto.Click += new System.EventHandler(this.btnpacto_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // btnstokmax
            // 
            this.btnstokmax.Image = Resource32.accessories_text_editor;
            this.btnstokmax.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnstokmax.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnstokmax.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnstokmax.Name = "btnstokmax";
            this.btnstokmax.Size = new System.Drawing.Size(181, 36);
            this.btnstokmax.Text = "Pedir Hasta Stock Máximo";
            this.btnstokmax.Click += new System.EventHandler(this.btnstokmax_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(80, 36);
            this.bExcel.Text = "Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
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
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 36);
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
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.toolStripDropDownButton2.Image = Resource22.video_display;
            this.toolStripDropDownButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(147, 36);
            this.toolStripDropDownButton2.Text = "Opciones Ventana";
            // 
            // maximizarVentanaToolStripMenuItem
            // 
            this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            // 
            // restauratarVentanaToolStripMenuItem
            // 
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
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
            // panel3
            // 
            this.panel3.Controls.Add(this.edtinomalmor);
            this.panel3.Controls.Add(label1);
            this.panel3.Controls.Add(this.edtalmorigen);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(878, 51);
            this.panel3.TabIndex = 56;
            // 
            // edtinomalmor
            // 
            this.edtinomalmor.Location = new System.Drawing.Point(150, 17);
            this.edtinomalmor.MaxLength = 50;
            this.edtinomalmor.Name = "edtinomalmor";
            this.edtinomalmor.Size = new System.Drawing.Size(218, 21);
            this.edtinomalmor.TabIndex = 240;
            this.edtinomalmor.Tag = "I";
            // 
            // edtalmorigen
            // 
            this.edtalmorigen.Location = new System.Drawing.Point(113, 17);
            this.edtalmorigen.MaxLength = 50;
            this.edtalmorigen.Name = "edtalmorigen";
            this.edtalmorigen.Size = new System.Drawing.Size(31, 21);
            this.edtalmorigen.TabIndex = 238;
            this.edtalmorigen.Tag = "B";
            this.edtalmorigen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtalmorigen_KeyUp);
            this.edtalmorigen.Validating += new System.ComponentModel.CancelEventHandler(this.edtalmorigen_Validating);
            this.edtalmorigen.Validated += new System.EventHandler(this.edtalmorigen_Validated);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.groupBox1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 84);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(10);
            this.panel4.Size = new System.Drawing.Size(878, 384);
            this.panel4.TabIndex = 57;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridControl1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.groupBox1.Size = new System.Drawing.Size(858, 364);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Añadir a Cesta";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(15, 19);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.gridControl1.Size = new System.Drawing.Size(828, 340);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.Tag = "C";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridControl1_KeyUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem,
            this.consultarStockTodosLosAlmacenesToolStripMenuItem,
            this.modificarComentarioToolStripMenuItem,
            this.imprimirEstadisticasAnualesToolStripMenuItem,
            this.pedirHastaStockToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(316, 136);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(315, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar Todos.";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // consultarStockTodosLosAlmacenesToolStripMenuItem
            // 
            this.consultarStockTodosLosAlmacenesToolStripMenuItem.Name = "consultarStockTodosLosAlmacenesToolStripMenuItem";
            this.consultarStockTodosLosAlmacenesToolStripMenuItem.Size = new System.Drawing.Size(315, 22);
            this.consultarStockTodosLosAlmacenesToolStripMenuItem.Text = "Consultar Stock Todos los Almacenes";
            this.consultarStockTodosLosAlmacenesToolStripMenuItem.Click += new System.EventHandler(this.consultarStockTodosLosAlmacenesToolStripMenuItem_Click);
            // 
            // modificarComentarioToolStripMenuItem
            // 
            this.modificarComentarioToolStripMenuItem.Name = "modificarComentarioToolStripMenuItem";
            this.modificarComentarioToolStripMenuItem.Size = new System.Drawing.Size(315, 22);
            this.modificarComentarioToolStripMenuItem.Text = "Modificar Comentario";
            this.modificarComentarioToolStripMenuItem.Click += new System.EventHandler(this.modificarComentarioToolStripMenuItem_Click);
            // 
            // imprimirEstadisticasAnualesToolStripMenuItem
            // 
            this.imprimirEstadisticasAnualesToolStripMenuItem.Name = "imprimirEstadisticasAnualesToolStripMenuItem";
            this.imprimirEstadisticasAnualesToolStripMenuItem.Size = new System.Drawing.Size(315, 22);
            this.imprimirEstadisticasAnualesToolStripMenuItem.Text = "Imprimir Estadisticas Anuales";
            this.imprimirEstadisticasAnualesToolStripMenuItem.Click += new System.EventHandler(this.imprimirEstadisticasAnualesToolStripMenuItem_Click);
            // 
            // pedirHastaStockToolStripMenuItem
            // 
            this.pedirHastaStockToolStripMenuItem.Name = "pedirHastaStockToolStripMenuItem";
            this.pedirHastaStockToolStripMenuItem.Size = new System.Drawing.Size(315, 22);
            this.pedirHastaStockToolStripMenuItem.Text = "Pedir Hasta Stock Máximo Línea Seleccionada";
            this.pedirHastaStockToolStripMenuItem.Click += new System.EventHandler(this.pedirHastaStockToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colProductoDescripcion,
            this.colCantidadcesta,
            this.colPedir,
            this.coltotal,
            this.colProductoReferenciaweb,
            this.colfamilia,
            this.colmarca,
            this.colmarcacod,
            this.colcodbarras,
            this.colModelo,
            this.colreferenciaprov,
            this.colultimacompra,
            this.gridColumn1,
            this.colunicajas,
            this.colprovcliente,
            this.colprovcodigo,
            this.colprovmovil,
            this.colprovnombre,
            this.colprovcalle,
            this.colporcposta,
            this.codprovemail,
            this.collocal,
            this.colprovincprov,
            this.colcontacprov,
            this.colrazon,
            this.colv15,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.colubica,
            this.colseccion,
            this.colstockreal,
            this.colvirtual,
            this.colstocktotal,
            this.colstockminimo,
            this.colstockmaximo,
            this.colstockalm,
            this.colstockvirtualalm,
            this.colstocktotalalm,
            this.colobserlinea,
            this.colcomcesta,
            this.coldiferencia,
            this.coltipoart,
            this.coltipo,
            this.colcodclas});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Min, "ProductoDescripcion", this.colProductoDescripcion, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pedir", this.colPedir, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "ProductoCodigo";
            this.colCodigo.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.OptionsColumn.AllowEdit = false;
            this.colCodigo.OptionsColumn.AllowFocus = false;
            this.colCodigo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 82;
            // 
            // colProductoDescripcion
            // 
            this.colProductoDescripcion.Caption = "Descripción";
            this.colProductoDescripcion.FieldName = "ProductoDescripcion";
            this.colProductoDescripcion.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colProductoDescripcion.Name = "colProductoDescripcion";
            this.colProductoDescripcion.OptionsColumn.AllowEdit = false;
            this.colProductoDescripcion.OptionsColumn.AllowFocus = false;
            this.colProductoDescripcion.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colProductoDescripcion.Visible = true;
            this.colProductoDescripcion.VisibleIndex = 1;
            this.colProductoDescripcion.Width = 214;
            // 
            // colCantidadcesta
            // 
            this.colCantidadcesta.Caption = "Cantidad Cesta";
            this.colCantidadcesta.DisplayFormat.FormatString = "n4";
            this.colCantidadcesta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantidadcesta.FieldName = "Cantidadcesta";
            this.colCantidadcesta.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colCantidadcesta.Name = "colCantidadcesta";
            this.colCantidadcesta.OptionsColumn.AllowEdit = false;
            this.colCantidadcesta.OptionsColumn.AllowFocus = false;
            this.colCantidadcesta.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colCantidadcesta.Visible = true;
            this.colCantidadcesta.VisibleIndex = 2;
            this.colCantidadcesta.Width = 95;
            // 
            // colPedir
            // 
            this.colPedir.Caption = "Añadir";
            this.colPedir.ColumnEdit = this.repositoryItemTextEdit2;
            this.colPedir.DisplayFormat.FormatString = "n4";
            this.colPedir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPedir.FieldName = "Pedir";
            this.colPedir.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colPedir.Name = "colPedir";
            this.colPedir.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.colPedir.Visible = true;
            this.colPedir.VisibleIndex = 3;
            this.colPedir.Width = 88;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.repositoryItemTextEdit2.AppearanceFocused.BackColor2 = System.Drawing.Color.FromArgb(255, 224, 192);
            this.repositoryItemTextEdit2.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.repositoryItemTextEdit2.AppearanceFocused.Options.UseBackColor = true;
            this.repositoryItemTextEdit2.AppearanceFocused.Options.UseFont = true;
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.EditFormat.FormatString = "N4";
            this.repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.Mask.EditMask = "N4";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // coltotal
            // 
            this.coltotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.coltotal.AppearanceCell.Options.UseFont = true;
            this.coltotal.Caption = "Total";
            this.coltotal.DisplayFormat.FormatString = "n4";
            this.coltotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotal.FieldName = "coltotal";
            this.coltotal.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.coltotal.Name = "coltotal";
            this.coltotal.OptionsColumn.AllowEdit = false;
            this.coltotal.OptionsColumn.AllowFocus = false;
            this.coltotal.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.coltotal.UnboundExpression = "[Cantidadcesta] + [Pedir]";
            this.coltotal.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.coltotal.Visible = true;
            this.coltotal.VisibleIndex = 4;
            // 
            // colProductoReferenciaweb
            // 
            this.colProductoReferenciaweb.Caption = "Referencia Web";
            this.colProductoReferenciaweb.FieldName = "ProductoReferenciaweb";
            this.colProductoReferenciaweb.Name = "colProductoReferenciaweb";
            this.colProductoReferenciaweb.OptionsColumn.AllowEdit = false;
            this.colProductoReferenciaweb.OptionsColumn.AllowFocus = false;
            // 
            // colfamilia
            // 
            this.colfamilia.Caption = "Familia";
            this.colfamilia.FieldName = "FamiliaNombre";
            this.colfamilia.Name = "colfamilia";
            this.colfamilia.OptionsColumn.AllowEdit = false;
            this.colfamilia.OptionsColumn.AllowFocus = false;
            // 
            // colmarca
            // 
            this.colmarca.Caption = "Marca";
            this.colmarca.FieldName = "MarcaNombre";
            this.colmarca.Name = "colmarca";
            this.colmarca.OptionsColumn.AllowEdit = false;
            this.colmarca.OptionsColumn.AllowFocus = false;
            // 
            // colmarcacod
            // 
            this.colmarcacod.Caption = "Cód. Marca";
            this.colmarcacod.FieldName = "MarcaCodigo";
            this.colmarcacod.Name = "colmarcacod";
            this.colmarcacod.OptionsColumn.AllowEdit = false;
            this.colmarcacod.OptionsColumn.AllowFocus = false;
            // 
            // colcodbarras
            // 
            this.colcodbarras.Caption = "Cod. Barras";
            this.colcodbarras.FieldName = "ProductoCodigoBarras";
            this.colcodbarras.Name = "colcodbarras";
            this.colcodbarras.OptionsColumn.AllowEdit = false;
            this.colcodbarras.OptionsColumn.AllowFocus = false;
            // 
            // colModelo
            // 
            this.colModelo.Caption = "Módelo";
            this.colModelo.FieldName = "ProductoModelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.OptionsColumn.AllowEdit = false;
            this.colModelo.OptionsColumn.AllowFocus = false;
            // 
            // colreferenciaprov
            // 
            this.colreferenciaprov.Caption = "Referencia Proveedor";
            this.colreferenciaprov.FieldName = "ProductoRefproveedor";
            this.colreferenciaprov.Name = "colreferenciaprov";
            this.colreferenciaprov.OptionsColumn.AllowEdit = false;
            this.colreferenciaprov.OptionsColumn.AllowFocus = false;
            // 
            // colultimacompra
            // 
            this.colultimacompra.Caption = "Última Compra";
            this.colultimacompra.FieldName = "ProductoUltimacompra";
            this.colultimacompra.Name = "colultimacompra";
            this.colultimacompra.OptionsColumn.AllowEdit = false;
            this.colultimacompra.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Última Venta";
            this.gridColumn1.FieldName = "ProductoUltimaventa";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            // 
            // colunicajas
            // 
            this.colunicajas.Caption = "Unds. Caja";
            this.colunicajas.FieldName = "ProductoUndsporcaja";
            this.colunicajas.Name = "colunicajas";
            this.colunicajas.OptionsColumn.AllowEdit = false;
            this.colunicajas.OptionsColumn.AllowFocus = false;
            // 
            // colprovcliente
            // 
            this.colprovcliente.Caption = "Prov. Cod. Clt";
            this.colprovcliente.FieldName = "ProveedorCodCliente";
            this.colprovcliente.Name = "colprovcliente";
            this.colprovcliente.OptionsColumn.AllowEdit = false;
            this.colprovcliente.OptionsColumn.AllowFocus = false;
            // 
            // colprovcodigo
            // 
            this.colprovcodigo.Caption = "Cód. Prov";
            this.colprovcodigo.FieldName = "ProveedorCodigo";
            this.colprovcodigo.Name = "colprovcodigo";
            this.colprovcodigo.OptionsColumn.AllowEdit = false;
            this.colprovcodigo.OptionsColumn.AllowFocus = false;
            // 
            // colprovmovil
            // 
            this.colprovmovil.Caption = "Prov. Movil";
            this.colprovmovil.FieldName = "ProveedorMovil";
            this.colprovmovil.Name = "colprovmovil";
            this.colprovmovil.OptionsColumn.AllowEdit = false;
            this.colprovmovil.OptionsColumn.AllowFocus = false;
            // 
            // colprovnombre
            // 
            this.colprovnombre.Caption = "Prov. Nombre";
            this.colprovnombre.FieldName = "ProveedorNombre";
            this.colprovnombre.Name = "colprovnombre";
            this.colprovnombre.OptionsColumn.AllowEdit = false;
            this.colprovnombre.OptionsColumn.AllowFocus = false;
            // 
            // colprovcalle
            // 
            this.colprovcalle.Caption = "Prov. Direcc";
            this.colprovcalle.FieldName = "ProveedorCalle";
            this.colprovcalle.Name = "colprovcalle";
            this.colprovcalle.OptionsColumn.AllowEdit = false;
            this.colprovcalle.OptionsColumn.AllowFocus = false;
            // 
            // colporcposta
            // 
            this.colporcposta.Caption = "Prov. Cod. Postal";
            this.colporcposta.FieldName = "ProveedorCodPostal";
            this.colporcposta.Name = "colporcposta";
            this.colporcposta.OptionsColumn.AllowEdit = false;
            this.colporcposta.OptionsColumn.AllowFocus = false;
            // 
            // codprovemail
            // 
            this.codprovemail.Caption = "Prov. Email";
            this.codprovemail.FieldName = "ProveedorEmail";
            this.codprovemail.Name = "codprovemail";
            this.codprovemail.OptionsColumn.AllowEdit = false;
            this.codprovemail.OptionsColumn.AllowFocus = false;
            // 
            // collocal
            // 
            this.collocal.Caption = "Prov. Localidad";
            this.collocal.FieldName = "ProveedorLocalidad";
            this.collocal.Name = "collocal";
            this.collocal.OptionsColumn.AllowEdit = false;
            this.collocal.OptionsColumn.AllowFocus = false;
            // 
            // colprovincprov
            // 
            this.colprovincprov.Caption = "Prov. Provincia";
            this.colprovincprov.FieldName = "ProveedorProvincia";
            this.colprovincprov.Name = "colprovincprov";
            this.colprovincprov.OptionsColumn.AllowEdit = false;
            this.colprovincprov.OptionsColumn.AllowFocus = false;
            // 
            // colcontacprov
            // 
            this.colcontacprov.Caption = "Prov. Contacto";
            this.colcontacprov.FieldName = "ProveedorPersonacontacto";
            this.colcontacprov.Name = "colcontacprov";
            this.colcontacprov.OptionsColumn.AllowEdit = false;
            this.colcontacprov.OptionsColumn.AllowFocus = false;
            // 
            // colrazon
            // 
            this.colrazon.Caption = "Prov. Razón";
            this.colrazon.FieldName = "ProveedorRazonSocial";
            this.colrazon.Name = "colrazon";
            this.colrazon.OptionsColumn.AllowEdit = false;
            this.colrazon.OptionsColumn.AllowFocus = false;
            // 
            // colv15
            // 
            this.colv15.Caption = "V15.G";
            this.colv15.FieldName = "V15";
            this.colv15.Name = "colv15";
            this.colv15.OptionsColumn.AllowEdit = false;
            this.colv15.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "V30.G";
            this.gridColumn2.FieldName = "V30";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "V180.G";
            this.gridColumn3.FieldName = "V180";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "V60.G";
            this.gridColumn4.FieldName = "V60";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "V365.G";
            this.gridColumn5.FieldName = "V365";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            // 
            // colubica
            // 
            this.colubica.Caption = "Ubicación";
            this.colubica.FieldName = "Ubicacion";
            this.colubica.Name = "colubica";
            this.colubica.OptionsColumn.AllowEdit = false;
            this.colubica.OptionsColumn.AllowFocus = false;
            // 
            // colseccion
            // 
            this.colseccion.Caption = "Sección";
            this.colseccion.FieldName = "SeccionDesc";
            this.colseccion.Name = "colseccion";
            this.colseccion.OptionsColumn.AllowEdit = false;
            this.colseccion.OptionsColumn.AllowFocus = false;
            // 
            // colstockreal
            // 
            this.colstockreal.Caption = "Stock Real General";
            this.colstockreal.DisplayFormat.FormatString = "N4";
            this.colstockreal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockreal.FieldName = "Stockreal";
            this.colstockreal.Name = "colstockreal";
            this.colstockreal.OptionsColumn.AllowEdit = false;
            this.colstockreal.OptionsColumn.AllowFocus = false;
            this.colstockreal.Width = 81;
            // 
            // colvirtual
            // 
            this.colvirtual.Caption = "Stock Virtual General";
            this.colvirtual.DisplayFormat.FormatString = "N4";
            this.colvirtual.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colvirtual.FieldName = "Stockvirtual";
            this.colvirtual.Name = "colvirtual";
            this.colvirtual.OptionsColumn.AllowEdit = false;
            this.colvirtual.OptionsColumn.AllowFocus = false;
            // 
            // colstocktotal
            // 
            this.colstocktotal.Caption = "Stock Total General";
            this.colstocktotal.DisplayFormat.FormatString = "N4";
            this.colstocktotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstocktotal.FieldName = "Realvirtual";
            this.colstocktotal.Name = "colstocktotal";
            this.colstocktotal.OptionsColumn.AllowEdit = false;
            this.colstocktotal.OptionsColumn.AllowFocus = false;
            // 
            // colstockminimo
            // 
            this.colstockminimo.Caption = "Stock Mínimo General";
            this.colstockminimo.DisplayFormat.FormatString = "N4";
            this.colstockminimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockminimo.FieldName = "Sminimo";
            this.colstockminimo.Name = "colstockminimo";
            this.colstockminimo.OptionsColumn.AllowEdit = false;
            this.colstockminimo.OptionsColumn.AllowFocus = false;
            // 
            // colstockmaximo
            // 
            this.colstockmaximo.Caption = "Stock Máximo General";
            this.colstockmaximo.DisplayFormat.FormatString = "N4";
            this.colstockmaximo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockmaximo.FieldName = "Smaximo";
            this.colstockmaximo.Name = "colstockmaximo";
            this.colstockmaximo.OptionsColumn.AllowEdit = false;
            this.colstockmaximo.OptionsColumn.AllowFocus = false;
            // 
            // colstockalm
            // 
            this.colstockalm.Caption = "Stock Real";
            this.colstockalm.DisplayFormat.FormatString = "N4";
            this.colstockalm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockalm.FieldName = "Stockrealalm";
            this.colstockalm.Name = "colstockalm";
            this.colstockalm.OptionsColumn.AllowEdit = false;
            this.colstockalm.OptionsColumn.AllowFocus = false;
            this.colstockalm.Visible = true;
            this.colstockalm.VisibleIndex = 5;
            this.colstockalm.Width = 79;
            // 
            // colstockvirtualalm
            // 
            this.colstockvirtualalm.Caption = "Stock Virtual";
            this.colstockvirtualalm.DisplayFormat.FormatString = "N4";
            this.colstockvirtualalm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstockvirtualalm.FieldName = "Stockvirtualalm";
            this.colstockvirtualalm.Name = "colstockvirtualalm";
            this.colstockvirtualalm.OptionsColumn.AllowEdit = false;
            this.colstockvirtualalm.OptionsColumn.AllowFocus = false;
            this.colstockvirtualalm.Visible = true;
            this.colstockvirtualalm.VisibleIndex = 6;
            this.colstockvirtualalm.Width = 94;
            // 
            // colstocktotalalm
            // 
            this.colstocktotalalm.Caption = "Stock Total";
            this.colstocktotalalm.DisplayFormat.FormatString = "N4";
            this.colstocktotalalm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colstocktotalalm.FieldName = "Stockrealvirtualalm";
            this.colstocktotalalm.Name = "colstocktotalalm";
            this.colstocktotalalm.OptionsColumn.AllowEdit = false;
            this.colstocktotalalm.OptionsColumn.AllowFocus = false;
            this.colstocktotalalm.Visible = true;
            this.colstocktotalalm.VisibleIndex = 7;
            this.colstocktotalalm.Width = 80;
            // 
            // colobserlinea
            // 
            this.colobserlinea.Caption = "Comentario";
            this.colobserlinea.FieldName = "Observacionlineacesta";
            this.colobserlinea.Name = "colobserlinea";
            this.colobserlinea.OptionsColumn.AllowEdit = false;
            this.colobserlinea.OptionsColumn.AllowFocus = false;
            this.colobserlinea.Visible = true;
            this.colobserlinea.VisibleIndex = 8;
            // 
            // colcomcesta
            // 
            this.colcomcesta.Caption = "Comentario Cesta";
            this.colcomcesta.FieldName = "Observacioncesta";
            this.colcomcesta.Name = "colcomcesta";
            this.colcomcesta.OptionsColumn.AllowEdit = false;
            this.colcomcesta.OptionsColumn.AllowFocus = false;
            // 
            // coldiferencia
            // 
            this.coldiferencia.Caption = "( SMax - S )";
            this.coldiferencia.DisplayFormat.FormatString = "n4";
            this.coldiferencia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coldiferencia.FieldName = "coldiferencia";
            this.coldiferencia.Name = "coldiferencia";
            this.coldiferencia.OptionsColumn.AllowEdit = false;
            this.coldiferencia.OptionsColumn.AllowFocus = false;
            this.coldiferencia.UnboundExpression = "Iif(IsNull([Smaximo] ) OR [Smaximo] == 0, 0 ,[Smaximo] - [Stockreal] )";
            this.coldiferencia.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // coltipoart
            // 
            this.coltipoart.Caption = "Cód. Tipo";
            this.coltipoart.FieldName = "ProductoTipo";
            this.coltipoart.Name = "coltipoart";
            this.coltipoart.OptionsColumn.AllowEdit = false;
            this.coltipoart.OptionsColumn.AllowFocus = false;
            // 
            // coltipo
            // 
            this.coltipo.Caption = "Tipo Artículo";
            this.coltipo.FieldName = "coltipo";
            this.coltipo.Name = "coltipo";
            this.coltipo.OptionsColumn.AllowEdit = false;
            this.coltipo.OptionsColumn.AllowFocus = false;
            this.coltipo.UnboundExpression = "Iif([ProductoTipo] == 0,'Reposición'  ,Iif([ProductoTipo] == 1,'Encargo'  ,Iif([ProductoTipo] == 2,'Exposición'  ,'Sin Tipo' ) ) )";
            this.coltipo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colcodclas
            // 
            this.colcodclas.Caption = "Cód. Clas";
            this.colcodclas.FieldName = "Codclas";
            this.colcodclas.Name = "colcodclas";
            this.colcodclas.OptionsColumn.AllowEdit = false;
            this.colcodclas.OptionsColumn.AllowFocus = false;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // erpVistaCestaCompraCollection1
            // 
            this.erpVistaCestaCompraCollection1.AllowDelete = true;
            this.erpVistaCestaCompraCollection1.AllowEdit = true;
            this.erpVistaCestaCompraCollection1.AllowNew = true;
            this.erpVistaCestaCompraCollection1.EnableHierarchicalBinding = true;
            this.erpVistaCestaCompraCollection1.Filter = "";
            this.erpVistaCestaCompraCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaCestaCompraCollection1.Sort = "";
            // 
            // FrmAñadirCompraPeticion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 507);
            this.Name = "FrmAñadirCompraPeticion";
            this.Text = "Añadir a Cesta de Compra";
            this.Titulo = "Añadir a Cesta de Compra";
            this.Load += new System.EventHandler(this.FrmAñadirCompraPeticion_Load);
            this.Shown += new System.EventHandler(this.FrmAñadirCompraPeticion_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmAñadirCompraPeticion_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.BindingNavigator ERP_MODULOS_NAV;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnproveedor;
        private System.Windows.Forms.ToolStripButton btnpacto;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.TextBox edtinomalmor;
        private System.Windows.Forms.TextBox edtalmorigen;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox groupBox1;
        private BusinessObjects.ErpVistaCestaCompraCollection erpVistaCestaCompraCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidadcesta;
        private DevExpress.XtraGrid.Columns.GridColumn colPedir;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn coltotal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductoReferenciaweb;
        private DevExpress.XtraGrid.Columns.GridColumn colfamilia;
        private DevExpress.XtraGrid.Columns.GridColumn colmarca;
        private DevExpress.XtraGrid.Columns.GridColumn colmarcacod;
        private DevExpress.XtraGrid.Columns.GridColumn colcodbarras;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colreferenciaprov;
        private DevExpress.XtraGrid.Columns.GridColumn colultimacompra;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colunicajas;
        private DevExpress.XtraGrid.Columns.GridColumn colprovcliente;
        private DevExpress.XtraGrid.Columns.GridColumn colprovcodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colprovmovil;
        private DevExpress.XtraGrid.Columns.GridColumn colprovnombre;
        private DevExpress.XtraGrid.Columns.GridColumn colprovcalle;
        private DevExpress.XtraGrid.Columns.GridColumn colporcposta;
        private DevExpress.XtraGrid.Columns.GridColumn codprovemail;
        private DevExpress.XtraGrid.Columns.GridColumn collocal;
        private DevExpress.XtraGrid.Columns.GridColumn colprovincprov;
        private DevExpress.XtraGrid.Columns.GridColumn colcontacprov;
        private DevExpress.XtraGrid.Columns.GridColumn colrazon;
        private DevExpress.XtraGrid.Columns.GridColumn colv15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colubica;
        private DevExpress.XtraGrid.Columns.GridColumn colseccion;
        private DevExpress.XtraGrid.Columns.GridColumn colstockreal;
        private DevExpress.XtraGrid.Columns.GridColumn colvirtual;
        private DevExpress.XtraGrid.Columns.GridColumn colstocktotal;
        private DevExpress.XtraGrid.Columns.GridColumn colstockminimo;
        private DevExpress.XtraGrid.Columns.GridColumn colstockmaximo;
        private DevExpress.XtraGrid.Columns.GridColumn colstockalm;
        private DevExpress.XtraGrid.Columns.GridColumn colstockvirtualalm;
        private DevExpress.XtraGrid.Columns.GridColumn colstocktotalalm;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem consultarStockTodosLosAlmacenesToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colobserlinea;
        private DevExpress.XtraGrid.Columns.GridColumn colcomcesta;
        private System.Windows.Forms.ToolStripMenuItem modificarComentarioToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn coldiferencia;
        private System.Windows.Forms.ToolStripMenuItem imprimirEstadisticasAnualesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btnstokmax;
        private System.Windows.Forms.ToolStripMenuItem pedirHastaStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn coltipoart;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo;
        private DevExpress.XtraGrid.Columns.GridColumn colcodclas;
    }
}
