namespace galriVik.Almacenes.Inventario
{
    partial class frmRecuentos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecuentos));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsNuevo = new System.Windows.Forms.ToolStripButton();
            this.tsEliminar = new System.Windows.Forms.ToolStripButton();
            this.tsProcesar = new System.Windows.Forms.ToolStripButton();
            this.tsSolicitarRecuento = new System.Windows.Forms.ToolStripButton();
            this.bOpcVistas = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.recuentoCollection1 = new BusinessObjects.RecuentoCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSolicitadoPor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaSolicitud = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecontadoPor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaRecuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockPrograma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockRecuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaProceso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNMov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.labelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Century Gothic", 10.5F);
            this.labelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.labelControl1.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.labelControl1.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(884, 34);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "Recuento de stock";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsNuevo,
            this.tsEliminar,
            this.tsProcesar,
            this.tsSolicitarRecuento,
            this.bOpcVistas});
            this.toolStrip1.Location = new System.Drawing.Point(0, 498);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(884, 35);
            this.toolStrip1.TabIndex = 19;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsNuevo
            // 
            this.tsNuevo.Image = Resource22.document_new;
            this.tsNuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNuevo.Name = "tsNuevo";
            this.tsNuevo.Size = new System.Drawing.Size(83, 32);
            this.tsNuevo.Text = "F11 Nuevo";
            this.tsNuevo.Click += new System.EventHandler(this.tsNuevo_Click);
            // 
            // tsEliminar
            // 
            this.tsEliminar.Image = Resource32.user_trash_full;
            this.tsEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsEliminar.Name = "tsEliminar";
            this.tsEliminar.Size = new System.Drawing.Size(70, 32);
            this.tsEliminar.Text = "Eliminar";
            this.tsEliminar.Click += new System.EventHandler(this.tsEliminar_Click);
            // 
            // tsProcesar
            // 
            this.tsProcesar.Image = Resource22._1272915257_gears_package_system_wheels_icon22;
            this.tsProcesar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsProcesar.Name = "tsProcesar";
            this.tsProcesar.Size = new System.Drawing.Size(149, 32);
            this.tsProcesar.Text = "Procesar seleccionados";
            this.tsProcesar.Click += new System.EventHandler(this.tsProcesar_Click);
            // 
            // tsSolicitarRecuento
            // 
            this.tsSolicitarRecuento.Image = Resource22.list_add;
            this.tsSolicitarRecuento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSolicitarRecuento.Name = "tsSolicitarRecuento";
            this.tsSolicitarRecuento.Size = new System.Drawing.Size(119, 32);
            this.tsSolicitarRecuento.Text = "Solicitar recuento";
            this.tsSolicitarRecuento.Click += new System.EventHandler(this.tsSolicitarRecuento_Click);
            // 
            // bOpcVistas
            // 
            this.bOpcVistas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.bOpcVistas.Image = Resource22.doc_flecha;
            this.bOpcVistas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bOpcVistas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bOpcVistas.Name = "bOpcVistas";
            this.bOpcVistas.Size = new System.Drawing.Size(124, 32);
            this.bOpcVistas.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(205, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar Vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.recuentoCollection1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 34);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridControl1.Size = new System.Drawing.Size(884, 464);
            this.gridControl1.TabIndex = 20;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // recuentoCollection1
            // 
            this.recuentoCollection1.AllowDelete = true;
            this.recuentoCollection1.AllowEdit = true;
            this.recuentoCollection1.AllowNew = true;
            this.recuentoCollection1.EnableHierarchicalBinding = true;
            this.recuentoCollection1.Filter = "";
            this.recuentoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.recuentoCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCodigo,
            this.colDescripcion,
            this.colAlmacen,
            this.colSolicitadoPor,
            this.colFechaSolicitud,
            this.colRecontadoPor,
            this.colFechaRecuento,
            this.colStockPrograma,
            this.colStockRecuento,
            this.colDiferencia,
            this.colObservaciones,
            this.colFechaProceso,
            this.colNMov});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ReadOnly = true;
            this.colId.Width = 22;
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.OptionsColumn.AllowEdit = false;
            this.colCodigo.OptionsColumn.ReadOnly = true;
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 55;
            // 
            // colDescripcion
            // 
            this.colDescripcion.FieldName = "Descripcion";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.OptionsColumn.AllowEdit = false;
            this.colDescripcion.OptionsColumn.ReadOnly = true;
            this.colDescripcion.Visible = true;
            this.colDescripcion.VisibleIndex = 1;
            this.colDescripcion.Width = 76;
            // 
            // colAlmacen
            // 
            this.colAlmacen.FieldName = "Almacen";
            this.colAlmacen.Name = "colAlmacen";
            this.colAlmacen.OptionsColumn.AllowEdit = false;
            this.colAlmacen.OptionsColumn.ReadOnly = true;
            this.colAlmacen.Visible = true;
            this.colAlmacen.VisibleIndex = 2;
            this.colAlmacen.Width = 62;
            // 
            // colSolicitadoPor
            // 
            this.colSolicitadoPor.FieldName = "SolicitadoPor";
            this.colSolicitadoPor.Name = "colSolicitadoPor";
            this.colSolicitadoPor.OptionsColumn.AllowEdit = false;
            this.colSolicitadoPor.OptionsColumn.ReadOnly = true;
            this.colSolicitadoPor.Width = 76;
            // 
            // colFechaSolicitud
            // 
            this.colFechaSolicitud.Caption = "Solicitado";
            this.colFechaSolicitud.DisplayFormat.FormatString = "dd/MM/yy";
            this.colFechaSolicitud.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFechaSolicitud.FieldName = "FechaSolicitud";
            this.colFechaSolicitud.Name = "colFechaSolicitud";
            this.colFechaSolicitud.OptionsColumn.AllowEdit = false;
            this.colFechaSolicitud.OptionsColumn.ReadOnly = true;
            this.colFechaSolicitud.Visible = true;
            this.colFechaSolicitud.VisibleIndex = 3;
            this.colFechaSolicitud.Width = 67;
            // 
            // colRecontadoPor
            // 
            this.colRecontadoPor.FieldName = "RecontadoPor";
            this.colRecontadoPor.Name = "colRecontadoPor";
            this.colRecontadoPor.OptionsColumn.AllowEdit = false;
            this.colRecontadoPor.OptionsColumn.ReadOnly = true;
            this.colRecontadoPor.Width = 83;
            // 
            // colFechaRecuento
            // 
            this.colFechaRecuento.Caption = "Recontado";
            this.colFechaRecuento.DisplayFormat.FormatString = "dd/MM/yy";
            this.colFechaRecuento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFechaRecuento.FieldName = "FechaRecuento";
            this.colFechaRecuento.Name = "colFechaRecuento";
            this.colFechaRecuento.OptionsColumn.AllowEdit = false;
            this.colFechaRecuento.OptionsColumn.ReadOnly = true;
            this.colFechaRecuento.Visible = true;
            this.colFechaRecuento.VisibleIndex = 4;
            this.colFechaRecuento.Width = 74;
            // 
            // colStockPrograma
            // 
            this.colStockPrograma.Caption = "Stock";
            this.colStockPrograma.FieldName = "StockPrograma";
            this.colStockPrograma.Name = "colStockPrograma";
            this.colStockPrograma.OptionsColumn.AllowEdit = false;
            this.colStockPrograma.OptionsColumn.ReadOnly = true;
            this.colStockPrograma.Visible = true;
            this.colStockPrograma.VisibleIndex = 5;
            this.colStockPrograma.Width = 48;
            // 
            // colStockRecuento
            // 
            this.colStockRecuento.Caption = "Recuento";
            this.colStockRecuento.FieldName = "StockRecuento";
            this.colStockRecuento.Name = "colStockRecuento";
            this.colStockRecuento.OptionsColumn.AllowEdit = false;
            this.colStockRecuento.OptionsColumn.ReadOnly = true;
            this.colStockRecuento.Visible = true;
            this.colStockRecuento.VisibleIndex = 6;
            this.colStockRecuento.Width = 68;
            // 
            // colDiferencia
            // 
            this.colDiferencia.FieldName = "Diferencia";
            this.colDiferencia.Name = "colDiferencia";
            this.colDiferencia.OptionsColumn.AllowEdit = false;
            this.colDiferencia.OptionsColumn.ReadOnly = true;
            this.colDiferencia.Visible = true;
            this.colDiferencia.VisibleIndex = 7;
            this.colDiferencia.Width = 70;
            // 
            // colObservaciones
            // 
            this.colObservaciones.FieldName = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            this.colObservaciones.OptionsColumn.AllowEdit = false;
            this.colObservaciones.OptionsColumn.ReadOnly = true;
            this.colObservaciones.Visible = true;
            this.colObservaciones.VisibleIndex = 8;
            this.colObservaciones.Width = 93;
            // 
            // colFechaProceso
            // 
            this.colFechaProceso.Caption = "Procesado";
            this.colFechaProceso.DisplayFormat.FormatString = "dd/MM/yy";
            this.colFechaProceso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFechaProceso.FieldName = "FechaProceso";
            this.colFechaProceso.Name = "colFechaProceso";
            this.colFechaProceso.OptionsColumn.AllowEdit = false;
            this.colFechaProceso.OptionsColumn.ReadOnly = true;
            this.colFechaProceso.Visible = true;
            this.colFechaProceso.VisibleIndex = 9;
            this.colFechaProceso.Width = 72;
            // 
            // colNMov
            // 
            this.colNMov.FieldName = "NMov";
            this.colNMov.Name = "colNMov";
            this.colNMov.OptionsColumn.AllowEdit = false;
            this.colNMov.OptionsColumn.ReadOnly = true;
            this.colNMov.Width = 39;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // frmRecuentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 533);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.Name = "frmRecuentos";
            this.Text = "Recuentos de stock";
            this.Load += new System.EventHandler(this.frmRecuentos_Load);
            this.Shown += new System.EventHandler(this.frmRecuentos_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmRecuentos_KeyUp);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BusinessObjects.RecuentoCollection recuentoCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colSolicitadoPor;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaSolicitud;
        private DevExpress.XtraGrid.Columns.GridColumn colRecontadoPor;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaRecuento;
        private DevExpress.XtraGrid.Columns.GridColumn colStockPrograma;
        private DevExpress.XtraGrid.Columns.GridColumn colStockRecuento;
        private DevExpress.XtraGrid.Columns.GridColumn colDiferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaProceso;
        private DevExpress.XtraGrid.Columns.GridColumn colNMov;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private System.Windows.Forms.ToolStripButton tsNuevo;
        private System.Windows.Forms.ToolStripButton tsEliminar;
        private System.Windows.Forms.ToolStripButton tsProcesar;
        private System.Windows.Forms.ToolStripButton tsSolicitarRecuento;
        private System.Windows.Forms.ToolStripDropDownButton bOpcVistas;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
    }
}
