namespace galriVik.Silicie {
    partial class frmexportasilicie {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmexportasilicie));
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnguarda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnexporta = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnexportaymarca = new System.Windows.Forms.ToolStripButton();
            this.erpTempExportaSilicieCollection1 = new BusinessObjects.ErpTempExportaSilicieCollection();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.gridsilicie = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.viewsilicie = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdDep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClavedoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoIdent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodProd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescProd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGraduacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLitros = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbsolutos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.botonera.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridsilicie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewsilicie)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridsilicie);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Size = new System.Drawing.Size(945, 530);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridsilicie, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(945, 33);
            this.lblTitulo.Text = "Envío de datos a la plataforma Silicie";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(945, 530);
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnguarda,
            this.toolStripSeparator1,
            this.btnexporta,
            this.toolStripSeparator2,
            this.btnexportaymarca});
            this.botonera.Location = new System.Drawing.Point(0, 491);
            this.botonera.Name = "botonera";
            this.botonera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.botonera.Size = new System.Drawing.Size(945, 39);
            this.botonera.TabIndex = 97;
            this.botonera.Text = "toolStrip1";
            // 
            // btnguarda
            // 
            this.btnguarda.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnguarda.Image = Resource22.system_log_out;
            this.btnguarda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnguarda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnguarda.Name = "btnguarda";
            this.btnguarda.Size = new System.Drawing.Size(65, 36);
            this.btnguarda.Text = "Cerrar";
            this.btnguarda.Click += new System.EventHandler(this.btnguarda_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // btnexporta
            // 
            this.btnexporta.Enabled = false;
            this.btnexporta.Image = Resource32.x_office_presentation;
            this.btnexporta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnexporta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnexporta.Name = "btnexporta";
            this.btnexporta.Size = new System.Drawing.Size(127, 36);
            this.btnexporta.Text = "Exportar a Excell";
            this.btnexporta.Click += new System.EventHandler(this.btnexporta_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(16, 29);
            // 
            // btnexportaymarca
            // 
            this.btnexportaymarca.Enabled = false;
            this.btnexportaymarca.Image = Resource32.x_office_spreadsheet;
            this.btnexportaymarca.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnexportaymarca.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnexportaymarca.Name = "btnexportaymarca";
            this.btnexportaymarca.Size = new System.Drawing.Size(246, 36);
            this.btnexportaymarca.Text = "Exportar a excell y marcar documentos";
            this.btnexportaymarca.Click += new System.EventHandler(this.btnexportaymarca_Click);
            // 
            // erpTempExportaSilicieCollection1
            // 
            this.erpTempExportaSilicieCollection1.AllowDelete = true;
            this.erpTempExportaSilicieCollection1.AllowEdit = true;
            this.erpTempExportaSilicieCollection1.AllowNew = true;
            this.erpTempExportaSilicieCollection1.EnableHierarchicalBinding = true;
            this.erpTempExportaSilicieCollection1.Filter = "";
            this.erpTempExportaSilicieCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpTempExportaSilicieCollection1.Sort = "";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(945, 77);
            this.panel3.TabIndex = 98;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(334, 38);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(278, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Procesar los datos y generar Borrador";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(945, 35);
            this.label1.TabIndex = 0;
            this.label1.Text = "Proceso que genera un archivo excell con las líneas de los documentos selccionados previamente";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridsilicie
            // 
            this.gridsilicie.DataSource = this.bindingSource1;
            this.gridsilicie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridsilicie.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridsilicie.Location = new System.Drawing.Point(0, 110);
            this.gridsilicie.MainView = this.viewsilicie;
            this.gridsilicie.Margin = new System.Windows.Forms.Padding(2);
            this.gridsilicie.Name = "gridsilicie";
            this.gridsilicie.Size = new System.Drawing.Size(945, 381);
            this.gridsilicie.TabIndex = 99;
            this.gridsilicie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewsilicie});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpTempExportaSilicieCollection1;
            // 
            // viewsilicie
            // 
            this.viewsilicie.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colIdDep,
            this.colFecha,
            this.colClavedoc,
            this.colTipoDoc,
            this.colNombre,
            this.colTipoIdent,
            this.colNif,
            this.colCodProd,
            this.colDescProd,
            this.colGraduacion,
            this.colLitros,
            this.colAbsolutos,
            this.colNumDoc});
            this.viewsilicie.GridControl = this.gridsilicie;
            this.viewsilicie.Name = "viewsilicie";
            this.viewsilicie.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewsilicie.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.viewsilicie.OptionsBehavior.Editable = false;
            this.viewsilicie.OptionsBehavior.ReadOnly = true;
            this.viewsilicie.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewsilicie.OptionsSelection.MultiSelect = true;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colIdDep
            // 
            this.colIdDep.FieldName = "IdDep";
            this.colIdDep.Name = "colIdDep";
            // 
            // colFecha
            // 
            this.colFecha.Caption = "FECHA";
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 0;
            // 
            // colClavedoc
            // 
            this.colClavedoc.Caption = "CLAVE DOCUMENTO";
            this.colClavedoc.FieldName = "Clavedoc";
            this.colClavedoc.Name = "colClavedoc";
            this.colClavedoc.Visible = true;
            this.colClavedoc.VisibleIndex = 1;
            // 
            // colTipoDoc
            // 
            this.colTipoDoc.Caption = "TIPO DOCUMENTO";
            this.colTipoDoc.FieldName = "TipoDoc";
            this.colTipoDoc.Name = "colTipoDoc";
            this.colTipoDoc.Visible = true;
            this.colTipoDoc.VisibleIndex = 2;
            // 
            // colNombre
            // 
            this.colNombre.Caption = "NOMBRE";
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 4;
            // 
            // colTipoIdent
            // 
            this.colTipoIdent.Caption = "TIPO DE IDENTIFICACION";
            this.colTipoIdent.FieldName = "TipoIdent";
            this.colTipoIdent.Name = "colTipoIdent";
            this.colTipoIdent.Visible = true;
            this.colTipoIdent.VisibleIndex = 5;
            // 
            // colNif
            // 
            this.colNif.Caption = "N.I.F.";
            this.colNif.FieldName = "Nif";
            this.colNif.Name = "colNif";
            this.colNif.Visible = true;
            this.colNif.VisibleIndex = 6;
            // 
            // colCodProd
            // 
            this.colCodProd.Caption = "COD. PRODUCTO";
            this.colCodProd.FieldName = "CodProd";
            this.colCodProd.Name = "colCodProd";
            this.colCodProd.Visible = true;
            this.colCodProd.VisibleIndex = 7;
            // 
            // colDescProd
            // 
            this.colDescProd.Caption = "PRODUCTO";
            this.colDescProd.FieldName = "DescProd";
            this.colDescProd.Name = "colDescProd";
            this.colDescProd.Visible = true;
            this.colDescProd.VisibleIndex = 8;
            // 
            // colGraduacion
            // 
            this.colGraduacion.Caption = "GRADUACION";
            this.colGraduacion.FieldName = "Graduacion";
            this.colGraduacion.Name = "colGraduacion";
            this.colGraduacion.Visible = true;
            this.colGraduacion.VisibleIndex = 9;
            // 
            // colLitros
            // 
            this.colLitros.Caption = "LITROS";
            this.colLitros.FieldName = "Litros";
            this.colLitros.Name = "colLitros";
            this.colLitros.Visible = true;
            this.colLitros.VisibleIndex = 10;
            // 
            // colAbsolutos
            // 
            this.colAbsolutos.Caption = "ABSOLUTOS";
            this.colAbsolutos.FieldName = "Absolutos";
            this.colAbsolutos.Name = "colAbsolutos";
            this.colAbsolutos.Visible = true;
            this.colAbsolutos.VisibleIndex = 11;
            // 
            // colNumDoc
            // 
            this.colNumDoc.Caption = "Nº DOCUMENTO";
            this.colNumDoc.FieldName = "NumDoc";
            this.colNumDoc.Name = "colNumDoc";
            this.colNumDoc.Visible = true;
            this.colNumDoc.VisibleIndex = 3;
            // 
            // frmexportasilicie
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(945, 530);
            this.Name = "frmexportasilicie";
            this.Titulo = "Envío de datos a la plataforma Silicie";
            this.Load += new System.EventHandler(this.frmexportasilicie_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridsilicie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewsilicie)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnguarda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private BusinessObjects.ErpTempExportaSilicieCollection erpTempExportaSilicieCollection1;
        private DevExpress.XtraGrid.GridControl gridsilicie;
        private DevExpress.XtraGrid.Views.Grid.GridView viewsilicie;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ToolStripButton btnexporta;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnexportaymarca;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdDep;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colClavedoc;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoIdent;
        private DevExpress.XtraGrid.Columns.GridColumn colNif;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProd;
        private DevExpress.XtraGrid.Columns.GridColumn colDescProd;
        private DevExpress.XtraGrid.Columns.GridColumn colGraduacion;
        private DevExpress.XtraGrid.Columns.GridColumn colLitros;
        private DevExpress.XtraGrid.Columns.GridColumn colAbsolutos;
        private DevExpress.XtraGrid.Columns.GridColumn colNumDoc;
    }
}
