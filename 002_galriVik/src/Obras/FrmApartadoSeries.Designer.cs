namespace galriVik.Obras
{
    partial class FrmApartadoSeries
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmApartadoSeries));
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpApartadoSeriesCollection1 = new BusinessObjects.ErpApartadoSeriesCollection();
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
            this.comboBoxApartados = new System.Windows.Forms.ComboBox();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.editnombre = new DevExpress.XtraEditors.TextEdit();
            this.editcod = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colApartadoSerieId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApartadoSerieNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApartadoSerieDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApartadoSerieAparfk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApartadoSerieObrafk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colapartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            caja_codigoLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            this.gradientPanel1.Size = new System.Drawing.Size(633, 541);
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
            this.lblTitulo.Size = new System.Drawing.Size(633, 33);
            this.lblTitulo.Text = "Series";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(633, 541);
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(27, 34);
            caja_codigoLabel.Name = "caja_codigoLabel";
            caja_codigoLabel.Size = new System.Drawing.Size(47, 13);
            caja_codigoLabel.TabIndex = 2;
            caja_codigoLabel.Text = "Número:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(206, 34);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(66, 13);
            label1.TabIndex = 43;
            label1.Text = "Descripción:";
            // 
            // bindingSource1
            // 
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            // 
            // erpApartadoSeriesCollection1
            // 
            this.erpApartadoSeriesCollection1.AllowDelete = true;
            this.erpApartadoSeriesCollection1.AllowEdit = true;
            this.erpApartadoSeriesCollection1.AllowNew = true;
            this.erpApartadoSeriesCollection1.EnableHierarchicalBinding = true;
            this.erpApartadoSeriesCollection1.Filter = "";
            this.erpApartadoSeriesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpApartadoSeriesCollection1.Sort = "";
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
            this.toolStripButton1,
            this.bSalir,
            this.btnacepta,
            this.btncancela});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 512);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(633, 29);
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
            this.btnacepta.Size = new System.Drawing.Size(68, 20);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Visible = false;
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 20);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.comboBoxApartados);
            this.groupBox1.Controls.Add(this.labelControl13);
            this.groupBox1.Controls.Add(this.editnombre);
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.editcod);
            this.groupBox1.Controls.Add(caja_codigoLabel);
            this.groupBox1.Location = new System.Drawing.Point(12, 375);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(609, 107);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos de la Serie";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // comboBoxApartados
            // 
            this.comboBoxApartados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxApartados.FormattingEnabled = true;
            this.comboBoxApartados.Location = new System.Drawing.Point(82, 66);
            this.comboBoxApartados.Name = "comboBoxApartados";
            this.comboBoxApartados.Size = new System.Drawing.Size(505, 21);
            this.comboBoxApartados.TabIndex = 46;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(7, 70);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(67, 13);
            this.labelControl13.TabIndex = 45;
            this.labelControl13.Text = "Apartado :  ";
            // 
            // editnombre
            // 
            this.editnombre.Location = new System.Drawing.Point(278, 31);
            this.editnombre.Name = "editnombre";
            this.editnombre.Properties.MaxLength = 250;
            this.editnombre.Size = new System.Drawing.Size(309, 20);
            this.editnombre.TabIndex = 44;
            // 
            // editcod
            // 
            this.editcod.Location = new System.Drawing.Point(82, 31);
            this.editcod.Name = "editcod";
            this.editcod.Properties.MaxLength = 50;
            this.editcod.Size = new System.Drawing.Size(118, 20);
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
            this.gridControl1.Size = new System.Drawing.Size(633, 336);
            this.gridControl1.TabIndex = 41;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colApartadoSerieId,
            this.colApartadoSerieNumero,
            this.colApartadoSerieDescripcion,
            this.colApartadoSerieAparfk,
            this.colApartadoSerieObrafk,
            this.colapartado});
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
            // colApartadoSerieId
            // 
            this.colApartadoSerieId.FieldName = "ApartadoSerieId";
            this.colApartadoSerieId.Name = "colApartadoSerieId";
            // 
            // colApartadoSerieNumero
            // 
            this.colApartadoSerieNumero.Caption = "Número";
            this.colApartadoSerieNumero.FieldName = "ApartadoSerieNumero";
            this.colApartadoSerieNumero.Name = "colApartadoSerieNumero";
            this.colApartadoSerieNumero.Visible = true;
            this.colApartadoSerieNumero.VisibleIndex = 0;
            this.colApartadoSerieNumero.Width = 109;
            // 
            // colApartadoSerieDescripcion
            // 
            this.colApartadoSerieDescripcion.Caption = "Descripción";
            this.colApartadoSerieDescripcion.FieldName = "ApartadoSerieDescripcion";
            this.colApartadoSerieDescripcion.Name = "colApartadoSerieDescripcion";
            this.colApartadoSerieDescripcion.Visible = true;
            this.colApartadoSerieDescripcion.VisibleIndex = 1;
            this.colApartadoSerieDescripcion.Width = 330;
            // 
            // colApartadoSerieAparfk
            // 
            this.colApartadoSerieAparfk.FieldName = "ApartadoSerieAparfk";
            this.colApartadoSerieAparfk.Name = "colApartadoSerieAparfk";
            this.colApartadoSerieAparfk.Width = 146;
            // 
            // colApartadoSerieObrafk
            // 
            this.colApartadoSerieObrafk.FieldName = "ApartadoSerieObrafk";
            this.colApartadoSerieObrafk.Name = "colApartadoSerieObrafk";
            this.colApartadoSerieObrafk.Width = 150;
            // 
            // colapartado
            // 
            this.colapartado.Caption = "Apartado";
            this.colapartado.FieldName = "Apartado";
            this.colapartado.Name = "colapartado";
            this.colapartado.Visible = true;
            this.colapartado.VisibleIndex = 2;
            this.colapartado.Width = 176;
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
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.document_print;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(124, 26);
            this.toolStripButton1.Text = "Imprimir Etiquetas";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // FrmApartadoSeries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(633, 541);
            this.Name = "FrmApartadoSeries";
            this.Text = "Series";
            this.Titulo = "Series";
            this.Load += new System.EventHandler(this.FrmApartadoSeries_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmApartadoSeries_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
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
        private BusinessObjects.ErpApartadoSeriesCollection erpApartadoSeriesCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colApartadoSerieId;
        private DevExpress.XtraGrid.Columns.GridColumn colApartadoSerieNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colApartadoSerieDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colApartadoSerieAparfk;
        private DevExpress.XtraGrid.Columns.GridColumn colApartadoSerieObrafk;
        private DevExpress.XtraGrid.Columns.GridColumn colapartado;
        private System.Windows.Forms.ComboBox comboBoxApartados;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
    }
}
