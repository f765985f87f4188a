namespace galriVik.Servicios
{
    partial class FrmEstadoServicios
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
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label caja_codigoLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEstadoServicios));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpEstadoServiciosCollection1 = new BusinessObjects.ErpEstadoServiciosCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMantenimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinactivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbaja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxbaja = new System.Windows.Forms.CheckBox();
            this.checkBoxinactivo = new System.Windows.Forms.CheckBox();
            this.checkBoxMan = new System.Windows.Forms.CheckBox();
            this.btncolor = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxActivo = new System.Windows.Forms.CheckBox();
            this.editnombre = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.erpProductoColorCollection1 = new BusinessObjects.ErpProductoColorCollection();
            this.editcolor = new DevExpress.XtraEditors.TextEdit();
            label1 = new System.Windows.Forms.Label();
            caja_codigoLabel = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcolor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Controls.Add(this.editcolor);
            this.gradientPanel1.Size = new System.Drawing.Size(765, 430);
            this.gradientPanel1.Controls.SetChildIndex(this.editcolor, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(765, 33);
            this.lblTitulo.Text = "Estado Contratos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(765, 430);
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
            this.gridControl1.Size = new System.Drawing.Size(765, 245);
            this.gridControl1.TabIndex = 42;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpEstadoServiciosCollection1;
            // 
            // erpEstadoServiciosCollection1
            // 
            this.erpEstadoServiciosCollection1.AllowDelete = true;
            this.erpEstadoServiciosCollection1.AllowEdit = true;
            this.erpEstadoServiciosCollection1.AllowNew = true;
            this.erpEstadoServiciosCollection1.EnableHierarchicalBinding = true;
            this.erpEstadoServiciosCollection1.Filter = "";
            this.erpEstadoServiciosCollection1.RowStateFilter = System.Data.DataViewRowState.CurrentRows;
            this.erpEstadoServiciosCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCodigo,
            this.colNombre,
            this.colActivado,
            this.colMantenimiento,
            this.colColor,
            this.colinactivo,
            this.colbaja});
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
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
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
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 222;
            // 
            // colActivado
            // 
            this.colActivado.Caption = "Activado Vencimiento";
            this.colActivado.FieldName = "Activado";
            this.colActivado.Name = "colActivado";
            this.colActivado.Visible = true;
            this.colActivado.VisibleIndex = 2;
            this.colActivado.Width = 117;
            // 
            // colMantenimiento
            // 
            this.colMantenimiento.Caption = "Activado Mantenimiento";
            this.colMantenimiento.FieldName = "Mantenimiento";
            this.colMantenimiento.Name = "colMantenimiento";
            this.colMantenimiento.Visible = true;
            this.colMantenimiento.VisibleIndex = 3;
            this.colMantenimiento.Width = 131;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 6;
            this.colColor.Width = 102;
            // 
            // colinactivo
            // 
            this.colinactivo.Caption = "Inactivo";
            this.colinactivo.FieldName = "Inactivo";
            this.colinactivo.Name = "colinactivo";
            this.colinactivo.Visible = true;
            this.colinactivo.VisibleIndex = 4;
            this.colinactivo.Width = 88;
            // 
            // colbaja
            // 
            this.colbaja.Caption = "Baja";
            this.colbaja.FieldName = "Baja";
            this.colbaja.Name = "colbaja";
            this.colbaja.Visible = true;
            this.colbaja.VisibleIndex = 5;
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
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.checkBoxbaja);
            this.groupBox1.Controls.Add(this.checkBoxinactivo);
            this.groupBox1.Controls.Add(this.checkBoxMan);
            this.groupBox1.Controls.Add(this.btncolor);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.checkBoxActivo);
            this.groupBox1.Controls.Add(this.editnombre);
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.editcod);
            this.groupBox1.Controls.Add(caja_codigoLabel);
            this.groupBox1.Location = new System.Drawing.Point(12, 284);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(741, 112);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Estado Servicio";
            // 
            // checkBoxbaja
            // 
            this.checkBoxbaja.AutoSize = true;
            this.checkBoxbaja.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Baja", true));
            this.checkBoxbaja.Location = new System.Drawing.Point(514, 76);
            this.checkBoxbaja.Name = "checkBoxbaja";
            this.checkBoxbaja.Size = new System.Drawing.Size(87, 17);
            this.checkBoxbaja.TabIndex = 69;
            this.checkBoxbaja.Text = "Servicio Baja";
            this.checkBoxbaja.UseVisualStyleBackColor = true;
            this.checkBoxbaja.CheckedChanged += new System.EventHandler(this.checkBoxbaja_CheckedChanged);
            // 
            // checkBoxinactivo
            // 
            this.checkBoxinactivo.AutoSize = true;
            this.checkBoxinactivo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Inactivo", true));
            this.checkBoxinactivo.Location = new System.Drawing.Point(403, 76);
            this.checkBoxinactivo.Name = "checkBoxinactivo";
            this.checkBoxinactivo.Size = new System.Drawing.Size(105, 17);
            this.checkBoxinactivo.TabIndex = 68;
            this.checkBoxinactivo.Text = "Servicio Inactivo";
            this.checkBoxinactivo.UseVisualStyleBackColor = true;
            this.checkBoxinactivo.CheckedChanged += new System.EventHandler(this.checkBoxinactivo_CheckedChanged);
            // 
            // checkBoxMan
            // 
            this.checkBoxMan.AutoSize = true;
            this.checkBoxMan.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Mantenimiento", true));
            this.checkBoxMan.Location = new System.Drawing.Point(191, 76);
            this.checkBoxMan.Name = "checkBoxMan";
            this.checkBoxMan.Size = new System.Drawing.Size(206, 17);
            this.checkBoxMan.TabIndex = 67;
            this.checkBoxMan.Text = "Servicio Activado para Mantenimiento";
            this.checkBoxMan.UseVisualStyleBackColor = true;
            this.checkBoxMan.CheckedChanged += new System.EventHandler(this.checkBoxMan_CheckedChanged);
            // 
            // btncolor
            // 
            this.btncolor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btncolor.Image = galriVik.Properties.Resources._1434719903_color_wheel;
            this.btncolor.Location = new System.Drawing.Point(507, 34);
            this.btncolor.Name = "btncolor";
            this.btncolor.Size = new System.Drawing.Size(24, 24);
            this.btncolor.TabIndex = 66;
            this.btncolor.UseVisualStyleBackColor = true;
            this.btncolor.Click += new System.EventHandler(this.btncolor_Click);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(477, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 24);
            this.label2.TabIndex = 65;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // checkBoxActivo
            // 
            this.checkBoxActivo.AutoSize = true;
            this.checkBoxActivo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "Activado", true));
            this.checkBoxActivo.Location = new System.Drawing.Point(15, 76);
            this.checkBoxActivo.Name = "checkBoxActivo";
            this.checkBoxActivo.Size = new System.Drawing.Size(170, 17);
            this.checkBoxActivo.TabIndex = 64;
            this.checkBoxActivo.Text = "Servicio Activado para Cuotas";
            this.checkBoxActivo.UseVisualStyleBackColor = true;
            this.checkBoxActivo.CheckedChanged += new System.EventHandler(this.checkBoxActivo_CheckedChanged);
            // 
            // editnombre
            // 
            this.editnombre.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Nombre", true));
            this.editnombre.Location = new System.Drawing.Point(247, 37);
            this.editnombre.Name = "editnombre";
            this.editnombre.Properties.MaxLength = 50;
            this.editnombre.Size = new System.Drawing.Size(206, 20);
            this.editnombre.TabIndex = 44;
            // 
            // editcod
            // 
            this.editcod.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Codigo", true));
            this.editcod.Location = new System.Drawing.Point(61, 37);
            this.editcod.Name = "editcod";
            this.editcod.Properties.MaxLength = 4;
            this.editcod.Size = new System.Drawing.Size(118, 20);
            this.editcod.TabIndex = 42;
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
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 401);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(765, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 44;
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
            // erpProductoColorCollection1
            // 
            this.erpProductoColorCollection1.AllowDelete = true;
            this.erpProductoColorCollection1.AllowEdit = true;
            this.erpProductoColorCollection1.AllowNew = true;
            this.erpProductoColorCollection1.EnableHierarchicalBinding = true;
            this.erpProductoColorCollection1.Filter = "";
            this.erpProductoColorCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpProductoColorCollection1.Sort = "";
            // 
            // editcolor
            // 
            this.editcolor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Color", true));
            this.editcolor.Location = new System.Drawing.Point(12, 244);
            this.editcolor.Name = "editcolor";
            this.editcolor.Size = new System.Drawing.Size(57, 20);
            this.editcolor.TabIndex = 67;
            this.editcolor.EditValueChanged += new System.EventHandler(this.editcolor_EditValueChanged);
            // 
            // FrmEstadoServicios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 430);
            this.Name = "FrmEstadoServicios";
            this.Text = "Estado Contratos";
            this.Titulo = "Estado Contratos";
            this.Load += new System.EventHandler(this.FrmEstadoServicios_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.editnombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcolor.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private BusinessObjects.ErpEstadoServiciosCollection erpEstadoServiciosCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit editnombre;
        private DevExpress.XtraEditors.TextEdit editcod;
        private System.Windows.Forms.CheckBox checkBoxActivo;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnentrada;
        private System.Windows.Forms.ToolStripButton btnmodifica;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btneliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private BusinessObjects.ErpProductoColorCollection erpProductoColorCollection1;
        private System.Windows.Forms.Button btncolor;
        private DevExpress.XtraEditors.TextEdit editcolor;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colActivado;
        private DevExpress.XtraGrid.Columns.GridColumn colMantenimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private System.Windows.Forms.CheckBox checkBoxMan;
        private DevExpress.XtraGrid.Columns.GridColumn colinactivo;
        private System.Windows.Forms.CheckBox checkBoxbaja;
        private System.Windows.Forms.CheckBox checkBoxinactivo;
        private DevExpress.XtraGrid.Columns.GridColumn colbaja;
    }
}
