namespace galriVik.Impuestos
{
    partial class frmVistaLiquidacion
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVistaLiquidacion));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition6 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition7 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition8 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition9 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition10 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition11 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition12 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition13 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition14 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition15 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition16 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition17 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition18 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colestadocobro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.eRP_FACTURA_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnGeneraLiquida = new System.Windows.Forms.ToolStripButton();
            this.bindingemitidas = new System.Windows.Forms.BindingSource(this.components);
            this.erpFacturasEmitidasCollection1 = new BusinessObjects.ErpFacturasEmitidasCollection();
            this.bindingrecibidas = new System.Windows.Forms.BindingSource(this.components);
            this.erpFacturasProveedorCollection1 = new BusinessObjects.ErpFacturasProveedorCollection();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelresumenrec = new System.Windows.Forms.Panel();
            this.grdiresumenrecrec = new DevExpress.XtraGrid.GridControl();
            this.ResumenREcibidasRec = new BusinessObjects.ErpFacturasProveedorCollection();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridresumenreciva = new DevExpress.XtraGrid.GridControl();
            this.ResumenRecibidasIva = new BusinessObjects.ErpFacturasProveedorCollection();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.panelemitidas = new System.Windows.Forms.Panel();
            this.gridresumenemirec = new DevExpress.XtraGrid.GridControl();
            this.ResumenEmitidasREc = new BusinessObjects.ErpFacturasEmitidasCollection();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridresumenemi = new DevExpress.XtraGrid.GridControl();
            this.ResumenEmitidasIva = new BusinessObjects.ErpFacturasEmitidasCollection();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.baseEmi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.paginas = new System.Windows.Forms.TabControl();
            this.tabemitidas = new System.Windows.Forms.TabPage();
            this.gridemitidas = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitarLosSeleccionadosDelBorrardorDeLiquidacionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewemitidas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerieFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEjercicioFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliIdentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormaPagoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliCalleFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliLocalidadFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliProvinciaFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliPaisFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLiNombreLocalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliNombrePais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliNombreProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliCodPostalFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliTipoCalleFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliOLocalidadFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpIva1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRec1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpRec1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdLiquidacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpIva2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRec2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpRec2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpIva3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRec3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpRec3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCecontaContab = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCobrado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpdte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescdelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporteRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorcentRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalcobrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodDep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NomDep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpenexigible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colporcengaran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotaliquido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimpogarantia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colexpediente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collicitacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabrecibidas = new System.Windows.Forms.TabPage();
            this.gridrecibidas = new DevExpress.XtraGrid.GridControl();
            this.gridViewReci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdFactura1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegistro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConcepto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRec11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpIva11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpRec11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPagado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCecontaContab1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpIva21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRec21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpRec21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpIva31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRec31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpRec31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumRegFra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConforme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComentario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoFra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorcentRet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportRet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConcFra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodPoblacionProv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomPoblacionProv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodProvinciaProv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomProvinciaProv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoEmpresaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBancoProveedorFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinEnlace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnviadoSii = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaEnvioSii = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdDepartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseRetencion1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCobrar1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaRegistro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdObra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdDependiente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoCreaVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdCeges = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnviadoCeGes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaEnvioCeGes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInputarGastoObra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaSistema = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApartadoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoOpera = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTIpoFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdLiquidacion1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnverresultado = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingemitidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingrecibidas)).BeginInit();
            this.panel3.SuspendLayout();
            this.panelresumenrec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdiresumenrecrec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridresumenreciva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            this.panelemitidas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridresumenemirec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridresumenemi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.paginas.SuspendLayout();
            this.tabemitidas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridemitidas)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewemitidas)).BeginInit();
            this.tabrecibidas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridrecibidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReci)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.paginas);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.eRP_FACTURA_CLIENTEBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 730);
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FACTURA_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.paginas, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 730);
            // 
            // colestadocobro
            // 
            this.colestadocobro.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colestadocobro.AppearanceCell.Options.UseFont = true;
            this.colestadocobro.Caption = "Estado Cobro";
            this.colestadocobro.FieldName = "Estadocobro";
            this.colestadocobro.Name = "colestadocobro";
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
            this.toolStripDropDownButton1.Visible = false;
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G;
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C;
            this.listaConfiguraciones.Size = new System.Drawing.Size(205, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar Vista";
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // eRP_FACTURA_CLIENTEBindingNavigator
            // 
            this.eRP_FACTURA_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.bSalir,
            this.btnGeneraLiquida,
            this.btnverresultado});
            this.eRP_FACTURA_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 701);
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Name = "eRP_FACTURA_CLIENTEBindingNavigator";
            this.eRP_FACTURA_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Size = new System.Drawing.Size(1008, 29);
            this.eRP_FACTURA_CLIENTEBindingNavigator.TabIndex = 29;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Text = "Eliminar Factura";
            // 
            // btnGeneraLiquida
            // 
            this.btnGeneraLiquida.Image = ((System.Drawing.Image)(resources.GetObject("btnGeneraLiquida.Image")));
            this.btnGeneraLiquida.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGeneraLiquida.Name = "btnGeneraLiquida";
            this.btnGeneraLiquida.Size = new System.Drawing.Size(133, 26);
            this.btnGeneraLiquida.Text = "Generar Liquidación";
            this.btnGeneraLiquida.Click += new System.EventHandler(this.btnGeneraLiquida_Click);
            // 
            // bindingemitidas
            // 
            this.bindingemitidas.DataSource = this.erpFacturasEmitidasCollection1;
            // 
            // erpFacturasEmitidasCollection1
            // 
            this.erpFacturasEmitidasCollection1.AllowDelete = true;
            this.erpFacturasEmitidasCollection1.AllowEdit = true;
            this.erpFacturasEmitidasCollection1.AllowNew = true;
            this.erpFacturasEmitidasCollection1.EnableHierarchicalBinding = true;
            this.erpFacturasEmitidasCollection1.Filter = "";
            this.erpFacturasEmitidasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpFacturasEmitidasCollection1.Sort = "";
            // 
            // bindingrecibidas
            // 
            this.bindingrecibidas.DataSource = this.erpFacturasProveedorCollection1;
            // 
            // erpFacturasProveedorCollection1
            // 
            this.erpFacturasProveedorCollection1.AllowDelete = true;
            this.erpFacturasProveedorCollection1.AllowEdit = true;
            this.erpFacturasProveedorCollection1.AllowNew = true;
            this.erpFacturasProveedorCollection1.EnableHierarchicalBinding = true;
            this.erpFacturasProveedorCollection1.Filter = "";
            this.erpFacturasProveedorCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpFacturasProveedorCollection1.Sort = "";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panelresumenrec);
            this.panel3.Controls.Add(this.panelemitidas);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 524);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1008, 177);
            this.panel3.TabIndex = 36;
            // 
            // panelresumenrec
            // 
            this.panelresumenrec.Controls.Add(this.grdiresumenrecrec);
            this.panelresumenrec.Controls.Add(this.gridresumenreciva);
            this.panelresumenrec.Controls.Add(this.label2);
            this.panelresumenrec.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelresumenrec.Location = new System.Drawing.Point(500, 0);
            this.panelresumenrec.Name = "panelresumenrec";
            this.panelresumenrec.Size = new System.Drawing.Size(508, 177);
            this.panelresumenrec.TabIndex = 38;
            // 
            // grdiresumenrecrec
            // 
            this.grdiresumenrecrec.DataSource = this.ResumenREcibidasRec;
            this.grdiresumenrecrec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdiresumenrecrec.Location = new System.Drawing.Point(255, 13);
            this.grdiresumenrecrec.MainView = this.gridView4;
            this.grdiresumenrecrec.Name = "grdiresumenrecrec";
            this.grdiresumenrecrec.Size = new System.Drawing.Size(253, 164);
            this.grdiresumenrecrec.TabIndex = 39;
            this.grdiresumenrecrec.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // ResumenREcibidasRec
            // 
            this.ResumenREcibidasRec.AllowDelete = true;
            this.ResumenREcibidasRec.AllowEdit = true;
            this.ResumenREcibidasRec.AllowNew = true;
            this.ResumenREcibidasRec.EnableHierarchicalBinding = true;
            this.ResumenREcibidasRec.Filter = "";
            this.ResumenREcibidasRec.RowStateFilter = System.Data.DataViewRowState.None;
            this.ResumenREcibidasRec.Sort = "";
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.BackColor2 = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[]=='PENDIENTE'";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Yellow;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[]=='PARCIAL'";
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "[]=='COBRADO'";
            this.gridView4.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3});
            this.gridView4.GridControl = this.grdiresumenrecrec;
            this.gridView4.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "   Total: {0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base1", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base2", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}", ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base3", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva1", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva2", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva3", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec1", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec2", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec3", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCobrar", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalLiquido", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImporteRetencion", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cobrado", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imporgaran", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pencobro", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}")});
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsView.ColumnAutoWidth = false;
            this.gridView4.OptionsView.ShowDetailButtons = false;
            this.gridView4.OptionsView.ShowFooter = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Base Imponible";
            this.gridColumn3.DisplayFormat.FormatString = "{0:c2}";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn3.FieldName = "Base";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 83;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "% Rec.";
            this.gridColumn4.DisplayFormat.FormatString = "{0:n2}";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn4.FieldName = "Rec";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 52;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Imp. Rec";
            this.gridColumn5.DisplayFormat.FormatString = "{0:c2}";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn5.FieldName = "Imp_Rec";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imp_Rec", "{0:c2}")});
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            // 
            // gridresumenreciva
            // 
            this.gridresumenreciva.DataSource = this.ResumenRecibidasIva;
            this.gridresumenreciva.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridresumenreciva.Location = new System.Drawing.Point(0, 13);
            this.gridresumenreciva.MainView = this.gridView6;
            this.gridresumenreciva.Name = "gridresumenreciva";
            this.gridresumenreciva.Size = new System.Drawing.Size(255, 164);
            this.gridresumenreciva.TabIndex = 40;
            this.gridresumenreciva.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
            // 
            // ResumenRecibidasIva
            // 
            this.ResumenRecibidasIva.AllowDelete = true;
            this.ResumenRecibidasIva.AllowEdit = true;
            this.ResumenRecibidasIva.AllowNew = true;
            this.ResumenRecibidasIva.EnableHierarchicalBinding = true;
            this.ResumenRecibidasIva.Filter = "";
            this.ResumenRecibidasIva.RowStateFilter = System.Data.DataViewRowState.None;
            this.ResumenRecibidasIva.Sort = "";
            // 
            // gridView6
            // 
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            styleFormatCondition4.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition4.Appearance.BackColor2 = System.Drawing.Color.Red;
            styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition4.Appearance.Options.UseBackColor = true;
            styleFormatCondition4.Appearance.Options.UseForeColor = true;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition4.Expression = "[]=='PENDIENTE'";
            styleFormatCondition5.Appearance.BackColor = System.Drawing.Color.Yellow;
            styleFormatCondition5.Appearance.Options.UseBackColor = true;
            styleFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition5.Expression = "[]=='PARCIAL'";
            styleFormatCondition6.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition6.Expression = "[]=='COBRADO'";
            this.gridView6.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition4,
            styleFormatCondition5,
            styleFormatCondition6});
            this.gridView6.GridControl = this.gridresumenreciva;
            this.gridView6.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "   Total: {0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base1", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base2", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}", ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base3", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva1", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva2", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva3", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec1", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec2", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec3", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCobrar", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalLiquido", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImporteRetencion", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cobrado", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imporgaran", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pencobro", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}")});
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsBehavior.Editable = false;
            this.gridView6.OptionsView.ColumnAutoWidth = false;
            this.gridView6.OptionsView.ShowDetailButtons = false;
            this.gridView6.OptionsView.ShowFooter = true;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Base Imponible";
            this.gridColumn6.DisplayFormat.FormatString = "{0:c2}";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn6.FieldName = "Base";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 85;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "% Iva ";
            this.gridColumn7.DisplayFormat.FormatString = "{0:n2}";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn7.FieldName = "Iva";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 52;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Imp. Iva";
            this.gridColumn8.DisplayFormat.FormatString = "{0:c2}";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn8.FieldName = "Imp_Iva";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imp_Iva", "{0:c2}")});
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightCoral;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(508, 13);
            this.label2.TabIndex = 36;
            this.label2.Text = "Resumen de Facturas Recibidas";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelemitidas
            // 
            this.panelemitidas.Controls.Add(this.gridresumenemirec);
            this.panelemitidas.Controls.Add(this.gridresumenemi);
            this.panelemitidas.Controls.Add(this.label1);
            this.panelemitidas.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelemitidas.Location = new System.Drawing.Point(0, 0);
            this.panelemitidas.Name = "panelemitidas";
            this.panelemitidas.Size = new System.Drawing.Size(502, 177);
            this.panelemitidas.TabIndex = 36;
            // 
            // gridresumenemirec
            // 
            this.gridresumenemirec.DataSource = this.ResumenEmitidasREc;
            this.gridresumenemirec.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridresumenemirec.Location = new System.Drawing.Point(251, 13);
            this.gridresumenemirec.MainView = this.gridView5;
            this.gridresumenemirec.Name = "gridresumenemirec";
            this.gridresumenemirec.Size = new System.Drawing.Size(251, 164);
            this.gridresumenemirec.TabIndex = 39;
            this.gridresumenemirec.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // ResumenEmitidasREc
            // 
            this.ResumenEmitidasREc.AllowDelete = true;
            this.ResumenEmitidasREc.AllowEdit = true;
            this.ResumenEmitidasREc.AllowNew = true;
            this.ResumenEmitidasREc.EnableHierarchicalBinding = true;
            this.ResumenEmitidasREc.Filter = "";
            this.ResumenEmitidasREc.RowStateFilter = System.Data.DataViewRowState.None;
            this.ResumenEmitidasREc.Sort = "";
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn13,
            this.gridColumn14});
            styleFormatCondition7.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition7.Appearance.BackColor2 = System.Drawing.Color.Red;
            styleFormatCondition7.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition7.Appearance.Options.UseBackColor = true;
            styleFormatCondition7.Appearance.Options.UseForeColor = true;
            styleFormatCondition7.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition7.Expression = "[]=='PENDIENTE'";
            styleFormatCondition8.Appearance.BackColor = System.Drawing.Color.Yellow;
            styleFormatCondition8.Appearance.Options.UseBackColor = true;
            styleFormatCondition8.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition8.Expression = "[]=='PARCIAL'";
            styleFormatCondition9.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition9.Expression = "[]=='COBRADO'";
            this.gridView5.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition7,
            styleFormatCondition8,
            styleFormatCondition9});
            this.gridView5.GridControl = this.gridresumenemirec;
            this.gridView5.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "   Total: {0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base1", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base2", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}", ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base3", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva1", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva2", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva3", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec1", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec2", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec3", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCobrar", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalLiquido", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImporteRetencion", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cobrado", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imporgaran", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pencobro", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}")});
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.OptionsView.ShowDetailButtons = false;
            this.gridView5.OptionsView.ShowFooter = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Base Imponible";
            this.gridColumn10.DisplayFormat.FormatString = "{0:c2}";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn10.FieldName = "Base";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 79;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "% Rec.";
            this.gridColumn13.DisplayFormat.FormatString = "{0:n2}";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn13.FieldName = "Rec";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            this.gridColumn13.Width = 52;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Imp. Rec";
            this.gridColumn14.DisplayFormat.FormatString = "{0:c2}";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn14.FieldName = "Imp_Rec";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imp_Rec", "{0:c2}")});
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 2;
            // 
            // gridresumenemi
            // 
            this.gridresumenemi.DataSource = this.ResumenEmitidasIva;
            this.gridresumenemi.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridresumenemi.Location = new System.Drawing.Point(0, 13);
            this.gridresumenemi.MainView = this.gridView3;
            this.gridresumenemi.Name = "gridresumenemi";
            this.gridresumenemi.Size = new System.Drawing.Size(251, 164);
            this.gridresumenemi.TabIndex = 40;
            this.gridresumenemi.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // ResumenEmitidasIva
            // 
            this.ResumenEmitidasIva.AllowDelete = true;
            this.ResumenEmitidasIva.AllowEdit = true;
            this.ResumenEmitidasIva.AllowNew = true;
            this.ResumenEmitidasIva.EnableHierarchicalBinding = true;
            this.ResumenEmitidasIva.Filter = "";
            this.ResumenEmitidasIva.RowStateFilter = System.Data.DataViewRowState.None;
            this.ResumenEmitidasIva.Sort = "";
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.baseEmi,
            this.gridColumn1,
            this.gridColumn2});
            styleFormatCondition10.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition10.Appearance.BackColor2 = System.Drawing.Color.Red;
            styleFormatCondition10.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition10.Appearance.Options.UseBackColor = true;
            styleFormatCondition10.Appearance.Options.UseForeColor = true;
            styleFormatCondition10.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition10.Expression = "[]=='PENDIENTE'";
            styleFormatCondition11.Appearance.BackColor = System.Drawing.Color.Yellow;
            styleFormatCondition11.Appearance.Options.UseBackColor = true;
            styleFormatCondition11.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition11.Expression = "[]=='PARCIAL'";
            styleFormatCondition12.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition12.Expression = "[]=='COBRADO'";
            this.gridView3.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition10,
            styleFormatCondition11,
            styleFormatCondition12});
            this.gridView3.GridControl = this.gridresumenemi;
            this.gridView3.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "   Total: {0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base1", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base2", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}", ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base3", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva1", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva2", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva3", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec1", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec2", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec3", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCobrar", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalLiquido", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImporteRetencion", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cobrado", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imporgaran", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pencobro", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}")});
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ShowDetailButtons = false;
            this.gridView3.OptionsView.ShowFooter = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // baseEmi
            // 
            this.baseEmi.Caption = "Base Imponible";
            this.baseEmi.DisplayFormat.FormatString = "{0:c2}";
            this.baseEmi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.baseEmi.FieldName = "Base";
            this.baseEmi.Name = "baseEmi";
            this.baseEmi.Visible = true;
            this.baseEmi.VisibleIndex = 0;
            this.baseEmi.Width = 79;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "% Iva ";
            this.gridColumn1.DisplayFormat.FormatString = "{0:n2}";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn1.FieldName = "Iva";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 52;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Imp. Iva";
            this.gridColumn2.DisplayFormat.FormatString = "{0:c2}";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn2.FieldName = "Imp_Iva";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imp_Iva", "{0:c2}")});
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(502, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "Resumen de Facturas Emitidas";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // paginas
            // 
            this.paginas.Controls.Add(this.tabemitidas);
            this.paginas.Controls.Add(this.tabrecibidas);
            this.paginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginas.Location = new System.Drawing.Point(0, 33);
            this.paginas.Name = "paginas";
            this.paginas.SelectedIndex = 0;
            this.paginas.Size = new System.Drawing.Size(1008, 491);
            this.paginas.TabIndex = 37;
            // 
            // tabemitidas
            // 
            this.tabemitidas.Controls.Add(this.gridemitidas);
            this.tabemitidas.Location = new System.Drawing.Point(4, 22);
            this.tabemitidas.Name = "tabemitidas";
            this.tabemitidas.Padding = new System.Windows.Forms.Padding(3);
            this.tabemitidas.Size = new System.Drawing.Size(1000, 465);
            this.tabemitidas.TabIndex = 0;
            this.tabemitidas.Text = "Facturas Emitidas";
            this.tabemitidas.UseVisualStyleBackColor = true;
            // 
            // gridemitidas
            // 
            this.gridemitidas.ContextMenuStrip = this.contextMenuStrip1;
            this.gridemitidas.DataSource = this.bindingemitidas;
            this.gridemitidas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridemitidas.Location = new System.Drawing.Point(3, 3);
            this.gridemitidas.MainView = this.gridViewemitidas;
            this.gridemitidas.Name = "gridemitidas";
            this.gridemitidas.Size = new System.Drawing.Size(994, 459);
            this.gridemitidas.TabIndex = 32;
            this.gridemitidas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewemitidas});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem,
            this.quitarLosSeleccionadosDelBorrardorDeLiquidacionesToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(364, 48);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(363, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // quitarLosSeleccionadosDelBorrardorDeLiquidacionesToolStripMenuItem
            // 
            this.quitarLosSeleccionadosDelBorrardorDeLiquidacionesToolStripMenuItem.Name = "quitarLosSeleccionadosDelBorrardorDeLiquidacionesToolStripMenuItem";
            this.quitarLosSeleccionadosDelBorrardorDeLiquidacionesToolStripMenuItem.Size = new System.Drawing.Size(363, 22);
            this.quitarLosSeleccionadosDelBorrardorDeLiquidacionesToolStripMenuItem.Text = "Quitar los seleccionados del borrardor de liquidaciones";
            this.quitarLosSeleccionadosDelBorrardorDeLiquidacionesToolStripMenuItem.Click += new System.EventHandler(this.quitarLosSeleccionadosDelBorrardorDeLiquidacionesToolStripMenuItem_Click);
            // 
            // gridViewemitidas
            // 
            this.gridViewemitidas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdFactura,
            this.colSerieFactura,
            this.colNumeroFactura,
            this.colFechaFactura,
            this.colEjercicioFactura,
            this.colCliNombre,
            this.colCliRazonSocial,
            this.colCliIdentificacionFiscal,
            this.colFormaPagoFk,
            this.colCliCalleFac,
            this.colCliLocalidadFac,
            this.colCliProvinciaFac,
            this.colCliPaisFac,
            this.colCLiNombreLocalidad,
            this.colCliNombrePais,
            this.colCliNombreProvincia,
            this.colCliCodPostalFac,
            this.colCliTipoCalleFac,
            this.colCliOLocalidadFac,
            this.colCodCliente,
            this.colAgente,
            this.colBase1,
            this.colIva1,
            this.colImpIva1,
            this.colRec1,
            this.colImpRec1,
            this.colBase2,
            this.colIva2,
            this.colIdLiquidacion,
            this.colImpIva2,
            this.colRec2,
            this.colImpRec2,
            this.colBase3,
            this.colIva3,
            this.colImpIva3,
            this.colRec3,
            this.colImpRec3,
            this.colCecontaContab,
            this.colCobrado,
            this.colTotal,
            this.colpdte,
            this.coldelega,
            this.coldescdelega,
            this.colBaseRetencion,
            this.colImporteRetencion,
            this.colPorcentRetencion,
            this.coltotalcobrar,
            this.colnomobra,
            this.colnumobra,
            this.CodDep,
            this.NomDep,
            this.colestadocobro,
            this.colpenexigible,
            this.colporcengaran,
            this.coltotaliquido,
            this.colimpogarantia,
            this.coltitulo,
            this.colexpediente,
            this.collicitacion});
            styleFormatCondition13.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition13.Appearance.BackColor2 = System.Drawing.Color.Red;
            styleFormatCondition13.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition13.Appearance.Options.UseBackColor = true;
            styleFormatCondition13.Appearance.Options.UseForeColor = true;
            styleFormatCondition13.Column = this.colestadocobro;
            styleFormatCondition13.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition13.Expression = "[]=='PENDIENTE'";
            styleFormatCondition14.Appearance.BackColor = System.Drawing.Color.Yellow;
            styleFormatCondition14.Appearance.Options.UseBackColor = true;
            styleFormatCondition14.Column = this.colestadocobro;
            styleFormatCondition14.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition14.Expression = "[]=='PARCIAL'";
            styleFormatCondition15.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition15.Expression = "[]=='COBRADO'";
            this.gridViewemitidas.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition13,
            styleFormatCondition14,
            styleFormatCondition15});
            this.gridViewemitidas.GridControl = this.gridemitidas;
            this.gridViewemitidas.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "   Total: {0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base1", this.colBase1, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base2", this.colBase2, "{0:n2}", ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base3", this.colBase2, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva1", this.colImpIva1, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva2", this.colImpIva2, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva3", this.colImpIva3, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec1", this.colImpRec1, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec2", this.colImpRec2, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec3", this.colImpRec3, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", this.colTotal, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCobrar", this.coltotalcobrar, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalLiquido", this.coltotaliquido, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImporteRetencion", this.colImporteRetencion, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cobrado", this.colCobrado, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imporgaran", this.colimpogarantia, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pencobro", this.colpdte, "{0:n2}")});
            this.gridViewemitidas.Name = "gridViewemitidas";
            this.gridViewemitidas.OptionsBehavior.Editable = false;
            this.gridViewemitidas.OptionsSelection.MultiSelect = true;
            this.gridViewemitidas.OptionsView.ColumnAutoWidth = false;
            this.gridViewemitidas.OptionsView.RowAutoHeight = true;
            this.gridViewemitidas.OptionsView.ShowAutoFilterRow = true;
            this.gridViewemitidas.OptionsView.ShowDetailButtons = false;
            this.gridViewemitidas.OptionsView.ShowFooter = true;
            // 
            // colIdFactura
            // 
            this.colIdFactura.FieldName = "IdFactura";
            this.colIdFactura.Name = "colIdFactura";
            // 
            // colSerieFactura
            // 
            this.colSerieFactura.Caption = "Serie";
            this.colSerieFactura.FieldName = "SerieFactura";
            this.colSerieFactura.Name = "colSerieFactura";
            this.colSerieFactura.Visible = true;
            this.colSerieFactura.VisibleIndex = 0;
            this.colSerieFactura.Width = 47;
            // 
            // colNumeroFactura
            // 
            this.colNumeroFactura.Caption = "Número";
            this.colNumeroFactura.FieldName = "NumeroFactura";
            this.colNumeroFactura.Name = "colNumeroFactura";
            this.colNumeroFactura.Visible = true;
            this.colNumeroFactura.VisibleIndex = 1;
            this.colNumeroFactura.Width = 49;
            // 
            // colFechaFactura
            // 
            this.colFechaFactura.Caption = "Fecha";
            this.colFechaFactura.FieldName = "FechaFactura";
            this.colFechaFactura.Name = "colFechaFactura";
            this.colFechaFactura.Visible = true;
            this.colFechaFactura.VisibleIndex = 4;
            this.colFechaFactura.Width = 66;
            // 
            // colEjercicioFactura
            // 
            this.colEjercicioFactura.Caption = "Ejercicio";
            this.colEjercicioFactura.FieldName = "EjercicioFactura";
            this.colEjercicioFactura.Name = "colEjercicioFactura";
            this.colEjercicioFactura.Visible = true;
            this.colEjercicioFactura.VisibleIndex = 2;
            this.colEjercicioFactura.Width = 57;
            // 
            // colCliNombre
            // 
            this.colCliNombre.Caption = "Nombre Cliente";
            this.colCliNombre.FieldName = "CliNombre";
            this.colCliNombre.Name = "colCliNombre";
            this.colCliNombre.Visible = true;
            this.colCliNombre.VisibleIndex = 3;
            this.colCliNombre.Width = 236;
            // 
            // colCliRazonSocial
            // 
            this.colCliRazonSocial.Caption = "Razón Social";
            this.colCliRazonSocial.FieldName = "CliRazonSocial";
            this.colCliRazonSocial.Name = "colCliRazonSocial";
            // 
            // colCliIdentificacionFiscal
            // 
            this.colCliIdentificacionFiscal.Caption = "Ident. Fiscal";
            this.colCliIdentificacionFiscal.FieldName = "CliIdentificacionFiscal";
            this.colCliIdentificacionFiscal.Name = "colCliIdentificacionFiscal";
            // 
            // colFormaPagoFk
            // 
            this.colFormaPagoFk.Caption = "F. Pago";
            this.colFormaPagoFk.FieldName = "FormaPagoFk";
            this.colFormaPagoFk.Name = "colFormaPagoFk";
            // 
            // colCliCalleFac
            // 
            this.colCliCalleFac.Caption = "Dirección";
            this.colCliCalleFac.FieldName = "CliCalleFac";
            this.colCliCalleFac.Name = "colCliCalleFac";
            // 
            // colCliLocalidadFac
            // 
            this.colCliLocalidadFac.Caption = "Localidad";
            this.colCliLocalidadFac.FieldName = "CliLocalidadFac";
            this.colCliLocalidadFac.Name = "colCliLocalidadFac";
            // 
            // colCliProvinciaFac
            // 
            this.colCliProvinciaFac.Caption = "Provincia";
            this.colCliProvinciaFac.FieldName = "CliProvinciaFac";
            this.colCliProvinciaFac.Name = "colCliProvinciaFac";
            // 
            // colCliPaisFac
            // 
            this.colCliPaisFac.Caption = "Pais";
            this.colCliPaisFac.FieldName = "CliPaisFac";
            this.colCliPaisFac.Name = "colCliPaisFac";
            // 
            // colCLiNombreLocalidad
            // 
            this.colCLiNombreLocalidad.FieldName = "CLiNombreLocalidad";
            this.colCLiNombreLocalidad.Name = "colCLiNombreLocalidad";
            // 
            // colCliNombrePais
            // 
            this.colCliNombrePais.Caption = "N. Pais";
            this.colCliNombrePais.FieldName = "CliNombrePais";
            this.colCliNombrePais.Name = "colCliNombrePais";
            // 
            // colCliNombreProvincia
            // 
            this.colCliNombreProvincia.FieldName = "CliNombreProvincia";
            this.colCliNombreProvincia.Name = "colCliNombreProvincia";
            // 
            // colCliCodPostalFac
            // 
            this.colCliCodPostalFac.Caption = "Cod. Postal";
            this.colCliCodPostalFac.FieldName = "CliCodPostalFac";
            this.colCliCodPostalFac.Name = "colCliCodPostalFac";
            // 
            // colCliTipoCalleFac
            // 
            this.colCliTipoCalleFac.Caption = "Tipo Calle";
            this.colCliTipoCalleFac.FieldName = "CliTipoCalleFac";
            this.colCliTipoCalleFac.Name = "colCliTipoCalleFac";
            // 
            // colCliOLocalidadFac
            // 
            this.colCliOLocalidadFac.Caption = "Otra Localidad";
            this.colCliOLocalidadFac.FieldName = "CliOLocalidadFac";
            this.colCliOLocalidadFac.Name = "colCliOLocalidadFac";
            // 
            // colCodCliente
            // 
            this.colCodCliente.Caption = "Cod. Cliente";
            this.colCodCliente.FieldName = "CodCliente";
            this.colCodCliente.Name = "colCodCliente";
            this.colCodCliente.Width = 78;
            // 
            // colAgente
            // 
            this.colAgente.Caption = "Agente";
            this.colAgente.FieldName = "Agente";
            this.colAgente.Name = "colAgente";
            // 
            // colBase1
            // 
            this.colBase1.Caption = "Base Imp. 1";
            this.colBase1.DisplayFormat.FormatString = "n2";
            this.colBase1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBase1.FieldName = "Base1";
            this.colBase1.Name = "colBase1";
            this.colBase1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base1", "{0:c2}")});
            this.colBase1.Visible = true;
            this.colBase1.VisibleIndex = 6;
            this.colBase1.Width = 72;
            // 
            // colIva1
            // 
            this.colIva1.Caption = "% Iva 1";
            this.colIva1.DisplayFormat.FormatString = "n2";
            this.colIva1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIva1.FieldName = "Iva1";
            this.colIva1.Name = "colIva1";
            this.colIva1.Visible = true;
            this.colIva1.VisibleIndex = 7;
            this.colIva1.Width = 50;
            // 
            // colImpIva1
            // 
            this.colImpIva1.Caption = "Imp. Iva 1";
            this.colImpIva1.DisplayFormat.FormatString = "n2";
            this.colImpIva1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImpIva1.FieldName = "ImpIva1";
            this.colImpIva1.Name = "colImpIva1";
            this.colImpIva1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva1", "{0:c2}")});
            this.colImpIva1.Visible = true;
            this.colImpIva1.VisibleIndex = 8;
            this.colImpIva1.Width = 64;
            // 
            // colRec1
            // 
            this.colRec1.Caption = "% Rec. 1";
            this.colRec1.DisplayFormat.FormatString = "n2";
            this.colRec1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRec1.FieldName = "Rec1";
            this.colRec1.Name = "colRec1";
            this.colRec1.Visible = true;
            this.colRec1.VisibleIndex = 9;
            // 
            // colImpRec1
            // 
            this.colImpRec1.Caption = "Imp. Rec 1";
            this.colImpRec1.DisplayFormat.FormatString = "n2";
            this.colImpRec1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImpRec1.FieldName = "ImpRec1";
            this.colImpRec1.Name = "colImpRec1";
            this.colImpRec1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec1", "{0:c2}")});
            this.colImpRec1.Visible = true;
            this.colImpRec1.VisibleIndex = 10;
            // 
            // colBase2
            // 
            this.colBase2.Caption = "Base Imp. 2";
            this.colBase2.DisplayFormat.FormatString = "n2";
            this.colBase2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBase2.FieldName = "Base2";
            this.colBase2.Name = "colBase2";
            this.colBase2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base2", "{0:c2}")});
            this.colBase2.Visible = true;
            this.colBase2.VisibleIndex = 11;
            // 
            // colIva2
            // 
            this.colIva2.Caption = "% Iva 2";
            this.colIva2.DisplayFormat.FormatString = "n2";
            this.colIva2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIva2.FieldName = "Iva2";
            this.colIva2.Name = "colIva2";
            this.colIva2.Visible = true;
            this.colIva2.VisibleIndex = 12;
            // 
            // colIdLiquidacion
            // 
            this.colIdLiquidacion.Caption = "Liquidación";
            this.colIdLiquidacion.FieldName = "IdLiquidacion";
            this.colIdLiquidacion.Name = "colIdLiquidacion";
            // 
            // colImpIva2
            // 
            this.colImpIva2.Caption = "Imp. Iva 2";
            this.colImpIva2.DisplayFormat.FormatString = "n2";
            this.colImpIva2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImpIva2.FieldName = "ImpIva2";
            this.colImpIva2.Name = "colImpIva2";
            this.colImpIva2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva2", "{0:c2}")});
            this.colImpIva2.Visible = true;
            this.colImpIva2.VisibleIndex = 13;
            // 
            // colRec2
            // 
            this.colRec2.Caption = "% Rec 2";
            this.colRec2.DisplayFormat.FormatString = "n2";
            this.colRec2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRec2.FieldName = "Rec2";
            this.colRec2.Name = "colRec2";
            this.colRec2.Visible = true;
            this.colRec2.VisibleIndex = 14;
            // 
            // colImpRec2
            // 
            this.colImpRec2.Caption = "Imp. rec 2";
            this.colImpRec2.DisplayFormat.FormatString = "n2";
            this.colImpRec2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImpRec2.FieldName = "ImpRec2";
            this.colImpRec2.Name = "colImpRec2";
            this.colImpRec2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec2", "{0:c2}")});
            this.colImpRec2.Visible = true;
            this.colImpRec2.VisibleIndex = 15;
            // 
            // colBase3
            // 
            this.colBase3.Caption = "Base Imp. 3";
            this.colBase3.DisplayFormat.FormatString = "n2";
            this.colBase3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBase3.FieldName = "Base3";
            this.colBase3.Name = "colBase3";
            this.colBase3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base3", "{0:c2}")});
            this.colBase3.Visible = true;
            this.colBase3.VisibleIndex = 16;
            // 
            // colIva3
            // 
            this.colIva3.Caption = "% Iva 3";
            this.colIva3.DisplayFormat.FormatString = "n2";
            this.colIva3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIva3.FieldName = "Iva3";
            this.colIva3.Name = "colIva3";
            this.colIva3.Visible = true;
            this.colIva3.VisibleIndex = 17;
            // 
            // colImpIva3
            // 
            this.colImpIva3.Caption = "Imp. Iva 3";
            this.colImpIva3.DisplayFormat.FormatString = "n2";
            this.colImpIva3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImpIva3.FieldName = "ImpIva3";
            this.colImpIva3.Name = "colImpIva3";
            this.colImpIva3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva3", "{0:c2}")});
            this.colImpIva3.Visible = true;
            this.colImpIva3.VisibleIndex = 18;
            // 
            // colRec3
            // 
            this.colRec3.Caption = "% Rec 3";
            this.colRec3.DisplayFormat.FormatString = "n2";
            this.colRec3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRec3.FieldName = "Rec3";
            this.colRec3.Name = "colRec3";
            this.colRec3.Visible = true;
            this.colRec3.VisibleIndex = 19;
            // 
            // colImpRec3
            // 
            this.colImpRec3.Caption = "Imp. Rec 3";
            this.colImpRec3.DisplayFormat.FormatString = "n2";
            this.colImpRec3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImpRec3.FieldName = "ImpRec3";
            this.colImpRec3.Name = "colImpRec3";
            this.colImpRec3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec3", "{0:c2}")});
            this.colImpRec3.Visible = true;
            this.colImpRec3.VisibleIndex = 20;
            // 
            // colCecontaContab
            // 
            this.colCecontaContab.Caption = "Contabilizado";
            this.colCecontaContab.FieldName = "CecontaContab";
            this.colCecontaContab.Name = "colCecontaContab";
            this.colCecontaContab.Width = 72;
            // 
            // colCobrado
            // 
            this.colCobrado.Caption = "Cobrado";
            this.colCobrado.DisplayFormat.FormatString = "n2";
            this.colCobrado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCobrado.FieldName = "Cobrado";
            this.colCobrado.Name = "colCobrado";
            this.colCobrado.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cobrado", "{0:n2}")});
            this.colCobrado.Width = 88;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.DisplayFormat.FormatString = "n2";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:c2}")});
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 5;
            this.colTotal.Width = 84;
            // 
            // colpdte
            // 
            this.colpdte.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colpdte.AppearanceCell.Options.UseFont = true;
            this.colpdte.Caption = "Pdte. Cobro";
            this.colpdte.DisplayFormat.FormatString = "n2";
            this.colpdte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpdte.FieldName = "colpdte";
            this.colpdte.Name = "colpdte";
            this.colpdte.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colpdte", "{0:n2}")});
            this.colpdte.UnboundExpression = "[TotalCobrar] - [Cobrado]";
            this.colpdte.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colpdte.Width = 115;
            // 
            // coldelega
            // 
            this.coldelega.Caption = "Cod. Delegación";
            this.coldelega.FieldName = "delegacion";
            this.coldelega.Name = "coldelega";
            // 
            // coldescdelega
            // 
            this.coldescdelega.Caption = "Nombre Delega";
            this.coldescdelega.FieldName = "nombre";
            this.coldescdelega.Name = "coldescdelega";
            // 
            // colBaseRetencion
            // 
            this.colBaseRetencion.FieldName = "BaseRetencion";
            this.colBaseRetencion.Name = "colBaseRetencion";
            this.colBaseRetencion.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BaseRetencion", "{0:n2}")});
            // 
            // colImporteRetencion
            // 
            this.colImporteRetencion.DisplayFormat.FormatString = "n2";
            this.colImporteRetencion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImporteRetencion.FieldName = "ImporteRetencion";
            this.colImporteRetencion.Name = "colImporteRetencion";
            this.colImporteRetencion.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImporteRetencion", "{0:n2}")});
            // 
            // colPorcentRetencion
            // 
            this.colPorcentRetencion.DisplayFormat.FormatString = "n2";
            this.colPorcentRetencion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPorcentRetencion.FieldName = "PorcentRetencion";
            this.colPorcentRetencion.Name = "colPorcentRetencion";
            // 
            // coltotalcobrar
            // 
            this.coltotalcobrar.Caption = "Total Cobrar";
            this.coltotalcobrar.DisplayFormat.FormatString = "n2";
            this.coltotalcobrar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotalcobrar.FieldName = "TotalCobrar";
            this.coltotalcobrar.Name = "coltotalcobrar";
            this.coltotalcobrar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCobrar", "{0:n2}")});
            // 
            // colnomobra
            // 
            this.colnomobra.Caption = "Nombre Obra";
            this.colnomobra.FieldName = "obra_nombre";
            this.colnomobra.Name = "colnomobra";
            // 
            // colnumobra
            // 
            this.colnumobra.Caption = "Num. Obra";
            this.colnumobra.FieldName = "obra_numero";
            this.colnumobra.Name = "colnumobra";
            // 
            // CodDep
            // 
            this.CodDep.Caption = "Código Departamento";
            this.CodDep.FieldName = "CodDep";
            this.CodDep.Name = "CodDep";
            // 
            // NomDep
            // 
            this.NomDep.Caption = "Nombre Departamento";
            this.NomDep.FieldName = "NomDep";
            this.NomDep.Name = "NomDep";
            // 
            // colpenexigible
            // 
            this.colpenexigible.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colpenexigible.AppearanceCell.Options.UseFont = true;
            this.colpenexigible.Caption = "Pendiente Exigible";
            this.colpenexigible.DisplayFormat.FormatString = "n2";
            this.colpenexigible.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpenexigible.FieldName = "Penexigible";
            this.colpenexigible.Name = "colpenexigible";
            this.colpenexigible.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Penexigible", "{0:n2}")});
            // 
            // colporcengaran
            // 
            this.colporcengaran.Caption = "Porc. Garantía";
            this.colporcengaran.DisplayFormat.FormatString = "n2";
            this.colporcengaran.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colporcengaran.FieldName = "PorcGarantia";
            this.colporcengaran.Name = "colporcengaran";
            // 
            // coltotaliquido
            // 
            this.coltotaliquido.Caption = "Total Líquido";
            this.coltotaliquido.DisplayFormat.FormatString = "n2";
            this.coltotaliquido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotaliquido.FieldName = "TotalLiquido";
            this.coltotaliquido.Name = "coltotaliquido";
            this.coltotaliquido.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalLiquido", "{0:n2}")});
            // 
            // colimpogarantia
            // 
            this.colimpogarantia.Caption = "Importe Garantía";
            this.colimpogarantia.DisplayFormat.FormatString = "n2";
            this.colimpogarantia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimpogarantia.FieldName = "Imporgaran";
            this.colimpogarantia.Name = "colimpogarantia";
            this.colimpogarantia.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imporgaran", "{0:n2}")});
            // 
            // coltitulo
            // 
            this.coltitulo.Caption = "Título";
            this.coltitulo.FieldName = "FacturaTitulo";
            this.coltitulo.Name = "coltitulo";
            // 
            // colexpediente
            // 
            this.colexpediente.Caption = "Expediente";
            this.colexpediente.FieldName = "FacturaReferencia";
            this.colexpediente.Name = "colexpediente";
            // 
            // collicitacion
            // 
            this.collicitacion.Caption = "Licitación";
            this.collicitacion.FieldName = "FacturaLicitacion";
            this.collicitacion.Name = "collicitacion";
            // 
            // tabrecibidas
            // 
            this.tabrecibidas.Controls.Add(this.gridrecibidas);
            this.tabrecibidas.Location = new System.Drawing.Point(4, 22);
            this.tabrecibidas.Name = "tabrecibidas";
            this.tabrecibidas.Padding = new System.Windows.Forms.Padding(3);
            this.tabrecibidas.Size = new System.Drawing.Size(610, 159);
            this.tabrecibidas.TabIndex = 1;
            this.tabrecibidas.Text = "Facturas Recibidas";
            this.tabrecibidas.UseVisualStyleBackColor = true;
            // 
            // gridrecibidas
            // 
            this.gridrecibidas.ContextMenuStrip = this.contextMenuStrip1;
            this.gridrecibidas.DataSource = this.bindingrecibidas;
            this.gridrecibidas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridrecibidas.Location = new System.Drawing.Point(3, 3);
            this.gridrecibidas.MainView = this.gridViewReci;
            this.gridrecibidas.Name = "gridrecibidas";
            this.gridrecibidas.Size = new System.Drawing.Size(604, 153);
            this.gridrecibidas.TabIndex = 33;
            this.gridrecibidas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReci});
            // 
            // gridViewReci
            // 
            this.gridViewReci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdFactura1,
            this.colRegistro,
            this.colFecha,
            this.colEjercicio,
            this.colProveedor,
            this.colConcepto,
            this.colBase11,
            this.colIva11,
            this.colRec11,
            this.colImpIva11,
            this.colImpRec11,
            this.colPagado,
            this.colTotal1,
            this.colNombre,
            this.colCecontaContab1,
            this.colExenta,
            this.colCif,
            this.colBase21,
            this.colIva21,
            this.colImpIva21,
            this.colRec21,
            this.colImpRec21,
            this.colBase31,
            this.colIva31,
            this.colImpIva31,
            this.colRec31,
            this.colImpRec31,
            this.colNumRegFra,
            this.colConforme,
            this.colComentario,
            this.colCentro,
            this.colTipoFra,
            this.colFPago,
            this.colPorcentRet,
            this.colImportRet,
            this.colConcFra,
            this.colCodPoblacionProv,
            this.colNomPoblacionProv,
            this.colCodProvinciaProv,
            this.colNomProvinciaProv,
            this.colBancoEmpresaFk,
            this.colBancoProveedorFk,
            this.colFinEnlace,
            this.colEnviadoSii,
            this.colFechaEnvioSii,
            this.colIdDepartamento,
            this.colBaseRetencion1,
            this.colTotalCobrar1,
            this.colFechaRegistro,
            this.colIdObra,
            this.colIdDependiente,
            this.colTipoCreaVencimiento,
            this.colIdCeges,
            this.colEnviadoCeGes,
            this.colFechaEnvioCeGes,
            this.colInputarGastoObra,
            this.colFechaSistema,
            this.colApartadoFk,
            this.colTipoOpera,
            this.colTIpoFac,
            this.colIdLiquidacion1});
            styleFormatCondition16.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition16.Appearance.BackColor2 = System.Drawing.Color.Red;
            styleFormatCondition16.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition16.Appearance.Options.UseBackColor = true;
            styleFormatCondition16.Appearance.Options.UseForeColor = true;
            styleFormatCondition16.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition16.Expression = "[]=='PENDIENTE'";
            styleFormatCondition17.Appearance.BackColor = System.Drawing.Color.Yellow;
            styleFormatCondition17.Appearance.Options.UseBackColor = true;
            styleFormatCondition17.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition17.Expression = "[]=='PARCIAL'";
            styleFormatCondition18.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition18.Expression = "[]=='COBRADO'";
            this.gridViewReci.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition16,
            styleFormatCondition17,
            styleFormatCondition18});
            this.gridViewReci.GridControl = this.gridrecibidas;
            this.gridViewReci.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "   Total: {0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base1", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base2", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}", ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base3", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva1", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva2", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva3", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec1", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec2", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec3", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCobrar", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalLiquido", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImporteRetencion", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cobrado", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imporgaran", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pencobro", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "{0:n2}")});
            this.gridViewReci.Name = "gridViewReci";
            this.gridViewReci.OptionsBehavior.Editable = false;
            this.gridViewReci.OptionsSelection.MultiSelect = true;
            this.gridViewReci.OptionsView.ColumnAutoWidth = false;
            this.gridViewReci.OptionsView.RowAutoHeight = true;
            this.gridViewReci.OptionsView.ShowAutoFilterRow = true;
            this.gridViewReci.OptionsView.ShowDetailButtons = false;
            this.gridViewReci.OptionsView.ShowFooter = true;
            this.gridViewReci.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colConcepto, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colIdFactura1
            // 
            this.colIdFactura1.FieldName = "IdFactura";
            this.colIdFactura1.Name = "colIdFactura1";
            // 
            // colRegistro
            // 
            this.colRegistro.FieldName = "Registro";
            this.colRegistro.Name = "colRegistro";
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 2;
            // 
            // colEjercicio
            // 
            this.colEjercicio.FieldName = "Ejercicio";
            this.colEjercicio.Name = "colEjercicio";
            // 
            // colProveedor
            // 
            this.colProveedor.FieldName = "Proveedor";
            this.colProveedor.Name = "colProveedor";
            // 
            // colConcepto
            // 
            this.colConcepto.FieldName = "Concepto";
            this.colConcepto.Name = "colConcepto";
            this.colConcepto.Visible = true;
            this.colConcepto.VisibleIndex = 0;
            // 
            // colBase11
            // 
            this.colBase11.Caption = "Base Imp. 1";
            this.colBase11.FieldName = "Base1";
            this.colBase11.Name = "colBase11";
            this.colBase11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base1", "{0:c2}")});
            this.colBase11.Visible = true;
            this.colBase11.VisibleIndex = 4;
            // 
            // colIva11
            // 
            this.colIva11.Caption = "% Iva 1";
            this.colIva11.FieldName = "Iva1";
            this.colIva11.Name = "colIva11";
            this.colIva11.Visible = true;
            this.colIva11.VisibleIndex = 5;
            // 
            // colRec11
            // 
            this.colRec11.Caption = "% Rec 1";
            this.colRec11.FieldName = "Rec1";
            this.colRec11.Name = "colRec11";
            this.colRec11.Visible = true;
            this.colRec11.VisibleIndex = 7;
            // 
            // colImpIva11
            // 
            this.colImpIva11.Caption = "Imp. Iva 1";
            this.colImpIva11.FieldName = "ImpIva1";
            this.colImpIva11.Name = "colImpIva11";
            this.colImpIva11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva1", "{0:c2}")});
            this.colImpIva11.Visible = true;
            this.colImpIva11.VisibleIndex = 6;
            // 
            // colImpRec11
            // 
            this.colImpRec11.Caption = "Imp. Rec. 1";
            this.colImpRec11.FieldName = "ImpRec1";
            this.colImpRec11.Name = "colImpRec11";
            this.colImpRec11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec1", "{0:c2}")});
            this.colImpRec11.Visible = true;
            this.colImpRec11.VisibleIndex = 8;
            // 
            // colPagado
            // 
            this.colPagado.FieldName = "Pagado";
            this.colPagado.Name = "colPagado";
            // 
            // colTotal1
            // 
            this.colTotal1.FieldName = "Total";
            this.colTotal1.Name = "colTotal1";
            this.colTotal1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:c2}")});
            this.colTotal1.Visible = true;
            this.colTotal1.VisibleIndex = 3;
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 167;
            // 
            // colCecontaContab1
            // 
            this.colCecontaContab1.FieldName = "CecontaContab";
            this.colCecontaContab1.Name = "colCecontaContab1";
            // 
            // colExenta
            // 
            this.colExenta.FieldName = "Exenta";
            this.colExenta.Name = "colExenta";
            // 
            // colCif
            // 
            this.colCif.FieldName = "Cif";
            this.colCif.Name = "colCif";
            // 
            // colBase21
            // 
            this.colBase21.Caption = "Base Imp. 2";
            this.colBase21.FieldName = "Base2";
            this.colBase21.Name = "colBase21";
            this.colBase21.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base2", "{0:c2}")});
            this.colBase21.Visible = true;
            this.colBase21.VisibleIndex = 9;
            // 
            // colIva21
            // 
            this.colIva21.Caption = "% Iva 2";
            this.colIva21.FieldName = "Iva2";
            this.colIva21.Name = "colIva21";
            this.colIva21.Visible = true;
            this.colIva21.VisibleIndex = 10;
            // 
            // colImpIva21
            // 
            this.colImpIva21.Caption = "Imp. Iva 2";
            this.colImpIva21.FieldName = "ImpIva2";
            this.colImpIva21.Name = "colImpIva21";
            this.colImpIva21.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva2", "{0:c2}")});
            this.colImpIva21.Visible = true;
            this.colImpIva21.VisibleIndex = 11;
            // 
            // colRec21
            // 
            this.colRec21.Caption = "% Rec 2";
            this.colRec21.FieldName = "Rec2";
            this.colRec21.Name = "colRec21";
            this.colRec21.Visible = true;
            this.colRec21.VisibleIndex = 12;
            // 
            // colImpRec21
            // 
            this.colImpRec21.Caption = "Imp. Rec. 2";
            this.colImpRec21.FieldName = "ImpRec2";
            this.colImpRec21.Name = "colImpRec21";
            this.colImpRec21.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec2", "{0:c2}")});
            this.colImpRec21.Visible = true;
            this.colImpRec21.VisibleIndex = 13;
            // 
            // colBase31
            // 
            this.colBase31.Caption = "Base Imp.  3";
            this.colBase31.FieldName = "Base3";
            this.colBase31.Name = "colBase31";
            this.colBase31.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base3", "{0:c2}")});
            this.colBase31.Visible = true;
            this.colBase31.VisibleIndex = 14;
            // 
            // colIva31
            // 
            this.colIva31.Caption = "% Iva 3";
            this.colIva31.FieldName = "Iva3";
            this.colIva31.Name = "colIva31";
            this.colIva31.Visible = true;
            this.colIva31.VisibleIndex = 15;
            // 
            // colImpIva31
            // 
            this.colImpIva31.Caption = "Imp Iva 3";
            this.colImpIva31.FieldName = "ImpIva3";
            this.colImpIva31.Name = "colImpIva31";
            this.colImpIva31.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva3", "{0:c2}")});
            this.colImpIva31.Visible = true;
            this.colImpIva31.VisibleIndex = 16;
            // 
            // colRec31
            // 
            this.colRec31.Caption = "% Rec 3";
            this.colRec31.FieldName = "Rec3";
            this.colRec31.Name = "colRec31";
            this.colRec31.Visible = true;
            this.colRec31.VisibleIndex = 17;
            // 
            // colImpRec31
            // 
            this.colImpRec31.Caption = "Imp. Rec. 3";
            this.colImpRec31.FieldName = "ImpRec3";
            this.colImpRec31.Name = "colImpRec31";
            this.colImpRec31.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec3", "{0:c2}")});
            this.colImpRec31.Visible = true;
            this.colImpRec31.VisibleIndex = 18;
            // 
            // colNumRegFra
            // 
            this.colNumRegFra.FieldName = "NumRegFra";
            this.colNumRegFra.Name = "colNumRegFra";
            // 
            // colConforme
            // 
            this.colConforme.FieldName = "Conforme";
            this.colConforme.Name = "colConforme";
            // 
            // colComentario
            // 
            this.colComentario.FieldName = "Comentario";
            this.colComentario.Name = "colComentario";
            // 
            // colCentro
            // 
            this.colCentro.FieldName = "Centro";
            this.colCentro.Name = "colCentro";
            // 
            // colTipoFra
            // 
            this.colTipoFra.FieldName = "TipoFra";
            this.colTipoFra.Name = "colTipoFra";
            // 
            // colFPago
            // 
            this.colFPago.FieldName = "FPago";
            this.colFPago.Name = "colFPago";
            // 
            // colPorcentRet
            // 
            this.colPorcentRet.FieldName = "PorcentRet";
            this.colPorcentRet.Name = "colPorcentRet";
            // 
            // colImportRet
            // 
            this.colImportRet.FieldName = "ImportRet";
            this.colImportRet.Name = "colImportRet";
            // 
            // colConcFra
            // 
            this.colConcFra.FieldName = "ConcFra";
            this.colConcFra.Name = "colConcFra";
            // 
            // colCodPoblacionProv
            // 
            this.colCodPoblacionProv.FieldName = "CodPoblacionProv";
            this.colCodPoblacionProv.Name = "colCodPoblacionProv";
            // 
            // colNomPoblacionProv
            // 
            this.colNomPoblacionProv.FieldName = "NomPoblacionProv";
            this.colNomPoblacionProv.Name = "colNomPoblacionProv";
            // 
            // colCodProvinciaProv
            // 
            this.colCodProvinciaProv.FieldName = "CodProvinciaProv";
            this.colCodProvinciaProv.Name = "colCodProvinciaProv";
            // 
            // colNomProvinciaProv
            // 
            this.colNomProvinciaProv.FieldName = "NomProvinciaProv";
            this.colNomProvinciaProv.Name = "colNomProvinciaProv";
            // 
            // colBancoEmpresaFk
            // 
            this.colBancoEmpresaFk.FieldName = "BancoEmpresaFk";
            this.colBancoEmpresaFk.Name = "colBancoEmpresaFk";
            // 
            // colBancoProveedorFk
            // 
            this.colBancoProveedorFk.FieldName = "BancoProveedorFk";
            this.colBancoProveedorFk.Name = "colBancoProveedorFk";
            // 
            // colFinEnlace
            // 
            this.colFinEnlace.FieldName = "FinEnlace";
            this.colFinEnlace.Name = "colFinEnlace";
            // 
            // colEnviadoSii
            // 
            this.colEnviadoSii.FieldName = "EnviadoSii";
            this.colEnviadoSii.Name = "colEnviadoSii";
            // 
            // colFechaEnvioSii
            // 
            this.colFechaEnvioSii.FieldName = "FechaEnvioSii";
            this.colFechaEnvioSii.Name = "colFechaEnvioSii";
            // 
            // colIdDepartamento
            // 
            this.colIdDepartamento.FieldName = "IdDepartamento";
            this.colIdDepartamento.Name = "colIdDepartamento";
            // 
            // colBaseRetencion1
            // 
            this.colBaseRetencion1.FieldName = "BaseRetencion";
            this.colBaseRetencion1.Name = "colBaseRetencion1";
            // 
            // colTotalCobrar1
            // 
            this.colTotalCobrar1.FieldName = "TotalCobrar";
            this.colTotalCobrar1.Name = "colTotalCobrar1";
            // 
            // colFechaRegistro
            // 
            this.colFechaRegistro.FieldName = "FechaRegistro";
            this.colFechaRegistro.Name = "colFechaRegistro";
            // 
            // colIdObra
            // 
            this.colIdObra.FieldName = "IdObra";
            this.colIdObra.Name = "colIdObra";
            // 
            // colIdDependiente
            // 
            this.colIdDependiente.FieldName = "IdDependiente";
            this.colIdDependiente.Name = "colIdDependiente";
            // 
            // colTipoCreaVencimiento
            // 
            this.colTipoCreaVencimiento.FieldName = "TipoCreaVencimiento";
            this.colTipoCreaVencimiento.Name = "colTipoCreaVencimiento";
            // 
            // colIdCeges
            // 
            this.colIdCeges.FieldName = "IdCeges";
            this.colIdCeges.Name = "colIdCeges";
            // 
            // colEnviadoCeGes
            // 
            this.colEnviadoCeGes.FieldName = "EnviadoCeGes";
            this.colEnviadoCeGes.Name = "colEnviadoCeGes";
            // 
            // colFechaEnvioCeGes
            // 
            this.colFechaEnvioCeGes.FieldName = "FechaEnvioCeGes";
            this.colFechaEnvioCeGes.Name = "colFechaEnvioCeGes";
            // 
            // colInputarGastoObra
            // 
            this.colInputarGastoObra.FieldName = "InputarGastoObra";
            this.colInputarGastoObra.Name = "colInputarGastoObra";
            // 
            // colFechaSistema
            // 
            this.colFechaSistema.FieldName = "FechaSistema";
            this.colFechaSistema.Name = "colFechaSistema";
            // 
            // colApartadoFk
            // 
            this.colApartadoFk.FieldName = "ApartadoFk";
            this.colApartadoFk.Name = "colApartadoFk";
            // 
            // colTipoOpera
            // 
            this.colTipoOpera.FieldName = "TipoOpera";
            this.colTipoOpera.Name = "colTipoOpera";
            // 
            // colTIpoFac
            // 
            this.colTIpoFac.FieldName = "TIpoFac";
            this.colTIpoFac.Name = "colTIpoFac";
            // 
            // colIdLiquidacion1
            // 
            this.colIdLiquidacion1.FieldName = "IdLiquidacion";
            this.colIdLiquidacion1.Name = "colIdLiquidacion1";
            // 
            // btnverresultado
            // 
            this.btnverresultado.Image = ((System.Drawing.Image)(resources.GetObject("btnverresultado.Image")));
            this.btnverresultado.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnverresultado.Name = "btnverresultado";
            this.btnverresultado.Size = new System.Drawing.Size(164, 26);
            this.btnverresultado.Text = "Ver Resultado Liquidación";
            this.btnverresultado.Click += new System.EventHandler(this.btnverresultado_Click);
            // 
            // frmVistaLiquidacion
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Name = "frmVistaLiquidacion";
            this.Text = "Liquidaciones de IVA";
            this.Load += new System.EventHandler(this.frmVistaLiquidacion_Load);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).EndInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_FACTURA_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingemitidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingrecibidas)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panelresumenrec.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdiresumenrecrec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridresumenreciva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            this.panelemitidas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridresumenemirec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridresumenemi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.paginas.ResumeLayout(false);
            this.tabemitidas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridemitidas)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewemitidas)).EndInit();
            this.tabrecibidas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridrecibidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReci)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingNavigator eRP_FACTURA_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.BindingSource bindingemitidas;
        private BusinessObjects.ErpFacturasEmitidasCollection erpFacturasEmitidasCollection1;
        private System.Windows.Forms.BindingSource bindingrecibidas;
        private BusinessObjects.ErpFacturasProveedorCollection erpFacturasProveedorCollection1;
        private System.Windows.Forms.TabControl paginas;
        private System.Windows.Forms.TabPage tabemitidas;
        private DevExpress.XtraGrid.GridControl gridemitidas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewemitidas;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colSerieFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colEjercicioFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colCliNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCliRazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colCliIdentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaPagoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colCliCalleFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliLocalidadFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliProvinciaFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliPaisFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCLiNombreLocalidad;
        private DevExpress.XtraGrid.Columns.GridColumn colCliNombrePais;
        private DevExpress.XtraGrid.Columns.GridColumn colCliNombreProvincia;
        private DevExpress.XtraGrid.Columns.GridColumn colCliCodPostalFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliTipoCalleFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCliOLocalidadFac;
        private DevExpress.XtraGrid.Columns.GridColumn colCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colAgente;
        private DevExpress.XtraGrid.Columns.GridColumn colBase1;
        private DevExpress.XtraGrid.Columns.GridColumn colIva1;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva1;
        private DevExpress.XtraGrid.Columns.GridColumn colRec1;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec1;
        private DevExpress.XtraGrid.Columns.GridColumn colBase2;
        private DevExpress.XtraGrid.Columns.GridColumn colIva2;
        private DevExpress.XtraGrid.Columns.GridColumn colIdLiquidacion;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva2;
        private DevExpress.XtraGrid.Columns.GridColumn colRec2;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec2;
        private DevExpress.XtraGrid.Columns.GridColumn colBase3;
        private DevExpress.XtraGrid.Columns.GridColumn colIva3;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva3;
        private DevExpress.XtraGrid.Columns.GridColumn colRec3;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec3;
        private DevExpress.XtraGrid.Columns.GridColumn colCecontaContab;
        private DevExpress.XtraGrid.Columns.GridColumn colCobrado;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colpdte;
        private DevExpress.XtraGrid.Columns.GridColumn coldelega;
        private DevExpress.XtraGrid.Columns.GridColumn coldescdelega;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colImporteRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcentRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalcobrar;
        private DevExpress.XtraGrid.Columns.GridColumn colnomobra;
        private DevExpress.XtraGrid.Columns.GridColumn colnumobra;
        private DevExpress.XtraGrid.Columns.GridColumn CodDep;
        private DevExpress.XtraGrid.Columns.GridColumn NomDep;
        private DevExpress.XtraGrid.Columns.GridColumn colestadocobro;
        private DevExpress.XtraGrid.Columns.GridColumn colpenexigible;
        private DevExpress.XtraGrid.Columns.GridColumn colporcengaran;
        private DevExpress.XtraGrid.Columns.GridColumn coltotaliquido;
        private DevExpress.XtraGrid.Columns.GridColumn colimpogarantia;
        private DevExpress.XtraGrid.Columns.GridColumn coltitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colexpediente;
        private DevExpress.XtraGrid.Columns.GridColumn collicitacion;
        private System.Windows.Forms.TabPage tabrecibidas;
        private DevExpress.XtraGrid.GridControl gridrecibidas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReci;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFactura1;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistro;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colConcepto;
        private DevExpress.XtraGrid.Columns.GridColumn colBase11;
        private DevExpress.XtraGrid.Columns.GridColumn colIva11;
        private DevExpress.XtraGrid.Columns.GridColumn colRec11;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva11;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec11;
        private DevExpress.XtraGrid.Columns.GridColumn colPagado;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal1;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCecontaContab1;
        private DevExpress.XtraGrid.Columns.GridColumn colExenta;
        private DevExpress.XtraGrid.Columns.GridColumn colCif;
        private DevExpress.XtraGrid.Columns.GridColumn colBase21;
        private DevExpress.XtraGrid.Columns.GridColumn colIva21;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva21;
        private DevExpress.XtraGrid.Columns.GridColumn colRec21;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec21;
        private DevExpress.XtraGrid.Columns.GridColumn colBase31;
        private DevExpress.XtraGrid.Columns.GridColumn colIva31;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva31;
        private DevExpress.XtraGrid.Columns.GridColumn colRec31;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec31;
        private DevExpress.XtraGrid.Columns.GridColumn colNumRegFra;
        private DevExpress.XtraGrid.Columns.GridColumn colConforme;
        private DevExpress.XtraGrid.Columns.GridColumn colComentario;
        private DevExpress.XtraGrid.Columns.GridColumn colCentro;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoFra;
        private DevExpress.XtraGrid.Columns.GridColumn colFPago;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcentRet;
        private DevExpress.XtraGrid.Columns.GridColumn colImportRet;
        private DevExpress.XtraGrid.Columns.GridColumn colConcFra;
        private DevExpress.XtraGrid.Columns.GridColumn colCodPoblacionProv;
        private DevExpress.XtraGrid.Columns.GridColumn colNomPoblacionProv;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProvinciaProv;
        private DevExpress.XtraGrid.Columns.GridColumn colNomProvinciaProv;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoEmpresaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colBancoProveedorFk;
        private DevExpress.XtraGrid.Columns.GridColumn colFinEnlace;
        private DevExpress.XtraGrid.Columns.GridColumn colEnviadoSii;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaEnvioSii;
        private DevExpress.XtraGrid.Columns.GridColumn colIdDepartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseRetencion1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCobrar1;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaRegistro;
        private DevExpress.XtraGrid.Columns.GridColumn colIdObra;
        private DevExpress.XtraGrid.Columns.GridColumn colIdDependiente;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoCreaVencimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCeges;
        private DevExpress.XtraGrid.Columns.GridColumn colEnviadoCeGes;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaEnvioCeGes;
        private DevExpress.XtraGrid.Columns.GridColumn colInputarGastoObra;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaSistema;
        private DevExpress.XtraGrid.Columns.GridColumn colApartadoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoOpera;
        private DevExpress.XtraGrid.Columns.GridColumn colTIpoFac;
        private DevExpress.XtraGrid.Columns.GridColumn colIdLiquidacion1;
        private System.Windows.Forms.Panel panel3;
        private BusinessObjects.ErpFacturasEmitidasCollection ResumenEmitidasIva;
        private System.Windows.Forms.Panel panelemitidas;
        private System.Windows.Forms.Label label1;
        private BusinessObjects.ErpFacturasProveedorCollection ResumenRecibidasIva;
        private BusinessObjects.ErpFacturasEmitidasCollection ResumenEmitidasREc;
        private System.Windows.Forms.Panel panelresumenrec;
        private DevExpress.XtraGrid.GridControl grdiresumenrecrec;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.GridControl gridresumenreciva;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.GridControl gridresumenemirec;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.GridControl gridresumenemi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn baseEmi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private BusinessObjects.ErpFacturasProveedorCollection ResumenREcibidasRec;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quitarLosSeleccionadosDelBorrardorDeLiquidacionesToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnGeneraLiquida;
        private System.Windows.Forms.ToolStripButton btnverresultado;
    }
}
