namespace galriVik.Orden
{
    partial class FrmSeccionOt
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label caja_codigoLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSeccionOt));
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpSeccionesOtCollection1 = new BusinessObjects.ErpSeccionesOtCollection();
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
            this.edtcodrecogido = new DevExpress.XtraEditors.ButtonEdit();
            this.nomrecogido = new System.Windows.Forms.TextBox();
            this.checkBoxdefecto = new System.Windows.Forms.CheckBox();
            this.comboBoxTipo = new System.Windows.Forms.ComboBox();
            this.editnombre = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefecto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomtipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            caja_codigoLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodrecogido.Properties)).BeginInit();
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
            this.gradientPanel1.Size = new System.Drawing.Size(644, 445);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(644, 33);
            this.lblTitulo.Text = "Secciones";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(644, 445);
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
            label1.Location = new System.Drawing.Point(136, 40);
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
            label2.Location = new System.Drawing.Point(437, 39);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(31, 13);
            label2.TabIndex = 46;
            label2.Text = "Tipo:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(5, 78);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(50, 13);
            label3.TabIndex = 86;
            label3.Text = "Operario:";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpSeccionesOtCollection1;
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // erpSeccionesOtCollection1
            // 
            this.erpSeccionesOtCollection1.AllowDelete = true;
            this.erpSeccionesOtCollection1.AllowEdit = true;
            this.erpSeccionesOtCollection1.AllowNew = true;
            this.erpSeccionesOtCollection1.EnableHierarchicalBinding = true;
            this.erpSeccionesOtCollection1.Filter = "";
            this.erpSeccionesOtCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpSeccionesOtCollection1.Sort = "";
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
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 416);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(644, 29);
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
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.edtcodrecogido);
            this.groupBox1.Controls.Add(label3);
            this.groupBox1.Controls.Add(this.nomrecogido);
            this.groupBox1.Controls.Add(this.checkBoxdefecto);
            this.groupBox1.Controls.Add(label2);
            this.groupBox1.Controls.Add(this.comboBoxTipo);
            this.groupBox1.Controls.Add(this.editnombre);
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.editcod);
            this.groupBox1.Controls.Add(caja_codigoLabel);
            this.groupBox1.Location = new System.Drawing.Point(12, 284);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(620, 119);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Proceso";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // edtcodrecogido
            // 
            this.edtcodrecogido.Location = new System.Drawing.Point(61, 76);
            this.edtcodrecogido.Name = "edtcodrecogido";
            this.edtcodrecogido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtcodrecogido.Size = new System.Drawing.Size(69, 20);
            this.edtcodrecogido.TabIndex = 4;
            this.edtcodrecogido.Tag = "B";
            this.edtcodrecogido.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtcodrecogido_ButtonClick);
            this.edtcodrecogido.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcod_KeyUp);
            this.edtcodrecogido.Validating += new System.ComponentModel.CancelEventHandler(this.edtcodrecogido_Validating);
            // 
            // nomrecogido
            // 
            this.nomrecogido.BackColor = System.Drawing.Color.LemonChiffon;
            this.nomrecogido.Cursor = System.Windows.Forms.Cursors.Default;
            this.nomrecogido.Enabled = false;
            this.nomrecogido.ForeColor = System.Drawing.Color.Gray;
            this.nomrecogido.Location = new System.Drawing.Point(136, 75);
            this.nomrecogido.Name = "nomrecogido";
            this.nomrecogido.Size = new System.Drawing.Size(240, 21);
            this.nomrecogido.TabIndex = 85;
            this.nomrecogido.Tag = "I";
            // 
            // checkBoxdefecto
            // 
            this.checkBoxdefecto.AutoSize = true;
            this.checkBoxdefecto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Defecto", true));
            this.checkBoxdefecto.Location = new System.Drawing.Point(385, 77);
            this.checkBoxdefecto.Name = "checkBoxdefecto";
            this.checkBoxdefecto.Size = new System.Drawing.Size(225, 17);
            this.checkBoxdefecto.TabIndex = 5;
            this.checkBoxdefecto.Text = "Sección Por Defecto en Orden de Trabajo";
            this.checkBoxdefecto.UseVisualStyleBackColor = true;
            this.checkBoxdefecto.CheckedChanged += new System.EventHandler(this.checkBoxdefecto_CheckedChanged);
            // 
            // comboBoxTipo
            // 
            this.comboBoxTipo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipo.FormattingEnabled = true;
            this.comboBoxTipo.Items.AddRange(new object[] {
            "Preparación",
            "Procesado "});
            this.comboBoxTipo.Location = new System.Drawing.Point(474, 36);
            this.comboBoxTipo.Name = "comboBoxTipo";
            this.comboBoxTipo.Size = new System.Drawing.Size(136, 21);
            this.comboBoxTipo.TabIndex = 3;
            this.comboBoxTipo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboBoxTipo_KeyUp);
            // 
            // editnombre
            // 
            this.editnombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Nombre", true));
            this.editnombre.Location = new System.Drawing.Point(189, 37);
            this.editnombre.Name = "editnombre";
            this.editnombre.Properties.MaxLength = 50;
            this.editnombre.Size = new System.Drawing.Size(242, 20);
            this.editnombre.TabIndex = 2;
            this.editnombre.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcod_KeyUp);
            // 
            // editcod
            // 
            this.editcod.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Codigo", true));
            this.editcod.Location = new System.Drawing.Point(61, 37);
            this.editcod.Name = "editcod";
            this.editcod.Properties.MaxLength = 4;
            this.editcod.Size = new System.Drawing.Size(69, 20);
            this.editcod.TabIndex = 1;
            this.editcod.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editcod_KeyUp);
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
            this.gridControl1.Size = new System.Drawing.Size(644, 245);
            this.gridControl1.TabIndex = 41;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCodigo,
            this.colNombre,
            this.colTipo,
            this.colDefecto,
            this.colOperario,
            this.colnomtipo});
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
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 84;
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 293;
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            // 
            // colDefecto
            // 
            this.colDefecto.FieldName = "Defecto";
            this.colDefecto.Name = "colDefecto";
            this.colDefecto.Visible = true;
            this.colDefecto.VisibleIndex = 2;
            this.colDefecto.Width = 122;
            // 
            // colOperario
            // 
            this.colOperario.FieldName = "Operario";
            this.colOperario.Name = "colOperario";
            // 
            // colnomtipo
            // 
            this.colnomtipo.Caption = "Tipo";
            this.colnomtipo.FieldName = "colnomtipo";
            this.colnomtipo.Name = "colnomtipo";
            this.colnomtipo.UnboundExpression = "Iif([Tipo] == 0, 'Preparación' ,'Procesado ' )";
            this.colnomtipo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colnomtipo.Visible = true;
            this.colnomtipo.VisibleIndex = 3;
            this.colnomtipo.Width = 127;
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
            // FrmSeccionOt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 445);
            this.Name = "FrmSeccionOt";
            this.Text = "Secciones";
            this.Titulo = "Secciones";
            this.Load += new System.EventHandler(this.FormSeccionOt_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmSeccionOt_KeyUp);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.FrmSeccionOt_Layout);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodrecogido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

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
        private BusinessObjects.ErpSeccionesOtCollection erpSeccionesOtCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colDefecto;
        private DevExpress.XtraGrid.Columns.GridColumn colOperario;
        private DevExpress.XtraGrid.Columns.GridColumn colnomtipo;
        private System.Windows.Forms.CheckBox checkBoxdefecto;
        private System.Windows.Forms.ComboBox comboBoxTipo;
        private System.Windows.Forms.TextBox nomrecogido;
        private DevExpress.XtraEditors.ButtonEdit edtcodrecogido;
    }
}
