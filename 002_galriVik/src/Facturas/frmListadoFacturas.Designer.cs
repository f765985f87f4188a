namespace galriVik.Facturas
{
    partial class frmListadoFacturas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoFacturas));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ERP_VISTA_FACTURAS", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_serieFactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_numeroFactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_FechaFactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_clinombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_clirazonSocial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_cliidentificacionFiscal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_factCondPago_fk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_porcRetencion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_importeRetencion");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_oConceptoDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_oConceptoImporte");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_nummovimiento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_facturaEjercicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BASEIMP_IVA16");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BASEIMP_IVA7");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BASEIMP_IVA4");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BASEIMP_IVA0");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CUOTA_IVA16", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CUOTA_IVA7");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CUOTA_IVA4");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BASEIMP_TOTAL");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.ConditionValueAppearance conditionValueAppearance1 = new Infragistics.Win.ConditionValueAppearance(new Infragistics.Win.ICondition[0], new Infragistics.Win.Appearance[0]);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IMPORTE_FACTURA");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TOTAL_COBRAR");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.ConditionValueAppearance conditionValueAppearance2 = new Infragistics.Win.ConditionValueAppearance(new Infragistics.Win.ICondition[] {
                new Infragistics.Win.OperatorCondition(Infragistics.Win.ConditionOperator.LessThan, new decimal(new int[] { 0, 0, 0, 0 }), true, typeof(decimal))}, new Infragistics.Win.Appearance[] {
                appearance14});
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_clicalleFact");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_clilocalidadFact");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_cliprovinciaFact");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_clipaisFact");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_clicodPostalFact");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_clitipoCalleFact");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_clioLocalidadFact");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_facturaPagada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_CodCliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ceconta_Contab");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_Listado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_Enviado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturaseleccionada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("albaranCliente_RE");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(1274);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(1051);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.eRP_FACTURA_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_FACTURA_CLIENTEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.facturaDS = new TiendaDatos.FacturaDS();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bAbonar = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.btnfactura = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bContabilidad = new System.Windows.Forms.ToolStripButton();
            this.btnmarcaconta = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFiltro = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbRecibo = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.listaConfiguraciones2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.ugFacturas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xtra = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colalbaranCliente_serieFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_numeroFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_FechaFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clinombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clirazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_cliidentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_factCondPago_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_porcRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_importeRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_oConceptoDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_oConceptoImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_nummovimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_facturaEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBASEIMP_IVA16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBASEIMP_IVA7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBASEIMP_IVA4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBASEIMP_IVA0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCUOTA_IVA16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCUOTA_IVA7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCUOTA_IVA4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBASEIMP_TOTAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIMPORTE_FACTURA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTOTAL_COBRAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clicalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clilocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_cliprovinciaFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clipaisFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clicodPostalFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clitipoCalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clioLocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_facturaPagada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_CodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_traspasado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Listado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Enviado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfacturaseleccionada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_RE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Provincia_fac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Localidad_fac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.baseimponible21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CuotaIva21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BaseImp10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CuotaIva10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Forma_Pago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coddelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomdelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombreobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal5 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal6 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal7 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal8 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal9 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal10 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal11 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal12 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal13 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal14 = new galriVik.Informes.CachedpruebasCrystal();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facturaDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtra)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ugFacturas);
            this.gradientPanel1.Controls.Add(this.xtra);
            this.gradientPanel1.Size = new System.Drawing.Size(1276, 697);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.xtra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ugFacturas, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1276, 33);
            this.lblTitulo.Text = "Listado Facturas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1276, 697);
            // 
            // eRP_FACTURA_CLIENTEBindingNavigator
            // 
            this.eRP_FACTURA_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.BindingSource = this.eRP_FACTURA_CLIENTEBindingSource;
            this.eRP_FACTURA_CLIENTEBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_FACTURA_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bAbonar,
            this.bExcel,
            this.btnfactura,
            this.bRefrescar,
            this.bindingNavigatorDeleteItem,
            this.bContabilidad,
            this.btnmarcaconta,
            this.toolStripSeparator3,
            this.tsbFiltro,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1,
            this.tsbRecibo,
            this.toolStripButton1,
            this.listaConfiguraciones2,
            this.toolStripSeparator1,
            this.bSalir,
            this.toolStripButton2});
            this.eRP_FACTURA_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 697);
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Name = "eRP_FACTURA_CLIENTEBindingNavigator";
            this.eRP_FACTURA_CLIENTEBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Size = new System.Drawing.Size(1276, 39);
            this.eRP_FACTURA_CLIENTEBindingNavigator.TabIndex = 0;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Text = "Eliminar Factura";
            // 
            // eRP_FACTURA_CLIENTEBindingSource
            // 
            this.eRP_FACTURA_CLIENTEBindingSource.DataMember = "ERP_VISTA_FACTURAS";
            this.eRP_FACTURA_CLIENTEBindingSource.DataSource = this.facturaDS;
            this.eRP_FACTURA_CLIENTEBindingSource.Sort = "";
            this.eRP_FACTURA_CLIENTEBindingSource.CurrentChanged += new System.EventHandler(this.eRP_FACTURA_CLIENTEBindingSource_CurrentChanged);
            // 
            // facturaDS
            // 
            this.facturaDS.CodigoCliente = null;
            this.facturaDS.CodigoClienteFin = "";
            this.facturaDS.DataSetName = "FacturaDS";
            this.facturaDS.ejerDesde = "";
            this.facturaDS.ejerHasta = "";
            this.facturaDS.FechaDesde = new System.DateTime(((long)(0)));
            this.facturaDS.FechaHasta = new System.DateTime(((long)(0)));
            this.facturaDS.FiltraEjercicio = false;
            this.facturaDS.FiltraImportes = false;
            this.facturaDS.FiltrarPorSeries = false;
            this.facturaDS.FiltrarSeriesOcultas = false;
            this.facturaDS.FiltroCliente = false;
            this.facturaDS.FiltroContabilidad = false;
            this.facturaDS.FiltroFechas = false;
            this.facturaDS.FiltroNumero = false;
            this.facturaDS.ImporteDesde = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.facturaDS.ImporteHasta = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.facturaDS.NumFactura = 0;
            this.facturaDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 36);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 39);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bAbonar
            // 
            this.bAbonar.Image = Resource22.document_open;
            this.bAbonar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAbonar.Name = "bAbonar";
            this.bAbonar.RightToLeftAutoMirrorImage = true;
            this.bAbonar.Size = new System.Drawing.Size(129, 36);
            this.bAbonar.Text = "F4 Abonar Factura";
            this.bAbonar.Click += new System.EventHandler(this.bAbonar_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(120, 36);
            this.bExcel.Text = "F7 Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.btnexportar_Click);
            // 
            // btnfactura
            // 
            this.btnfactura.Image = Resource22.document_print;
            this.btnfactura.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnfactura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnfactura.Name = "btnfactura";
            this.btnfactura.Size = new System.Drawing.Size(94, 36);
            this.btnfactura.Text = "F8 Imprimir";
            this.btnfactura.Click += new System.EventHandler(this.btnfactura_Click);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(106, 36);
            this.bRefrescar.Text = "F5 Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = Resource22.process_stop;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 36);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.ToolTipText = "F9";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click_1);
            // 
            // bContabilidad
            // 
            this.bContabilidad.Image = Resource22.system_file_manager;
            this.bContabilidad.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bContabilidad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bContabilidad.Name = "bContabilidad";
            this.bContabilidad.Size = new System.Drawing.Size(127, 36);
            this.bContabilidad.Text = "F11 Contabilizar";
            this.bContabilidad.Click += new System.EventHandler(this.bContabilidad_Click);
            // 
            // btnmarcaconta
            // 
            this.btnmarcaconta.Image = global::galriVik.Properties.Resources.go_jump;
            this.btnmarcaconta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmarcaconta.Name = "btnmarcaconta";
            this.btnmarcaconta.Size = new System.Drawing.Size(188, 36);
            this.btnmarcaconta.Text = "Quitar Marca de Contabilizado";
            this.btnmarcaconta.Visible = false;
            this.btnmarcaconta.Click += new System.EventHandler(this.btnmarcaconta_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbFiltro
            // 
            this.tsbFiltro.Image = Resource22.system_search;
            this.tsbFiltro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFiltro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFiltro.Name = "tsbFiltro";
            this.tsbFiltro.Size = new System.Drawing.Size(84, 36);
            this.tsbFiltro.Text = "F12 Filtrar";
            this.tsbFiltro.Click += new System.EventHandler(this.tsbFiltro_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones});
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
            this.listaConfiguraciones.Click += new System.EventHandler(this.listaConfiguraciones_Click);
            // 
            // tsbRecibo
            // 
            this.tsbRecibo.Image = Resource22.address_book_new;
            this.tsbRecibo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbRecibo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecibo.Name = "tsbRecibo";
            this.tsbRecibo.Size = new System.Drawing.Size(89, 26);
            this.tsbRecibo.Text = "F8 Recibos";
            this.tsbRecibo.Visible = false;
            this.tsbRecibo.Click += new System.EventHandler(this.tsbRecibo_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource32.document_print;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(92, 20);
            this.toolStripButton1.Text = "Imp. Listado";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // listaConfiguraciones2
            // 
            this.listaConfiguraciones2.Image = Resource22.format_justify_fill;
            this.listaConfiguraciones2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.listaConfiguraciones2.Name = "listaConfiguraciones2";
            this.listaConfiguraciones2.Size = new System.Drawing.Size(81, 39);
            this.listaConfiguraciones2.Text = "Vistas";
            this.listaConfiguraciones2.Visible = false;
            this.listaConfiguraciones2.Click += new System.EventHandler(this.listaConfiguraciones2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator1.Visible = false;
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
            // ugFacturas
            // 
            this.ugFacturas.DataSource = this.eRP_FACTURA_CLIENTEBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugFacturas.DisplayLayout.Appearance = appearance1;
            this.ugFacturas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.CardSettings.CaptionLines = 2;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn1.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn1.Header.Caption = "Serie";
            ultraGridColumn1.Header.VisiblePosition = 7;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn1.Width = 123;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn2.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn2.Header.Caption = "Núm.";
            ultraGridColumn2.Header.VisiblePosition = 5;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 14;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn3.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn3.Header.Caption = "Fecha";
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Width = 23;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn4.Header.VisiblePosition = 12;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 14;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn5.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn5.Header.Caption = "Cliente";
            ultraGridColumn5.Header.VisiblePosition = 9;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 11;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Width = 104;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn6.Header.VisiblePosition = 16;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 14;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn7.Header.VisiblePosition = 36;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 21;
            ultraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn8.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn8.Header.Caption = "%Ret.";
            ultraGridColumn8.Header.VisiblePosition = 25;
            ultraGridColumn8.MaskInput = "nnn";
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 33;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(34, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Width = 33;
            ultraGridColumn9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn9.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance2;
            ultraGridColumn9.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn9.Header.Caption = "Imp. Ret.";
            ultraGridColumn9.Header.VisiblePosition = 26;
            ultraGridColumn9.MaskInput = "";
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 34;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(46, 0);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
            ultraGridColumn9.Width = 54;
            ultraGridColumn10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn10.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn10.Header.Caption = "OC";
            ultraGridColumn10.Header.VisiblePosition = 23;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 29;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Width = 59;
            ultraGridColumn11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn11.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance3;
            ultraGridColumn11.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn11.Header.Caption = "OC Importe";
            ultraGridColumn11.Header.VisiblePosition = 24;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 31;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
            ultraGridColumn11.Width = 54;
            ultraGridColumn12.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn12.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn12.Header.Caption = "Mov. Contable";
            ultraGridColumn12.Header.VisiblePosition = 10;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 13;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Width = 63;
            ultraGridColumn13.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn13.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn13.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn13.Header.Caption = "Ejercicio";
            ultraGridColumn13.Header.VisiblePosition = 6;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.Width = 14;
            ultraGridColumn14.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn14.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance4;
            ultraGridColumn14.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn14.Header.Caption = "IVA16";
            ultraGridColumn14.Header.VisiblePosition = 11;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 15;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
            ultraGridColumn14.Width = 17;
            ultraGridColumn15.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn15.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance5;
            ultraGridColumn15.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn15.Header.Caption = "IVA7";
            ultraGridColumn15.Header.VisiblePosition = 13;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 17;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
            ultraGridColumn15.Width = 40;
            ultraGridColumn16.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn16.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance6;
            ultraGridColumn16.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn16.Header.Caption = "IVA4";
            ultraGridColumn16.Header.VisiblePosition = 14;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 19;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
            ultraGridColumn16.Width = 27;
            ultraGridColumn17.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn17.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn17.CellAppearance = appearance7;
            ultraGridColumn17.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn17.Header.Caption = "IVA0";
            ultraGridColumn17.Header.VisiblePosition = 15;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 21;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn17.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
            ultraGridColumn17.Width = 27;
            ultraGridColumn18.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn18.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance8;
            ultraGridColumn18.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn18.Header.Caption = "IVA16";
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 23;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn18.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
            ultraGridColumn18.Width = 45;
            ultraGridColumn19.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn19.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn19.CellAppearance = appearance9;
            ultraGridColumn19.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn19.Header.Caption = "IVA7";
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 25;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
            ultraGridColumn19.Width = 42;
            ultraGridColumn20.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn20.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn20.CellAppearance = appearance10;
            ultraGridColumn20.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn20.Header.Caption = "IVA4";
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 27;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn20.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
            ultraGridColumn20.Width = 41;
            ultraGridColumn21.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn21.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn21.CellAppearance = appearance11;
            ultraGridColumn21.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn21.Header.Caption = "Base Imp.";
            ultraGridColumn21.Header.VisiblePosition = 27;
            ultraGridColumn21.MaskInput = "{currency:-9.2:c}";
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 35;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(81, 0);
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn21.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
            ultraGridColumn21.ValueBasedAppearance = conditionValueAppearance1;
            ultraGridColumn21.Width = 77;
            ultraGridColumn22.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn22.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn22.CellAppearance = appearance12;
            ultraGridColumn22.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn22.Header.Caption = "Importe ";
            ultraGridColumn22.Header.VisiblePosition = 28;
            ultraGridColumn22.MaskInput = "{currency:-9.2:c}";
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 37;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(81, 0);
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn22.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
            ultraGridColumn22.Width = 78;
            ultraGridColumn23.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn23.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn23.CellAppearance = appearance13;
            ultraGridColumn23.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn23.Header.Caption = "Total Cobrar";
            ultraGridColumn23.Header.VisiblePosition = 29;
            ultraGridColumn23.MaskInput = "{currency:-9.2:c}";
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 39;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn23.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 0);
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn23.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
            appearance14.ForeColor = System.Drawing.Color.Red;
            ultraGridColumn23.ValueBasedAppearance = conditionValueAppearance2;
            ultraGridColumn23.Width = 77;
            ultraGridColumn24.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn24.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn24.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn24.Header.VisiblePosition = 21;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.Width = 33;
            ultraGridColumn25.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn25.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn25.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn25.Header.VisiblePosition = 22;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.Width = 35;
            ultraGridColumn26.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn26.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn26.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn26.Header.VisiblePosition = 30;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.Width = 37;
            ultraGridColumn27.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn27.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn27.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn27.Header.VisiblePosition = 31;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.Width = 38;
            ultraGridColumn28.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn28.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn28.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn28.Header.VisiblePosition = 33;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn28.Width = 21;
            ultraGridColumn29.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn29.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn29.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn29.Header.VisiblePosition = 34;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn29.Width = 31;
            ultraGridColumn30.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn30.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn30.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn30.Header.VisiblePosition = 35;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn30.Width = 15;
            ultraGridColumn31.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn31.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn31.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn31.Header.Caption = "Pagada";
            ultraGridColumn31.Header.VisiblePosition = 1;
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn31.Width = 23;
            ultraGridColumn32.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn32.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn32.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn32.Header.Caption = "Cód.";
            ultraGridColumn32.Header.VisiblePosition = 8;
            ultraGridColumn32.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn32.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(58, 0);
            ultraGridColumn32.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn32.Width = 130;
            ultraGridColumn33.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn33.Header.VisiblePosition = 32;
            ultraGridColumn33.Width = 99;
            ultraGridColumn34.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn34.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn34.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn34.Header.Caption = "Imprim.";
            ultraGridColumn34.Header.VisiblePosition = 2;
            ultraGridColumn34.Width = 23;
            ultraGridColumn35.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn35.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn35.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn35.Header.Caption = "Env.";
            ultraGridColumn35.Header.VisiblePosition = 3;
            ultraGridColumn35.Width = 23;
            ultraGridColumn36.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn36.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            ultraGridColumn36.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
            ultraGridColumn36.Header.Caption = "_";
            ultraGridColumn36.Header.VisiblePosition = 0;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn36.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn36.Width = 25;
            ultraGridColumn37.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn37.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn37.Header.Caption = "Cuota RE";
            ultraGridColumn37.Header.VisiblePosition = 20;
            ultraGridColumn37.Width = 56;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37});
            this.ugFacturas.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugFacturas.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugFacturas.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugFacturas.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.ugFacturas.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ugFacturas.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugFacturas.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.ugFacturas.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugFacturas.DisplayLayout.GroupByBox.Prompt = "Arrastre una columna aquí para filtrar por ella";
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugFacturas.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.ugFacturas.DisplayLayout.LoadStyle = Infragistics.Win.UltraWinGrid.LoadStyle.LoadOnDemand;
            this.ugFacturas.DisplayLayout.MaxColScrollRegions = 1;
            this.ugFacturas.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugFacturas.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugFacturas.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.ugFacturas.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugFacturas.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.ugFacturas.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugFacturas.DisplayLayout.Override.CellAppearance = appearance21;
            this.ugFacturas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ugFacturas.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.ugFacturas.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.ugFacturas.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.ugFacturas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugFacturas.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.ugFacturas.DisplayLayout.Override.RowAppearance = appearance24;
            this.ugFacturas.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugFacturas.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.ugFacturas.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugFacturas.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.ugFacturas.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugFacturas.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugFacturas.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugFacturas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugFacturas.Location = new System.Drawing.Point(3, 180);
            this.ugFacturas.Name = "ugFacturas";
            this.ugFacturas.Size = new System.Drawing.Size(1276, 323);
            this.ugFacturas.TabIndex = 28;
            this.ugFacturas.Text = "ultraGrid1";
            this.ugFacturas.Visible = false;
            this.ugFacturas.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugFacturas_InitializeLayout_1);
            this.ugFacturas.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugFacturas_DoubleClickRow);
            this.ugFacturas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ugFacturas_KeyDown);
            this.ugFacturas.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ugFacturas_MouseClick);
            this.ugFacturas.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ugFacturas_MouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "albaranCliente_numeroFactura";
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn1.HeaderText = "Número";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 153;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "albaranCliente_facturaEjercicio";
            this.dataGridViewTextBoxColumn2.HeaderText = "Ejercicio";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 154;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "albaranCliente_clinombre";
            this.dataGridViewTextBoxColumn4.FillWeight = 200F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Cliente";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 200;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            this.dataGridViewTextBoxColumn4.Width = 200;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "albaranCliente_CodCliente";
            this.dataGridViewTextBoxColumn5.HeaderText = "albaranCliente_CodCliente";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // xtra
            // 
            this.xtra.ContextMenuStrip = this.contextMenuStrip1;
            this.xtra.DataSource = this.eRP_FACTURA_CLIENTEBindingSource;
            this.xtra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtra.Location = new System.Drawing.Point(0, 33);
            this.xtra.MainView = this.gridView1;
            this.xtra.Name = "xtra";
            this.xtra.Size = new System.Drawing.Size(1276, 664);
            this.xtra.TabIndex = 29;
            this.xtra.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(168, 26);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colalbaranCliente_serieFactura,
            this.colalbaranCliente_numeroFactura,
            this.colalbaranCliente_FechaFactura,
            this.colalbaranCliente_clinombre,
            this.colalbaranCliente_clirazonSocial,
            this.colalbaranCliente_cliidentificacionFiscal,
            this.colalbaranCliente_factCondPago_fk,
            this.colalbaranCliente_porcRetencion,
            this.colalbaranCliente_importeRetencion,
            this.colalbaranCliente_oConceptoDesc,
            this.colalbaranCliente_oConceptoImporte,
            this.colalbaranCliente_nummovimiento,
            this.colalbaranCliente_facturaEjercicio,
            this.colBASEIMP_IVA16,
            this.colBASEIMP_IVA7,
            this.colBASEIMP_IVA4,
            this.colBASEIMP_IVA0,
            this.colCUOTA_IVA16,
            this.colCUOTA_IVA7,
            this.colCUOTA_IVA4,
            this.colBASEIMP_TOTAL,
            this.colIMPORTE_FACTURA,
            this.colTOTAL_COBRAR,
            this.colalbaranCliente_clicalleFact,
            this.colalbaranCliente_clilocalidadFact,
            this.colalbaranCliente_cliprovinciaFact,
            this.colalbaranCliente_clipaisFact,
            this.colalbaranCliente_clicodPostalFact,
            this.colalbaranCliente_clitipoCalleFact,
            this.colalbaranCliente_clioLocalidadFact,
            this.colalbaranCliente_facturaPagada,
            this.colalbaranCliente_CodCliente,
            this.colalbaranCliente_traspasado,
            this.colalbaranCliente_Listado,
            this.colalbaranCliente_Enviado,
            this.colfacturaseleccionada,
            this.colalbaranCliente_RE,
            this.gridColumn1,
            this.gridColumn2,
            this.Nombre_Provincia_fac,
            this.Nombre_Localidad_fac,
            this.baseimponible21,
            this.CuotaIva21,
            this.BaseImp10,
            this.CuotaIva10,
            this.Nombre_Forma_Pago,
            this.coddelega,
            this.colnomdelega,
            this.colobra,
            this.colnombreobra});
            this.gridView1.GridControl = this.xtra;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colalbaranCliente_serieFactura
            // 
            this.colalbaranCliente_serieFactura.Caption = "Serie";
            this.colalbaranCliente_serieFactura.FieldName = "albaranCliente_serieFactura";
            this.colalbaranCliente_serieFactura.Name = "colalbaranCliente_serieFactura";
            this.colalbaranCliente_serieFactura.Visible = true;
            this.colalbaranCliente_serieFactura.VisibleIndex = 6;
            this.colalbaranCliente_serieFactura.Width = 45;
            // 
            // colalbaranCliente_numeroFactura
            // 
            this.colalbaranCliente_numeroFactura.Caption = "Núm.";
            this.colalbaranCliente_numeroFactura.FieldName = "albaranCliente_numeroFactura";
            this.colalbaranCliente_numeroFactura.Name = "colalbaranCliente_numeroFactura";
            this.colalbaranCliente_numeroFactura.Visible = true;
            this.colalbaranCliente_numeroFactura.VisibleIndex = 4;
            this.colalbaranCliente_numeroFactura.Width = 40;
            // 
            // colalbaranCliente_FechaFactura
            // 
            this.colalbaranCliente_FechaFactura.Caption = "Fecha";
            this.colalbaranCliente_FechaFactura.FieldName = "albaranCliente_FechaFactura";
            this.colalbaranCliente_FechaFactura.Name = "colalbaranCliente_FechaFactura";
            this.colalbaranCliente_FechaFactura.Visible = true;
            this.colalbaranCliente_FechaFactura.VisibleIndex = 3;
            this.colalbaranCliente_FechaFactura.Width = 57;
            // 
            // colalbaranCliente_clinombre
            // 
            this.colalbaranCliente_clinombre.Caption = "Cliente";
            this.colalbaranCliente_clinombre.FieldName = "albaranCliente_clinombre";
            this.colalbaranCliente_clinombre.Name = "colalbaranCliente_clinombre";
            // 
            // colalbaranCliente_clirazonSocial
            // 
            this.colalbaranCliente_clirazonSocial.Caption = "Cliente";
            this.colalbaranCliente_clirazonSocial.FieldName = "albaranCliente_clirazonSocial";
            this.colalbaranCliente_clirazonSocial.Name = "colalbaranCliente_clirazonSocial";
            this.colalbaranCliente_clirazonSocial.Visible = true;
            this.colalbaranCliente_clirazonSocial.VisibleIndex = 8;
            this.colalbaranCliente_clirazonSocial.Width = 131;
            // 
            // colalbaranCliente_cliidentificacionFiscal
            // 
            this.colalbaranCliente_cliidentificacionFiscal.FieldName = "albaranCliente_cliidentificacionFiscal";
            this.colalbaranCliente_cliidentificacionFiscal.Name = "colalbaranCliente_cliidentificacionFiscal";
            // 
            // colalbaranCliente_factCondPago_fk
            // 
            this.colalbaranCliente_factCondPago_fk.FieldName = "albaranCliente_factCondPago_fk";
            this.colalbaranCliente_factCondPago_fk.Name = "colalbaranCliente_factCondPago_fk";
            // 
            // colalbaranCliente_porcRetencion
            // 
            this.colalbaranCliente_porcRetencion.Caption = "%Ret";
            this.colalbaranCliente_porcRetencion.FieldName = "albaranCliente_porcRetencion";
            this.colalbaranCliente_porcRetencion.Name = "colalbaranCliente_porcRetencion";
            this.colalbaranCliente_porcRetencion.OptionsColumn.ReadOnly = true;
            this.colalbaranCliente_porcRetencion.Visible = true;
            this.colalbaranCliente_porcRetencion.VisibleIndex = 14;
            this.colalbaranCliente_porcRetencion.Width = 26;
            // 
            // colalbaranCliente_importeRetencion
            // 
            this.colalbaranCliente_importeRetencion.Caption = "Imp. Ret.";
            this.colalbaranCliente_importeRetencion.FieldName = "albaranCliente_importeRetencion";
            this.colalbaranCliente_importeRetencion.Name = "colalbaranCliente_importeRetencion";
            this.colalbaranCliente_importeRetencion.OptionsColumn.ReadOnly = true;
            this.colalbaranCliente_importeRetencion.Visible = true;
            this.colalbaranCliente_importeRetencion.VisibleIndex = 15;
            this.colalbaranCliente_importeRetencion.Width = 47;
            // 
            // colalbaranCliente_oConceptoDesc
            // 
            this.colalbaranCliente_oConceptoDesc.Caption = "OC";
            this.colalbaranCliente_oConceptoDesc.FieldName = "albaranCliente_oConceptoDesc";
            this.colalbaranCliente_oConceptoDesc.Name = "colalbaranCliente_oConceptoDesc";
            this.colalbaranCliente_oConceptoDesc.OptionsColumn.ReadOnly = true;
            this.colalbaranCliente_oConceptoDesc.Visible = true;
            this.colalbaranCliente_oConceptoDesc.VisibleIndex = 12;
            this.colalbaranCliente_oConceptoDesc.Width = 42;
            // 
            // colalbaranCliente_oConceptoImporte
            // 
            this.colalbaranCliente_oConceptoImporte.Caption = "OC Importe";
            this.colalbaranCliente_oConceptoImporte.FieldName = "albaranCliente_oConceptoImporte";
            this.colalbaranCliente_oConceptoImporte.Name = "colalbaranCliente_oConceptoImporte";
            this.colalbaranCliente_oConceptoImporte.OptionsColumn.ReadOnly = true;
            this.colalbaranCliente_oConceptoImporte.Visible = true;
            this.colalbaranCliente_oConceptoImporte.VisibleIndex = 13;
            this.colalbaranCliente_oConceptoImporte.Width = 54;
            // 
            // colalbaranCliente_nummovimiento
            // 
            this.colalbaranCliente_nummovimiento.Caption = "Mov. Contable";
            this.colalbaranCliente_nummovimiento.FieldName = "albaranCliente_nummovimiento";
            this.colalbaranCliente_nummovimiento.Name = "colalbaranCliente_nummovimiento";
            this.colalbaranCliente_nummovimiento.Visible = true;
            this.colalbaranCliente_nummovimiento.VisibleIndex = 10;
            this.colalbaranCliente_nummovimiento.Width = 62;
            // 
            // colalbaranCliente_facturaEjercicio
            // 
            this.colalbaranCliente_facturaEjercicio.Caption = "Ejercicio";
            this.colalbaranCliente_facturaEjercicio.FieldName = "albaranCliente_facturaEjercicio";
            this.colalbaranCliente_facturaEjercicio.Name = "colalbaranCliente_facturaEjercicio";
            this.colalbaranCliente_facturaEjercicio.Visible = true;
            this.colalbaranCliente_facturaEjercicio.VisibleIndex = 5;
            this.colalbaranCliente_facturaEjercicio.Width = 45;
            // 
            // colBASEIMP_IVA16
            // 
            this.colBASEIMP_IVA16.FieldName = "BASEIMP_IVA16";
            this.colBASEIMP_IVA16.Name = "colBASEIMP_IVA16";
            this.colBASEIMP_IVA16.OptionsColumn.ReadOnly = true;
            // 
            // colBASEIMP_IVA7
            // 
            this.colBASEIMP_IVA7.FieldName = "BASEIMP_IVA7";
            this.colBASEIMP_IVA7.Name = "colBASEIMP_IVA7";
            this.colBASEIMP_IVA7.OptionsColumn.ReadOnly = true;
            // 
            // colBASEIMP_IVA4
            // 
            this.colBASEIMP_IVA4.FieldName = "BASEIMP_IVA4";
            this.colBASEIMP_IVA4.Name = "colBASEIMP_IVA4";
            this.colBASEIMP_IVA4.OptionsColumn.ReadOnly = true;
            // 
            // colBASEIMP_IVA0
            // 
            this.colBASEIMP_IVA0.FieldName = "BASEIMP_IVA0";
            this.colBASEIMP_IVA0.Name = "colBASEIMP_IVA0";
            this.colBASEIMP_IVA0.OptionsColumn.ReadOnly = true;
            // 
            // colCUOTA_IVA16
            // 
            this.colCUOTA_IVA16.Caption = "IVA 18";
            this.colCUOTA_IVA16.FieldName = "CUOTA_IVA16";
            this.colCUOTA_IVA16.Name = "colCUOTA_IVA16";
            this.colCUOTA_IVA16.OptionsColumn.ReadOnly = true;
            this.colCUOTA_IVA16.Width = 62;
            // 
            // colCUOTA_IVA7
            // 
            this.colCUOTA_IVA7.Caption = "IVA 8";
            this.colCUOTA_IVA7.FieldName = "CUOTA_IVA7";
            this.colCUOTA_IVA7.Name = "colCUOTA_IVA7";
            this.colCUOTA_IVA7.OptionsColumn.ReadOnly = true;
            this.colCUOTA_IVA7.Width = 54;
            // 
            // colCUOTA_IVA4
            // 
            this.colCUOTA_IVA4.Caption = "IVA 4";
            this.colCUOTA_IVA4.FieldName = "CUOTA_IVA4";
            this.colCUOTA_IVA4.Name = "colCUOTA_IVA4";
            this.colCUOTA_IVA4.OptionsColumn.ReadOnly = true;
            this.colCUOTA_IVA4.Width = 48;
            // 
            // colBASEIMP_TOTAL
            // 
            this.colBASEIMP_TOTAL.Caption = "Base Imp.";
            this.colBASEIMP_TOTAL.FieldName = "BASEIMP_TOTAL";
            this.colBASEIMP_TOTAL.Name = "colBASEIMP_TOTAL";
            this.colBASEIMP_TOTAL.OptionsColumn.ReadOnly = true;
            this.colBASEIMP_TOTAL.Visible = true;
            this.colBASEIMP_TOTAL.VisibleIndex = 16;
            this.colBASEIMP_TOTAL.Width = 45;
            // 
            // colIMPORTE_FACTURA
            // 
            this.colIMPORTE_FACTURA.Caption = "Importe";
            this.colIMPORTE_FACTURA.FieldName = "IMPORTE_FACTURA";
            this.colIMPORTE_FACTURA.Name = "colIMPORTE_FACTURA";
            this.colIMPORTE_FACTURA.OptionsColumn.ReadOnly = true;
            this.colIMPORTE_FACTURA.Visible = true;
            this.colIMPORTE_FACTURA.VisibleIndex = 17;
            this.colIMPORTE_FACTURA.Width = 35;
            // 
            // colTOTAL_COBRAR
            // 
            this.colTOTAL_COBRAR.Caption = "T. Cobrar";
            this.colTOTAL_COBRAR.FieldName = "TOTAL_COBRAR";
            this.colTOTAL_COBRAR.Name = "colTOTAL_COBRAR";
            this.colTOTAL_COBRAR.OptionsColumn.ReadOnly = true;
            this.colTOTAL_COBRAR.Visible = true;
            this.colTOTAL_COBRAR.VisibleIndex = 18;
            this.colTOTAL_COBRAR.Width = 23;
            // 
            // colalbaranCliente_clicalleFact
            // 
            this.colalbaranCliente_clicalleFact.FieldName = "albaranCliente_clicalleFact";
            this.colalbaranCliente_clicalleFact.Name = "colalbaranCliente_clicalleFact";
            // 
            // colalbaranCliente_clilocalidadFact
            // 
            this.colalbaranCliente_clilocalidadFact.FieldName = "albaranCliente_clilocalidadFact";
            this.colalbaranCliente_clilocalidadFact.Name = "colalbaranCliente_clilocalidadFact";
            // 
            // colalbaranCliente_cliprovinciaFact
            // 
            this.colalbaranCliente_cliprovinciaFact.FieldName = "albaranCliente_cliprovinciaFact";
            this.colalbaranCliente_cliprovinciaFact.Name = "colalbaranCliente_cliprovinciaFact";
            // 
            // colalbaranCliente_clipaisFact
            // 
            this.colalbaranCliente_clipaisFact.FieldName = "albaranCliente_clipaisFact";
            this.colalbaranCliente_clipaisFact.Name = "colalbaranCliente_clipaisFact";
            // 
            // colalbaranCliente_clicodPostalFact
            // 
            this.colalbaranCliente_clicodPostalFact.FieldName = "albaranCliente_clicodPostalFact";
            this.colalbaranCliente_clicodPostalFact.Name = "colalbaranCliente_clicodPostalFact";
            // 
            // colalbaranCliente_clitipoCalleFact
            // 
            this.colalbaranCliente_clitipoCalleFact.FieldName = "albaranCliente_clitipoCalleFact";
            this.colalbaranCliente_clitipoCalleFact.Name = "colalbaranCliente_clitipoCalleFact";
            // 
            // colalbaranCliente_clioLocalidadFact
            // 
            this.colalbaranCliente_clioLocalidadFact.FieldName = "albaranCliente_clioLocalidadFact";
            this.colalbaranCliente_clioLocalidadFact.Name = "colalbaranCliente_clioLocalidadFact";
            // 
            // colalbaranCliente_facturaPagada
            // 
            this.colalbaranCliente_facturaPagada.Caption = "Pagada";
            this.colalbaranCliente_facturaPagada.FieldName = "albaranCliente_facturaPagada";
            this.colalbaranCliente_facturaPagada.Name = "colalbaranCliente_facturaPagada";
            this.colalbaranCliente_facturaPagada.Visible = true;
            this.colalbaranCliente_facturaPagada.VisibleIndex = 0;
            this.colalbaranCliente_facturaPagada.Width = 26;
            // 
            // colalbaranCliente_CodCliente
            // 
            this.colalbaranCliente_CodCliente.Caption = "Cod.";
            this.colalbaranCliente_CodCliente.FieldName = "albaranCliente_CodCliente";
            this.colalbaranCliente_CodCliente.Name = "colalbaranCliente_CodCliente";
            this.colalbaranCliente_CodCliente.Visible = true;
            this.colalbaranCliente_CodCliente.VisibleIndex = 7;
            this.colalbaranCliente_CodCliente.Width = 45;
            // 
            // colalbaranCliente_traspasado
            // 
            this.colalbaranCliente_traspasado.Caption = "Contabilizado";
            this.colalbaranCliente_traspasado.FieldName = "albaranCliente_traspasado";
            this.colalbaranCliente_traspasado.Name = "colalbaranCliente_traspasado";
            this.colalbaranCliente_traspasado.Visible = true;
            this.colalbaranCliente_traspasado.VisibleIndex = 9;
            this.colalbaranCliente_traspasado.Width = 38;
            // 
            // colalbaranCliente_Listado
            // 
            this.colalbaranCliente_Listado.Caption = "Impre.";
            this.colalbaranCliente_Listado.FieldName = "albaranCliente_Listado";
            this.colalbaranCliente_Listado.Name = "colalbaranCliente_Listado";
            this.colalbaranCliente_Listado.Visible = true;
            this.colalbaranCliente_Listado.VisibleIndex = 1;
            this.colalbaranCliente_Listado.Width = 21;
            // 
            // colalbaranCliente_Enviado
            // 
            this.colalbaranCliente_Enviado.Caption = "Env.";
            this.colalbaranCliente_Enviado.FieldName = "albaranCliente_Enviado";
            this.colalbaranCliente_Enviado.Name = "colalbaranCliente_Enviado";
            this.colalbaranCliente_Enviado.Visible = true;
            this.colalbaranCliente_Enviado.VisibleIndex = 2;
            this.colalbaranCliente_Enviado.Width = 20;
            // 
            // colfacturaseleccionada
            // 
            this.colfacturaseleccionada.FieldName = "facturaseleccionada";
            this.colfacturaseleccionada.Name = "colfacturaseleccionada";
            // 
            // colalbaranCliente_RE
            // 
            this.colalbaranCliente_RE.Caption = "Cuota Rec.";
            this.colalbaranCliente_RE.FieldName = "albaranCliente_RE";
            this.colalbaranCliente_RE.Name = "colalbaranCliente_RE";
            this.colalbaranCliente_RE.Visible = true;
            this.colalbaranCliente_RE.VisibleIndex = 11;
            this.colalbaranCliente_RE.Width = 63;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Pendiente de Cobro";
            this.gridColumn1.FieldName = "PENDIENTE_COBRO_ALBARANES";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 19;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Total Factura";
            this.gridColumn2.FieldName = "TOTALALBARANES";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 20;
            // 
            // Nombre_Provincia_fac
            // 
            this.Nombre_Provincia_fac.Caption = "Nombre Provincia Fac";
            this.Nombre_Provincia_fac.FieldName = "N_Provincia";
            this.Nombre_Provincia_fac.Name = "Nombre_Provincia_fac";
            // 
            // Nombre_Localidad_fac
            // 
            this.Nombre_Localidad_fac.Caption = "Nombre Localidad Fac";
            this.Nombre_Localidad_fac.FieldName = "N_Localidad";
            this.Nombre_Localidad_fac.Name = "Nombre_Localidad_fac";
            // 
            // baseimponible21
            // 
            this.baseimponible21.Caption = "Base Imponible 21 %";
            this.baseimponible21.FieldName = "BASEIMP_IVA21";
            this.baseimponible21.Name = "baseimponible21";
            // 
            // CuotaIva21
            // 
            this.CuotaIva21.Caption = "Cuota Iva 21 %";
            this.CuotaIva21.FieldName = "CUOTA_IVA21";
            this.CuotaIva21.Name = "CuotaIva21";
            // 
            // BaseImp10
            // 
            this.BaseImp10.Caption = "Base Imponible 10 %";
            this.BaseImp10.FieldName = "BASEIMP_IVA10";
            this.BaseImp10.Name = "BaseImp10";
            // 
            // CuotaIva10
            // 
            this.CuotaIva10.Caption = "Cuota Iva 10 %";
            this.CuotaIva10.FieldName = "CUOTA_IVA10";
            this.CuotaIva10.Name = "CuotaIva10";
            // 
            // Nombre_Forma_Pago
            // 
            this.Nombre_Forma_Pago.Caption = "Forma Pago";
            this.Nombre_Forma_Pago.FieldName = "F_Pago";
            this.Nombre_Forma_Pago.Name = "Nombre_Forma_Pago";
            this.Nombre_Forma_Pago.Visible = true;
            this.Nombre_Forma_Pago.VisibleIndex = 21;
            // 
            // coddelega
            // 
            this.coddelega.Caption = "Cod. Delega";
            this.coddelega.FieldName = "Delega";
            this.coddelega.Name = "coddelega";
            // 
            // colnomdelega
            // 
            this.colnomdelega.Caption = "Nombre Delega";
            this.colnomdelega.FieldName = "Ndelega";
            this.colnomdelega.Name = "colnomdelega";
            // 
            // colobra
            // 
            this.colobra.Caption = "Num. Obra";
            this.colobra.FieldName = "Numobra";
            this.colobra.Name = "colobra";
            // 
            // colnombreobra
            // 
            this.colnombreobra.Caption = "Nombre Obra";
            this.colnombreobra.FieldName = "Nobra";
            this.colnombreobra.Name = "colnombreobra";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(102, 20);
            this.toolStripButton2.Text = "Hoja de Carga";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // frmListadoFacturas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.botonbusqueda = this.tsbFiltro;
            this.ClientSize = new System.Drawing.Size(1276, 736);
            this.Controls.Add(this.eRP_FACTURA_CLIENTEBindingNavigator);
            this.Name = "frmListadoFacturas";
            this.Text = "Listado Facturas";
            this.Titulo = "Listado Facturas";
            this.Load += new System.EventHandler(this.frmListadoFacturas_Load);
            this.Shown += new System.EventHandler(this.frmListadoFacturas_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoFacturas_KeyUp);
            this.Controls.SetChildIndex(this.eRP_FACTURA_CLIENTEBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).EndInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_FACTURA_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facturaDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtra)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TiendaDatos.FacturaDS facturaDS;
        private System.Windows.Forms.BindingSource eRP_FACTURA_CLIENTEBindingSource;
        private System.Windows.Forms.BindingNavigator eRP_FACTURA_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton btnfactura;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripButton tsbRecibo;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones2;
        private System.Windows.Forms.ToolStripButton tsbFiltro;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugFacturas;
        private System.Windows.Forms.ToolStripButton bContabilidad;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripButton bAbonar;
        private DevExpress.XtraGrid.GridControl xtra;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_serieFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_numeroFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_FechaFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clinombre;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clirazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cliidentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_factCondPago_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_porcRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_importeRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_oConceptoDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_oConceptoImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_nummovimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_facturaEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colBASEIMP_IVA16;
        private DevExpress.XtraGrid.Columns.GridColumn colBASEIMP_IVA7;
        private DevExpress.XtraGrid.Columns.GridColumn colBASEIMP_IVA4;
        private DevExpress.XtraGrid.Columns.GridColumn colBASEIMP_IVA0;
        private DevExpress.XtraGrid.Columns.GridColumn colCUOTA_IVA16;
        private DevExpress.XtraGrid.Columns.GridColumn colCUOTA_IVA7;
        private DevExpress.XtraGrid.Columns.GridColumn colCUOTA_IVA4;
        private DevExpress.XtraGrid.Columns.GridColumn colBASEIMP_TOTAL;
        private DevExpress.XtraGrid.Columns.GridColumn colIMPORTE_FACTURA;
        private DevExpress.XtraGrid.Columns.GridColumn colTOTAL_COBRAR;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clicalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clilocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cliprovinciaFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clipaisFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clicodPostalFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clitipoCalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clioLocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_facturaPagada;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_CodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_traspasado;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Listado;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Enviado;
        private DevExpress.XtraGrid.Columns.GridColumn colfacturaseleccionada;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_RE;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Provincia_fac;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_fac;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal5;
        private DevExpress.XtraGrid.Columns.GridColumn baseimponible21;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal6;
        private DevExpress.XtraGrid.Columns.GridColumn CuotaIva21;
        private DevExpress.XtraGrid.Columns.GridColumn BaseImp10;
        private DevExpress.XtraGrid.Columns.GridColumn CuotaIva10;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Forma_Pago;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal7;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal8;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal9;
        private System.Windows.Forms.ToolStripButton btnmarcaconta;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal10;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal11;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal12;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal13;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal14;
        private DevExpress.XtraGrid.Columns.GridColumn coddelega;
        private DevExpress.XtraGrid.Columns.GridColumn colnomdelega;
        private DevExpress.XtraGrid.Columns.GridColumn colobra;
        private DevExpress.XtraGrid.Columns.GridColumn colnombreobra;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
    }
}
