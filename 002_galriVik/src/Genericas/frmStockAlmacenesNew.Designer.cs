namespace galriVik.Genericas
{
    partial class frmStockAlmacenesNew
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockAlmacenesNew));
            this.lblDisponibleParaLaVenta = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.tDesc = new System.Windows.Forms.TextBox();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaStockAlmPrecioAccesorioCollection1 = new BusinessObjects.ErpVistaStockAlmPrecioAccesorioCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAlmacenNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcumuladoCodAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcumuladoStockReal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcumuladoStockVirtual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcumuladoPrecioMedioEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcumuladoCodProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcumuladoEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcumuladoPeriodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcumuladoStockDisponible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPvpacc1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPvpacc2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPvpacc3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPvpacc4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPvpacc5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPvpacc6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.erpVistaStockAlmCollection1 = new BusinessObjects.ErpVistaStockAlmCollection();
            this.tCodProd = new DevExpress.XtraEditors.ButtonEdit();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSelector = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tCodProd.Properties)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.tCodProd);
            this.gradientPanel1.Controls.Add(this.lblDisponibleParaLaVenta);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.tDesc);
            this.gradientPanel1.Size = new System.Drawing.Size(612, 450);
            this.gradientPanel1.Controls.SetChildIndex(this.tDesc, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblDisponibleParaLaVenta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodProd, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(612, 33);
            this.lblTitulo.Text = "Stock Por Almacenes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(612, 450);
            // 
            // lblDisponibleParaLaVenta
            // 
            this.lblDisponibleParaLaVenta.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDisponibleParaLaVenta.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDisponibleParaLaVenta.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDisponibleParaLaVenta.Location = new System.Drawing.Point(503, 39);
            this.lblDisponibleParaLaVenta.Name = "lblDisponibleParaLaVenta";
            this.lblDisponibleParaLaVenta.Size = new System.Drawing.Size(97, 21);
            this.lblDisponibleParaLaVenta.TabIndex = 86;
            this.lblDisponibleParaLaVenta.Text = "labelControl1";
            this.lblDisponibleParaLaVenta.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 85;
            this.label1.Text = "Producto:";
            // 
            // tDesc
            // 
            this.tDesc.Location = new System.Drawing.Point(167, 39);
            this.tDesc.Name = "tDesc";
            this.tDesc.Size = new System.Drawing.Size(323, 21);
            this.tDesc.TabIndex = 83;
            this.tDesc.Tag = "I";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControl1.Location = new System.Drawing.Point(0, 80);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2});
            this.gridControl1.Size = new System.Drawing.Size(612, 341);
            this.gridControl1.TabIndex = 90;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaStockAlmPrecioAccesorioCollection1;
            // 
            // erpVistaStockAlmPrecioAccesorioCollection1
            // 
            this.erpVistaStockAlmPrecioAccesorioCollection1.AllowDelete = true;
            this.erpVistaStockAlmPrecioAccesorioCollection1.AllowEdit = true;
            this.erpVistaStockAlmPrecioAccesorioCollection1.AllowNew = true;
            this.erpVistaStockAlmPrecioAccesorioCollection1.EnableHierarchicalBinding = true;
            this.erpVistaStockAlmPrecioAccesorioCollection1.Filter = "";
            this.erpVistaStockAlmPrecioAccesorioCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaStockAlmPrecioAccesorioCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlmacenNombre,
            this.colAcumuladoCodAlmacen,
            this.colAcumuladoStockReal,
            this.colAcumuladoStockVirtual,
            this.colAcumuladoPrecioMedioEntrada,
            this.colAcumuladoCodProducto,
            this.colAcumuladoEjercicio,
            this.colAcumuladoPeriodo,
            this.colAcumuladoStockDisponible,
            this.colPvpacc1,
            this.colPrecio1,
            this.colPvpacc2,
            this.colPrecio2,
            this.colPvpacc3,
            this.colPrecio3,
            this.colPvpacc4,
            this.colPrecio4,
            this.colPvpacc5,
            this.colPrecio5,
            this.colPvpacc6,
            this.colPrecio6});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(1064, 466, 216, 185);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // colAlmacenNombre
            // 
            this.colAlmacenNombre.Caption = "Nombre";
            this.colAlmacenNombre.FieldName = "AlmacenNombre";
            this.colAlmacenNombre.Name = "colAlmacenNombre";
            this.colAlmacenNombre.Visible = true;
            this.colAlmacenNombre.VisibleIndex = 1;
            this.colAlmacenNombre.Width = 677;
            // 
            // colAcumuladoCodAlmacen
            // 
            this.colAcumuladoCodAlmacen.Caption = "Cod. Alm.";
            this.colAcumuladoCodAlmacen.FieldName = "AcumuladoCodAlmacen";
            this.colAcumuladoCodAlmacen.Name = "colAcumuladoCodAlmacen";
            this.colAcumuladoCodAlmacen.Visible = true;
            this.colAcumuladoCodAlmacen.VisibleIndex = 0;
            this.colAcumuladoCodAlmacen.Width = 202;
            // 
            // colAcumuladoStockReal
            // 
            this.colAcumuladoStockReal.Caption = "Stk. Real";
            this.colAcumuladoStockReal.FieldName = "AcumuladoStockReal";
            this.colAcumuladoStockReal.Name = "colAcumuladoStockReal";
            this.colAcumuladoStockReal.Visible = true;
            this.colAcumuladoStockReal.VisibleIndex = 2;
            this.colAcumuladoStockReal.Width = 280;
            // 
            // colAcumuladoStockVirtual
            // 
            this.colAcumuladoStockVirtual.Caption = "Stk. Virtual";
            this.colAcumuladoStockVirtual.FieldName = "AcumuladoStockVirtual";
            this.colAcumuladoStockVirtual.Name = "colAcumuladoStockVirtual";
            this.colAcumuladoStockVirtual.Visible = true;
            this.colAcumuladoStockVirtual.VisibleIndex = 3;
            this.colAcumuladoStockVirtual.Width = 280;
            // 
            // colAcumuladoPrecioMedioEntrada
            // 
            this.colAcumuladoPrecioMedioEntrada.FieldName = "AcumuladoPrecioMedioEntrada";
            this.colAcumuladoPrecioMedioEntrada.Name = "colAcumuladoPrecioMedioEntrada";
            // 
            // colAcumuladoCodProducto
            // 
            this.colAcumuladoCodProducto.FieldName = "AcumuladoCodProducto";
            this.colAcumuladoCodProducto.Name = "colAcumuladoCodProducto";
            // 
            // colAcumuladoEjercicio
            // 
            this.colAcumuladoEjercicio.FieldName = "AcumuladoEjercicio";
            this.colAcumuladoEjercicio.Name = "colAcumuladoEjercicio";
            // 
            // colAcumuladoPeriodo
            // 
            this.colAcumuladoPeriodo.FieldName = "AcumuladoPeriodo";
            this.colAcumuladoPeriodo.Name = "colAcumuladoPeriodo";
            // 
            // colAcumuladoStockDisponible
            // 
            this.colAcumuladoStockDisponible.Caption = "Stk. Disp.";
            this.colAcumuladoStockDisponible.FieldName = "AcumuladoStockDisponible";
            this.colAcumuladoStockDisponible.Name = "colAcumuladoStockDisponible";
            this.colAcumuladoStockDisponible.Visible = true;
            this.colAcumuladoStockDisponible.VisibleIndex = 4;
            this.colAcumuladoStockDisponible.Width = 287;
            // 
            // colPvpacc1
            // 
            this.colPvpacc1.Caption = "PVP 1 + Acc.";
            this.colPvpacc1.FieldName = "Pvpacc1";
            this.colPvpacc1.Name = "colPvpacc1";
            // 
            // colPrecio1
            // 
            this.colPrecio1.Caption = "PVP1";
            this.colPrecio1.FieldName = "Precio1";
            this.colPrecio1.Name = "colPrecio1";
            // 
            // colPvpacc2
            // 
            this.colPvpacc2.Caption = "PVP 2 + Acc.";
            this.colPvpacc2.FieldName = "Pvpacc2";
            this.colPvpacc2.Name = "colPvpacc2";
            // 
            // colPrecio2
            // 
            this.colPrecio2.Caption = "PVP2";
            this.colPrecio2.FieldName = "Precio2";
            this.colPrecio2.Name = "colPrecio2";
            // 
            // colPvpacc3
            // 
            this.colPvpacc3.Caption = "PVP 3 + Acc.";
            this.colPvpacc3.FieldName = "Pvpacc3";
            this.colPvpacc3.Name = "colPvpacc3";
            // 
            // colPrecio3
            // 
            this.colPrecio3.Caption = "PVP3";
            this.colPrecio3.FieldName = "Precio3";
            this.colPrecio3.Name = "colPrecio3";
            // 
            // colPvpacc4
            // 
            this.colPvpacc4.Caption = "PVP 4 + Acc.";
            this.colPvpacc4.FieldName = "Pvpacc4";
            this.colPvpacc4.Name = "colPvpacc4";
            // 
            // colPrecio4
            // 
            this.colPrecio4.Caption = "PVP4";
            this.colPrecio4.FieldName = "Precio4";
            this.colPrecio4.Name = "colPrecio4";
            // 
            // colPvpacc5
            // 
            this.colPvpacc5.Caption = "PVP 5 + Acc.";
            this.colPvpacc5.FieldName = "Pvpacc5";
            this.colPvpacc5.Name = "colPvpacc5";
            // 
            // colPrecio5
            // 
            this.colPrecio5.Caption = "PVP5";
            this.colPrecio5.FieldName = "Precio5";
            this.colPrecio5.Name = "colPrecio5";
            // 
            // colPvpacc6
            // 
            this.colPvpacc6.Caption = "PVP 6 + Acc.";
            this.colPvpacc6.FieldName = "Pvpacc6";
            this.colPvpacc6.Name = "colPvpacc6";
            // 
            // colPrecio6
            // 
            this.colPrecio6.Caption = "PVP6";
            this.colPrecio6.FieldName = "Precio6";
            this.colPrecio6.Name = "colPrecio6";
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
            // erpVistaStockAlmCollection1
            // 
            this.erpVistaStockAlmCollection1.AllowDelete = true;
            this.erpVistaStockAlmCollection1.AllowEdit = true;
            this.erpVistaStockAlmCollection1.AllowNew = true;
            this.erpVistaStockAlmCollection1.EnableHierarchicalBinding = true;
            this.erpVistaStockAlmCollection1.Filter = "";
            this.erpVistaStockAlmCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaStockAlmCollection1.Sort = "";
            // 
            // tCodProd
            // 
            this.tCodProd.Location = new System.Drawing.Point(71, 40);
            this.tCodProd.Name = "tCodProd";
            this.tCodProd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tCodProd.Size = new System.Drawing.Size(90, 20);
            this.tCodProd.TabIndex = 91;
            this.tCodProd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tCodProd_ButtonClick);
            this.tCodProd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tCodProd_KeyUp);
            this.tCodProd.Validating += new System.ComponentModel.CancelEventHandler(this.tCodProd_Validating);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bBuscar,
            this.toolStripSeparator1,
            this.bSalir,
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 421);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(612, 29);
            this.toolStrip1.TabIndex = 92;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.ToolTipText = "F6";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = global::galriVik.Properties.Resources.system_log_out;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F6";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.bSelector,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(120, 26);
            this.toolStripDropDownButton1.Text = "Opciones Vista";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // bSelector
            // 
            this.bSelector.Name = "bSelector";
            this.bSelector.Size = new System.Drawing.Size(189, 22);
            this.bSelector.Text = "Seleccionar columnas";
            this.bSelector.Click += new System.EventHandler(this.bSelector_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.Size = new System.Drawing.Size(189, 22);
            this.listaConfiguraciones.Text = "Cargar vista -->";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Visible = false;
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // frmStockAlmacenesNew
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 450);
            this.Name = "frmStockAlmacenesNew";
            this.Titulo = "Stock Por Almacenes";
            this.Load += new System.EventHandler(this.frmStockAlmacenesNew_Load);
            this.Shown += new System.EventHandler(this.frmStockAlmacenesNew_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmStockAlmacenesNew_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tCodProd.Properties)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblDisponibleParaLaVenta;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tDesc;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.ButtonEdit tCodProd;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpVistaStockAlmCollection erpVistaStockAlmCollection1;
        private BusinessObjects.ErpVistaStockAlmPrecioAccesorioCollection erpVistaStockAlmPrecioAccesorioCollection1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bSelector;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colAlmacenNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoCodAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoStockReal;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoStockVirtual;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoPrecioMedioEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoCodProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoPeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn colAcumuladoStockDisponible;
        private DevExpress.XtraGrid.Columns.GridColumn colPvpacc1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio1;
        private DevExpress.XtraGrid.Columns.GridColumn colPvpacc2;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio2;
        private DevExpress.XtraGrid.Columns.GridColumn colPvpacc3;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio3;
        private DevExpress.XtraGrid.Columns.GridColumn colPvpacc4;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio4;
        private DevExpress.XtraGrid.Columns.GridColumn colPvpacc5;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio5;
        private DevExpress.XtraGrid.Columns.GridColumn colPvpacc6;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio6;
    }
}
