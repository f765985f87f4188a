namespace galriVik.Proveedores
{
    partial class frmSeleccionaBancoProv
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeleccionaBancoProv));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.erpProveedorBancoCollection1 = new BusinessObjects.ErpProveedorBancoCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProvBancoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvBancoProveedorFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvBancoBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvBancoOficina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvBancoDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvBancoCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvBancoNota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvBancoDefecto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvBancoDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvBancoIban = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.editNom = new DevExpress.XtraEditors.TextEdit();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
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
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.colBancoClienteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoClienteClienteFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoclienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoClienteOficina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoClienteDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editNom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editiban.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editbanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editoficina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcuenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(720, 493);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            // 
            // _LblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(720, 33);
            this.lblTitulo.Text = "Selecciona banco";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(720, 493);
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
            this.gridControl1.Size = new System.Drawing.Size(720, 250);
            this.gridControl1.TabIndex = 43;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpProveedorBancoCollection1;
            // 
            // erpProveedorBancoCollection1
            // 
            this.erpProveedorBancoCollection1.AllowDelete = true;
            this.erpProveedorBancoCollection1.AllowEdit = true;
            this.erpProveedorBancoCollection1.AllowNew = true;
            this.erpProveedorBancoCollection1.EnableHierarchicalBinding = true;
            this.erpProveedorBancoCollection1.Filter = "";
            this.erpProveedorBancoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpProveedorBancoCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProvBancoId,
            this.colProvBancoProveedorFk,
            this.colProvBancoBanco,
            this.colProvBancoOficina,
            this.colProvBancoDC,
            this.colProvBancoCuenta,
            this.colProvBancoNota,
            this.colProvBancoDefecto,
            this.colProvBancoDesc,
            this.colProvBancoIban});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colProvBancoId
            // 
            this.colProvBancoId.FieldName = "ProvBancoId";
            this.colProvBancoId.Name = "colProvBancoId";
            // 
            // colProvBancoProveedorFk
            // 
            this.colProvBancoProveedorFk.FieldName = "ProvBancoProveedorFk";
            this.colProvBancoProveedorFk.Name = "colProvBancoProveedorFk";
            this.colProvBancoProveedorFk.Width = 61;
            // 
            // colProvBancoBanco
            // 
            this.colProvBancoBanco.Caption = "Código";
            this.colProvBancoBanco.FieldName = "ProvBancoBanco";
            this.colProvBancoBanco.Name = "colProvBancoBanco";
            this.colProvBancoBanco.Visible = true;
            this.colProvBancoBanco.VisibleIndex = 2;
            this.colProvBancoBanco.Width = 90;
            // 
            // colProvBancoOficina
            // 
            this.colProvBancoOficina.Caption = "Oficina";
            this.colProvBancoOficina.FieldName = "ProvBancoOficina";
            this.colProvBancoOficina.Name = "colProvBancoOficina";
            this.colProvBancoOficina.Visible = true;
            this.colProvBancoOficina.VisibleIndex = 3;
            this.colProvBancoOficina.Width = 90;
            // 
            // colProvBancoDC
            // 
            this.colProvBancoDC.Caption = "DC";
            this.colProvBancoDC.FieldName = "ProvBancoDC";
            this.colProvBancoDC.Name = "colProvBancoDC";
            this.colProvBancoDC.Visible = true;
            this.colProvBancoDC.VisibleIndex = 4;
            this.colProvBancoDC.Width = 90;
            // 
            // colProvBancoCuenta
            // 
            this.colProvBancoCuenta.Caption = "Cuenta";
            this.colProvBancoCuenta.FieldName = "ProvBancoCuenta";
            this.colProvBancoCuenta.Name = "colProvBancoCuenta";
            this.colProvBancoCuenta.Visible = true;
            this.colProvBancoCuenta.VisibleIndex = 5;
            this.colProvBancoCuenta.Width = 90;
            // 
            // colProvBancoNota
            // 
            this.colProvBancoNota.Caption = "Observaciones";
            this.colProvBancoNota.FieldName = "ProvBancoNota";
            this.colProvBancoNota.Name = "colProvBancoNota";
            this.colProvBancoNota.Width = 61;
            // 
            // colProvBancoDefecto
            // 
            this.colProvBancoDefecto.Caption = "Defecto";
            this.colProvBancoDefecto.FieldName = "ProvBancoDefecto";
            this.colProvBancoDefecto.Name = "colProvBancoDefecto";
            this.colProvBancoDefecto.Visible = true;
            this.colProvBancoDefecto.VisibleIndex = 6;
            this.colProvBancoDefecto.Width = 60;
            // 
            // colProvBancoDesc
            // 
            this.colProvBancoDesc.Caption = "Nombre";
            this.colProvBancoDesc.FieldName = "ProvBancoDesc";
            this.colProvBancoDesc.Name = "colProvBancoDesc";
            this.colProvBancoDesc.Visible = true;
            this.colProvBancoDesc.VisibleIndex = 0;
            this.colProvBancoDesc.Width = 200;
            // 
            // colProvBancoIban
            // 
            this.colProvBancoIban.Caption = "Iban";
            this.colProvBancoIban.FieldName = "ProvBancoIban";
            this.colProvBancoIban.Name = "colProvBancoIban";
            this.colProvBancoIban.Visible = true;
            this.colProvBancoIban.VisibleIndex = 1;
            this.colProvBancoIban.Width = 93;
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
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.editNom);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.labelControl8);
            this.groupBox1.Controls.Add(this.labelControl29);
            this.groupBox1.Controls.Add(this.editiban);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.editbanco);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.editoficina);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.editdc);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.editcuenta);
            this.groupBox1.Controls.Add(this.labelControl9);
            this.groupBox1.Controls.Add(this.textEdit2);
            this.groupBox1.Location = new System.Drawing.Point(12, 289);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(692, 155);
            this.groupBox1.TabIndex = 44;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Banco";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 27);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 72;
            this.labelControl1.Text = "Nombre:";
            // 
            // editNom
            // 
            this.editNom.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProvBancoDesc", true));
            this.editNom.Location = new System.Drawing.Point(65, 24);
            this.editNom.Name = "editNom";
            this.editNom.Properties.MaxLength = 40;
            this.editNom.Size = new System.Drawing.Size(270, 20);
            this.editNom.TabIndex = 70;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "ProvBancoDefecto", true));
            this.checkBox1.Location = new System.Drawing.Point(342, 27);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(15, 3, 175, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(115, 17);
            this.checkBox1.TabIndex = 71;
            this.checkBox1.Text = "Banco Por Defecto";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl8.Location = new System.Drawing.Point(13, 50);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(724, 13);
            this.labelControl8.TabIndex = 82;
            this.labelControl8.Text = "Número de cuenta:";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(18, 73);
            this.labelControl29.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(31, 13);
            this.labelControl29.TabIndex = 69;
            this.labelControl29.Text = " IBAN:";
            // 
            // editiban
            // 
            this.editiban.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProvBancoIban", true));
            this.editiban.Location = new System.Drawing.Point(55, 70);
            this.editiban.Name = "editiban";
            this.editiban.Properties.MaxLength = 4;
            this.editiban.Size = new System.Drawing.Size(92, 20);
            this.editiban.TabIndex = 77;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(153, 73);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 13);
            this.labelControl2.TabIndex = 73;
            this.labelControl2.Text = "Código:";
            // 
            // editbanco
            // 
            this.editbanco.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProvBancoBanco", true));
            this.editbanco.Location = new System.Drawing.Point(196, 70);
            this.editbanco.Name = "editbanco";
            this.editbanco.Properties.Mask.EditMask = "[0-9]+";
            this.editbanco.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editbanco.Properties.MaxLength = 4;
            this.editbanco.Size = new System.Drawing.Size(95, 20);
            this.editbanco.TabIndex = 78;
            this.editbanco.Validating += new System.ComponentModel.CancelEventHandler(this.editbanco_Validating);
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(297, 73);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(42, 13);
            this.labelControl3.TabIndex = 74;
            this.labelControl3.Text = "Oficina:";
            // 
            // editoficina
            // 
            this.editoficina.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProvBancoOficina", true));
            this.editoficina.Location = new System.Drawing.Point(345, 70);
            this.editoficina.Name = "editoficina";
            this.editoficina.Properties.Mask.EditMask = "[0-9]+";
            this.editoficina.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editoficina.Properties.MaxLength = 4;
            this.editoficina.Size = new System.Drawing.Size(98, 20);
            this.editoficina.TabIndex = 79;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Location = new System.Drawing.Point(449, 73);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(21, 13);
            this.labelControl4.TabIndex = 75;
            this.labelControl4.Text = "DC:";
            // 
            // editdc
            // 
            this.editdc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProvBancoDC", true));
            this.editdc.Location = new System.Drawing.Point(476, 70);
            this.editdc.Name = "editdc";
            this.editdc.Properties.Mask.EditMask = "[0-9]+";
            this.editdc.Properties.MaxLength = 2;
            this.editdc.Size = new System.Drawing.Size(45, 20);
            this.editdc.TabIndex = 80;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Location = new System.Drawing.Point(527, 73);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(41, 13);
            this.labelControl5.TabIndex = 76;
            this.labelControl5.Text = "Cuenta:";
            // 
            // editcuenta
            // 
            this.editcuenta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProvBancoCuenta", true));
            this.editcuenta.Location = new System.Drawing.Point(574, 70);
            this.editcuenta.Name = "editcuenta";
            this.editcuenta.Properties.Mask.EditMask = "[0-9]+";
            this.editcuenta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcuenta.Properties.MaxLength = 10;
            this.editcuenta.Size = new System.Drawing.Size(103, 20);
            this.editcuenta.TabIndex = 81;
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl9.Location = new System.Drawing.Point(12, 103);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(79, 13);
            this.labelControl9.TabIndex = 84;
            this.labelControl9.Text = "Observaciones:";
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ProvBancoNota", true));
            this.textEdit2.Location = new System.Drawing.Point(97, 100);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.MaxLength = 50;
            this.textEdit2.Size = new System.Drawing.Size(580, 20);
            this.textEdit2.TabIndex = 85;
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
            this.btncancela});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 464);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(720, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 45;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnentrada
            // 
            this.btnentrada.Image = Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(110, 26);
            this.btnentrada.Text = "Nueva Entrada";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = Resource22._1272916389_edit_list_icon22;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(111, 26);
            this.btnmodifica.Text = "Modificar Datos";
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
            this.btneliminar.Size = new System.Drawing.Size(109, 26);
            this.btneliminar.Text = "Eliminar Datos";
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
            this.btnacepta.Size = new System.Drawing.Size(68, 26);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 26);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // colBancoClienteId
            // 
            this.colBancoClienteId.FieldName = "BancoClienteId";
            this.colBancoClienteId.Name = "colBancoClienteId";
            // 
            // colBancoClienteClienteFk
            // 
            this.colBancoClienteClienteFk.FieldName = "BancoClienteClienteFk";
            this.colBancoClienteClienteFk.Name = "colBancoClienteClienteFk";
            // 
            // colBancoclienteCodigo
            // 
            this.colBancoclienteCodigo.Caption = "Codigo";
            this.colBancoclienteCodigo.FieldName = "BancoclienteCodigo";
            this.colBancoclienteCodigo.Name = "colBancoclienteCodigo";
            this.colBancoclienteCodigo.Visible = true;
            this.colBancoclienteCodigo.VisibleIndex = 0;
            // 
            // colBancoClienteOficina
            // 
            this.colBancoClienteOficina.Caption = "Oficina";
            this.colBancoClienteOficina.FieldName = "BancoClienteOficina";
            this.colBancoClienteOficina.Name = "colBancoClienteOficina";
            this.colBancoClienteOficina.Visible = true;
            this.colBancoClienteOficina.VisibleIndex = 1;
            // 
            // colBancoClienteDC
            // 
            this.colBancoClienteDC.Caption = "DC";
            this.colBancoClienteDC.FieldName = "BancoClienteDC";
            this.colBancoClienteDC.Name = "colBancoClienteDC";
            this.colBancoClienteDC.Visible = true;
            this.colBancoClienteDC.VisibleIndex = 2;
            this.colBancoClienteDC.Width = 50;
            // 
            // frmSeleccionaBancoProv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 493);
            this.Name = "frmSeleccionaBancoProv";
            this.Text = "Selecciona banco";
            this.Titulo = "Selecciona banco";
            this.Load += new System.EventHandler(this.frmSeleccionaBancoProv_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSeleccionaBancoProv_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSeleccionaBancoProv_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editNom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editiban.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editbanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editoficina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editdc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit editNom;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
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
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnentrada;
        private System.Windows.Forms.ToolStripButton btnmodifica;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btneliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private BusinessObjects.ErpProveedorBancoCollection erpProveedorBancoCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Columns.GridColumn colProvBancoId;
        private DevExpress.XtraGrid.Columns.GridColumn colProvBancoProveedorFk;
        private DevExpress.XtraGrid.Columns.GridColumn colProvBancoBanco;
        private DevExpress.XtraGrid.Columns.GridColumn colProvBancoOficina;
        private DevExpress.XtraGrid.Columns.GridColumn colProvBancoDC;
        private DevExpress.XtraGrid.Columns.GridColumn colProvBancoCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colProvBancoNota;
        private DevExpress.XtraGrid.Columns.GridColumn colProvBancoDefecto;
        private DevExpress.XtraGrid.Columns.GridColumn colProvBancoDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colProvBancoIban;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoClienteId;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoClienteClienteFk;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoclienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoClienteOficina;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoClienteDC;
    }
}
