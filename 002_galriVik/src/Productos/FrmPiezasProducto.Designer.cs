namespace galriVik.Productos
{
    partial class FrmPiezasProducto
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

        /// <summary>
        /// Designer generated code
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label producto_codigoLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPiezasProducto));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.ERP_PARTESAVISO_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.comboseleccion = new System.Windows.Forms.ToolStripComboBox();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btntrazabilidad = new System.Windows.Forms.ToolStripButton();
            this.btnmodoPaquete = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.editdes = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.labelmm3 = new System.Windows.Forms.Label();
            this.labelmm2 = new System.Windows.Forms.Label();
            this.labelmm1 = new System.Windows.Forms.Label();
            this.editfija1 = new DevExpress.XtraEditors.TextEdit();
            this.labelterceramadera = new System.Windows.Forms.Label();
            this.labelsegundamadera = new System.Windows.Forms.Label();
            this.editfija2 = new DevExpress.XtraEditors.TextEdit();
            this.labelprimeramadera = new System.Windows.Forms.Label();
            this.editfija3 = new DevExpress.XtraEditors.TextEdit();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            producto_codigoLabel = new System.Windows.Forms.Label();
            this.groupControlalmacen = new DevExpress.XtraEditors.GroupControl();
            this.panelnormal = new System.Windows.Forms.Panel();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.expandirTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contraerTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSourcepiezas = new System.Windows.Forms.BindingSource(this.components);
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colpiezas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreservado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldisponible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmedida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProntodisponible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpvp1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpvp2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpvp3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpvp4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpvp5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpvp6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmetros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelpaquetes = new System.Windows.Forms.Panel();
            this.gridControlpaquete = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSourcepaquete = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewpaquetes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpaquete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collote2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechaapaer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.bModificarDetalle = new System.Windows.Forms.ToolStripButton();
            this.btndepartamentoalb = new System.Windows.Forms.ToolStripButton();
            this.btnverpaquete = new System.Windows.Forms.ToolStripButton();
            this.erpVistaAlmacenPiezasPaquetesCollection1 = new BusinessObjects.ErpVistaAlmacenPiezasPaquetesCollection();
            this.erpVistaAlmacenPiezasTotalCollection1 = new BusinessObjects.ErpVistaAlmacenPiezasTotalCollection();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).BeginInit();
            this.ERP_PARTESAVISO_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editdes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).BeginInit();
            this.groupControlalmacen.SuspendLayout();
            this.panelnormal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcepiezas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.panelpaquetes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlpaquete)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcepaquete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewpaquetes)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupControlalmacen);
            this.gradientPanel1.Controls.Add(this.groupControl1);
            this.gradientPanel1.Controls.Add(this.ERP_PARTESAVISO_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1060, 625);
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
            this.lblTitulo.Size = new System.Drawing.Size(1060, 33);
            this.lblTitulo.Text = "Piezas Producto";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1060, 625);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(23, 43);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(70, 13);
            label3.TabIndex = 161;
            label3.Text = "Dimensiones:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(231, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(50, 13);
            label1.TabIndex = 160;
            label1.Text = "Descrip.:";
            // 
            // producto_codigoLabel
            // 
            producto_codigoLabel.AutoSize = true;
            producto_codigoLabel.Location = new System.Drawing.Point(23, 18);
            producto_codigoLabel.Name = "producto_codigoLabel";
            producto_codigoLabel.Size = new System.Drawing.Size(44, 13);
            producto_codigoLabel.TabIndex = 159;
            producto_codigoLabel.Text = "Código:";
            // 
            // ERP_PARTESAVISO_BindingNavigator
            // 
            this.ERP_PARTESAVISO_BindingNavigator.AddNewItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.CountItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.DeleteItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_PARTESAVISO_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.comboseleccion,
            this.bindingNavigatorSeparator2,
            this.btntrazabilidad,
            this.btnmodoPaquete,
            this.toolStripDropDownButton1,
            this.toolStripSeparator1,
            this.bSalir});
            this.ERP_PARTESAVISO_BindingNavigator.Location = new System.Drawing.Point(0, 586);
            this.ERP_PARTESAVISO_BindingNavigator.MoveFirstItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveLastItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveNextItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MovePreviousItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Name = "ERP_PARTESAVISO_BindingNavigator";
            this.ERP_PARTESAVISO_BindingNavigator.PositionItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Size = new System.Drawing.Size(1060, 39);
            this.ERP_PARTESAVISO_BindingNavigator.TabIndex = 76;
            this.ERP_PARTESAVISO_BindingNavigator.Text = "Eliminar Factura";
            this.ERP_PARTESAVISO_BindingNavigator.RefreshItems += new System.EventHandler(this.ERP_PARTESAVISO_BindingNavigator_RefreshItems);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(78, 36);
            this.toolStripLabel1.Text = "Visualización:";
            // 
            // comboseleccion
            // 
            this.comboseleccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboseleccion.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.comboseleccion.ForeColor = System.Drawing.Color.Blue;
            this.comboseleccion.Items.AddRange(new object[] {
            "Modo Almacén Completo",
            "Modo Disponibles o Pronto Disponibles",
            "Modo Medidas Habituales",
            "Modo Medidas Habituales o Disponibles o Pronto Disponible"});
            this.comboseleccion.Name = "comboseleccion";
            this.comboseleccion.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.comboseleccion.Size = new System.Drawing.Size(440, 39);
            this.comboseleccion.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // btntrazabilidad
            // 
            this.btntrazabilidad.Image = global::galriVik.Resource32.document_open;
            this.btntrazabilidad.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btntrazabilidad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btntrazabilidad.Name = "btntrazabilidad";
            this.btntrazabilidad.Size = new System.Drawing.Size(105, 36);
            this.btntrazabilidad.Text = "Trazabilidad";
            this.btntrazabilidad.Click += new System.EventHandler(this.btntrazabilidad_Click);
            // 
            // btnmodoPaquete
            // 
            this.btnmodoPaquete.Image = global::galriVik.Resource32.package_x_generic;
            this.btnmodoPaquete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnmodoPaquete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodoPaquete.Name = "btnmodoPaquete";
            this.btnmodoPaquete.Size = new System.Drawing.Size(188, 36);
            this.btnmodoPaquete.Text = "Mostrar / Ocultar Paquetes ";
            this.btnmodoPaquete.Click += new System.EventHandler(this.btnmodoPaquete_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(102, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            this.toolStripDropDownButton1.Visible = false;
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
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
            this.groupControl1.Size = new System.Drawing.Size(1060, 117);
            this.groupControl1.TabIndex = 77;
            this.groupControl1.Text = "Información del Producto";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.editdes);
            this.panel4.Controls.Add(this.editcod);
            this.panel4.Controls.Add(this.labelmm3);
            this.panel4.Controls.Add(this.labelmm2);
            this.panel4.Controls.Add(this.labelmm1);
            this.panel4.Controls.Add(this.editfija1);
            this.panel4.Controls.Add(this.labelterceramadera);
            this.panel4.Controls.Add(this.labelsegundamadera);
            this.panel4.Controls.Add(this.editfija2);
            this.panel4.Controls.Add(this.labelprimeramadera);
            this.panel4.Controls.Add(this.editfija3);
            this.panel4.Controls.Add(label3);
            this.panel4.Controls.Add(label1);
            this.panel4.Controls.Add(producto_codigoLabel);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(2, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1056, 93);
            this.panel4.TabIndex = 140;
            // 
            // editdes
            // 
            this.editdes.Location = new System.Drawing.Point(287, 16);
            this.editdes.Name = "editdes";
            this.editdes.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editdes.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editdes.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editdes.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editdes.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editdes.Properties.ReadOnly = true;
            this.editdes.Size = new System.Drawing.Size(461, 20);
            this.editdes.TabIndex = 172;
            // 
            // editcod
            // 
            this.editcod.Location = new System.Drawing.Point(72, 16);
            this.editcod.Name = "editcod";
            this.editcod.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editcod.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editcod.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editcod.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editcod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editcod.Properties.ReadOnly = true;
            this.editcod.Size = new System.Drawing.Size(153, 20);
            this.editcod.TabIndex = 171;
            // 
            // labelmm3
            // 
            this.labelmm3.AutoSize = true;
            this.labelmm3.Location = new System.Drawing.Point(561, 60);
            this.labelmm3.Name = "labelmm3";
            this.labelmm3.Size = new System.Drawing.Size(23, 13);
            this.labelmm3.TabIndex = 170;
            this.labelmm3.Text = "mm";
            this.labelmm3.Visible = false;
            // 
            // labelmm2
            // 
            this.labelmm2.AutoSize = true;
            this.labelmm2.Location = new System.Drawing.Point(396, 60);
            this.labelmm2.Name = "labelmm2";
            this.labelmm2.Size = new System.Drawing.Size(23, 13);
            this.labelmm2.TabIndex = 169;
            this.labelmm2.Text = "mm";
            this.labelmm2.Visible = false;
            // 
            // labelmm1
            // 
            this.labelmm1.AutoSize = true;
            this.labelmm1.Location = new System.Drawing.Point(231, 60);
            this.labelmm1.Name = "labelmm1";
            this.labelmm1.Size = new System.Drawing.Size(23, 13);
            this.labelmm1.TabIndex = 168;
            this.labelmm1.Text = "mm";
            this.labelmm1.Visible = false;
            // 
            // editfija1
            // 
            this.editfija1.Location = new System.Drawing.Point(148, 57);
            this.editfija1.Name = "editfija1";
            this.editfija1.Properties.Appearance.Options.UseTextOptions = true;
            this.editfija1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editfija1.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editfija1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editfija1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editfija1.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editfija1.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editfija1.Properties.ReadOnly = true;
            this.editfija1.Size = new System.Drawing.Size(77, 20);
            this.editfija1.TabIndex = 162;
            this.editfija1.TabStop = false;
            this.editfija1.Visible = false;
            // 
            // labelterceramadera
            // 
            this.labelterceramadera.Location = new System.Drawing.Point(418, 60);
            this.labelterceramadera.Name = "labelterceramadera";
            this.labelterceramadera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelterceramadera.Size = new System.Drawing.Size(54, 13);
            this.labelterceramadera.TabIndex = 167;
            this.labelterceramadera.Tag = "";
            this.labelterceramadera.Text = "Medida3";
            this.labelterceramadera.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelterceramadera.Visible = false;
            // 
            // labelsegundamadera
            // 
            this.labelsegundamadera.Location = new System.Drawing.Point(252, 60);
            this.labelsegundamadera.Name = "labelsegundamadera";
            this.labelsegundamadera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelsegundamadera.Size = new System.Drawing.Size(55, 13);
            this.labelsegundamadera.TabIndex = 166;
            this.labelsegundamadera.Tag = "";
            this.labelsegundamadera.Text = "Medida2";
            this.labelsegundamadera.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelsegundamadera.Visible = false;
            // 
            // editfija2
            // 
            this.editfija2.Location = new System.Drawing.Point(313, 57);
            this.editfija2.Name = "editfija2";
            this.editfija2.Properties.Appearance.Options.UseTextOptions = true;
            this.editfija2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editfija2.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editfija2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editfija2.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editfija2.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editfija2.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editfija2.Properties.ReadOnly = true;
            this.editfija2.Size = new System.Drawing.Size(77, 20);
            this.editfija2.TabIndex = 163;
            this.editfija2.TabStop = false;
            this.editfija2.Visible = false;
            // 
            // labelprimeramadera
            // 
            this.labelprimeramadera.Location = new System.Drawing.Point(79, 60);
            this.labelprimeramadera.Name = "labelprimeramadera";
            this.labelprimeramadera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelprimeramadera.Size = new System.Drawing.Size(63, 13);
            this.labelprimeramadera.TabIndex = 165;
            this.labelprimeramadera.Tag = "";
            this.labelprimeramadera.Text = "Medida1";
            this.labelprimeramadera.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelprimeramadera.Visible = false;
            // 
            // editfija3
            // 
            this.editfija3.Location = new System.Drawing.Point(478, 57);
            this.editfija3.Name = "editfija3";
            this.editfija3.Properties.Appearance.Options.UseTextOptions = true;
            this.editfija3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.LemonChiffon;
            this.editfija3.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Gray;
            this.editfija3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.editfija3.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.editfija3.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.editfija3.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editfija3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.editfija3.Properties.ReadOnly = true;
            this.editfija3.Size = new System.Drawing.Size(77, 20);
            this.editfija3.TabIndex = 164;
            this.editfija3.TabStop = false;
            this.editfija3.Visible = false;
            // 
            // groupControlalmacen
            // 
            this.groupControlalmacen.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlalmacen.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlalmacen.Controls.Add(this.panelnormal);
            this.groupControlalmacen.Controls.Add(this.panelpaquetes);
            this.groupControlalmacen.Controls.Add(this.toolStrip2);
            this.groupControlalmacen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlalmacen.Location = new System.Drawing.Point(0, 150);
            this.groupControlalmacen.Name = "groupControlalmacen";
            this.groupControlalmacen.Padding = new System.Windows.Forms.Padding(10);
            this.groupControlalmacen.Size = new System.Drawing.Size(1060, 436);
            this.groupControlalmacen.TabIndex = 146;
            this.groupControlalmacen.TabStop = true;
            this.groupControlalmacen.Text = "Stock del Producto";
            this.groupControlalmacen.Paint += new System.Windows.Forms.PaintEventHandler(this.groupControlalmacen_Paint);
            // 
            // panelnormal
            // 
            this.panelnormal.BackColor = System.Drawing.Color.White;
            this.panelnormal.Controls.Add(this.ControlRejilla);
            this.panelnormal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelnormal.Location = new System.Drawing.Point(12, 69);
            this.panelnormal.Name = "panelnormal";
            this.panelnormal.Size = new System.Drawing.Size(1036, 355);
            this.panelnormal.TabIndex = 141;
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.ContextMenuStrip = this.contextMenuStrip1;
            this.ControlRejilla.DataSource = this.bindingSourcepiezas;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 0);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(1036, 355);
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
            this.colmedida,
            this.colalmacen,
            this.colProntodisponible,
            this.colpvp1,
            this.colpvp2,
            this.colpvp3,
            this.colpvp4,
            this.colpvp5,
            this.colpvp6,
            this.colmetros});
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
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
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
            this.VistaRejilla.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.VistaRejilla_CustomUnboundColumnData);
            // 
            // colpiezas
            // 
            this.colpiezas.AppearanceHeader.Options.UseTextOptions = true;
            this.colpiezas.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpiezas.Caption = "Piezas";
            this.colpiezas.FieldName = "Piezas";
            this.colpiezas.Name = "colpiezas";
            this.colpiezas.Visible = true;
            this.colpiezas.VisibleIndex = 2;
            this.colpiezas.Width = 91;
            // 
            // colreservado
            // 
            this.colreservado.AppearanceHeader.Options.UseTextOptions = true;
            this.colreservado.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colreservado.Caption = "Reservadas";
            this.colreservado.FieldName = "Reservado";
            this.colreservado.Name = "colreservado";
            this.colreservado.Visible = true;
            this.colreservado.VisibleIndex = 3;
            this.colreservado.Width = 85;
            // 
            // coldisponible
            // 
            this.coldisponible.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.coldisponible.AppearanceCell.Options.UseFont = true;
            this.coldisponible.AppearanceHeader.Options.UseTextOptions = true;
            this.coldisponible.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.coldisponible.Caption = "Disponibles";
            this.coldisponible.FieldName = "Disponible";
            this.coldisponible.Name = "coldisponible";
            this.coldisponible.Visible = true;
            this.coldisponible.VisibleIndex = 1;
            this.coldisponible.Width = 77;
            // 
            // colmedida
            // 
            this.colmedida.AppearanceHeader.Options.UseTextOptions = true;
            this.colmedida.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colmedida.Caption = "Medida Variable";
            this.colmedida.DisplayFormat.FormatString = "n0";
            this.colmedida.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colmedida.FieldName = "Medida";
            this.colmedida.Name = "colmedida";
            this.colmedida.Visible = true;
            this.colmedida.VisibleIndex = 0;
            this.colmedida.Width = 86;
            // 
            // colalmacen
            // 
            this.colalmacen.Caption = "Almacén";
            this.colalmacen.FieldName = "Desalmcen";
            this.colalmacen.Name = "colalmacen";
            // 
            // colProntodisponible
            // 
            this.colProntodisponible.AppearanceHeader.Options.UseTextOptions = true;
            this.colProntodisponible.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colProntodisponible.Caption = "Pronto Disp.";
            this.colProntodisponible.FieldName = "Pdis";
            this.colProntodisponible.Name = "colProntodisponible";
            this.colProntodisponible.Visible = true;
            this.colProntodisponible.VisibleIndex = 4;
            this.colProntodisponible.Width = 79;
            // 
            // colpvp1
            // 
            this.colpvp1.AppearanceHeader.Options.UseTextOptions = true;
            this.colpvp1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpvp1.Caption = "PVP1";
            this.colpvp1.DisplayFormat.FormatString = "n4";
            this.colpvp1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpvp1.FieldName = "PVP1";
            this.colpvp1.Name = "colpvp1";
            this.colpvp1.Visible = true;
            this.colpvp1.VisibleIndex = 6;
            this.colpvp1.Width = 90;
            // 
            // colpvp2
            // 
            this.colpvp2.AppearanceHeader.Options.UseTextOptions = true;
            this.colpvp2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpvp2.Caption = "PVP2";
            this.colpvp2.DisplayFormat.FormatString = "n4";
            this.colpvp2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpvp2.FieldName = "PVP2";
            this.colpvp2.Name = "colpvp2";
            this.colpvp2.Visible = true;
            this.colpvp2.VisibleIndex = 7;
            this.colpvp2.Width = 87;
            // 
            // colpvp3
            // 
            this.colpvp3.AppearanceHeader.Options.UseTextOptions = true;
            this.colpvp3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpvp3.Caption = "PVP3";
            this.colpvp3.DisplayFormat.FormatString = "n4";
            this.colpvp3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpvp3.FieldName = "PVP3";
            this.colpvp3.Name = "colpvp3";
            this.colpvp3.Visible = true;
            this.colpvp3.VisibleIndex = 8;
            this.colpvp3.Width = 80;
            // 
            // colpvp4
            // 
            this.colpvp4.AppearanceHeader.Options.UseTextOptions = true;
            this.colpvp4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpvp4.Caption = "PVP4";
            this.colpvp4.DisplayFormat.FormatString = "n4";
            this.colpvp4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpvp4.FieldName = "PVP4";
            this.colpvp4.Name = "colpvp4";
            this.colpvp4.Visible = true;
            this.colpvp4.VisibleIndex = 9;
            this.colpvp4.Width = 90;
            // 
            // colpvp5
            // 
            this.colpvp5.AppearanceHeader.Options.UseTextOptions = true;
            this.colpvp5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpvp5.Caption = "PVP5";
            this.colpvp5.DisplayFormat.FormatString = "n4";
            this.colpvp5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpvp5.FieldName = "PVP5";
            this.colpvp5.Name = "colpvp5";
            this.colpvp5.Visible = true;
            this.colpvp5.VisibleIndex = 10;
            this.colpvp5.Width = 84;
            // 
            // colpvp6
            // 
            this.colpvp6.AppearanceHeader.Options.UseTextOptions = true;
            this.colpvp6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpvp6.Caption = "PVP6";
            this.colpvp6.DisplayFormat.FormatString = "n4";
            this.colpvp6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpvp6.FieldName = "PVP6";
            this.colpvp6.Name = "colpvp6";
            this.colpvp6.Visible = true;
            this.colpvp6.VisibleIndex = 11;
            this.colpvp6.Width = 80;
            // 
            // colmetros
            // 
            this.colmetros.AppearanceHeader.Options.UseTextOptions = true;
            this.colmetros.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colmetros.Caption = "M";
            this.colmetros.DisplayFormat.FormatString = "N4";
            this.colmetros.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colmetros.FieldName = "M";
            this.colmetros.Name = "colmetros";
            this.colmetros.Visible = true;
            this.colmetros.VisibleIndex = 5;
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
            // panelpaquetes
            // 
            this.panelpaquetes.BackColor = System.Drawing.Color.White;
            this.panelpaquetes.Controls.Add(this.gridControlpaquete);
            this.panelpaquetes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelpaquetes.Location = new System.Drawing.Point(12, 69);
            this.panelpaquetes.Name = "panelpaquetes";
            this.panelpaquetes.Size = new System.Drawing.Size(1036, 355);
            this.panelpaquetes.TabIndex = 142;
            // 
            // gridControlpaquete
            // 
            this.gridControlpaquete.ContextMenuStrip = this.contextMenuStrip2;
            this.gridControlpaquete.DataSource = this.bindingSourcepaquete;
            this.gridControlpaquete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlpaquete.Location = new System.Drawing.Point(0, 0);
            this.gridControlpaquete.MainView = this.gridViewpaquetes;
            this.gridControlpaquete.Name = "gridControlpaquete";
            this.gridControlpaquete.Size = new System.Drawing.Size(1036, 355);
            this.gridControlpaquete.TabIndex = 75;
            this.gridControlpaquete.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewpaquetes});
            this.gridControlpaquete.Click += new System.EventHandler(this.gridControl2_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(153, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem1.Text = "Expandir Todo.";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem2.Text = "Contraer Todo.";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // gridViewpaquetes
            // 
            this.gridViewpaquetes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.colpaquete,
            this.colote,
            this.colestado,
            this.collote2,
            this.colfecha,
            this.colfechaapaer});
            this.gridViewpaquetes.GridControl = this.gridControlpaquete;
            this.gridViewpaquetes.GroupCount = 2;
            this.gridViewpaquetes.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridViewpaquetes.Name = "gridViewpaquetes";
            this.gridViewpaquetes.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewpaquetes.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewpaquetes.OptionsBehavior.Editable = false;
            this.gridViewpaquetes.OptionsBehavior.ReadOnly = true;
            this.gridViewpaquetes.OptionsCustomization.AllowRowSizing = true;
            this.gridViewpaquetes.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewpaquetes.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridViewpaquetes.OptionsSelection.MultiSelect = true;
            this.gridViewpaquetes.OptionsView.ColumnAutoWidth = false;
            this.gridViewpaquetes.OptionsView.ShowAutoFilterRow = true;
            this.gridViewpaquetes.OptionsView.ShowFooter = true;
            this.gridViewpaquetes.OptionsView.ShowGroupPanel = false;
            this.gridViewpaquetes.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn10, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colote, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn9, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Piezas";
            this.gridColumn6.FieldName = "Piezas";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Reservadas";
            this.gridColumn7.FieldName = "Reservado";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 77;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Disponibles";
            this.gridColumn8.FieldName = "Disponible";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            this.gridColumn8.Width = 67;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Medida Variable";
            this.gridColumn9.DisplayFormat.FormatString = "n0";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "Medida";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn9.Width = 99;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Almacén";
            this.gridColumn10.FieldName = "Desalmcen";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // colpaquete
            // 
            this.colpaquete.Caption = "idPaquete";
            this.colpaquete.FieldName = "Idpaquete";
            this.colpaquete.Name = "colpaquete";
            // 
            // colote
            // 
            this.colote.Caption = "Paquete";
            this.colote.FieldName = "Lote";
            this.colote.Name = "colote";
            this.colote.Width = 127;
            // 
            // colestado
            // 
            this.colestado.Caption = "Estado";
            this.colestado.FieldName = "colestado";
            this.colestado.Name = "colestado";
            this.colestado.UnboundExpression = "Iif([Estado] == 0, \'Cerrado\' ,Iif([Estado] == 1 , \'Abierto\' ,\'Finalizado\' ) )";
            this.colestado.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colestado.Visible = true;
            this.colestado.VisibleIndex = 5;
            // 
            // collote2
            // 
            this.collote2.Caption = "Lote";
            this.collote2.FieldName = "Lote";
            this.collote2.Name = "collote2";
            this.collote2.Visible = true;
            this.collote2.VisibleIndex = 4;
            this.collote2.Width = 123;
            // 
            // colfecha
            // 
            this.colfecha.Caption = "F. Entrada";
            this.colfecha.FieldName = "Fpaquete";
            this.colfecha.Name = "colfecha";
            this.colfecha.Visible = true;
            this.colfecha.VisibleIndex = 6;
            // 
            // colfechaapaer
            // 
            this.colfechaapaer.Caption = "F. Apertura";
            this.colfechaapaer.FieldName = "Fapertura";
            this.colfechaapaer.Name = "colfechaapaer";
            this.colfechaapaer.Visible = true;
            this.colfechaapaer.VisibleIndex = 7;
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bModificarDetalle,
            this.btndepartamentoalb,
            this.btnverpaquete});
            this.toolStrip2.Location = new System.Drawing.Point(12, 32);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1036, 37);
            this.toolStrip2.TabIndex = 148;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // bModificarDetalle
            // 
            this.bModificarDetalle.Image = global::galriVik.Resource22.edit_find;
            this.bModificarDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bModificarDetalle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bModificarDetalle.Name = "bModificarDetalle";
            this.bModificarDetalle.Size = new System.Drawing.Size(87, 34);
            this.bModificarDetalle.Text = "Reservado";
            this.bModificarDetalle.Click += new System.EventHandler(this.bModificarDetalle_Click);
            // 
            // btndepartamentoalb
            // 
            this.btndepartamentoalb.Image = global::galriVik.Resource22.folder_saved_search;
            this.btndepartamentoalb.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btndepartamentoalb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btndepartamentoalb.Name = "btndepartamentoalb";
            this.btndepartamentoalb.Size = new System.Drawing.Size(138, 34);
            this.btndepartamentoalb.Text = "Pronto Disponible";
            this.btndepartamentoalb.Click += new System.EventHandler(this.btndepartamentoalb_Click);
            // 
            // btnverpaquete
            // 
            this.btnverpaquete.Image = global::galriVik.Resource22.edit_find;
            this.btnverpaquete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnverpaquete.Name = "btnverpaquete";
            this.btnverpaquete.RightToLeftAutoMirrorImage = true;
            this.btnverpaquete.Size = new System.Drawing.Size(130, 34);
            this.btnverpaquete.Text = "Ver Piezas Paquete";
            this.btnverpaquete.Click += new System.EventHandler(this.toolStripButton1_Click);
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
            // erpVistaAlmacenPiezasTotalCollection1
            // 
            this.erpVistaAlmacenPiezasTotalCollection1.AllowDelete = true;
            this.erpVistaAlmacenPiezasTotalCollection1.AllowEdit = true;
            this.erpVistaAlmacenPiezasTotalCollection1.AllowNew = true;
            this.erpVistaAlmacenPiezasTotalCollection1.EnableHierarchicalBinding = true;
            this.erpVistaAlmacenPiezasTotalCollection1.Filter = "";
            this.erpVistaAlmacenPiezasTotalCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaAlmacenPiezasTotalCollection1.Sort = "";
            // 
            // FrmPiezasProducto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1060, 625);
            this.Name = "FrmPiezasProducto";
            this.Text = "Piezas Producto";
            this.Titulo = "Piezas Producto";
            this.Load += new System.EventHandler(this.FrmPiezasProducto_Load);
            this.Shown += new System.EventHandler(this.FrmPiezasProducto_Shown);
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
            ((System.ComponentModel.ISupportInitialize)(this.editdes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editfija3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlalmacen)).EndInit();
            this.groupControlalmacen.ResumeLayout(false);
            this.panelnormal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcepiezas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.panelpaquetes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlpaquete)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcepaquete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewpaquetes)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingNavigator ERP_PARTESAVISO_BindingNavigator;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.GroupControl groupControlalmacen;
        private System.Windows.Forms.Panel panelnormal;
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraGrid.Columns.GridColumn colpiezas;
        private DevExpress.XtraGrid.Columns.GridColumn colreservado;
        private DevExpress.XtraGrid.Columns.GridColumn coldisponible;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.BindingSource bindingSourcepaquete;
        private BusinessObjects.ErpVistaAlmacenPiezasPaquetesCollection erpVistaAlmacenPiezasPaquetesCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colmedida;
        private DevExpress.XtraGrid.Columns.GridColumn colalmacen;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem expandirTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contraerTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnmodoPaquete;
        private System.Windows.Forms.Panel panelpaquetes;
        private DevExpress.XtraGrid.GridControl gridControlpaquete;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewpaquetes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn colpaquete;
        private System.Windows.Forms.BindingSource bindingSourcepiezas;
        private DevExpress.XtraGrid.Columns.GridColumn colProntodisponible;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private BusinessObjects.ErpVistaAlmacenPiezasTotalCollection erpVistaAlmacenPiezasTotalCollection1;
        private DevExpress.XtraEditors.TextEdit editdes;
        private DevExpress.XtraEditors.TextEdit editcod;
        private System.Windows.Forms.Label labelmm3;
        private System.Windows.Forms.Label labelmm2;
        private System.Windows.Forms.Label labelmm1;
        private DevExpress.XtraEditors.TextEdit editfija1;
        private System.Windows.Forms.Label labelterceramadera;
        private System.Windows.Forms.Label labelsegundamadera;
        private DevExpress.XtraEditors.TextEdit editfija2;
        private System.Windows.Forms.Label labelprimeramadera;
        private DevExpress.XtraEditors.TextEdit editfija3;
        private DevExpress.XtraGrid.Columns.GridColumn colote;
        private DevExpress.XtraGrid.Columns.GridColumn colestado;
        private DevExpress.XtraGrid.Columns.GridColumn collote2;
        private DevExpress.XtraGrid.Columns.GridColumn colfecha;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaapaer;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton bModificarDetalle;
        private System.Windows.Forms.ToolStripButton btndepartamentoalb;
        private System.Windows.Forms.ToolStripButton btnverpaquete;
        private DevExpress.XtraGrid.Columns.GridColumn colpvp1;
        private DevExpress.XtraGrid.Columns.GridColumn colpvp2;
        private DevExpress.XtraGrid.Columns.GridColumn colpvp3;
        private DevExpress.XtraGrid.Columns.GridColumn colpvp4;
        private DevExpress.XtraGrid.Columns.GridColumn colpvp5;
        private DevExpress.XtraGrid.Columns.GridColumn colpvp6;
        private DevExpress.XtraGrid.Columns.GridColumn colmetros;
        private System.Windows.Forms.ToolStripButton btntrazabilidad;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox comboseleccion;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
