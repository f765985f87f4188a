namespace galriVik.Bancos
{
    partial class FrmBancos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBancos));
            this.erpBancosCollection1 = new BusinessObjects.ErpBancosCollection();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoIban = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoOficina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoDc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoDefecto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSwift = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdTabla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoTabla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.btnpegar = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.editNom = new DevExpress.XtraEditors.TextEdit();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.editcp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.editpob = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.editdirec = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.editprov = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxpais = new System.Windows.Forms.ComboBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.editiban = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.editbanco = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.editoficina = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.editdc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.editcuenta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.edtbic = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.edtsuordena = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.edtsupresenta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.cmbclavecobro = new System.Windows.Forms.ComboBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editNom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpob.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdirec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editprov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editiban.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editbanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editoficina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcuenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtbic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtsuordena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtsupresenta.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(869, 534);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(869, 33);
            this.lblTitulo.Text = "Bancos Empresa";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(869, 534);
            // 
            // erpBancosCollection1
            // 
            this.erpBancosCollection1.AllowDelete = true;
            this.erpBancosCollection1.AllowEdit = true;
            this.erpBancosCollection1.AllowNew = true;
            this.erpBancosCollection1.EnableHierarchicalBinding = true;
            this.erpBancosCollection1.Filter = "";
            this.erpBancosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpBancosCollection1.Sort = "";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpBancosCollection1;
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl1.Size = new System.Drawing.Size(869, 228);
            this.gridControl1.TabIndex = 37;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNombre,
            this.colCodigoIban,
            this.colCodigoBanco,
            this.colCodigoOficina,
            this.colCodigoDc,
            this.colCodigoCuenta,
            this.colId,
            this.colBancoDefecto,
            this.colObservacion,
            this.colPais,
            this.colCodigoPostal,
            this.colLocalidad,
            this.colProvincia,
            this.colSwift,
            this.colDireccion,
            this.colIdTabla,
            this.colTipoTabla});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 0;
            this.colNombre.Width = 250;
            // 
            // colCodigoIban
            // 
            this.colCodigoIban.Caption = "Código IBAN";
            this.colCodigoIban.FieldName = "CodigoIban";
            this.colCodigoIban.Name = "colCodigoIban";
            this.colCodigoIban.Visible = true;
            this.colCodigoIban.VisibleIndex = 1;
            this.colCodigoIban.Width = 100;
            // 
            // colCodigoBanco
            // 
            this.colCodigoBanco.Caption = "Código Banco";
            this.colCodigoBanco.FieldName = "CodigoBanco";
            this.colCodigoBanco.Name = "colCodigoBanco";
            this.colCodigoBanco.Visible = true;
            this.colCodigoBanco.VisibleIndex = 2;
            this.colCodigoBanco.Width = 100;
            // 
            // colCodigoOficina
            // 
            this.colCodigoOficina.Caption = "Código Oficina";
            this.colCodigoOficina.FieldName = "CodigoOficina";
            this.colCodigoOficina.Name = "colCodigoOficina";
            this.colCodigoOficina.Visible = true;
            this.colCodigoOficina.VisibleIndex = 3;
            this.colCodigoOficina.Width = 131;
            // 
            // colCodigoDc
            // 
            this.colCodigoDc.Caption = "Código DC";
            this.colCodigoDc.FieldName = "CodigoDc";
            this.colCodigoDc.Name = "colCodigoDc";
            this.colCodigoDc.Visible = true;
            this.colCodigoDc.VisibleIndex = 4;
            // 
            // colCodigoCuenta
            // 
            this.colCodigoCuenta.Caption = "Código Cuenta";
            this.colCodigoCuenta.FieldName = "CodigoCuenta";
            this.colCodigoCuenta.Name = "colCodigoCuenta";
            this.colCodigoCuenta.Visible = true;
            this.colCodigoCuenta.VisibleIndex = 5;
            this.colCodigoCuenta.Width = 195;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colBancoDefecto
            // 
            this.colBancoDefecto.Caption = "Por Defecto";
            this.colBancoDefecto.FieldName = "BancoDefecto";
            this.colBancoDefecto.Name = "colBancoDefecto";
            this.colBancoDefecto.Visible = true;
            this.colBancoDefecto.VisibleIndex = 6;
            // 
            // colObservacion
            // 
            this.colObservacion.FieldName = "Observacion";
            this.colObservacion.Name = "colObservacion";
            // 
            // colPais
            // 
            this.colPais.FieldName = "Pais";
            this.colPais.Name = "colPais";
            // 
            // colCodigoPostal
            // 
            this.colCodigoPostal.FieldName = "CodigoPostal";
            this.colCodigoPostal.Name = "colCodigoPostal";
            // 
            // colLocalidad
            // 
            this.colLocalidad.FieldName = "Localidad";
            this.colLocalidad.Name = "colLocalidad";
            // 
            // colProvincia
            // 
            this.colProvincia.FieldName = "Provincia";
            this.colProvincia.Name = "colProvincia";
            // 
            // colSwift
            // 
            this.colSwift.FieldName = "Swift";
            this.colSwift.Name = "colSwift";
            // 
            // colDireccion
            // 
            this.colDireccion.FieldName = "Direccion";
            this.colDireccion.Name = "colDireccion";
            // 
            // colIdTabla
            // 
            this.colIdTabla.FieldName = "IdTabla";
            this.colIdTabla.Name = "colIdTabla";
            // 
            // colTipoTabla
            // 
            this.colTipoTabla.FieldName = "TipoTabla";
            this.colTipoTabla.Name = "colTipoTabla";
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
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnentrada,
            this.btnmodifica,
            this.toolStripSeparator4,
            this.btneliminar,
            this.toolStripSeparator1,
            this.bSalir,
            this.btnacepta,
            this.btncancela,
            this.btnpegar});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 505);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(869, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 39;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnentrada
            // 
            this.btnentrada.Image = Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(131, 26);
            this.btnentrada.Text = "F10 Nueva Entrada";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = Resource22._1272916389_edit_list_icon22;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(132, 26);
            this.btnmodifica.Text = "F11 Modificar Datos";
            this.btnmodifica.Click += new System.EventHandler(this.btnmodifica_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            this.toolStripSeparator4.Visible = false;
            // 
            // btneliminar
            // 
            this.btneliminar.Image = Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(124, 26);
            this.btneliminar.Text = "F9 Eliminar Datos";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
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
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(83, 26);
            this.btnacepta.Text = "F3 Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(96, 26);
            this.btncancela.Text = "ESC Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // btnpegar
            // 
            this.btnpegar.Image = Resource22._1272916723_highlight_icon22;
            this.btnpegar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnpegar.Name = "btnpegar";
            this.btnpegar.Size = new System.Drawing.Size(98, 26);
            this.btnpegar.Text = "Pegar Cuenta";
            this.btnpegar.Visible = false;
            this.btnpegar.Click += new System.EventHandler(this.btnpegar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 261);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(869, 244);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Banco";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.labelControl17);
            this.flowLayoutPanel2.Controls.Add(this.labelControl1);
            this.flowLayoutPanel2.Controls.Add(this.editNom);
            this.flowLayoutPanel2.Controls.Add(this.checkBox1);
            this.flowLayoutPanel2.Controls.Add(this.labelControl10);
            this.flowLayoutPanel2.Controls.Add(this.editcp);
            this.flowLayoutPanel2.Controls.Add(this.labelControl21);
            this.flowLayoutPanel2.Controls.Add(this.editpob);
            this.flowLayoutPanel2.Controls.Add(this.labelControl22);
            this.flowLayoutPanel2.Controls.Add(this.editdirec);
            this.flowLayoutPanel2.Controls.Add(this.labelControl23);
            this.flowLayoutPanel2.Controls.Add(this.editprov);
            this.flowLayoutPanel2.Controls.Add(this.labelControl25);
            this.flowLayoutPanel2.Controls.Add(this.comboBoxpais);
            this.flowLayoutPanel2.Controls.Add(this.labelControl8);
            this.flowLayoutPanel2.Controls.Add(this.labelControl29);
            this.flowLayoutPanel2.Controls.Add(this.editiban);
            this.flowLayoutPanel2.Controls.Add(this.labelControl2);
            this.flowLayoutPanel2.Controls.Add(this.editbanco);
            this.flowLayoutPanel2.Controls.Add(this.labelControl3);
            this.flowLayoutPanel2.Controls.Add(this.editoficina);
            this.flowLayoutPanel2.Controls.Add(this.labelControl4);
            this.flowLayoutPanel2.Controls.Add(this.editdc);
            this.flowLayoutPanel2.Controls.Add(this.labelControl5);
            this.flowLayoutPanel2.Controls.Add(this.editcuenta);
            this.flowLayoutPanel2.Controls.Add(this.labelControl6);
            this.flowLayoutPanel2.Controls.Add(this.labelControl7);
            this.flowLayoutPanel2.Controls.Add(this.edtbic);
            this.flowLayoutPanel2.Controls.Add(this.labelControl11);
            this.flowLayoutPanel2.Controls.Add(this.textEdit3);
            this.flowLayoutPanel2.Controls.Add(this.labelControl9);
            this.flowLayoutPanel2.Controls.Add(this.textEdit2);
            this.flowLayoutPanel2.Controls.Add(this.labelControl12);
            this.flowLayoutPanel2.Controls.Add(this.edtsuordena);
            this.flowLayoutPanel2.Controls.Add(this.labelControl13);
            this.flowLayoutPanel2.Controls.Add(this.edtsupresenta);
            this.flowLayoutPanel2.Controls.Add(this.labelControl14);
            this.flowLayoutPanel2.Controls.Add(this.cmbclavecobro);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(863, 221);
            this.flowLayoutPanel2.TabIndex = 38;
            this.flowLayoutPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel2_Paint);
            // 
            // labelControl17
            // 
            this.flowLayoutPanel2.SetFlowBreak(this.labelControl17, true);
            this.labelControl17.Location = new System.Drawing.Point(3, 3);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(93, 13);
            this.labelControl17.TabIndex = 19;
            this.labelControl17.Text = "                               ";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 22);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 45;
            this.labelControl1.Text = "Nombre:   ";
            // 
            // editNom
            // 
            this.editNom.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Nombre", true));
            this.editNom.Location = new System.Drawing.Point(66, 22);
            this.editNom.Name = "editNom";
            this.editNom.Properties.MaxLength = 40;
            this.editNom.Size = new System.Drawing.Size(465, 20);
            this.editNom.TabIndex = 42;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "BancoDefecto", true));
            this.checkBox1.Location = new System.Drawing.Point(549, 22);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(15, 3, 175, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(114, 17);
            this.checkBox1.TabIndex = 43;
            this.checkBox1.Text = "Banco Por defecto";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(10, 48);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(50, 13);
            this.labelControl10.TabIndex = 63;
            this.labelControl10.Text = "C.Postal : ";
            // 
            // editcp
            // 
            this.editcp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CodigoPostal", true));
            this.editcp.Location = new System.Drawing.Point(66, 48);
            this.editcp.Name = "editcp";
            this.editcp.Properties.Mask.EditMask = "[0-9]+";
            this.editcp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcp.Properties.MaxLength = 50;
            this.editcp.Size = new System.Drawing.Size(125, 20);
            this.editcp.TabIndex = 46;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(209, 48);
            this.labelControl21.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(52, 13);
            this.labelControl21.TabIndex = 26;
            this.labelControl21.Text = "Población :";
            // 
            // editpob
            // 
            this.editpob.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Localidad", true));
            this.editpob.Location = new System.Drawing.Point(267, 48);
            this.editpob.Name = "editpob";
            this.editpob.Properties.MaxLength = 250;
            this.editpob.Size = new System.Drawing.Size(264, 20);
            this.editpob.TabIndex = 47;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(549, 48);
            this.labelControl22.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(47, 13);
            this.labelControl22.TabIndex = 28;
            this.labelControl22.Text = "Provincia:";
            // 
            // editdirec
            // 
            this.editdirec.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Provincia", true));
            this.flowLayoutPanel2.SetFlowBreak(this.editdirec, true);
            this.editdirec.Location = new System.Drawing.Point(602, 48);
            this.editdirec.Name = "editdirec";
            this.editdirec.Properties.MaxLength = 50;
            this.editdirec.Size = new System.Drawing.Size(251, 20);
            this.editdirec.TabIndex = 48;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(10, 74);
            this.labelControl23.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(50, 13);
            this.labelControl23.TabIndex = 30;
            this.labelControl23.Text = "Dirección :";
            // 
            // editprov
            // 
            this.editprov.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Direccion", true));
            this.editprov.Location = new System.Drawing.Point(66, 74);
            this.editprov.Name = "editprov";
            this.editprov.Properties.MaxLength = 250;
            this.editprov.Size = new System.Drawing.Size(465, 20);
            this.editprov.TabIndex = 49;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(549, 74);
            this.labelControl25.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(47, 13);
            this.labelControl25.TabIndex = 34;
            this.labelControl25.Text = "Pais:        ";
            // 
            // comboBoxpais
            // 
            this.comboBoxpais.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxpais.FormattingEnabled = true;
            this.comboBoxpais.Location = new System.Drawing.Point(602, 74);
            this.comboBoxpais.Name = "comboBoxpais";
            this.comboBoxpais.Size = new System.Drawing.Size(196, 21);
            this.comboBoxpais.TabIndex = 51;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.flowLayoutPanel2.SetFlowBreak(this.labelControl8, true);
            this.labelControl8.Location = new System.Drawing.Point(10, 101);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(104, 13);
            this.labelControl8.TabIndex = 59;
            this.labelControl8.Text = "Número de cuenta:";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(15, 120);
            this.labelControl29.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(49, 13);
            this.labelControl29.TabIndex = 41;
            this.labelControl29.Text = " IBAN:      ";
            // 
            // editiban
            // 
            this.editiban.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CodigoIban", true));
            this.editiban.Location = new System.Drawing.Point(70, 120);
            this.editiban.Name = "editiban";
            this.editiban.Properties.MaxLength = 4;
            this.editiban.Size = new System.Drawing.Size(92, 20);
            this.editiban.TabIndex = 53;
            this.editiban.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editiban_KeyUp);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(168, 120);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 13);
            this.labelControl2.TabIndex = 47;
            this.labelControl2.Text = "Banco:";
            // 
            // editbanco
            // 
            this.editbanco.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CodigoBanco", true));
            this.editbanco.Location = new System.Drawing.Point(207, 120);
            this.editbanco.Name = "editbanco";
            this.editbanco.Properties.Mask.EditMask = "[0-9]+";
            this.editbanco.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editbanco.Properties.MaxLength = 4;
            this.editbanco.Size = new System.Drawing.Size(95, 20);
            this.editbanco.TabIndex = 54;
            this.editbanco.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editbanco_KeyUp);
            this.editbanco.Validating += new System.ComponentModel.CancelEventHandler(this.editbanco_Validating);
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(308, 120);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(49, 13);
            this.labelControl3.TabIndex = 49;
            this.labelControl3.Text = "Oficina:";
            // 
            // editoficina
            // 
            this.editoficina.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CodigoOficina", true));
            this.editoficina.Location = new System.Drawing.Point(363, 120);
            this.editoficina.Name = "editoficina";
            this.editoficina.Properties.Mask.EditMask = "[0-9]+";
            this.editoficina.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editoficina.Properties.MaxLength = 4;
            this.editoficina.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editoficina_Properties_KeyPress);
            this.editoficina.Size = new System.Drawing.Size(98, 20);
            this.editoficina.TabIndex = 55;
            this.editoficina.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editoficina_KeyUp);
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(467, 120);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(21, 13);
            this.labelControl4.TabIndex = 51;
            this.labelControl4.Text = "DC:";
            // 
            // editdc
            // 
            this.editdc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CodigoDc", true));
            this.editdc.Location = new System.Drawing.Point(494, 120);
            this.editdc.Name = "editdc";
            this.editdc.Properties.Mask.EditMask = "[0-9]+";
            this.editdc.Properties.MaxLength = 2;
            this.editdc.Size = new System.Drawing.Size(45, 20);
            this.editdc.TabIndex = 56;
            this.editdc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editdc_KeyUp);
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new System.Drawing.Point(545, 120);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(51, 13);
            this.labelControl5.TabIndex = 53;
            this.labelControl5.Text = "Cuenta:";
            // 
            // editcuenta
            // 
            this.editcuenta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CodigoCuenta", true));
            this.editcuenta.Location = new System.Drawing.Point(602, 120);
            this.editcuenta.Name = "editcuenta";
            this.editcuenta.Properties.Mask.EditMask = "[0-9]+";
            this.editcuenta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcuenta.Properties.MaxLength = 10;
            this.editcuenta.Size = new System.Drawing.Size(251, 20);
            this.editcuenta.TabIndex = 57;
            this.editcuenta.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcuenta_KeyUp);
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.flowLayoutPanel2.SetFlowBreak(this.labelControl6, true);
            this.labelControl6.Location = new System.Drawing.Point(10, 146);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(94, 13);
            this.labelControl6.TabIndex = 64;
            this.labelControl6.Text = "Datos Adicionales:";
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl7.Location = new System.Drawing.Point(15, 165);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(50, 13);
            this.labelControl7.TabIndex = 65;
            this.labelControl7.Text = "SWIFT:";
            // 
            // edtbic
            // 
            this.edtbic.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Swift", true));
            this.edtbic.Location = new System.Drawing.Point(71, 165);
            this.edtbic.Name = "edtbic";
            this.edtbic.Properties.MaxLength = 50;
            this.edtbic.Size = new System.Drawing.Size(98, 20);
            this.edtbic.TabIndex = 66;
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl11.Location = new System.Drawing.Point(187, 165);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(92, 13);
            this.labelControl11.TabIndex = 69;
            this.labelControl11.Text = "Cuenta Contable:";
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CuentaContable", true));
            this.textEdit3.Location = new System.Drawing.Point(285, 165);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.MaxLength = 15;
            this.textEdit3.Size = new System.Drawing.Size(91, 20);
            this.textEdit3.TabIndex = 70;
            this.textEdit3.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit3_Validating);
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl9.Location = new System.Drawing.Point(394, 165);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(79, 13);
            this.labelControl9.TabIndex = 67;
            this.labelControl9.Text = "Observaciones:";
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Observacion", true));
            this.textEdit2.Location = new System.Drawing.Point(479, 165);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.MaxLength = 50;
            this.textEdit2.Size = new System.Drawing.Size(377, 20);
            this.textEdit2.TabIndex = 68;
            // 
            // labelControl12
            // 
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl12.Location = new System.Drawing.Point(15, 191);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(99, 13);
            this.labelControl12.TabIndex = 71;
            this.labelControl12.Text = "Sufijo Ordenante:";
            // 
            // edtsuordena
            // 
            this.edtsuordena.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Ordenante", true));
            this.edtsuordena.Location = new System.Drawing.Point(120, 191);
            this.edtsuordena.Name = "edtsuordena";
            this.edtsuordena.Properties.MaxLength = 3;
            this.edtsuordena.Size = new System.Drawing.Size(49, 20);
            this.edtsuordena.TabIndex = 72;
            // 
            // labelControl13
            // 
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl13.Location = new System.Drawing.Point(187, 191);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(99, 13);
            this.labelControl13.TabIndex = 73;
            this.labelControl13.Text = "Sufijo Presentador:";
            // 
            // edtsupresenta
            // 
            this.edtsupresenta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Presentador", true));
            this.edtsupresenta.Location = new System.Drawing.Point(292, 191);
            this.edtsupresenta.Name = "edtsupresenta";
            this.edtsupresenta.Properties.MaxLength = 3;
            this.edtsupresenta.Size = new System.Drawing.Size(49, 20);
            this.edtsupresenta.TabIndex = 74;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(359, 191);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(127, 13);
            this.labelControl14.TabIndex = 76;
            this.labelControl14.Text = "Clave de Cuenta de Cobro";
            // 
            // cmbclavecobro
            // 
            this.cmbclavecobro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbclavecobro.FormattingEnabled = true;
            this.cmbclavecobro.Location = new System.Drawing.Point(492, 191);
            this.cmbclavecobro.Name = "cmbclavecobro";
            this.cmbclavecobro.Size = new System.Drawing.Size(196, 21);
            this.cmbclavecobro.TabIndex = 77;
            // 
            // FrmBancos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 534);
            this.Name = "FrmBancos";
            this.Text = "Bancos Empresa";
            this.Titulo = "Bancos Empresa";
            this.Load += new System.EventHandler(this.FrmBancos_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmBancos_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editNom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editpob.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdirec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editprov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editiban.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editbanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editoficina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtbic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtsuordena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtsupresenta.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private BusinessObjects.ErpBancosCollection erpBancosCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnentrada;
        private System.Windows.Forms.ToolStripButton btnmodifica;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btneliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit editNom;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit editcp;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit editpob;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit editdirec;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit editprov;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private System.Windows.Forms.ComboBox comboBoxpais;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit editiban;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit editbanco;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit editoficina;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit editdc;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit editcuenta;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit edtbic;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoIban;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoBanco;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoOficina;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoDc;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoDefecto;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacion;
        private DevExpress.XtraGrid.Columns.GridColumn colPais;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colLocalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colProvincia;
        private DevExpress.XtraGrid.Columns.GridColumn colSwift;
        private DevExpress.XtraGrid.Columns.GridColumn colDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colIdTabla;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoTabla;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private System.Windows.Forms.ToolStripButton btnpegar;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit edtsuordena;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit edtsupresenta;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private System.Windows.Forms.ComboBox cmbclavecobro;
    }
}
