namespace galriVik.BC3
{
    partial class frmImportarPresupuesto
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportarPresupuesto));
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
            DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition();
            this.bc3TmpImportaPreCollection1 = new BusinessObjects.Bc3TmpImportaPreCollection();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colIdUsuario = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCodigo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDescripcion = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDescAmpliada = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPrecio = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCantidad = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colTotal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEsCapitulo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNivel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnaparida = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.bRuta = new System.Windows.Forms.Button();
            this.tRutaarchivo = new System.Windows.Forms.TextBox();
            this.dlgFich = new System.Windows.Forms.OpenFileDialog();
            this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonexcell = new System.Windows.Forms.ToolStripButton();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).BeginInit();
            this.ERP_OBRAS_BindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
            this.gradientPanel1.Controls.Add(this.treeList1);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 681);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.treeList1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(49, 47, 108);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Importación de Presupuestos BC3";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 681);
            // 
            // bc3TmpImportaPreCollection1
            // 
            this.bc3TmpImportaPreCollection1.AllowDelete = true;
            this.bc3TmpImportaPreCollection1.AllowEdit = true;
            this.bc3TmpImportaPreCollection1.AllowNew = true;
            this.bc3TmpImportaPreCollection1.EnableHierarchicalBinding = true;
            this.bc3TmpImportaPreCollection1.Filter = "";
            this.bc3TmpImportaPreCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.bc3TmpImportaPreCollection1.Sort = "";
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colIdUsuario,
            this.colCodigo,
            this.colDescripcion,
            this.colDescAmpliada,
            this.colPrecio,
            this.colCantidad,
            this.colTotal,
            this.colEsCapitulo,
            this.colNivel,
            this.columnaparida});
            this.treeList1.DataSource = this.bindingSource1;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Black;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "([PreslineaEsCapitulo]  == 1 ) ";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.PapayaWhip;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Black;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "([PreslineaEsCapitulo]  == 1 )   And  ([Seleccionado]==0)";
            this.treeList1.FormatConditions.AddRange(new DevExpress.XtraTreeList.StyleFormatConditions.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.treeList1.KeyFieldName = "IdLinea";
            this.treeList1.Location = new System.Drawing.Point(0, 88);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList1.OptionsSelection.MultiSelect = true;
            this.treeList1.OptionsSelection.UseIndicatorForSelection = true;
            this.treeList1.ParentFieldName = "IdPadre";
            this.treeList1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2});
            this.treeList1.Size = new System.Drawing.Size(1008, 593);
            this.treeList1.TabIndex = 77;
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            // 
            // colIdUsuario
            // 
            this.colIdUsuario.FieldName = "IdUsuario";
            this.colIdUsuario.Name = "colIdUsuario";
            this.colIdUsuario.Width = 66;
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 66;
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 1;
            this.colDescripcion.Width = 66;
            // 
            // colDescAmpliada
            // 
            this.colDescAmpliada.FieldName = "DescAmpliada";
            this.colDescAmpliada.Name = "colDescAmpliada";
            this.colDescAmpliada.Visible = true;
            this.colDescAmpliada.VisibleIndex = 2;
            this.colDescAmpliada.Width = 67;
            // 
            // colPrecio
            // 
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 3;
            this.colPrecio.Width = 67;
            // 
            // colCantidad
            // 
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 4;
            this.colCantidad.Width = 67;
            // 
            // colTotal
            // 
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 5;
            this.colTotal.Width = 67;
            // 
            // colEsCapitulo
            // 
            this.colEsCapitulo.FieldName = "EsCapitulo";
            this.colEsCapitulo.Name = "colEsCapitulo";
            this.colEsCapitulo.Visible = true;
            this.colEsCapitulo.VisibleIndex = 8;
            this.colEsCapitulo.Width = 67;
            // 
            // colNivel
            // 
            this.colNivel.FieldName = "Nivel";
            this.colNivel.Name = "colNivel";
            this.colNivel.Visible = true;
            this.colNivel.VisibleIndex = 6;
            this.colNivel.Width = 67;
            // 
            // columnaparida
            // 
            this.columnaparida.Caption = "Es Partida";
            this.columnaparida.FieldName = "EsPartida";
            this.columnaparida.Name = "columnaparida";
            this.columnaparida.Visible = true;
            this.columnaparida.VisibleIndex = 7;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.bc3TmpImportaPreCollection1;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.bRuta);
            this.panel3.Controls.Add(this.tRutaarchivo);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1008, 55);
            this.panel3.TabIndex = 78;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = galriVik.Properties.Resources.document_open;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(517, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(171, 35);
            this.button1.TabIndex = 80;
            this.button1.Text = "Cargar Presupuesto BC3";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(34, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Seleccionar Archivo :";
            // 
            // bRuta
            // 
            this.bRuta.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bRuta.Image = Resource22.system_search;
            this.bRuta.Location = new System.Drawing.Point(466, 15);
            this.bRuta.Name = "bRuta";
            this.bRuta.Size = new System.Drawing.Size(29, 23);
            this.bRuta.TabIndex = 110;
            this.bRuta.UseVisualStyleBackColor = true;
            this.bRuta.Click += new System.EventHandler(this.bRuta_Click);
            // 
            // tRutaarchivo
            // 
            this.tRutaarchivo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tRutaarchivo.Location = new System.Drawing.Point(147, 16);
            this.tRutaarchivo.Name = "tRutaarchivo";
            this.tRutaarchivo.Size = new System.Drawing.Size(313, 21);
            this.tRutaarchivo.TabIndex = 109;
            // 
            // dlgFich
            // 
            this.dlgFich.Filter = "Archivos BC3|*.BC3|Todos los archivos|*.*";
            // 
            // ERP_OBRAS_BindingNavigator
            // 
            this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
            this.ERP_OBRAS_BindingNavigator.CountItem = null;
            this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
            this.ERP_OBRAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OBRAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bImprimirRejilla,
            this.bExcel,
            this.toolStripButtonexcell,
            this.btneliminar});
            this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 642);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(1008, 39);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 79;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bImprimirRejilla
            // 
            this.bImprimirRejilla.Image = Resource32.document_print;
            this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new System.Drawing.Size(113, 36);
            this.bImprimirRejilla.Text = "Imprimir Rejilla";
            this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource32.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(120, 36);
            this.bExcel.Text = "F7 Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.button2_Click);
            // 
            // toolStripButtonexcell
            // 
            this.toolStripButtonexcell.Image = Resource32.text_x_script;
            this.toolStripButtonexcell.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonexcell.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonexcell.Name = "toolStripButtonexcell";
            this.toolStripButtonexcell.Size = new System.Drawing.Size(152, 36);
            this.toolStripButtonexcell.Text = "Generar Presupuesto";
            this.toolStripButtonexcell.Click += new System.EventHandler(this.toolStripButtonexcell_Click);
            // 
            // btneliminar
            // 
            this.btneliminar.Image = Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(144, 36);
            this.btneliminar.Text = "Eliminar Importación";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // frmImportarPresupuesto
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 681);
            this.Name = "frmImportarPresupuesto";
            this.Text = "Importación de Presupuestos BC3";
            this.Titulo = "Importación de Presupuestos BC3";
            this.Load += new System.EventHandler(this.frmImportarPresupuesto_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).EndInit();
            this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
            this.ERP_OBRAS_BindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        private BusinessObjects.Bc3TmpImportaPreCollection bc3TmpImportaPreCollection1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bRuta;
        private System.Windows.Forms.TextBox tRutaarchivo;
        private System.Windows.Forms.OpenFileDialog dlgFich;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colIdUsuario;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCodigo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDescripcion;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDescAmpliada;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPrecio;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCantidad;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTotal;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEsCapitulo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNivel;
        private System.Windows.Forms.BindingNavigator ERP_OBRAS_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bImprimirRejilla;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripButton toolStripButtonexcell;
        private System.Windows.Forms.ToolStripButton btneliminar;
        private DevExpress.XtraTreeList.Columns.TreeListColumn columnaparida;
    }
}
