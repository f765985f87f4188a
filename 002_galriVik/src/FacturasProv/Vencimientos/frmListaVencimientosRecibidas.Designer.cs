namespace galriVik.FacturasProv.Vencimientos
{
    partial class frmListaVencimientosRecibidas
    {
        private DevExpress.XtraGrid.GridControl ugFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingNavigator ERPVENCIMIENTOSPROVBindingNavigator;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripButton bSalir;
        private BusinessObjects.VencimientoRecibidasCollection vRecibidasCol;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaRegistro;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colCobrado;
        private DevExpress.XtraGrid.Columns.GridColumn colContabilizado;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaLibramiento;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaPago;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaPagoDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colRazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colRecibo;
        private DevExpress.XtraGrid.Columns.GridColumn coltransferencia;
        private DevExpress.XtraGrid.Columns.GridColumn coldomiciliacion;
        private DevExpress.XtraGrid.Columns.GridColumn colconcepto;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private DevExpress.XtraGrid.Columns.GridColumn colnombrebancodomi;
        private DevExpress.XtraGrid.Columns.GridColumn colnombrebancotrans;
        private System.Windows.Forms.ToolStripButton btnentrada;
        private DevExpress.XtraGrid.Columns.GridColumn colnombrebancodefecto;
        private DevExpress.XtraGrid.Columns.GridColumn bancodefectoprov;
        private DevExpress.XtraGrid.Columns.GridColumn coldefectoempresa;
        private DevExpress.XtraGrid.Columns.GridColumn nombrebancodefectoempresa;
        private DevExpress.XtraGrid.Columns.GridColumn colobservaciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnPagarvencimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private System.Windows.Forms.Panel panelremesas;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton btncontrato;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private DevExpress.XtraGrid.Columns.GridColumn colIdRemesa;
        private DevExpress.XtraGrid.Columns.GridColumn colremesado;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasarSeleccionadosABorradorDeRemesaToolStripMenuItem;
        private BusinessObjects.VencimientoRecibidasCollection vencimientoRecibidasRemesa;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem quitarAsignaciónBorradorRemesaToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colmarcoremesa;
        private DevExpress.XtraGrid.Columns.GridColumn colidremesa2;
        private DevExpress.XtraGrid.Columns.GridColumn colremesaproveedor;
        private System.Windows.Forms.ToolStripButton btnfactura;
        private DevExpress.XtraGrid.Columns.GridColumn colefecto;
        private System.Windows.Forms.ToolStripButton btnRefrescar;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaVencimientosRecibidas));
            this.ugFacturas = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasarSeleccionadosABorradorDeRemesaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vRecibidasCol = new BusinessObjects.VencimientoRecibidasCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaRegistro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCobrado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContabilizado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecibo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaLibramiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormaPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormaPagoDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltransferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldomiciliacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colconcepto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombrebancodomi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombrebancotrans = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombrebancodefecto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bancodefectoprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldefectoempresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nombrebancodefectoempresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colobservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremesado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdRemesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmarcoremesa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremesaproveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colefecto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ERPVENCIMIENTOSPROVBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btncontrato = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.btnPagarvencimiento = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.btnfactura = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.btnRefrescar = new System.Windows.Forms.ToolStripButton();
            this.panelremesas = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.quitarAsignaciónBorradorRemesaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vencimientoRecibidasRemesa = new BusinessObjects.VencimientoRecibidasCollection();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colidremesa2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugFacturas)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERPVENCIMIENTOSPROVBindingNavigator)).BeginInit();
            this.ERPVENCIMIENTOSPROVBindingNavigator.SuspendLayout();
            this.panelremesas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ugFacturas);
            this.gradientPanel1.Controls.Add(this.panelremesas);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 550);
            this.gradientPanel1.Controls.SetChildIndex(this.panelremesas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ugFacturas, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Vencimientos de Facturas Recibidas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 550);
            // 
            // ugFacturas
            // 
            this.ugFacturas.ContextMenuStrip = this.contextMenuStrip1;
            this.ugFacturas.DataSource = this.vRecibidasCol;
            this.ugFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugFacturas.Location = new System.Drawing.Point(0, 33);
            this.ugFacturas.MainView = this.gridView1;
            this.ugFacturas.Name = "ugFacturas";
            this.ugFacturas.Size = new System.Drawing.Size(674, 517);
            this.ugFacturas.TabIndex = 33;
            this.ugFacturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem,
            this.pasarSeleccionadosABorradorDeRemesaToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(299, 70);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // pasarSeleccionadosABorradorDeRemesaToolStripMenuItem
            // 
            this.pasarSeleccionadosABorradorDeRemesaToolStripMenuItem.Name = "pasarSeleccionadosABorradorDeRemesaToolStripMenuItem";
            this.pasarSeleccionadosABorradorDeRemesaToolStripMenuItem.Size = new System.Drawing.Size(298, 22);
            this.pasarSeleccionadosABorradorDeRemesaToolStripMenuItem.Text = "Pasar Seleccionados a Borrador de Remesa";
            this.pasarSeleccionadosABorradorDeRemesaToolStripMenuItem.Click += new System.EventHandler(this.pasarSeleccionadosABorradorDeRemesaToolStripMenuItem_Click);
            // 
            // vRecibidasCol
            // 
            this.vRecibidasCol.AllowDelete = true;
            this.vRecibidasCol.AllowEdit = true;
            this.vRecibidasCol.AllowNew = true;
            this.vRecibidasCol.EnableHierarchicalBinding = true;
            this.vRecibidasCol.Filter = "";
            this.vRecibidasCol.RowStateFilter = System.Data.DataViewRowState.None;
            this.vRecibidasCol.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProveedor,
            this.colFacturaRegistro,
            this.colFacturaEjercicio,
            this.colFacturaSerie,
            this.colFecha,
            this.colImporte,
            this.colCobrado,
            this.colContabilizado,
            this.colRecibo,
            this.colFechaLibramiento,
            this.colFormaPago,
            this.colFormaPagoDesc,
            this.colRazonSocial,
            this.coltransferencia,
            this.coldomiciliacion,
            this.colconcepto,
            this.colnombrebancodomi,
            this.colnombrebancotrans,
            this.colnombrebancodefecto,
            this.bancodefectoprov,
            this.coldefectoempresa,
            this.nombrebancodefectoempresa,
            this.colobservaciones,
            this.colid,
            this.colremesado,
            this.colIdRemesa,
            this.colmarcoremesa,
            this.colremesaproveedor,
            this.colefecto});
            this.gridView1.GridControl = this.ugFacturas;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colProveedor
            // 
            this.colProveedor.FieldName = "Proveedor";
            this.colProveedor.Name = "colProveedor";
            this.colProveedor.Visible = true;
            this.colProveedor.VisibleIndex = 3;
            this.colProveedor.Width = 66;
            // 
            // colFacturaRegistro
            // 
            this.colFacturaRegistro.Caption = "Número";
            this.colFacturaRegistro.FieldName = "FacturaRegistro";
            this.colFacturaRegistro.Name = "colFacturaRegistro";
            this.colFacturaRegistro.Visible = true;
            this.colFacturaRegistro.VisibleIndex = 5;
            this.colFacturaRegistro.Width = 74;
            // 
            // colFacturaEjercicio
            // 
            this.colFacturaEjercicio.Caption = "Ejercicio";
            this.colFacturaEjercicio.FieldName = "FacturaEjercicio";
            this.colFacturaEjercicio.Name = "colFacturaEjercicio";
            this.colFacturaEjercicio.Visible = true;
            this.colFacturaEjercicio.VisibleIndex = 7;
            this.colFacturaEjercicio.Width = 60;
            // 
            // colFacturaSerie
            // 
            this.colFacturaSerie.Caption = "Serie";
            this.colFacturaSerie.FieldName = "FacturaSerie";
            this.colFacturaSerie.Name = "colFacturaSerie";
            this.colFacturaSerie.Visible = true;
            this.colFacturaSerie.VisibleIndex = 6;
            this.colFacturaSerie.Width = 60;
            // 
            // colFecha
            // 
            this.colFecha.DisplayFormat.FormatString = "d";
            this.colFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 1;
            this.colFecha.Width = 60;
            // 
            // colImporte
            // 
            this.colImporte.DisplayFormat.FormatString = "n2";
            this.colImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporte.FieldName = "Importe";
            this.colImporte.Name = "colImporte";
            this.colImporte.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importe", "{0:n2}")});
            this.colImporte.Visible = true;
            this.colImporte.VisibleIndex = 9;
            this.colImporte.Width = 60;
            // 
            // colCobrado
            // 
            this.colCobrado.Caption = "Pagado";
            this.colCobrado.FieldName = "Cobrado";
            this.colCobrado.Name = "colCobrado";
            this.colCobrado.Visible = true;
            this.colCobrado.VisibleIndex = 10;
            this.colCobrado.Width = 60;
            // 
            // colContabilizado
            // 
            this.colContabilizado.FieldName = "Contabilizado";
            this.colContabilizado.Name = "colContabilizado";
            // 
            // colRecibo
            // 
            this.colRecibo.Caption = "Nº Vencimiento";
            this.colRecibo.FieldName = "Recibo";
            this.colRecibo.Name = "colRecibo";
            this.colRecibo.Visible = true;
            this.colRecibo.VisibleIndex = 2;
            this.colRecibo.Width = 69;
            // 
            // colFechaLibramiento
            // 
            this.colFechaLibramiento.FieldName = "FechaLibramiento";
            this.colFechaLibramiento.Name = "colFechaLibramiento";
            this.colFechaLibramiento.Visible = true;
            this.colFechaLibramiento.VisibleIndex = 11;
            this.colFechaLibramiento.Width = 109;
            // 
            // colFormaPago
            // 
            this.colFormaPago.FieldName = "FormaPago";
            this.colFormaPago.Name = "colFormaPago";
            this.colFormaPago.Width = 51;
            // 
            // colFormaPagoDesc
            // 
            this.colFormaPagoDesc.FieldName = "FormaPagoDesc";
            this.colFormaPagoDesc.Name = "colFormaPagoDesc";
            this.colFormaPagoDesc.Visible = true;
            this.colFormaPagoDesc.VisibleIndex = 12;
            this.colFormaPagoDesc.Width = 82;
            // 
            // colRazonSocial
            // 
            this.colRazonSocial.FieldName = "RazonSocial";
            this.colRazonSocial.Name = "colRazonSocial";
            this.colRazonSocial.Visible = true;
            this.colRazonSocial.VisibleIndex = 4;
            this.colRazonSocial.Width = 110;
            // 
            // coltransferencia
            // 
            this.coltransferencia.Caption = "Cuenta Transferencia";
            this.coltransferencia.FieldName = "Transferencia";
            this.coltransferencia.Name = "coltransferencia";
            this.coltransferencia.Visible = true;
            this.coltransferencia.VisibleIndex = 13;
            this.coltransferencia.Width = 100;
            // 
            // coldomiciliacion
            // 
            this.coldomiciliacion.Caption = "Cuenta Domiciliación";
            this.coldomiciliacion.FieldName = "Domiciliacion";
            this.coldomiciliacion.Name = "coldomiciliacion";
            this.coldomiciliacion.Visible = true;
            this.coldomiciliacion.VisibleIndex = 14;
            this.coldomiciliacion.Width = 100;
            // 
            // colconcepto
            // 
            this.colconcepto.Caption = "Factura Concepto";
            this.colconcepto.FieldName = "Concepto";
            this.colconcepto.Name = "colconcepto";
            this.colconcepto.Visible = true;
            this.colconcepto.VisibleIndex = 15;
            // 
            // colnombrebancodomi
            // 
            this.colnombrebancodomi.Caption = "Banco Domiciliación";
            this.colnombrebancodomi.FieldName = "Nombrebancodomi";
            this.colnombrebancodomi.Name = "colnombrebancodomi";
            this.colnombrebancodomi.Visible = true;
            this.colnombrebancodomi.VisibleIndex = 16;
            // 
            // colnombrebancotrans
            // 
            this.colnombrebancotrans.Caption = "Banco Transferencia";
            this.colnombrebancotrans.FieldName = "Nombrebancotrans";
            this.colnombrebancotrans.Name = "colnombrebancotrans";
            this.colnombrebancotrans.Visible = true;
            this.colnombrebancotrans.VisibleIndex = 17;
            // 
            // colnombrebancodefecto
            // 
            this.colnombrebancodefecto.Caption = "Nombre Banco Defefecto Prov";
            this.colnombrebancodefecto.FieldName = "Nombrebancodefectoproveedor";
            this.colnombrebancodefecto.Name = "colnombrebancodefecto";
            // 
            // bancodefectoprov
            // 
            this.bancodefectoprov.Caption = "Banco Defecto Proveedor";
            this.bancodefectoprov.FieldName = "Bancodefectoproveedor";
            this.bancodefectoprov.Name = "bancodefectoprov";
            // 
            // coldefectoempresa
            // 
            this.coldefectoempresa.Caption = "Banco Defecto Empresa";
            this.coldefectoempresa.FieldName = "Bancoempresadefecto";
            this.coldefectoempresa.Name = "coldefectoempresa";
            // 
            // nombrebancodefectoempresa
            // 
            this.nombrebancodefectoempresa.Caption = "Nombre Banco Defecto Empresa";
            this.nombrebancodefectoempresa.FieldName = "Nombrebancoempresadefecto";
            this.nombrebancodefectoempresa.Name = "nombrebancodefectoempresa";
            // 
            // colobservaciones
            // 
            this.colobservaciones.Caption = "Observaciones";
            this.colobservaciones.FieldName = "Observaciones";
            this.colobservaciones.Name = "colobservaciones";
            this.colobservaciones.Visible = true;
            this.colobservaciones.VisibleIndex = 8;
            // 
            // colid
            // 
            this.colid.Caption = "ID";
            this.colid.FieldName = "Idnum";
            this.colid.Name = "colid";
            // 
            // colremesado
            // 
            this.colremesado.Caption = "Remesado";
            this.colremesado.FieldName = "colremesado";
            this.colremesado.Name = "colremesado";
            this.colremesado.UnboundExpression = "[RemesaProveedorFk]  >= 0";
            this.colremesado.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colremesado.Visible = true;
            this.colremesado.VisibleIndex = 18;
            // 
            // colIdRemesa
            // 
            this.colIdRemesa.Caption = "id Remesa";
            this.colIdRemesa.FieldName = "RemesaProveedorFk";
            this.colIdRemesa.Name = "colIdRemesa";
            // 
            // colmarcoremesa
            // 
            this.colmarcoremesa.Caption = " ";
            this.colmarcoremesa.FieldName = "RemesaProveedorFk";
            this.colmarcoremesa.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colmarcoremesa.Name = "colmarcoremesa";
            this.colmarcoremesa.Visible = true;
            this.colmarcoremesa.VisibleIndex = 0;
            this.colmarcoremesa.Width = 34;
            // 
            // colremesaproveedor
            // 
            this.colremesaproveedor.Caption = "Remesa";
            this.colremesaproveedor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colremesaproveedor.FieldName = "gridColumn1";
            this.colremesaproveedor.Name = "colremesaproveedor";
            this.colremesaproveedor.UnboundExpression = "Iif([RemesaProveedorFk]==-1,\'\'  ,[RemesaProveedorFk] )";
            this.colremesaproveedor.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colremesaproveedor.Visible = true;
            this.colremesaproveedor.VisibleIndex = 19;
            // 
            // colefecto
            // 
            this.colefecto.Caption = "Efecto";
            this.colefecto.FieldName = "Efecto";
            this.colefecto.Name = "colefecto";
            this.colefecto.Visible = true;
            this.colefecto.VisibleIndex = 20;
            // 
            // ERPVENCIMIENTOSPROVBindingNavigator
            // 
            this.ERPVENCIMIENTOSPROVBindingNavigator.AddNewItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.CountItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.DeleteItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERPVENCIMIENTOSPROVBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton6,
            this.toolStripLabel1,
            this.bindingNavigatorSeparator1,
            this.btnentrada,
            this.btncontrato,
            this.bindingNavigatorSeparator2,
            this.toolStripButton3,
            this.btnPagarvencimiento,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.bExcel,
            this.bindingNavigatorDeleteItem,
            this.btnfactura,
            this.bSalir,
            this.btnRefrescar});
            this.ERPVENCIMIENTOSPROVBindingNavigator.Location = new System.Drawing.Point(0, 550);
            this.ERPVENCIMIENTOSPROVBindingNavigator.MoveFirstItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.MoveLastItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.MoveNextItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.MovePreviousItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.Name = "ERPVENCIMIENTOSPROVBindingNavigator";
            this.ERPVENCIMIENTOSPROVBindingNavigator.PositionItem = null;
            this.ERPVENCIMIENTOSPROVBindingNavigator.Size = new System.Drawing.Size(1008, 29);
            this.ERPVENCIMIENTOSPROVBindingNavigator.TabIndex = 30;
            this.ERPVENCIMIENTOSPROVBindingNavigator.Text = "Eliminar Factura";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.AutoSize = false;
            this.toolStripButton6.AutoToolTip = false;
            this.toolStripButton6.BackColor = System.Drawing.Color.PaleGreen;
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Enabled = false;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 26);
            this.toolStripButton6.Tag = "999";
            this.toolStripButton6.Text = "  ";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.BackColor = System.Drawing.Color.White;
            this.toolStripLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(185, 26);
            this.toolStripLabel1.Text = "Recibos en el Borrador de Remesa";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // btnentrada
            // 
            this.btnentrada.Image = Resource32.document_new;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(137, 26);
            this.btnentrada.Text = "Nuevo Vencimiento";
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btncontrato
            // 
            this.btncontrato.Image = Resource32.accessories_text_editor;
            this.btncontrato.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncontrato.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncontrato.Name = "btncontrato";
            this.btncontrato.Size = new System.Drawing.Size(109, 26);
            this.btncontrato.Text = "Ir Vencimiento";
            this.btncontrato.Click += new System.EventHandler(this.btncontrato_Click);
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource32.document_open;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(139, 26);
            this.toolStripButton3.Text = "Borrador de Remesa";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // btnPagarvencimiento
            // 
            this.btnPagarvencimiento.Image = Resource22._1272919951_document_file_g21761_green_icon_2_22;
            this.btnPagarvencimiento.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPagarvencimiento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPagarvencimiento.Name = "btnPagarvencimiento";
            this.btnPagarvencimiento.Size = new System.Drawing.Size(177, 26);
            this.btnPagarvencimiento.Text = "Cambiar el Estado del Pago";
            this.btnPagarvencimiento.Click += new System.EventHandler(this.btnPagarvencimiento_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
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
            // bExcel
            // 
            this.bExcel.Image = Resource32.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(120, 26);
            this.bExcel.Text = "F7 Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = global::galriVik.Properties.Resources.edit_paste;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 26);
            this.bindingNavigatorDeleteItem.Text = "Ir a Factura";
            this.bindingNavigatorDeleteItem.ToolTipText = "F9";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // btnfactura
            // 
            this.btnfactura.Image = Resource22.document_print;
            this.btnfactura.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnfactura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnfactura.Name = "btnfactura";
            this.btnfactura.Size = new System.Drawing.Size(94, 26);
            this.btnfactura.Text = "F8 Imprimir";
            this.btnfactura.Click += new System.EventHandler(this.btnfactura_Click);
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
            // btnRefrescar
            // 
            this.btnRefrescar.Image = Resource22.view_refresh;
            this.btnRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRefrescar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefrescar.Name = "btnRefrescar";
            this.btnRefrescar.Size = new System.Drawing.Size(81, 26);
            this.btnRefrescar.Text = "Refrescar";
            this.btnRefrescar.Click += new System.EventHandler(this.btnRefrescar_Click);
            // 
            // panelremesas
            // 
            this.panelremesas.Controls.Add(this.gridControl1);
            this.panelremesas.Controls.Add(this.bindingNavigator1);
            this.panelremesas.Controls.Add(this.label1);
            this.panelremesas.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelremesas.Location = new System.Drawing.Point(674, 33);
            this.panelremesas.Name = "panelremesas";
            this.panelremesas.Size = new System.Drawing.Size(334, 517);
            this.panelremesas.TabIndex = 34;
            this.panelremesas.Visible = false;
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip2;
            this.gridControl1.DataSource = this.vencimientoRecibidasRemesa;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 36);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(334, 442);
            this.gridControl1.TabIndex = 33;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem1,
            this.quitarAsignaciónBorradorRemesaToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(263, 48);
            // 
            // seleccionarTodosToolStripMenuItem1
            // 
            this.seleccionarTodosToolStripMenuItem1.Name = "seleccionarTodosToolStripMenuItem1";
            this.seleccionarTodosToolStripMenuItem1.Size = new System.Drawing.Size(262, 22);
            this.seleccionarTodosToolStripMenuItem1.Text = "Seleccionar Todos";
            this.seleccionarTodosToolStripMenuItem1.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem1_Click);
            // 
            // quitarAsignaciónBorradorRemesaToolStripMenuItem
            // 
            this.quitarAsignaciónBorradorRemesaToolStripMenuItem.Name = "quitarAsignaciónBorradorRemesaToolStripMenuItem";
            this.quitarAsignaciónBorradorRemesaToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.quitarAsignaciónBorradorRemesaToolStripMenuItem.Text = "Quitar Asignación Borrador Remesa";
            this.quitarAsignaciónBorradorRemesaToolStripMenuItem.Click += new System.EventHandler(this.quitarAsignaciónBorradorRemesaToolStripMenuItem_Click);
            // 
            // vencimientoRecibidasRemesa
            // 
            this.vencimientoRecibidasRemesa.AllowDelete = true;
            this.vencimientoRecibidasRemesa.AllowEdit = true;
            this.vencimientoRecibidasRemesa.AllowNew = true;
            this.vencimientoRecibidasRemesa.EnableHierarchicalBinding = true;
            this.vencimientoRecibidasRemesa.Filter = "";
            this.vencimientoRecibidasRemesa.RowStateFilter = System.Data.DataViewRowState.None;
            this.vencimientoRecibidasRemesa.Sort = "";
            // 
            // gridView2
            // 
            this.gridView2.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView2.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView2.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView2.Appearance.Row.Options.UseFont = true;
            this.gridView2.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView2.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn11,
            this.gridColumn23,
            this.colidremesa2});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsCustomization.AllowRowSizing = true;
            this.gridView2.OptionsDetail.EnableMasterViewMode = false;
            this.gridView2.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView2.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "NumVto";
            this.gridColumn2.FieldName = "NumVto";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Importe";
            this.gridColumn5.DisplayFormat.FormatString = "n2";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "Importe";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importe", "{0:n2}")});
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 150;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "F. Venci.";
            this.gridColumn6.FieldName = "Fecha";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 221;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "F. Libra.";
            this.gridColumn11.FieldName = "FechaLibramiento";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 0;
            this.gridColumn11.Width = 71;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Nombre Proveedor";
            this.gridColumn23.FieldName = "RazonSocial";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 2;
            this.gridColumn23.Width = 125;
            // 
            // colidremesa2
            // 
            this.colidremesa2.Caption = "gridColumn1";
            this.colidremesa2.FieldName = "RemesaProveedorFk";
            this.colidremesa2.Name = "colidremesa2";
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bindingNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripSeparator4,
            this.toolStripButton5});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 478);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.ShowItemToolTips = false;
            this.bindingNavigator1.Size = new System.Drawing.Size(334, 39);
            this.bindingNavigator1.TabIndex = 34;
            this.bindingNavigator1.Text = "Eliminar Factura";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.toolStripButton2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripButton2.Image = global::galriVik.Properties.Resources.UtilityText;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(130, 36);
            this.toolStripButton2.Tag = 256;
            this.toolStripButton2.Text = " Nueva Remesa";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator4.Tag = 256;
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.toolStripButton5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripButton5.Image = global::galriVik.Properties.Resources.Web_StyleSheet;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(152, 36);
            this.toolStripButton5.Tag = 256;
            this.toolStripButton5.Text = "Asig. a Remesa Exist.";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(334, 36);
            this.label1.TabIndex = 0;
            this.label1.Text = "Borrador de Recibos a Incluir en una Remesa";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmListaVencimientosRecibidas
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 579);
            this.Controls.Add(this.ERPVENCIMIENTOSPROVBindingNavigator);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmListaVencimientosRecibidas.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmListaVencimientosRecibidas";
            this.Text = "Vencimientos de Facturas Recibidas";
            this.Titulo = "Vencimientos de Facturas Recibidas";
            this.Load += new System.EventHandler(this.frmListaVencimientosRecibidas_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListaVencimientosRecibidas_KeyUp);
            this.Controls.SetChildIndex(this.ERPVENCIMIENTOSPROVBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugFacturas)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERPVENCIMIENTOSPROVBindingNavigator)).EndInit();
            this.ERPVENCIMIENTOSPROVBindingNavigator.ResumeLayout(false);
            this.ERPVENCIMIENTOSPROVBindingNavigator.PerformLayout();
            this.panelremesas.ResumeLayout(false);
            this.panelremesas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
