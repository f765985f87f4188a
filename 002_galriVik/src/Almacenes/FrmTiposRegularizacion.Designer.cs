namespace galriVik.Almacenes
{
	partial class FrmTiposRegularizacion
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
			System.Windows.Forms.Label caja_codigoLabel;
			System.Windows.Forms.Label label1;
			System.Windows.Forms.Label label2;
			System.Windows.Forms.Label label4;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTiposRegularizacion));
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.erpTipoRegularizacionCollection1 = new BusinessObjects.ErpTipoRegularizacionCollection();
			this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			this.btnentrada = new System.Windows.Forms.ToolStripButton();
			this.btnmodifica = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.btneliminar = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.bSalir = new System.Windows.Forms.ToolStripButton();
			this.btnacepta = new System.Windows.Forms.ToolStripButton();
			this.btncancela = new System.Windows.Forms.ToolStripButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBoxauto = new System.Windows.Forms.CheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.edtgasto = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.edtingreso = new System.Windows.Forms.TextBox();
			this.checkBoxapertura = new System.Windows.Forms.CheckBox();
			this.radioGrouptipodes = new DevExpress.XtraEditors.RadioGroup();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.editnombre = new DevExpress.XtraEditors.TextEdit();
			this.editcod = new DevExpress.XtraEditors.TextEdit();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colTipoRegularizacionId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTipoRegularizacionCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTipoRegularizacionNombre = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
			this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.checkBoxsalauto = new System.Windows.Forms.CheckBox();
			caja_codigoLabel = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			this.gradientPanel1.SuspendLayout();
			this.pannel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
			this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGrouptipodes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
			this.SuspendLayout();
			// 
			// gradientPanel1
			// 
			this.gradientPanel1.Controls.Add(this.gridControl1);
			this.gradientPanel1.Controls.Add(this.groupBox1);
			this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
			this.gradientPanel1.Size = new System.Drawing.Size(806, 504);
			this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
			this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
			this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
			this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTitulo.Size = new System.Drawing.Size(806, 33);
			this.lblTitulo.Text = "Tipos de Movimientos";
			// 
			// pannel3
			// 
			this.pannel3.Size = new System.Drawing.Size(806, 504);
			// 
			// caja_codigoLabel
			// 
			caja_codigoLabel.AutoSize = true;
			caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			caja_codigoLabel.Location = new System.Drawing.Point(12, 25);
			caja_codigoLabel.Name = "caja_codigoLabel";
			caja_codigoLabel.Size = new System.Drawing.Size(43, 13);
			caja_codigoLabel.TabIndex = 2;
			caja_codigoLabel.Text = "Código:";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label1.ForeColor = System.Drawing.SystemColors.ControlText;
			label1.Location = new System.Drawing.Point(154, 25);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(47, 13);
			label1.TabIndex = 43;
			label1.Text = "Nombre:";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label2.ForeColor = System.Drawing.SystemColors.ControlText;
			label2.Location = new System.Drawing.Point(8, 55);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(143, 13);
			label2.TabIndex = 47;
			label2.Text = "Operación sobre el Almacén:";
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label4.ForeColor = System.Drawing.SystemColors.ControlText;
			label4.Location = new System.Drawing.Point(10, 112);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(179, 13);
			label4.TabIndex = 49;
			label4.Text = "Configuración de Cuentas Contables";
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataSource = this.erpTipoRegularizacionCollection1;
			this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
			// 
			// erpTipoRegularizacionCollection1
			// 
			this.erpTipoRegularizacionCollection1.AllowDelete = true;
			this.erpTipoRegularizacionCollection1.AllowEdit = true;
			this.erpTipoRegularizacionCollection1.AllowNew = true;
			this.erpTipoRegularizacionCollection1.EnableHierarchicalBinding = true;
			this.erpTipoRegularizacionCollection1.Filter = "";
			this.erpTipoRegularizacionCollection1.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
			this.erpTipoRegularizacionCollection1.Sort = "";
			// 
			// eRP_VISTA_PRODUCTOBindingNavigator
			// 
			this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.BindingSource = this.bindingSource1;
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
			this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 475);
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
			this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
			this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(806, 29);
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
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.checkBoxsalauto);
			this.groupBox1.Controls.Add(this.checkBoxauto);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.edtgasto);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.edtingreso);
			this.groupBox1.Controls.Add(this.checkBoxapertura);
			this.groupBox1.Controls.Add(label4);
			this.groupBox1.Controls.Add(label2);
			this.groupBox1.Controls.Add(this.radioGrouptipodes);
			this.groupBox1.Controls.Add(this.checkBox1);
			this.groupBox1.Controls.Add(this.editnombre);
			this.groupBox1.Controls.Add(label1);
			this.groupBox1.Controls.Add(this.editcod);
			this.groupBox1.Controls.Add(caja_codigoLabel);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox1.Location = new System.Drawing.Point(12, 284);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(782, 172);
			this.groupBox1.TabIndex = 40;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Datos Tipo Movimiento";
			// 
			// checkBoxauto
			// 
			this.checkBoxauto.AutoSize = true;
			this.checkBoxauto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "TipoRegularizacionEntradaAuto", true));
			this.checkBoxauto.Location = new System.Drawing.Point(545, 24);
			this.checkBoxauto.Name = "checkBoxauto";
			this.checkBoxauto.Size = new System.Drawing.Size(196, 17);
			this.checkBoxauto.TabIndex = 201;
			this.checkBoxauto.TabStop = false;
			this.checkBoxauto.Text = "Regularización  Entrada Automática";
			this.checkBoxauto.UseVisualStyleBackColor = true;
			this.checkBoxauto.Visible = false;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(35, 138);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(156, 13);
			this.label7.TabIndex = 200;
			this.label7.Text = "Variación de Existencias Gasto:";
			// 
			// edtgasto
			// 
			this.edtgasto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TipoRegularizacionGasto", true));
			this.edtgasto.Location = new System.Drawing.Point(197, 135);
			this.edtgasto.Name = "edtgasto";
			this.edtgasto.Size = new System.Drawing.Size(126, 21);
			this.edtgasto.TabIndex = 195;
			this.edtgasto.Tag = "B";
			this.edtgasto.Validating += new System.ComponentModel.CancelEventHandler(this.edtgasto_Validating);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(331, 138);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(160, 13);
			this.label6.TabIndex = 198;
			this.label6.Text = "Variación de Existencia Ingreso:";
			this.label6.Click += new System.EventHandler(this.label6_Click);
			// 
			// edtingreso
			// 
			this.edtingreso.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TipoRegularizacionIngreso", true));
			this.edtingreso.Location = new System.Drawing.Point(497, 135);
			this.edtingreso.Name = "edtingreso";
			this.edtingreso.Size = new System.Drawing.Size(126, 21);
			this.edtingreso.TabIndex = 196;
			this.edtingreso.Tag = "B";
			this.edtingreso.TextChanged += new System.EventHandler(this.edtingreso_TextChanged);
			this.edtingreso.Validating += new System.ComponentModel.CancelEventHandler(this.edtingreso_Validating);
			// 
			// checkBoxapertura
			// 
			this.checkBoxapertura.AutoSize = true;
			this.checkBoxapertura.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "TipoRegularizacionApertura", true));
			this.checkBoxapertura.Location = new System.Drawing.Point(447, 24);
			this.checkBoxapertura.Name = "checkBoxapertura";
			this.checkBoxapertura.Size = new System.Drawing.Size(92, 17);
			this.checkBoxapertura.TabIndex = 45;
			this.checkBoxapertura.Text = "Tipo Apertura";
			this.checkBoxapertura.UseVisualStyleBackColor = true;
			this.checkBoxapertura.Click += new System.EventHandler(this.checkBoxapertura_Click);
			// 
			// radioGrouptipodes
			// 
			this.radioGrouptipodes.EditValue = ((short)(0));
			this.radioGrouptipodes.Location = new System.Drawing.Point(51, 71);
			this.radioGrouptipodes.Name = "radioGrouptipodes";
			this.radioGrouptipodes.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radioGrouptipodes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "Entrada"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Salida"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "Traspaso"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(3)), "Entrada o Salida"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(4)), "Traspaso Con Transición")});
			this.radioGrouptipodes.Size = new System.Drawing.Size(706, 29);
			this.radioGrouptipodes.TabIndex = 46;
			this.radioGrouptipodes.SelectedIndexChanged += new System.EventHandler(this.radioGrouptipodes_SelectedIndexChanged);
			this.radioGrouptipodes.Click += new System.EventHandler(this.radioGrouptipodes_Click);
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "TipoRegularizacionInventario", true));
			this.checkBox1.Location = new System.Drawing.Point(677, 25);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(99, 17);
			this.checkBox1.TabIndex = 45;
			this.checkBox1.TabStop = false;
			this.checkBox1.Text = "Tipo Inventario";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.Visible = false;
			// 
			// editnombre
			// 
			this.editnombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TipoRegularizacionNombre", true));
			this.editnombre.Location = new System.Drawing.Point(207, 22);
			this.editnombre.Name = "editnombre";
			this.editnombre.Properties.MaxLength = 50;
			this.editnombre.Size = new System.Drawing.Size(219, 20);
			this.editnombre.TabIndex = 44;
			// 
			// editcod
			// 
			this.editcod.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TipoRegularizacionCodigo", true));
			this.editcod.Location = new System.Drawing.Point(61, 22);
			this.editcod.Name = "editcod";
			this.editcod.Properties.MaxLength = 4;
			this.editcod.Size = new System.Drawing.Size(87, 20);
			this.editcod.TabIndex = 42;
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
			this.gridControl1.Size = new System.Drawing.Size(806, 245);
			this.gridControl1.TabIndex = 41;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colTipoRegularizacionId,
			this.colTipoRegularizacionCodigo,
			this.colTipoRegularizacionNombre});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsCustomization.AllowRowSizing = true;
			this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
			this.gridView1.OptionsView.RowAutoHeight = true;
			this.gridView1.OptionsView.ShowDetailButtons = false;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// colTipoRegularizacionId
			// 
			this.colTipoRegularizacionId.FieldName = "TipoRegularizacionId";
			this.colTipoRegularizacionId.Name = "colTipoRegularizacionId";
			// 
			// colTipoRegularizacionCodigo
			// 
			this.colTipoRegularizacionCodigo.Caption = "Código";
			this.colTipoRegularizacionCodigo.FieldName = "TipoRegularizacionCodigo";
			this.colTipoRegularizacionCodigo.Name = "colTipoRegularizacionCodigo";
			this.colTipoRegularizacionCodigo.Visible = true;
			this.colTipoRegularizacionCodigo.VisibleIndex = 0;
			this.colTipoRegularizacionCodigo.Width = 98;
			// 
			// colTipoRegularizacionNombre
			// 
			this.colTipoRegularizacionNombre.Caption = "Nombre";
			this.colTipoRegularizacionNombre.FieldName = "TipoRegularizacionNombre";
			this.colTipoRegularizacionNombre.Name = "colTipoRegularizacionNombre";
			this.colTipoRegularizacionNombre.Visible = true;
			this.colTipoRegularizacionNombre.VisibleIndex = 1;
			this.colTipoRegularizacionNombre.Width = 550;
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
			// checkBoxsalauto
			// 
			this.checkBoxsalauto.AutoSize = true;
			this.checkBoxsalauto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "TipoRegularizacionSalidaAuto", true));
			this.checkBoxsalauto.Location = new System.Drawing.Point(545, 24);
			this.checkBoxsalauto.Name = "checkBoxsalauto";
			this.checkBoxsalauto.Size = new System.Drawing.Size(186, 17);
			this.checkBoxsalauto.TabIndex = 202;
			this.checkBoxsalauto.TabStop = false;
			this.checkBoxsalauto.Text = "Regularización  Salida Automática";
			this.checkBoxsalauto.UseVisualStyleBackColor = true;
			this.checkBoxsalauto.Visible = false;
			// 
			// FrmTiposRegularizacion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(806, 504);
			this.Name = "FrmTiposRegularizacion";
			this.Text = "Tipos de Movimientos";
			this.Titulo = "Tipos de Movimientos";
			this.Load += new System.EventHandler(this.FrmTiposRegularizacion_Load);
			this.Shown += new System.EventHandler(this.FrmTiposRegularizacion_Shown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmTiposRegularizacion_KeyUp);
			this.gradientPanel1.ResumeLayout(false);
			this.gradientPanel1.PerformLayout();
			this.pannel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
			this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
			this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGrouptipodes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.BindingSource bindingSource1;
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
		private DevExpress.XtraEditors.TextEdit editnombre;
		private DevExpress.XtraEditors.TextEdit editcod;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
		private System.Windows.Forms.CheckBox checkBox1;
		private DevExpress.XtraGrid.Columns.GridColumn colTipoRegularizacionId;
		private DevExpress.XtraGrid.Columns.GridColumn colTipoRegularizacionCodigo;
		private DevExpress.XtraGrid.Columns.GridColumn colTipoRegularizacionNombre;
		private DevExpress.XtraEditors.RadioGroup radioGrouptipodes;
		private BusinessObjects.ErpTipoRegularizacionCollection erpTipoRegularizacionCollection1;
		private System.Windows.Forms.CheckBox checkBoxapertura;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox edtgasto;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox edtingreso;
		private System.Windows.Forms.CheckBox checkBoxauto;
		private System.Windows.Forms.CheckBox checkBoxsalauto;
	}
}
