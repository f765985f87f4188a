namespace galriVik.Almacenes.Aprovisionamiento
{
    partial class frmPRAResumen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPRAResumen));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.productoPRACollection1 = new BusinessObjects.ProductoPRACollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockMinimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colStockMaximo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPuntoPedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedirMultiplosDe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaInicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaFin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUbicacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colV15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colV30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colV60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colV180 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoDirectoEnTienda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaModificacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificadoPor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colclasifica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.colv365 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn colActiva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Size = new System.Drawing.Size(797, 490);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(797, 33);
            this.lblTitulo.Text = "Aprovisionamiento";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(797, 490);
            // 
            // colActiva
            // 
            colActiva.FieldName = "Activa";
            colActiva.Name = "colActiva";
            colActiva.OptionsColumn.AllowEdit = false;
            colActiva.OptionsColumn.AllowFocus = false;
            colActiva.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.productoPRACollection1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.gridControl1.Size = new System.Drawing.Size(797, 418);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // productoPRACollection1
            // 
            this.productoPRACollection1.AllowDelete = true;
            this.productoPRACollection1.AllowEdit = true;
            this.productoPRACollection1.AllowNew = true;
            this.productoPRACollection1.EnableHierarchicalBinding = true;
            this.productoPRACollection1.Filter = "";
            this.productoPRACollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.productoPRACollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigo,
            this.colAlmacen,
            this.colStockMinimo,
            this.colStockMaximo,
            this.colPuntoPedido,
            this.colPedirMultiplosDe,
            this.colFechaInicio,
            this.colFechaFin,
            colActiva,
            this.colUbicacion,
            this.colV15,
            this.colV30,
            this.colV60,
            this.colV180,
            this.colPedidoDirectoEnTienda,
            this.colFechaModificacion,
            this.colModificadoPor,
            this.colclasifica,
            this.colv365});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.OptionsColumn.AllowEdit = false;
            this.colCodigo.OptionsColumn.AllowFocus = false;
            this.colCodigo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 77;
            // 
            // colAlmacen
            // 
            this.colAlmacen.FieldName = "Almacen";
            this.colAlmacen.Name = "colAlmacen";
            this.colAlmacen.OptionsColumn.AllowEdit = false;
            this.colAlmacen.OptionsColumn.AllowFocus = false;
            this.colAlmacen.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAlmacen.Visible = true;
            this.colAlmacen.VisibleIndex = 1;
            this.colAlmacen.Width = 77;
            // 
            // colStockMinimo
            // 
            this.colStockMinimo.Caption = "MIN";
            this.colStockMinimo.ColumnEdit = this.repositoryItemTextEdit2;
            this.colStockMinimo.DisplayFormat.FormatString = "n4";
            this.colStockMinimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStockMinimo.FieldName = "StockMinimo";
            this.colStockMinimo.Name = "colStockMinimo";
            this.colStockMinimo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colStockMinimo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "StockMinimo", "{0:n4}")});
            this.colStockMinimo.Visible = true;
            this.colStockMinimo.VisibleIndex = 2;
            this.colStockMinimo.Width = 77;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.DisplayFormat.FormatString = "n4";
            this.repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.EditFormat.FormatString = "n4";
            this.repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.Mask.EditMask = "n4";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colStockMaximo
            // 
            this.colStockMaximo.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.colStockMaximo.AppearanceCell.Options.UseBackColor = true;
            this.colStockMaximo.Caption = "MAX";
            this.colStockMaximo.ColumnEdit = this.repositoryItemTextEdit1;
            this.colStockMaximo.DisplayFormat.FormatString = "n4";
            this.colStockMaximo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStockMaximo.FieldName = "StockMaximo";
            this.colStockMaximo.Name = "colStockMaximo";
            this.colStockMaximo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colStockMaximo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "StockMaximo", "{0:n4}")});
            this.colStockMaximo.Visible = true;
            this.colStockMaximo.VisibleIndex = 3;
            this.colStockMaximo.Width = 77;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "n4";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "n4";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Mask.EditMask = "n4";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colPuntoPedido
            // 
            this.colPuntoPedido.Caption = "PTO PED";
            this.colPuntoPedido.FieldName = "PuntoPedido";
            this.colPuntoPedido.Name = "colPuntoPedido";
            this.colPuntoPedido.OptionsColumn.AllowEdit = false;
            this.colPuntoPedido.OptionsColumn.AllowFocus = false;
            this.colPuntoPedido.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPuntoPedido.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PuntoPedido", "SUM={0:0.##}")});
            // 
            // colPedirMultiplosDe
            // 
            this.colPedirMultiplosDe.Caption = "LOTE PED";
            this.colPedirMultiplosDe.FieldName = "PedirMultiplosDe";
            this.colPedirMultiplosDe.Name = "colPedirMultiplosDe";
            this.colPedirMultiplosDe.OptionsColumn.AllowEdit = false;
            this.colPedirMultiplosDe.OptionsColumn.AllowFocus = false;
            this.colPedirMultiplosDe.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colFechaInicio
            // 
            this.colFechaInicio.FieldName = "FechaInicio";
            this.colFechaInicio.Name = "colFechaInicio";
            this.colFechaInicio.OptionsColumn.AllowEdit = false;
            this.colFechaInicio.OptionsColumn.AllowFocus = false;
            this.colFechaInicio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colFechaFin
            // 
            this.colFechaFin.FieldName = "FechaFin";
            this.colFechaFin.Name = "colFechaFin";
            this.colFechaFin.OptionsColumn.AllowEdit = false;
            this.colFechaFin.OptionsColumn.AllowFocus = false;
            this.colFechaFin.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colUbicacion
            // 
            this.colUbicacion.FieldName = "Ubicacion";
            this.colUbicacion.Name = "colUbicacion";
            this.colUbicacion.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUbicacion.Visible = true;
            this.colUbicacion.VisibleIndex = 4;
            this.colUbicacion.Width = 77;
            // 
            // colV15
            // 
            this.colV15.FieldName = "V15";
            this.colV15.Name = "colV15";
            this.colV15.OptionsColumn.AllowEdit = false;
            this.colV15.OptionsColumn.AllowFocus = false;
            this.colV15.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colV15.Visible = true;
            this.colV15.VisibleIndex = 5;
            this.colV15.Width = 77;
            // 
            // colV30
            // 
            this.colV30.FieldName = "V30";
            this.colV30.Name = "colV30";
            this.colV30.OptionsColumn.AllowEdit = false;
            this.colV30.OptionsColumn.AllowFocus = false;
            this.colV30.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colV30.Visible = true;
            this.colV30.VisibleIndex = 6;
            this.colV30.Width = 77;
            // 
            // colV60
            // 
            this.colV60.FieldName = "V60";
            this.colV60.Name = "colV60";
            this.colV60.OptionsColumn.AllowEdit = false;
            this.colV60.OptionsColumn.AllowFocus = false;
            this.colV60.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colV60.Visible = true;
            this.colV60.VisibleIndex = 7;
            this.colV60.Width = 77;
            // 
            // colV180
            // 
            this.colV180.FieldName = "V180";
            this.colV180.Name = "colV180";
            this.colV180.OptionsColumn.AllowEdit = false;
            this.colV180.OptionsColumn.AllowFocus = false;
            this.colV180.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colV180.Visible = true;
            this.colV180.VisibleIndex = 8;
            this.colV180.Width = 60;
            // 
            // colPedidoDirectoEnTienda
            // 
            this.colPedidoDirectoEnTienda.FieldName = "PedidoDirectoEnTienda";
            this.colPedidoDirectoEnTienda.Name = "colPedidoDirectoEnTienda";
            this.colPedidoDirectoEnTienda.OptionsColumn.AllowEdit = false;
            this.colPedidoDirectoEnTienda.OptionsColumn.AllowFocus = false;
            this.colPedidoDirectoEnTienda.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colFechaModificacion
            // 
            this.colFechaModificacion.FieldName = "FechaModificacion";
            this.colFechaModificacion.Name = "colFechaModificacion";
            this.colFechaModificacion.OptionsColumn.AllowEdit = false;
            this.colFechaModificacion.OptionsColumn.AllowFocus = false;
            this.colFechaModificacion.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colModificadoPor
            // 
            this.colModificadoPor.FieldName = "ModificadoPor";
            this.colModificadoPor.Name = "colModificadoPor";
            this.colModificadoPor.OptionsColumn.AllowEdit = false;
            this.colModificadoPor.OptionsColumn.AllowFocus = false;
            this.colModificadoPor.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colclasifica
            // 
            this.colclasifica.Caption = "Cod. Clasificación";
            this.colclasifica.FieldName = "Codclas";
            this.colclasifica.Name = "colclasifica";
            this.colclasifica.OptionsColumn.AllowEdit = false;
            this.colclasifica.OptionsColumn.AllowFocus = false;
            this.colclasifica.Visible = true;
            this.colclasifica.VisibleIndex = 10;
            this.colclasifica.Width = 103;
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator5,
            this.bExcel,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 451);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(797, 39);
            this.ERP_MODULOS_NAV.TabIndex = 53;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource32.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(85, 36);
            this.bGuardar.Text = "Guardar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(80, 36);
            this.bExcel.Text = "Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource32.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(88, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // colv365
            // 
            this.colv365.FieldName = "V365";
            this.colv365.Name = "colv365";
            this.colv365.Visible = true;
            this.colv365.VisibleIndex = 9;
            // 
            // frmPRAResumen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 490);
            this.Name = "frmPRAResumen";
            this.Text = "Aprovisionamiento";
            this.Titulo = "Aprovisionamiento";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPRAResumen_FormClosing);
            this.Load += new System.EventHandler(this.frmPRAResumen_Load);
            this.Shown += new System.EventHandler(this.frmPRAResumen_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPRAResumen_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BusinessObjects.ProductoPRACollection productoPRACollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colStockMinimo;
        private DevExpress.XtraGrid.Columns.GridColumn colStockMaximo;
        private DevExpress.XtraGrid.Columns.GridColumn colPuntoPedido;
        private DevExpress.XtraGrid.Columns.GridColumn colPedirMultiplosDe;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoDirectoEnTienda;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaInicio;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaFin;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaModificacion;
        private DevExpress.XtraGrid.Columns.GridColumn colModificadoPor;
        private DevExpress.XtraGrid.Columns.GridColumn colUbicacion;
        private DevExpress.XtraGrid.Columns.GridColumn colV15;
        private DevExpress.XtraGrid.Columns.GridColumn colV30;
        private DevExpress.XtraGrid.Columns.GridColumn colV60;
        private DevExpress.XtraGrid.Columns.GridColumn colV180;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colclasifica;
        private System.Windows.Forms.BindingNavigator ERP_MODULOS_NAV;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraGrid.Columns.GridColumn colv365;
    }
}
