namespace galriVik.Productos {
	partial class FrmAplicaCombinacion {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAplicaCombinacion));
			System.Windows.Forms.Label producto_codigoLabel;
			System.Windows.Forms.Label label1;
			this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
			this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
			this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.erpVistaProductoCombinacionCollection1 = new BusinessObjects.ErpVistaProductoCombinacionCollection();
			this.panel3 = new System.Windows.Forms.Panel();
			this.editdes = new DevExpress.XtraEditors.TextEdit();
			this.editcod = new DevExpress.XtraEditors.TextEdit();
			this.panel4 = new System.Windows.Forms.Panel();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
			this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
			this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.colpvp1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpvp2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpvp3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpvp4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpvp5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpvp6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpvps1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpvps2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpvps3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpvps4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpvps5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpvps6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colreferencia = new DevExpress.XtraGrid.Columns.GridColumn();
			producto_codigoLabel = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
			this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.editdes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.panel4);
			this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
			this.gradientPanel1.Size = new System.Drawing.Size(881, 646);
			this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.panel4, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Appearance.Options.UseBackColor = true;
			this.lblTitulo.Appearance.Options.UseFont = true;
			this.lblTitulo.Appearance.Options.UseForeColor = true;
			this.lblTitulo.Appearance.Options.UseImage = true;
			this.lblTitulo.Appearance.Options.UseImageAlign = true;
			this.lblTitulo.Size = new System.Drawing.Size(881, 33);
			this.lblTitulo.Text = "Aplicar Combinación de Producto";
			this.lblTitulo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lblTitulo_KeyUp);
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(881, 646);
			// 
			// producto_codigoLabel
			// 
			producto_codigoLabel.AutoSize = true;
			producto_codigoLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			producto_codigoLabel.Location = new System.Drawing.Point(17, 34);
			producto_codigoLabel.Name = "producto_codigoLabel";
			producto_codigoLabel.Size = new System.Drawing.Size(44, 13);
			producto_codigoLabel.TabIndex = 143;
			producto_codigoLabel.Text = "Código:";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			label1.Location = new System.Drawing.Point(134, 34);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(65, 13);
			label1.TabIndex = 144;
			label1.Text = "Descripción:";
			// 
			// eRP_VISTA_PRODUCTOBindingNavigator
			// 
			this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripSeparator5,
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton3,
            this.bSalir});
			this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 617);
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
			this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(881, 29);
			this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 41;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.Image = global::galriVik.Resource2.aceptar;
			this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(89, 26);
			this.toolStripButton3.Text = "F3 Aceptar";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
			this.toolStripDropDownButton1.Image = global::galriVik.Resource2.doc_flecha;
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
			this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
			// 
			// toolStripDropDownButton3
			// 
			this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
			this.toolStripDropDownButton3.Image = global::galriVik.Resource2.video_display;
			this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
			this.toolStripDropDownButton3.Size = new System.Drawing.Size(131, 26);
			this.toolStripDropDownButton3.Text = "Opciones Ventana";
			// 
			// maximizarVentanaToolStripMenuItem
			// 
			this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
			this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
			this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
			// 
			// restauratarVentanaToolStripMenuItem
			// 
			this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
			this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
			this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
			// 
			// bSalir
			// 
			this.bSalir.Image = global::galriVik.Resource2.bSalir;
			this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.bSalir.Name = "bSalir";
			this.bSalir.Size = new System.Drawing.Size(78, 26);
			this.bSalir.Text = "ESC Salir";
			this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataSource = this.erpVistaProductoCombinacionCollection1;
			// 
			// erpVistaProductoCombinacionCollection1
			// 
			this.erpVistaProductoCombinacionCollection1.AllowDelete = true;
			this.erpVistaProductoCombinacionCollection1.AllowEdit = true;
			this.erpVistaProductoCombinacionCollection1.AllowNew = true;
			this.erpVistaProductoCombinacionCollection1.EnableHierarchicalBinding = true;
			this.erpVistaProductoCombinacionCollection1.Filter = "";
			this.erpVistaProductoCombinacionCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.erpVistaProductoCombinacionCollection1.Sort = "";
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.White;
			this.panel3.Controls.Add(this.editdes);
			this.panel3.Controls.Add(this.editcod);
			this.panel3.Controls.Add(label1);
			this.panel3.Controls.Add(producto_codigoLabel);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(2, 22);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(857, 81);
			this.panel3.TabIndex = 140;
			// 
			// editdes
			// 
			this.editdes.Location = new System.Drawing.Point(205, 32);
			this.editdes.Name = "editdes";
			this.editdes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.editdes.Properties.Appearance.Options.UseFont = true;
			this.editdes.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.editdes.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.editdes.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.editdes.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.editdes.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
			this.editdes.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
			this.editdes.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.editdes.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.editdes.Properties.AutoHeight = false;
			this.editdes.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.editdes.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
			this.editdes.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.editdes.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.editdes.Properties.ReadOnly = true;
			this.editdes.Size = new System.Drawing.Size(513, 21);
			this.editdes.TabIndex = 158;
			// 
			// editcod
			// 
			this.editcod.Location = new System.Drawing.Point(66, 32);
			this.editcod.Name = "editcod";
			this.editcod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.editcod.Properties.Appearance.Options.UseFont = true;
			this.editcod.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
			this.editcod.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.editcod.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.editcod.Properties.AppearanceFocused.Options.UseForeColor = true;
			this.editcod.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
			this.editcod.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
			this.editcod.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.editcod.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.editcod.Properties.AutoHeight = false;
			this.editcod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.editcod.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
			this.editcod.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.editcod.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.editcod.Properties.ReadOnly = true;
			this.editcod.Size = new System.Drawing.Size(65, 21);
			this.editcod.TabIndex = 157;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.gridControl1);
			this.panel4.Controls.Add(this.groupControl1);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(0, 33);
			this.panel4.Name = "panel4";
			this.panel4.Padding = new System.Windows.Forms.Padding(10);
			this.panel4.Size = new System.Drawing.Size(881, 584);
			this.panel4.TabIndex = 42;
			// 
			// gridControl1
			// 
			this.gridControl1.DataSource = this.bindingSource1;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(10, 115);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemPictureEdit1,
            this.repositoryItemTextEdit1});
			this.gridControl1.Size = new System.Drawing.Size(861, 459);
			this.gridControl1.TabIndex = 31;
			this.gridControl1.Tag = "C";
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.PapayaWhip;
			this.gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
			this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
			this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
			this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.gridView1.Appearance.Row.Options.UseFont = true;
			this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
			this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
			this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colid,
			this.colCodigo,
			this.colNombre,
			this.colCantidad,
			this.colpvp1,
			this.colpvp2,
			this.colpvp3,
			this.colpvp4,
			this.colpvp5,
			this.colpvp6,
			this.colpvps1,
			this.colpvps2,
			this.colpvps3,
			this.colpvps4,
			this.colpvps5,
			this.colpvps6,
			this.colreferencia});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsCustomization.AllowRowSizing = true;
			this.gridView1.OptionsLayout.Columns.StoreAllOptions = true;
			this.gridView1.OptionsLayout.Columns.StoreAppearance = true;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.gridView1.OptionsView.RowAutoHeight = true;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowDetailButtons = false;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
			this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
			// 
			// colid
			// 
			this.colid.Caption = "Id";
			this.colid.FieldName = "Id";
			this.colid.Name = "colid";
			this.colid.OptionsColumn.AllowEdit = false;
			this.colid.OptionsColumn.AllowFocus = false;
			this.colid.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			// 
			// colCodigo
			// 
			this.colCodigo.Caption = "Código";
			this.colCodigo.FieldName = "ProductoCodigo";
			this.colCodigo.Name = "colCodigo";
			this.colCodigo.OptionsColumn.AllowEdit = false;
			this.colCodigo.OptionsColumn.AllowFocus = false;
			this.colCodigo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colCodigo.Visible = true;
			this.colCodigo.VisibleIndex = 0;
			this.colCodigo.Width = 137;
			// 
			// colNombre
			// 
			this.colNombre.Caption = "Descripción";
			this.colNombre.FieldName = "ProductoDescripcion";
			this.colNombre.Name = "colNombre";
			this.colNombre.OptionsColumn.AllowEdit = false;
			this.colNombre.OptionsColumn.AllowFocus = false;
			this.colNombre.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colNombre.Visible = true;
			this.colNombre.VisibleIndex = 1;
			this.colNombre.Width = 302;
			// 
			// colCantidad
			// 
			this.colCantidad.AppearanceHeader.Options.UseTextOptions = true;
			this.colCantidad.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colCantidad.Caption = "Cantidad";
			this.colCantidad.ColumnEdit = this.repositoryItemTextEdit1;
			this.colCantidad.DisplayFormat.FormatString = "n4";
			this.colCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCantidad.FieldName = "Cantidad";
			this.colCantidad.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
			this.colCantidad.Name = "colCantidad";
			this.colCantidad.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colCantidad.Visible = true;
			this.colCantidad.VisibleIndex = 4;
			this.colCantidad.Width = 96;
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Mask.EditMask = "n4";
			this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			this.repositoryItemTextEdit1.NullText = "0";
			this.repositoryItemTextEdit1.NullValuePrompt = "0";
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
			// repositoryItemHyperLinkEdit1
			// 
			this.repositoryItemHyperLinkEdit1.AutoHeight = false;
			this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
			// 
			// repositoryItemHyperLinkEdit2
			// 
			this.repositoryItemHyperLinkEdit2.AutoHeight = false;
			this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
			// 
			// repositoryItemPictureEdit1
			// 
			this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
			// 
			// groupControl1
			// 
			this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
			this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.groupControl1.Controls.Add(this.panel3);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupControl1.Location = new System.Drawing.Point(10, 10);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(861, 105);
			this.groupControl1.TabIndex = 32;
			this.groupControl1.Text = "Combinación Seleccionada";
			// 
			// colpvp1
			// 
			this.colpvp1.Caption = "PVP1";
			this.colpvp1.FieldName = "ProductoPrecioVenta1";
			this.colpvp1.Name = "colpvp1";
			this.colpvp1.OptionsColumn.AllowEdit = false;
			this.colpvp1.OptionsColumn.AllowFocus = false;
			this.colpvp1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colpvp1.Visible = true;
			this.colpvp1.VisibleIndex = 3;
			this.colpvp1.Width = 86;
			// 
			// colpvp2
			// 
			this.colpvp2.Caption = "PVP2";
			this.colpvp2.FieldName = "ProductoPrecioVenta2";
			this.colpvp2.Name = "colpvp2";
			this.colpvp2.OptionsColumn.AllowEdit = false;
			this.colpvp2.OptionsColumn.AllowFocus = false;
			this.colpvp2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			// 
			// colpvp3
			// 
			this.colpvp3.Caption = "PVP3";
			this.colpvp3.FieldName = "ProductoPrecioVenta3";
			this.colpvp3.Name = "colpvp3";
			this.colpvp3.OptionsColumn.AllowEdit = false;
			this.colpvp3.OptionsColumn.AllowFocus = false;
			this.colpvp3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			// 
			// colpvp4
			// 
			this.colpvp4.Caption = "PVP4";
			this.colpvp4.FieldName = "ProductoPrecioVenta4";
			this.colpvp4.Name = "colpvp4";
			this.colpvp4.OptionsColumn.AllowEdit = false;
			this.colpvp4.OptionsColumn.AllowFocus = false;
			this.colpvp4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			// 
			// colpvp5
			// 
			this.colpvp5.Caption = "PVP5";
			this.colpvp5.FieldName = "ProductoPrecioVenta5";
			this.colpvp5.Name = "colpvp5";
			this.colpvp5.OptionsColumn.AllowEdit = false;
			this.colpvp5.OptionsColumn.AllowFocus = false;
			this.colpvp5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			// 
			// colpvp6
			// 
			this.colpvp6.Caption = "PVP6";
			this.colpvp6.FieldName = "ProductoPrecioVenta6";
			this.colpvp6.Name = "colpvp6";
			this.colpvp6.OptionsColumn.AllowEdit = false;
			this.colpvp6.OptionsColumn.AllowFocus = false;
			this.colpvp6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			// 
			// colpvps1
			// 
			this.colpvps1.Caption = "Precio 1";
			this.colpvps1.FieldName = "ProductoPrecioVenta1SinIva";
			this.colpvps1.Name = "colpvps1";
			this.colpvps1.OptionsColumn.AllowEdit = false;
			this.colpvps1.OptionsColumn.AllowFocus = false;
			this.colpvps1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			// 
			// colpvps2
			// 
			this.colpvps2.Caption = "Precio 2";
			this.colpvps2.FieldName = "ProductoPrecioVenta2SinIva";
			this.colpvps2.Name = "colpvps2";
			this.colpvps2.OptionsColumn.AllowEdit = false;
			this.colpvps2.OptionsColumn.AllowFocus = false;
			this.colpvps2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			// 
			// colpvps3
			// 
			this.colpvps3.Caption = "Precio 3";
			this.colpvps3.FieldName = "ProductoPrecioVenta3SinIva";
			this.colpvps3.Name = "colpvps3";
			this.colpvps3.OptionsColumn.AllowEdit = false;
			this.colpvps3.OptionsColumn.AllowFocus = false;
			this.colpvps3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			// 
			// colpvps4
			// 
			this.colpvps4.Caption = "Precio 4";
			this.colpvps4.FieldName = "ProductoPrecioVenta4SinIva";
			this.colpvps4.Name = "colpvps4";
			this.colpvps4.OptionsColumn.AllowEdit = false;
			this.colpvps4.OptionsColumn.AllowFocus = false;
			this.colpvps4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			// 
			// colpvps5
			// 
			this.colpvps5.Caption = "Precio 5";
			this.colpvps5.FieldName = "ProductoPrecioVenta5SinIva";
			this.colpvps5.Name = "colpvps5";
			this.colpvps5.OptionsColumn.AllowEdit = false;
			this.colpvps5.OptionsColumn.AllowFocus = false;
			this.colpvps5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			// 
			// colpvps6
			// 
			this.colpvps6.Caption = "Precio 6";
			this.colpvps6.FieldName = "ProductoPrecioVenta6SinIva";
			this.colpvps6.Name = "colpvps6";
			this.colpvps6.OptionsColumn.AllowEdit = false;
			this.colpvps6.OptionsColumn.AllowFocus = false;
			this.colpvps6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			// 
			// colreferencia
			// 
			this.colreferencia.Caption = "Ref. Proveedor";
			this.colreferencia.FieldName = "ProductoRefproveedor";
			this.colreferencia.Name = "colreferencia";
			this.colreferencia.OptionsColumn.AllowEdit = false;
			this.colreferencia.OptionsColumn.AllowFocus = false;
			this.colreferencia.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.colreferencia.Visible = true;
			this.colreferencia.VisibleIndex = 2;
			this.colreferencia.Width = 116;
			// 
			// FrmAplicaCombinacion
			// 
			this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
			this.Appearance.ForeColor = System.Drawing.Color.Black;
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.Appearance.Options.UseForeColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(881, 646);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmAplicaCombinacion.IconOptions.Icon")));
			this.IconOptions.ShowIcon = false;
			this.Name = "FrmAplicaCombinacion";
			this.Text = "Aplicar Combinación de Producto";
			this.Titulo = "Aplicar Combinación de Producto";
			this.Load += new System.EventHandler(this.FrmAplicaCombinacion_Load);
			this.Shown += new System.EventHandler(this.FrmAplicaCombinacion_Shown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmAplicaCombinacion_KeyUp);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
			this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
			this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.editdes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
			this.panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
		private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
		private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
		private System.Windows.Forms.ToolStripMenuItem maximizarVentanaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem restauratarVentanaToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton bSalir;
		private System.Windows.Forms.Panel panel4;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private System.Windows.Forms.BindingSource bindingSource1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colid;
		private DevExpress.XtraGrid.Columns.GridColumn colNombre;
		private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
		private BusinessObjects.ErpVistaProductoCombinacionCollection erpVistaProductoCombinacionCollection1;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private System.Windows.Forms.Panel panel3;
		private DevExpress.XtraEditors.TextEdit editdes;
		private DevExpress.XtraEditors.TextEdit editcod;
		private DevExpress.XtraGrid.Columns.GridColumn colpvp1;
		private DevExpress.XtraGrid.Columns.GridColumn colpvp2;
		private DevExpress.XtraGrid.Columns.GridColumn colpvp3;
		private DevExpress.XtraGrid.Columns.GridColumn colpvp4;
		private DevExpress.XtraGrid.Columns.GridColumn colpvp5;
		private DevExpress.XtraGrid.Columns.GridColumn colpvp6;
		private DevExpress.XtraGrid.Columns.GridColumn colpvps1;
		private DevExpress.XtraGrid.Columns.GridColumn colpvps2;
		private DevExpress.XtraGrid.Columns.GridColumn colpvps3;
		private DevExpress.XtraGrid.Columns.GridColumn colpvps4;
		private DevExpress.XtraGrid.Columns.GridColumn colpvps5;
		private DevExpress.XtraGrid.Columns.GridColumn colpvps6;
		private DevExpress.XtraGrid.Columns.GridColumn colreferencia;
	}
}
