namespace galriVik.Obras
{
    partial class FrmTiposTareas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTiposTareas));
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpTipoTareasObraCollection1 = new BusinessObjects.ErpTipoTareasObraCollection();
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
            this.editperiodo = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.colTipoTareaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoTareaDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoTareaObservacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoTareaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoTareaFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoTareaOrden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoTareaColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoTareaActiva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtorden = new System.Windows.Forms.NumericUpDown();
            this.edtdescripcion = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            caja_codigoLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editperiodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtorden)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(764, 633);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(764, 33);
            this.lblTitulo.Text = "Tipos Tareas Obra";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(764, 633);
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(12, 40);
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
            label1.Location = new System.Drawing.Point(195, 40);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(47, 13);
            label1.TabIndex = 43;
            label1.Text = "Nombre:";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpTipoTareasObraCollection1;
            // 
            // erpTipoTareasObraCollection1
            // 
            this.erpTipoTareasObraCollection1.AllowDelete = true;
            this.erpTipoTareasObraCollection1.AllowEdit = true;
            this.erpTipoTareasObraCollection1.AllowNew = true;
            this.erpTipoTareasObraCollection1.EnableHierarchicalBinding = true;
            this.erpTipoTareasObraCollection1.Filter = "";
            this.erpTipoTareasObraCollection1.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
            this.erpTipoTareasObraCollection1.Sort = "";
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
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 604);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(764, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 39;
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(label3);
            this.groupBox1.Controls.Add(this.edtdescripcion);
            this.groupBox1.Controls.Add(label2);
            this.groupBox1.Controls.Add(this.edtorden);
            this.groupBox1.Controls.Add(this.editperiodo);
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.editcod);
            this.groupBox1.Controls.Add(caja_codigoLabel);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(744, 217);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Tipo Tarea Obra";
            // 
            // editperiodo
            // 
            this.editperiodo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TipoTareaDescripcion", true));
            this.editperiodo.Location = new System.Drawing.Point(247, 37);
            this.editperiodo.Name = "editperiodo";
            this.editperiodo.Properties.MaxLength = 50;
            this.editperiodo.Size = new System.Drawing.Size(318, 20);
            this.editperiodo.TabIndex = 44;
            this.editperiodo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcod_KeyUp);
            // 
            // editcod
            // 
            this.editcod.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TipoTareaCodigo", true));
            this.editcod.Location = new System.Drawing.Point(61, 37);
            this.editcod.Name = "editcod";
            this.editcod.Properties.MaxLength = 4;
            this.editcod.Size = new System.Drawing.Size(118, 20);
            this.editcod.TabIndex = 42;
            this.editcod.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcod_KeyUp);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl1.Size = new System.Drawing.Size(764, 324);
            this.gridControl1.TabIndex = 41;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipoTareaId,
            this.colTipoTareaDescripcion,
            this.colTipoTareaObservacion,
            this.colTipoTareaCodigo,
            this.colTipoTareaFinal,
            this.colTipoTareaOrden,
            this.colTipoTareaColor,
            this.colTipoTareaActiva});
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
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 357);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(10, 10, 10, 20);
            this.panel3.Size = new System.Drawing.Size(764, 247);
            this.panel3.TabIndex = 42;
            // 
            // colTipoTareaId
            // 
            this.colTipoTareaId.FieldName = "TipoTareaId";
            this.colTipoTareaId.Name = "colTipoTareaId";
            // 
            // colTipoTareaDescripcion
            // 
            this.colTipoTareaDescripcion.Caption = "Nombre";
            this.colTipoTareaDescripcion.FieldName = "TipoTareaDescripcion";
            this.colTipoTareaDescripcion.Name = "colTipoTareaDescripcion";
            this.colTipoTareaDescripcion.Visible = true;
            this.colTipoTareaDescripcion.VisibleIndex = 1;
            this.colTipoTareaDescripcion.Width = 363;
            // 
            // colTipoTareaObservacion
            // 
            this.colTipoTareaObservacion.Caption = "Descripción";
            this.colTipoTareaObservacion.FieldName = "TipoTareaObservacion";
            this.colTipoTareaObservacion.Name = "colTipoTareaObservacion";
            this.colTipoTareaObservacion.Width = 119;
            // 
            // colTipoTareaCodigo
            // 
            this.colTipoTareaCodigo.Caption = "Código";
            this.colTipoTareaCodigo.FieldName = "TipoTareaCodigo";
            this.colTipoTareaCodigo.Name = "colTipoTareaCodigo";
            this.colTipoTareaCodigo.Visible = true;
            this.colTipoTareaCodigo.VisibleIndex = 0;
            this.colTipoTareaCodigo.Width = 97;
            // 
            // colTipoTareaFinal
            // 
            this.colTipoTareaFinal.Caption = "Tarea Final";
            this.colTipoTareaFinal.FieldName = "TipoTareaFinal";
            this.colTipoTareaFinal.Name = "colTipoTareaFinal";
            this.colTipoTareaFinal.Visible = true;
            this.colTipoTareaFinal.VisibleIndex = 3;
            this.colTipoTareaFinal.Width = 95;
            // 
            // colTipoTareaOrden
            // 
            this.colTipoTareaOrden.Caption = "Orden";
            this.colTipoTareaOrden.FieldName = "TipoTareaOrden";
            this.colTipoTareaOrden.Name = "colTipoTareaOrden";
            this.colTipoTareaOrden.Visible = true;
            this.colTipoTareaOrden.VisibleIndex = 2;
            this.colTipoTareaOrden.Width = 99;
            // 
            // colTipoTareaColor
            // 
            this.colTipoTareaColor.FieldName = "TipoTareaColor";
            this.colTipoTareaColor.Name = "colTipoTareaColor";
            this.colTipoTareaColor.Width = 129;
            // 
            // colTipoTareaActiva
            // 
            this.colTipoTareaActiva.Caption = "Activa";
            this.colTipoTareaActiva.FieldName = "TipoTareaActiva";
            this.colTipoTareaActiva.Name = "colTipoTareaActiva";
            this.colTipoTareaActiva.Visible = true;
            this.colTipoTareaActiva.VisibleIndex = 4;
            this.colTipoTareaActiva.Width = 92;
            // 
            // edtorden
            // 
            this.edtorden.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "TipoTareaOrden", true));
            this.edtorden.Location = new System.Drawing.Point(621, 38);
            this.edtorden.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.edtorden.Name = "edtorden";
            this.edtorden.Size = new System.Drawing.Size(64, 21);
            this.edtorden.TabIndex = 45;
            this.edtorden.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcod_KeyUp);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(576, 42);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(39, 13);
            label2.TabIndex = 46;
            label2.Text = "Orden:";
            // 
            // edtdescripcion
            // 
            this.edtdescripcion.AcceptsReturn = true;
            this.edtdescripcion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TipoTareaObservacion", true));
            this.edtdescripcion.Location = new System.Drawing.Point(84, 76);
            this.edtdescripcion.Multiline = true;
            this.edtdescripcion.Name = "edtdescripcion";
            this.edtdescripcion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edtdescripcion.Size = new System.Drawing.Size(481, 135);
            this.edtdescripcion.TabIndex = 172;
            this.edtdescripcion.Tag = "M";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(12, 76);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(66, 13);
            label3.TabIndex = 173;
            label3.Text = "Descripción:";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "TipoTareaFinal", true));
            this.checkBox1.Location = new System.Drawing.Point(579, 75);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(79, 17);
            this.checkBox1.TabIndex = 174;
            this.checkBox1.Text = "Tarea Final";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcod_KeyUp);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "TipoTareaActiva", true));
            this.checkBox2.Location = new System.Drawing.Point(579, 108);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(87, 17);
            this.checkBox2.TabIndex = 175;
            this.checkBox2.Text = "Tarea Activa";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcod_KeyUp);
            // 
            // FrmTiposTareas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 633);
            this.Name = "FrmTiposTareas";
            this.Text = "Tipos Tareas Obra";
            this.Titulo = "Tipos Tareas Obra";
            this.Load += new System.EventHandler(this.FrmTiposTareas_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmTiposTareas_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editperiodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtorden)).EndInit();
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
        private DevExpress.XtraEditors.TextEdit editperiodo;
        private DevExpress.XtraEditors.TextEdit editcod;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private System.Windows.Forms.Panel panel3;
        private BusinessObjects.ErpTipoTareasObraCollection erpTipoTareasObraCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoTareaId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoTareaDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoTareaObservacion;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoTareaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoTareaFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoTareaOrden;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoTareaColor;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoTareaActiva;
        private System.Windows.Forms.NumericUpDown edtorden;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox edtdescripcion;
    }
}
