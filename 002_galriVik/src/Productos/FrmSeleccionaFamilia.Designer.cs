namespace galriVik.Productos
{
    partial class FrmSeleccionaFamilia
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeleccionaFamilia));
            this.eRP_FACTURA_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnnuevo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.comboboxtipo = new System.Windows.Forms.ToolStripComboBox();
            this.edtfiltro = new System.Windows.Forms.ToolStripTextBox();
            this.btnbusca = new System.Windows.Forms.ToolStripButton();
            this.tsBttFiltrar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colCodigo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNombre = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colidfamilia = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contraerTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandirTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpFamiliaCollection1 = new BusinessObjects.ErpFamiliaCollection();
            this.erpDepartamentosCollection1 = new BusinessObjects.ErpDepartamentosCollection();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.treeList1);
            this.gradientPanel1.Controls.Add(this.eRP_FACTURA_CLIENTEBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(850, 616);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FACTURA_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.treeList1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(850, 33);
            this.lblTitulo.Text = "Selecciona Familia";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(850, 616);
            // 
            // eRP_FACTURA_CLIENTEBindingNavigator
            // 
            this.eRP_FACTURA_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnnuevo,
            this.toolStripSeparator1,
            this.bAceptar,
            this.toolStripSeparator4,
            this.bRefrescar,
            this.toolStripSeparator3,
            this.comboboxtipo,
            this.edtfiltro,
            this.btnbusca,
            this.tsBttFiltrar,
            this.toolStripButton3,
            this.toolStripButton4,
            this.bSalir,
            this.toolStripSeparator2});
            this.eRP_FACTURA_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 577);
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Name = "eRP_FACTURA_CLIENTEBindingNavigator";
            this.eRP_FACTURA_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Size = new System.Drawing.Size(850, 39);
            this.eRP_FACTURA_CLIENTEBindingNavigator.TabIndex = 32;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Text = "Eliminar Factura";
            // 
            // btnnuevo
            // 
            this.btnnuevo.Image = Resource22.document_new;
            this.btnnuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnnuevo.Name = "btnnuevo";
            this.btnnuevo.RightToLeftAutoMirrorImage = true;
            this.btnnuevo.Size = new System.Drawing.Size(83, 36);
            this.btnnuevo.Text = "F10 Nuevo";
            this.btnnuevo.Click += new System.EventHandler(this.btnnuevo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bAceptar
            // 
            this.bAceptar.Image = Resource22.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.RightToLeftAutoMirrorImage = true;
            this.bAceptar.Size = new System.Drawing.Size(89, 36);
            this.bAceptar.Text = "F3 Aceptar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(106, 36);
            this.bRefrescar.Text = "F5 Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // comboboxtipo
            // 
            this.comboboxtipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboboxtipo.Items.AddRange(new object[] {
            "Descripción",
            "Código"});
            this.comboboxtipo.Name = "comboboxtipo";
            this.comboboxtipo.Size = new System.Drawing.Size(100, 39);
            this.comboboxtipo.Click += new System.EventHandler(this.toolStripComboBox1_Click);
            // 
            // edtfiltro
            // 
            this.edtfiltro.BackColor = System.Drawing.Color.PapayaWhip;
            this.edtfiltro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtfiltro.Name = "edtfiltro";
            this.edtfiltro.Size = new System.Drawing.Size(200, 39);
            this.edtfiltro.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtfiltro_KeyUp);
            // 
            // btnbusca
            // 
            this.btnbusca.Image = Resource22.system_search;
            this.btnbusca.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnbusca.Name = "btnbusca";
            this.btnbusca.RightToLeftAutoMirrorImage = true;
            this.btnbusca.Size = new System.Drawing.Size(89, 36);
            this.btnbusca.Text = "F12 Buscar";
            this.btnbusca.Click += new System.EventHandler(this.btnbusca_Click);
            // 
            // tsBttFiltrar
            // 
            this.tsBttFiltrar.Image = Resource22.folder_saved_search;
            this.tsBttFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBttFiltrar.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsBttFiltrar.Name = "tsBttFiltrar";
            this.tsBttFiltrar.Size = new System.Drawing.Size(130, 36);
            this.tsBttFiltrar.Text = "(Ctrol+ F)  Filtrar";
            this.tsBttFiltrar.ToolTipText = "F12";
            this.tsBttFiltrar.Click += new System.EventHandler(this.tsBttFiltrar_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource16.go_previous;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(85, 20);
            this.toolStripButton3.Text = "F6 Anterior";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = Resource16.go_next;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.RightToLeftAutoMirrorImage = true;
            this.toolStripButton4.Size = new System.Drawing.Size(97, 20);
            this.toolStripButton4.Text = "F10 Siguiente";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // treeList1
            // 
            this.treeList1.Appearance.TreeLine.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.treeList1.Appearance.TreeLine.Options.UseBackColor = true;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCodigo,
            this.colNombre,
            this.colidfamilia});
            this.treeList1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeList1.DataSource = this.bindingSource1;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.KeyFieldName = "FamiliaId";
            this.treeList1.Location = new System.Drawing.Point(0, 33);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsBehavior.EnableFiltering = true;
            this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList1.ParentFieldName = "FamiliaPrincipalFk";
            this.treeList1.Size = new System.Drawing.Size(850, 544);
            this.treeList1.TabIndex = 77;
            this.treeList1.DoubleClick += new System.EventHandler(this.treeList1_DoubleClick);
            this.treeList1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.treeList1_KeyUp);
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "FamiliaCodigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 83;
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Nombre";
            this.colNombre.FieldName = "FamiliaNombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 749;
            // 
            // colidfamilia
            // 
            this.colidfamilia.Caption = "id";
            this.colidfamilia.FieldName = "FamiliaId";
            this.colidfamilia.Name = "colidfamilia";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contraerTodoToolStripMenuItem,
            this.expandirTodoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(154, 48);
            // 
            // contraerTodoToolStripMenuItem
            // 
            this.contraerTodoToolStripMenuItem.Name = "contraerTodoToolStripMenuItem";
            this.contraerTodoToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.contraerTodoToolStripMenuItem.Text = "Contraer Todo.";
            this.contraerTodoToolStripMenuItem.Click += new System.EventHandler(this.contraerTodoToolStripMenuItem_Click);
            // 
            // expandirTodoToolStripMenuItem
            // 
            this.expandirTodoToolStripMenuItem.Name = "expandirTodoToolStripMenuItem";
            this.expandirTodoToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.expandirTodoToolStripMenuItem.Text = "Expandir Todo.";
            this.expandirTodoToolStripMenuItem.Click += new System.EventHandler(this.expandirTodoToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpFamiliaCollection1;
            // 
            // erpFamiliaCollection1
            // 
            this.erpFamiliaCollection1.AllowDelete = true;
            this.erpFamiliaCollection1.AllowEdit = true;
            this.erpFamiliaCollection1.AllowNew = true;
            this.erpFamiliaCollection1.EnableHierarchicalBinding = true;
            this.erpFamiliaCollection1.Filter = "";
            this.erpFamiliaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpFamiliaCollection1.Sort = "";
            // 
            // erpDepartamentosCollection1
            // 
            this.erpDepartamentosCollection1.AllowDelete = true;
            this.erpDepartamentosCollection1.AllowEdit = true;
            this.erpDepartamentosCollection1.AllowNew = true;
            this.erpDepartamentosCollection1.EnableHierarchicalBinding = true;
            this.erpDepartamentosCollection1.Filter = "";
            this.erpDepartamentosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpDepartamentosCollection1.Sort = "";
            // 
            // FrmSeleccionaFamilia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 616);
            this.Name = "FrmSeleccionaFamilia";
            this.Text = "Selecciona Familia";
            this.Titulo = "Selecciona Familia";
            this.Load += new System.EventHandler(this.FrmSeleccionaFamilia_Load);
            this.Shown += new System.EventHandler(this.FrmSeleccionaFamilia_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmSeleccionaFamilia_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).EndInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_FACTURA_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingNavigator eRP_FACTURA_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ToolStripButton tsBttFiltrar;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem contraerTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expandirTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCodigo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNombre;
        private BusinessObjects.ErpDepartamentosCollection erpDepartamentosCollection1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colidfamilia;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripTextBox edtfiltro;
        private System.Windows.Forms.ToolStripButton btnbusca;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private BusinessObjects.ErpFamiliaCollection erpFamiliaCollection1;
        private System.Windows.Forms.ToolStripComboBox comboboxtipo;
        private System.Windows.Forms.ToolStripButton btnnuevo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    }
}
