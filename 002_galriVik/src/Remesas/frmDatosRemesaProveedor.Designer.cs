namespace galriVik.Remesas
{
    partial class frmDatosRemesaProveedor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatosRemesaProveedor));
            this.PanelCabecera = new System.Windows.Forms.FlowLayoutPanel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.erpRemesaProveedorCollection1 = new BusinessObjects.ErpRemesaProveedorCollection();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtfecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.vencimientoRecibidasCollection1 = new BusinessObjects.VencimientoRecibidasCollection();
            this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.bBancos = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btndevolucion = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btncambio = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReciboCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboFemision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoOficina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoDc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciboCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colidven = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpagado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.PanelCabecera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).BeginInit();
            this.ERP_OBRAS_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
            this.gradientPanel1.Controls.Add(this.PanelCabecera);
            this.gradientPanel1.Size = new System.Drawing.Size(950, 594);
            this.gradientPanel1.Controls.SetChildIndex(this.PanelCabecera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(950, 33);
            this.lblTitulo.Text = "Datos de la Remesa";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(950, 594);
            // 
            // PanelCabecera
            // 
            this.PanelCabecera.Controls.Add(this.labelControl4);
            this.PanelCabecera.Controls.Add(this.labelControl1);
            this.PanelCabecera.Controls.Add(this.textEdit1);
            this.PanelCabecera.Controls.Add(this.labelControl2);
            this.PanelCabecera.Controls.Add(this.buttonEdit1);
            this.PanelCabecera.Controls.Add(this.textEdit2);
            this.PanelCabecera.Controls.Add(this.textEdit4);
            this.PanelCabecera.Controls.Add(this.labelControl3);
            this.PanelCabecera.Controls.Add(this.labelControl5);
            this.PanelCabecera.Controls.Add(this.edtfecha);
            this.PanelCabecera.Controls.Add(this.labelControl6);
            this.PanelCabecera.Controls.Add(this.textEdit6);
            this.PanelCabecera.Controls.Add(this.labelControl10);
            this.PanelCabecera.Controls.Add(this.textEdit3);
            this.PanelCabecera.Controls.Add(this.labelControl7);
            this.PanelCabecera.Controls.Add(this.textEdit5);
            this.PanelCabecera.Controls.Add(this.checkBox1);
            this.PanelCabecera.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelCabecera.Location = new System.Drawing.Point(0, 33);
            this.PanelCabecera.Name = "PanelCabecera";
            this.PanelCabecera.Size = new System.Drawing.Size(950, 132);
            this.PanelCabecera.TabIndex = 28;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.PanelCabecera.SetFlowBreak(this.labelControl4, true);
            this.labelControl4.Location = new System.Drawing.Point(3, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(131, 13);
            this.labelControl4.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(3, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(78, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Remesa :";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "IdRemesaProveedor", true));
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(87, 22);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(47, 20);
            this.textEdit1.TabIndex = 7;
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataSource = this.erpRemesaProveedorCollection1;
            // 
            // erpRemesaProveedorCollection1
            // 
            this.erpRemesaProveedorCollection1.AllowDelete = true;
            this.erpRemesaProveedorCollection1.AllowEdit = true;
            this.erpRemesaProveedorCollection1.AllowNew = true;
            this.erpRemesaProveedorCollection1.EnableHierarchicalBinding = true;
            this.erpRemesaProveedorCollection1.Filter = "";
            this.erpRemesaProveedorCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpRemesaProveedorCollection1.Sort = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(140, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Banco";
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "BancoEmpresaFk", true));
            this.buttonEdit1.Location = new System.Drawing.Point(211, 22);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit1.Size = new System.Drawing.Size(54, 20);
            this.buttonEdit1.TabIndex = 2;
            this.buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_ButtonClick);
            this.buttonEdit1.Validated += new System.EventHandler(this.buttonEdit1_Validated);
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "NBanco", true));
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(271, 22);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(220, 20);
            this.textEdit2.TabIndex = 10;
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "CcBanco", true));
            this.textEdit4.Enabled = false;
            this.PanelCabecera.SetFlowBreak(this.textEdit4, true);
            this.textEdit4.Location = new System.Drawing.Point(497, 22);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(220, 20);
            this.textEdit4.TabIndex = 28;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.PanelCabecera.SetFlowBreak(this.labelControl3, true);
            this.labelControl3.Location = new System.Drawing.Point(3, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(131, 13);
            this.labelControl3.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(3, 67);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(123, 13);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "Fecha Remesa :";
            // 
            // edtfecha
            // 
            this.edtfecha.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "FechaRemesa", true));
            this.edtfecha.EditValue = null;
            this.edtfecha.Location = new System.Drawing.Point(132, 67);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfecha.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfecha.Size = new System.Drawing.Size(113, 20);
            this.edtfecha.TabIndex = 3;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(251, 67);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(218, 13);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "Fecha Generación Cuaderno 34 / Confirming:";
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "FechaC34", true));
            this.PanelCabecera.SetFlowBreak(this.textEdit6, true);
            this.textEdit6.Location = new System.Drawing.Point(475, 67);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit6.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit6.Properties.Mask.EditMask = "d";
            this.textEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.textEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit6.Size = new System.Drawing.Size(102, 20);
            this.textEdit6.TabIndex = 30;
            this.textEdit6.TabStop = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(3, 93);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(123, 13);
            this.labelControl10.TabIndex = 23;
            this.labelControl10.Text = "Importe Total :";
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "TotalPago", true));
            this.textEdit3.Enabled = false;
            this.textEdit3.Location = new System.Drawing.Point(132, 93);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit3.Properties.Mask.EditMask = "C2";
            this.textEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit3.Properties.MaxLength = 4;
            this.textEdit3.Size = new System.Drawing.Size(113, 20);
            this.textEdit3.TabIndex = 26;
            this.textEdit3.TabStop = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(251, 93);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(218, 13);
            this.labelControl7.TabIndex = 32;
            this.labelControl7.Text = "Fecha Pago Remesa :";
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource2, "FechaPago", true));
            this.textEdit5.Location = new System.Drawing.Point(475, 93);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.textEdit5.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit5.Properties.Mask.EditMask = "d";
            this.textEdit5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.textEdit5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit5.Properties.ReadOnly = true;
            this.textEdit5.Size = new System.Drawing.Size(102, 20);
            this.textEdit5.TabIndex = 33;
            this.textEdit5.TabStop = false;
            // 
            // checkBox1
            // 
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource2, "Pagado", true));
            this.checkBox1.Enabled = false;
            this.checkBox1.Location = new System.Drawing.Point(583, 93);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(149, 17);
            this.checkBox1.TabIndex = 31;
            this.checkBox1.Text = "Remesa Pagada :  ";
            this.checkBox1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // vencimientoRecibidasCollection1
            // 
            this.vencimientoRecibidasCollection1.AllowDelete = true;
            this.vencimientoRecibidasCollection1.AllowEdit = true;
            this.vencimientoRecibidasCollection1.AllowNew = true;
            this.vencimientoRecibidasCollection1.EnableHierarchicalBinding = true;
            this.vencimientoRecibidasCollection1.Filter = "";
            this.vencimientoRecibidasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.vencimientoRecibidasCollection1.Sort = "";
            // 
            // ERP_OBRAS_BindingNavigator
            // 
            this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
            this.ERP_OBRAS_BindingNavigator.CountItem = null;
            this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
            this.ERP_OBRAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OBRAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevo,
            this.bImprimirRejilla,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.toolStripButton3,
            this.toolStripSeparator7,
            this.toolStripButton2,
            this.bBancos,
            this.toolStripSeparator2,
            this.toolStripButton4,
            this.toolStripSeparator3,
            this.btndevolucion,
            this.toolStripSeparator5,
            this.btneliminar,
            this.toolStripSeparator4,
            this.toolStripSeparator6,
            this.toolStripSeparator8,
            this.btncambio,
            this.bSalir});
            this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 565);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(950, 29);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 76;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bNuevo
            // 
            this.bNuevo.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.RightToLeftAutoMirrorImage = true;
            this.bNuevo.Size = new System.Drawing.Size(74, 26);
            this.bNuevo.Text = "Aceptar";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // bImprimirRejilla
            // 
            this.bImprimirRejilla.Image = Resource22.process_stop;
            this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new System.Drawing.Size(79, 26);
            this.bImprimirRejilla.Text = "Cancelar";
            this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22._1272916389_edit_list_icon22;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(123, 26);
            this.toolStripButton1.Text = "Generar Cuad. 34";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource22._1272916389_edit_list_icon22;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(191, 26);
            this.toolStripButton3.Text = "Generar Archivo de Confirmin";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22._1272919951_document_file_g21761_green_icon_2_22;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(144, 26);
            this.toolStripButton2.Text = "Dar Rem. por Pagada";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // bBancos
            // 
            this.bBancos.Image = Resource22.address_book_new;
            this.bBancos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBancos.Name = "bBancos";
            this.bBancos.RightToLeftAutoMirrorImage = true;
            this.bBancos.Size = new System.Drawing.Size(86, 26);
            this.bBancos.Text = "F2 Bancos";
            this.bBancos.Click += new System.EventHandler(this.bBancos_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = Resource22.x_office_spreadsheet;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(122, 26);
            this.toolStripButton4.Text = "F7 Exportar Excel";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // btndevolucion
            // 
            this.btndevolucion.Image = Resource22._1272916112_document_file_g14852_paper_icon221;
            this.btndevolucion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btndevolucion.Name = "btndevolucion";
            this.btndevolucion.Size = new System.Drawing.Size(156, 20);
            this.btndevolucion.Text = "Cambio Estado del Pago";
            this.btndevolucion.Click += new System.EventHandler(this.btndevolucion_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // btneliminar
            // 
            this.btneliminar.Image = Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(120, 26);
            this.btneliminar.Text = "Eliminar Remesa";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 29);
            // 
            // btncambio
            // 
            this.btncambio.Image = Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btncambio.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncambio.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncambio.Name = "btncambio";
            this.btncambio.Size = new System.Drawing.Size(142, 26);
            this.btncambio.Text = "Cambiar Fecha Pago";
            this.btncambio.Visible = false;
            this.btncambio.Click += new System.EventHandler(this.btncambio_Click);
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
            // ControlRejilla
            // 
            this.ControlRejilla.DataSource = this.bindingSource1;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 165);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(950, 400);
            this.ControlRejilla.TabIndex = 77;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReciboCantidad,
            this.colReciboFemision,
            this.colBancoCodigo,
            this.colBancoOficina,
            this.colBancoDc,
            this.colBancoCuenta,
            this.colEstadoNombre,
            this.colReciboCliente,
            this.colCodprov,
            this.colidven,
            this.colpagado});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.OptionsView.ShowGroupPanel = false;
            // 
            // colReciboCantidad
            // 
            this.colReciboCantidad.Caption = "Importe";
            this.colReciboCantidad.FieldName = "Importe";
            this.colReciboCantidad.Name = "colReciboCantidad";
            this.colReciboCantidad.Visible = true;
            this.colReciboCantidad.VisibleIndex = 7;
            this.colReciboCantidad.Width = 88;
            // 
            // colReciboFemision
            // 
            this.colReciboFemision.Caption = "F. Emisión";
            this.colReciboFemision.FieldName = "Fecha";
            this.colReciboFemision.Name = "colReciboFemision";
            this.colReciboFemision.Visible = true;
            this.colReciboFemision.VisibleIndex = 0;
            this.colReciboFemision.Width = 98;
            // 
            // colBancoCodigo
            // 
            this.colBancoCodigo.Caption = "Banco";
            this.colBancoCodigo.FieldName = "Codigo";
            this.colBancoCodigo.Name = "colBancoCodigo";
            this.colBancoCodigo.Visible = true;
            this.colBancoCodigo.VisibleIndex = 3;
            this.colBancoCodigo.Width = 43;
            // 
            // colBancoOficina
            // 
            this.colBancoOficina.Caption = "Oficina";
            this.colBancoOficina.FieldName = "Oficina";
            this.colBancoOficina.Name = "colBancoOficina";
            this.colBancoOficina.Visible = true;
            this.colBancoOficina.VisibleIndex = 4;
            this.colBancoOficina.Width = 46;
            // 
            // colBancoDc
            // 
            this.colBancoDc.Caption = "DC";
            this.colBancoDc.FieldName = "Dc";
            this.colBancoDc.Name = "colBancoDc";
            this.colBancoDc.Visible = true;
            this.colBancoDc.VisibleIndex = 5;
            this.colBancoDc.Width = 35;
            // 
            // colBancoCuenta
            // 
            this.colBancoCuenta.Caption = "Cuenta Corriente";
            this.colBancoCuenta.FieldName = "Cuenta";
            this.colBancoCuenta.Name = "colBancoCuenta";
            this.colBancoCuenta.Visible = true;
            this.colBancoCuenta.VisibleIndex = 6;
            this.colBancoCuenta.Width = 141;
            // 
            // colEstadoNombre
            // 
            this.colEstadoNombre.Caption = "Estado";
            this.colEstadoNombre.FieldName = "EstadoNombre";
            this.colEstadoNombre.Name = "colEstadoNombre";
            this.colEstadoNombre.UnboundExpression = "Iif([Cobrado]==1,'Pagado'  ,'No Pagado' )";
            this.colEstadoNombre.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colEstadoNombre.Visible = true;
            this.colEstadoNombre.VisibleIndex = 8;
            this.colEstadoNombre.Width = 104;
            // 
            // colReciboCliente
            // 
            this.colReciboCliente.Caption = "Nombre Proveedor";
            this.colReciboCliente.FieldName = "RazonSocial";
            this.colReciboCliente.Name = "colReciboCliente";
            this.colReciboCliente.Visible = true;
            this.colReciboCliente.VisibleIndex = 2;
            this.colReciboCliente.Width = 301;
            // 
            // colCodprov
            // 
            this.colCodprov.Caption = "Cod. Proveedor";
            this.colCodprov.FieldName = "Proveedor";
            this.colCodprov.Name = "colCodprov";
            this.colCodprov.Visible = true;
            this.colCodprov.VisibleIndex = 1;
            this.colCodprov.Width = 76;
            // 
            // colidven
            // 
            this.colidven.FieldName = "IdNum";
            this.colidven.Name = "colidven";
            // 
            // colpagado
            // 
            this.colpagado.Caption = "Pagado";
            this.colpagado.FieldName = "Cobrado";
            this.colpagado.Name = "colpagado";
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
            // frmDatosRemesaProveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 594);
            this.Name = "frmDatosRemesaProveedor";
            this.Text = "Datos de la Remesa";
            this.Titulo = "Datos de la Remesa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDatosRemesaProveeedor_FormClosing);
            this.Load += new System.EventHandler(this.frmDatosRemesaProveedor_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDatosRemesaProveeedor_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.PanelCabecera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).EndInit();
            this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
            this.ERP_OBRAS_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.FlowLayoutPanel PanelCabecera;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit edtfecha;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingNavigator ERP_OBRAS_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bNuevo;
        private System.Windows.Forms.ToolStripButton bImprimirRejilla;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboFemision;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoOficina;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoDc;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colReciboCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colCodprov;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.BindingSource bindingSource2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripButton btndevolucion;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btneliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btncambio;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton bBancos;
        private BusinessObjects.VencimientoRecibidasCollection vencimientoRecibidasCollection1;
        private BusinessObjects.ErpRemesaProveedorCollection erpRemesaProveedorCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colidven;
        private DevExpress.XtraGrid.Columns.GridColumn colpagado;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
    }
}
