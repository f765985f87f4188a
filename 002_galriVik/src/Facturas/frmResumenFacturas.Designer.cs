namespace galriVik.Facturas {
    partial class frmResumenFacturas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmResumenFacturas));
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.btnImprimir = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.erpFacturasEmitidasCollection1 = new BusinessObjects.ErpFacturasEmitidasCollection();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdFactura1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerieFactura1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroFactura1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaFactura1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEjercicioFactura1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliNombre1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliRazonSocial1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliIdentificacionFiscal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormaPagoFk1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliCalleFac1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliLocalidadFac1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLiNombreLocalidad1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliProvinciaFac1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliNombreProvincia1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliPaisFac1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliNombrePais1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliCodPostalFac1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliTipoCalleFac1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliOLocalidadFac1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodCliente1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgente1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpIva11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRec11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpRec11 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colCecontaContab1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCobrado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdDelegacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseRetencion1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorcentRetencion1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporteRetencion1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCobrar1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPenalizacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaSalida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaLlegada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodPuerto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomPuerto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuquesNumPales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuquesPesoPales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdObra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImporAsig = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnviadoSii = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaEnvioSii = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdDepartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnviadoCeGes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaEnvioCeGes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdCeGes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorcGarantia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalLiquido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaTitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaLicitacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoOpera1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdLiquidacion1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRangoIni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRangoFin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliPrefijo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaAcuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaEnvio1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaRecepcion1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaEnvioCliente1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSilicie1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaEnvSilicie1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRectificaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdResumenFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.erpResumenFacturasCollection1 = new BusinessObjects.ErpResumenFacturasCollection();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.bindingSource2 = new System.Windows.Forms.BindingSource();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.edttotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.edtexenta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.BI1 = new DevExpress.XtraEditors.TextEdit();
            this.IVA1 = new DevExpress.XtraEditors.TextEdit();
            this.IMPIVA1 = new DevExpress.XtraEditors.TextEdit();
            this.REC1 = new DevExpress.XtraEditors.TextEdit();
            this.IMPREC1 = new DevExpress.XtraEditors.TextEdit();
            this.BI2 = new DevExpress.XtraEditors.TextEdit();
            this.IVA2 = new DevExpress.XtraEditors.TextEdit();
            this.IMPIVA2 = new DevExpress.XtraEditors.TextEdit();
            this.REC2 = new DevExpress.XtraEditors.TextEdit();
            this.IMPREC2 = new DevExpress.XtraEditors.TextEdit();
            this.BI3 = new DevExpress.XtraEditors.TextEdit();
            this.IVA3 = new DevExpress.XtraEditors.TextEdit();
            this.IMPIVA3 = new DevExpress.XtraEditors.TextEdit();
            this.REC3 = new DevExpress.XtraEditors.TextEdit();
            this.IMPREC3 = new DevExpress.XtraEditors.TextEdit();
            this.BI4 = new DevExpress.XtraEditors.TextEdit();
            this.IVA4 = new DevExpress.XtraEditors.TextEdit();
            this.IMPIVA4 = new DevExpress.XtraEditors.TextEdit();
            this.REC4 = new DevExpress.XtraEditors.TextEdit();
            this.IMPREC4 = new DevExpress.XtraEditors.TextEdit();
            this.BI5 = new DevExpress.XtraEditors.TextEdit();
            this.IVA5 = new DevExpress.XtraEditors.TextEdit();
            this.IMPIVA5 = new DevExpress.XtraEditors.TextEdit();
            this.REC5 = new DevExpress.XtraEditors.TextEdit();
            this.IMPREC5 = new DevExpress.XtraEditors.TextEdit();
            this.edtejercicio = new System.Windows.Forms.TextBox();
            this.edtregistro = new System.Windows.Forms.TextBox();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edttotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtexenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IVA1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPIVA1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REC1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPREC1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IVA2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPIVA2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REC2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPREC2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IVA3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPIVA3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REC3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPREC3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IVA4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPIVA4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REC4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPREC4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IVA5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPIVA5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.REC5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPREC5.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.textBox7);
            this.gradientPanel1.Controls.Add(this.edtejercicio);
            this.gradientPanel1.Controls.Add(this.edtregistro);
            this.gradientPanel1.Controls.Add(this.labelControl21);
            this.gradientPanel1.Controls.Add(this.labelControl2);
            this.gradientPanel1.Controls.Add(this.labelControl1);
            this.gradientPanel1.Controls.Add(this.flowLayoutPanel1);
            this.gradientPanel1.Controls.Add(this.textBox6);
            this.gradientPanel1.Controls.Add(this.textBox5);
            this.gradientPanel1.Controls.Add(this.checkBox1);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.textBox4);
            this.gradientPanel1.Controls.Add(this.textBox3);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.textBox2);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.textBox1);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.bindingNavigator1);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 642);
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.bindingNavigator1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textBox2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textBox3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textBox4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textBox5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textBox6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl21, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtregistro, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtejercicio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.textBox7, 0);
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
            this.lblTitulo.Text = "Resumen de Facturas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 642);
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton8,
            this.toolStripSeparator4,
            this.toolStripButton9,
            this.btnImprimir});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 603);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(1008, 39);
            this.bindingNavigator1.TabIndex = 35;
            this.bindingNavigator1.Tag = "NL";
            this.bindingNavigator1.Text = "Eliminar Factura";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Image = global::galriVik.Properties.Resources.system_log_out1;
            this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(75, 36);
            this.toolStripButton8.Text = "Cerrar";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Image = global::galriVik.Properties.Resources.Web_StyleSheet;
            this.toolStripButton9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(128, 36);
            this.toolStripButton9.Text = "Asig. a Existente";
            this.toolStripButton9.Visible = false;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Image = Resource22.document_print;
            this.btnImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(73, 36);
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1008, 314);
            this.gridControl1.TabIndex = 36;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpFacturasEmitidasCollection1;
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
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdFactura1,
            this.colSerieFactura1,
            this.colNumeroFactura1,
            this.colFechaFactura1,
            this.colEjercicioFactura1,
            this.colCliNombre1,
            this.colCliRazonSocial1,
            this.colCliIdentificacionFiscal1,
            this.colFormaPagoFk1,
            this.colCliCalleFac1,
            this.colCliLocalidadFac1,
            this.colCLiNombreLocalidad1,
            this.colCliProvinciaFac1,
            this.colCliNombreProvincia1,
            this.colCliPaisFac1,
            this.colCliNombrePais1,
            this.colCliCodPostalFac1,
            this.colCliTipoCalleFac1,
            this.colCliOLocalidadFac1,
            this.colCodCliente1,
            this.colAgente1,
            this.colBase11,
            this.colIva11,
            this.colImpIva11,
            this.colRec11,
            this.colImpRec11,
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
            this.colCecontaContab1,
            this.colCobrado1,
            this.colTotal1,
            this.colIdDelegacion,
            this.colBaseRetencion1,
            this.colPorcentRetencion1,
            this.colImporteRetencion1,
            this.colTotalCobrar1,
            this.colFechaPago,
            this.colPenalizacion,
            this.colFechaSalida,
            this.colFechaLlegada,
            this.colCodPuerto,
            this.colNomPuerto,
            this.colObservaciones1,
            this.colBuquesNumPales,
            this.colBuquesPesoPales,
            this.colIdObra,
            this.colImporAsig,
            this.colEnviadoSii,
            this.colFechaEnvioSii,
            this.colIdDepartamento,
            this.colEnviadoCeGes,
            this.colFechaEnvioCeGes,
            this.colIdCeGes,
            this.colPorcGarantia,
            this.colTotalLiquido,
            this.colFacturaTitulo,
            this.colFacturaReferencia,
            this.colFacturaLicitacion,
            this.colTipoOpera1,
            this.colIdLiquidacion1,
            this.colRangoIni,
            this.colRangoFin,
            this.colCliPrefijo,
            this.colFacturaAcuenta,
            this.colFechaEnvio1,
            this.colFechaRecepcion1,
            this.colFechaEnvioCliente1,
            this.colSilicie1,
            this.colFechaEnvSilicie1,
            this.colRectificaFk,
            this.colIdResumenFac});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsCustomization.AllowRowSizing = true;
            this.gridView2.OptionsDetail.EnableMasterViewMode = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colIdFactura1
            // 
            this.colIdFactura1.FieldName = "IdFactura";
            this.colIdFactura1.Name = "colIdFactura1";
            // 
            // colSerieFactura1
            // 
            this.colSerieFactura1.Caption = "Serie";
            this.colSerieFactura1.FieldName = "SerieFactura";
            this.colSerieFactura1.Name = "colSerieFactura1";
            this.colSerieFactura1.Visible = true;
            this.colSerieFactura1.VisibleIndex = 0;
            this.colSerieFactura1.Width = 278;
            // 
            // colNumeroFactura1
            // 
            this.colNumeroFactura1.Caption = "Num.";
            this.colNumeroFactura1.FieldName = "NumeroFactura";
            this.colNumeroFactura1.Name = "colNumeroFactura1";
            this.colNumeroFactura1.Visible = true;
            this.colNumeroFactura1.VisibleIndex = 1;
            this.colNumeroFactura1.Width = 266;
            // 
            // colFechaFactura1
            // 
            this.colFechaFactura1.FieldName = "FechaFactura";
            this.colFechaFactura1.Name = "colFechaFactura1";
            // 
            // colEjercicioFactura1
            // 
            this.colEjercicioFactura1.Caption = "Ejercicio";
            this.colEjercicioFactura1.FieldName = "EjercicioFactura";
            this.colEjercicioFactura1.Name = "colEjercicioFactura1";
            this.colEjercicioFactura1.Visible = true;
            this.colEjercicioFactura1.VisibleIndex = 2;
            this.colEjercicioFactura1.Width = 163;
            // 
            // colCliNombre1
            // 
            this.colCliNombre1.FieldName = "CliNombre";
            this.colCliNombre1.Name = "colCliNombre1";
            // 
            // colCliRazonSocial1
            // 
            this.colCliRazonSocial1.FieldName = "CliRazonSocial";
            this.colCliRazonSocial1.Name = "colCliRazonSocial1";
            // 
            // colCliIdentificacionFiscal1
            // 
            this.colCliIdentificacionFiscal1.FieldName = "CliIdentificacionFiscal";
            this.colCliIdentificacionFiscal1.Name = "colCliIdentificacionFiscal1";
            // 
            // colFormaPagoFk1
            // 
            this.colFormaPagoFk1.FieldName = "FormaPagoFk";
            this.colFormaPagoFk1.Name = "colFormaPagoFk1";
            // 
            // colCliCalleFac1
            // 
            this.colCliCalleFac1.FieldName = "CliCalleFac";
            this.colCliCalleFac1.Name = "colCliCalleFac1";
            // 
            // colCliLocalidadFac1
            // 
            this.colCliLocalidadFac1.FieldName = "CliLocalidadFac";
            this.colCliLocalidadFac1.Name = "colCliLocalidadFac1";
            // 
            // colCLiNombreLocalidad1
            // 
            this.colCLiNombreLocalidad1.FieldName = "CLiNombreLocalidad";
            this.colCLiNombreLocalidad1.Name = "colCLiNombreLocalidad1";
            // 
            // colCliProvinciaFac1
            // 
            this.colCliProvinciaFac1.FieldName = "CliProvinciaFac";
            this.colCliProvinciaFac1.Name = "colCliProvinciaFac1";
            // 
            // colCliNombreProvincia1
            // 
            this.colCliNombreProvincia1.FieldName = "CliNombreProvincia";
            this.colCliNombreProvincia1.Name = "colCliNombreProvincia1";
            // 
            // colCliPaisFac1
            // 
            this.colCliPaisFac1.FieldName = "CliPaisFac";
            this.colCliPaisFac1.Name = "colCliPaisFac1";
            // 
            // colCliNombrePais1
            // 
            this.colCliNombrePais1.FieldName = "CliNombrePais";
            this.colCliNombrePais1.Name = "colCliNombrePais1";
            // 
            // colCliCodPostalFac1
            // 
            this.colCliCodPostalFac1.FieldName = "CliCodPostalFac";
            this.colCliCodPostalFac1.Name = "colCliCodPostalFac1";
            // 
            // colCliTipoCalleFac1
            // 
            this.colCliTipoCalleFac1.FieldName = "CliTipoCalleFac";
            this.colCliTipoCalleFac1.Name = "colCliTipoCalleFac1";
            // 
            // colCliOLocalidadFac1
            // 
            this.colCliOLocalidadFac1.FieldName = "CliOLocalidadFac";
            this.colCliOLocalidadFac1.Name = "colCliOLocalidadFac1";
            // 
            // colCodCliente1
            // 
            this.colCodCliente1.FieldName = "CodCliente";
            this.colCodCliente1.Name = "colCodCliente1";
            // 
            // colAgente1
            // 
            this.colAgente1.FieldName = "Agente";
            this.colAgente1.Name = "colAgente1";
            // 
            // colBase11
            // 
            this.colBase11.FieldName = "Base1";
            this.colBase11.Name = "colBase11";
            // 
            // colIva11
            // 
            this.colIva11.FieldName = "Iva1";
            this.colIva11.Name = "colIva11";
            // 
            // colImpIva11
            // 
            this.colImpIva11.FieldName = "ImpIva1";
            this.colImpIva11.Name = "colImpIva11";
            // 
            // colRec11
            // 
            this.colRec11.FieldName = "Rec1";
            this.colRec11.Name = "colRec11";
            // 
            // colImpRec11
            // 
            this.colImpRec11.FieldName = "ImpRec1";
            this.colImpRec11.Name = "colImpRec11";
            // 
            // colBase21
            // 
            this.colBase21.FieldName = "Base2";
            this.colBase21.Name = "colBase21";
            // 
            // colIva21
            // 
            this.colIva21.FieldName = "Iva2";
            this.colIva21.Name = "colIva21";
            // 
            // colImpIva21
            // 
            this.colImpIva21.FieldName = "ImpIva2";
            this.colImpIva21.Name = "colImpIva21";
            // 
            // colRec21
            // 
            this.colRec21.FieldName = "Rec2";
            this.colRec21.Name = "colRec21";
            // 
            // colImpRec21
            // 
            this.colImpRec21.FieldName = "ImpRec2";
            this.colImpRec21.Name = "colImpRec21";
            // 
            // colBase31
            // 
            this.colBase31.FieldName = "Base3";
            this.colBase31.Name = "colBase31";
            // 
            // colIva31
            // 
            this.colIva31.FieldName = "Iva3";
            this.colIva31.Name = "colIva31";
            // 
            // colImpIva31
            // 
            this.colImpIva31.FieldName = "ImpIva3";
            this.colImpIva31.Name = "colImpIva31";
            // 
            // colRec31
            // 
            this.colRec31.FieldName = "Rec3";
            this.colRec31.Name = "colRec31";
            // 
            // colImpRec31
            // 
            this.colImpRec31.FieldName = "ImpRec3";
            this.colImpRec31.Name = "colImpRec31";
            // 
            // colCecontaContab1
            // 
            this.colCecontaContab1.FieldName = "CecontaContab";
            this.colCecontaContab1.Name = "colCecontaContab1";
            // 
            // colCobrado1
            // 
            this.colCobrado1.FieldName = "Cobrado";
            this.colCobrado1.Name = "colCobrado1";
            // 
            // colTotal1
            // 
            this.colTotal1.Caption = "Importe";
            this.colTotal1.FieldName = "Total";
            this.colTotal1.Name = "colTotal1";
            this.colTotal1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colTotal1.Visible = true;
            this.colTotal1.VisibleIndex = 3;
            this.colTotal1.Width = 396;
            // 
            // colIdDelegacion
            // 
            this.colIdDelegacion.FieldName = "IdDelegacion";
            this.colIdDelegacion.Name = "colIdDelegacion";
            // 
            // colBaseRetencion1
            // 
            this.colBaseRetencion1.FieldName = "BaseRetencion";
            this.colBaseRetencion1.Name = "colBaseRetencion1";
            // 
            // colPorcentRetencion1
            // 
            this.colPorcentRetencion1.FieldName = "PorcentRetencion";
            this.colPorcentRetencion1.Name = "colPorcentRetencion1";
            // 
            // colImporteRetencion1
            // 
            this.colImporteRetencion1.FieldName = "ImporteRetencion";
            this.colImporteRetencion1.Name = "colImporteRetencion1";
            // 
            // colTotalCobrar1
            // 
            this.colTotalCobrar1.FieldName = "TotalCobrar";
            this.colTotalCobrar1.Name = "colTotalCobrar1";
            // 
            // colFechaPago
            // 
            this.colFechaPago.FieldName = "FechaPago";
            this.colFechaPago.Name = "colFechaPago";
            // 
            // colPenalizacion
            // 
            this.colPenalizacion.FieldName = "Penalizacion";
            this.colPenalizacion.Name = "colPenalizacion";
            // 
            // colFechaSalida
            // 
            this.colFechaSalida.FieldName = "FechaSalida";
            this.colFechaSalida.Name = "colFechaSalida";
            // 
            // colFechaLlegada
            // 
            this.colFechaLlegada.FieldName = "FechaLlegada";
            this.colFechaLlegada.Name = "colFechaLlegada";
            // 
            // colCodPuerto
            // 
            this.colCodPuerto.FieldName = "CodPuerto";
            this.colCodPuerto.Name = "colCodPuerto";
            // 
            // colNomPuerto
            // 
            this.colNomPuerto.FieldName = "NomPuerto";
            this.colNomPuerto.Name = "colNomPuerto";
            // 
            // colObservaciones1
            // 
            this.colObservaciones1.FieldName = "Observaciones";
            this.colObservaciones1.Name = "colObservaciones1";
            // 
            // colBuquesNumPales
            // 
            this.colBuquesNumPales.FieldName = "BuquesNumPales";
            this.colBuquesNumPales.Name = "colBuquesNumPales";
            // 
            // colBuquesPesoPales
            // 
            this.colBuquesPesoPales.FieldName = "BuquesPesoPales";
            this.colBuquesPesoPales.Name = "colBuquesPesoPales";
            // 
            // colIdObra
            // 
            this.colIdObra.FieldName = "IdObra";
            this.colIdObra.Name = "colIdObra";
            // 
            // colImporAsig
            // 
            this.colImporAsig.FieldName = "ImporAsig";
            this.colImporAsig.Name = "colImporAsig";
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
            // colIdCeGes
            // 
            this.colIdCeGes.FieldName = "IdCeGes";
            this.colIdCeGes.Name = "colIdCeGes";
            // 
            // colPorcGarantia
            // 
            this.colPorcGarantia.FieldName = "PorcGarantia";
            this.colPorcGarantia.Name = "colPorcGarantia";
            // 
            // colTotalLiquido
            // 
            this.colTotalLiquido.Caption = "Importe";
            this.colTotalLiquido.FieldName = "TotalLiquido";
            this.colTotalLiquido.Name = "colTotalLiquido";
            this.colTotalLiquido.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colTotalLiquido.Width = 611;
            // 
            // colFacturaTitulo
            // 
            this.colFacturaTitulo.FieldName = "FacturaTitulo";
            this.colFacturaTitulo.Name = "colFacturaTitulo";
            // 
            // colFacturaReferencia
            // 
            this.colFacturaReferencia.FieldName = "FacturaReferencia";
            this.colFacturaReferencia.Name = "colFacturaReferencia";
            // 
            // colFacturaLicitacion
            // 
            this.colFacturaLicitacion.FieldName = "FacturaLicitacion";
            this.colFacturaLicitacion.Name = "colFacturaLicitacion";
            // 
            // colTipoOpera1
            // 
            this.colTipoOpera1.FieldName = "TipoOpera";
            this.colTipoOpera1.Name = "colTipoOpera1";
            // 
            // colIdLiquidacion1
            // 
            this.colIdLiquidacion1.FieldName = "IdLiquidacion";
            this.colIdLiquidacion1.Name = "colIdLiquidacion1";
            // 
            // colRangoIni
            // 
            this.colRangoIni.FieldName = "RangoIni";
            this.colRangoIni.Name = "colRangoIni";
            // 
            // colRangoFin
            // 
            this.colRangoFin.FieldName = "RangoFin";
            this.colRangoFin.Name = "colRangoFin";
            // 
            // colCliPrefijo
            // 
            this.colCliPrefijo.FieldName = "CliPrefijo";
            this.colCliPrefijo.Name = "colCliPrefijo";
            // 
            // colFacturaAcuenta
            // 
            this.colFacturaAcuenta.FieldName = "FacturaAcuenta";
            this.colFacturaAcuenta.Name = "colFacturaAcuenta";
            // 
            // colFechaEnvio1
            // 
            this.colFechaEnvio1.FieldName = "FechaEnvio";
            this.colFechaEnvio1.Name = "colFechaEnvio1";
            // 
            // colFechaRecepcion1
            // 
            this.colFechaRecepcion1.FieldName = "FechaRecepcion";
            this.colFechaRecepcion1.Name = "colFechaRecepcion1";
            // 
            // colFechaEnvioCliente1
            // 
            this.colFechaEnvioCliente1.FieldName = "FechaEnvioCliente";
            this.colFechaEnvioCliente1.Name = "colFechaEnvioCliente1";
            // 
            // colSilicie1
            // 
            this.colSilicie1.FieldName = "Silicie";
            this.colSilicie1.Name = "colSilicie1";
            // 
            // colFechaEnvSilicie1
            // 
            this.colFechaEnvSilicie1.FieldName = "FechaEnvSilicie";
            this.colFechaEnvSilicie1.Name = "colFechaEnvSilicie1";
            // 
            // colRectificaFk
            // 
            this.colRectificaFk.FieldName = "RectificaFk";
            this.colRectificaFk.Name = "colRectificaFk";
            // 
            // colIdResumenFac
            // 
            this.colIdResumenFac.FieldName = "IdResumenFac";
            this.colIdResumenFac.Name = "colIdResumenFac";
            // 
            // erpResumenFacturasCollection1
            // 
            this.erpResumenFacturasCollection1.AllowDelete = true;
            this.erpResumenFacturasCollection1.AllowEdit = true;
            this.erpResumenFacturasCollection1.AllowNew = true;
            this.erpResumenFacturasCollection1.EnableHierarchicalBinding = true;
            this.erpResumenFacturasCollection1.Filter = "";
            this.erpResumenFacturasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpResumenFacturasCollection1.Sort = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(224, 370);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "Descripción :";
            // 
            // textBox1
            // 
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Descripcion", true));
            this.textBox1.Location = new System.Drawing.Point(298, 366);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(406, 21);
            this.textBox1.TabIndex = 38;
            this.textBox1.Tag = "I";
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataSource = this.erpResumenFacturasCollection1;
            // 
            // textBox2
            // 
            this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Fecha", true));
            this.textBox2.Location = new System.Drawing.Point(759, 366);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(113, 21);
            this.textBox2.TabIndex = 40;
            this.textBox2.Tag = "I";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(710, 369);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 39;
            this.label2.Text = "Fecha :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 402);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 41;
            this.label3.Text = "Cliente :";
            // 
            // textBox3
            // 
            this.textBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "CodCliente", true));
            this.textBox3.Location = new System.Drawing.Point(69, 399);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(53, 21);
            this.textBox3.TabIndex = 42;
            this.textBox3.Tag = "I";
            // 
            // textBox4
            // 
            this.textBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "NombreCli", true));
            this.textBox4.Location = new System.Drawing.Point(140, 399);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(274, 21);
            this.textBox4.TabIndex = 43;
            this.textBox4.Tag = "I";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(526, 402);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 44;
            this.label4.Text = "Doc. Inicial :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(745, 402);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 45;
            this.label5.Text = "Doc. Final :";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.erpResumenFacturasCollection1, "Contabilizado", true));
            this.checkBox1.Location = new System.Drawing.Point(889, 368);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(90, 17);
            this.checkBox1.TabIndex = 46;
            this.checkBox1.Text = "Contabilizado";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // textBox5
            // 
            this.textBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Docini", true));
            this.textBox5.Location = new System.Drawing.Point(598, 399);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(121, 21);
            this.textBox5.TabIndex = 47;
            this.textBox5.Tag = "I";
            // 
            // textBox6
            // 
            this.textBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Docfin", true));
            this.textBox6.Location = new System.Drawing.Point(812, 399);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(121, 21);
            this.textBox6.TabIndex = 48;
            this.textBox6.Tag = "I";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.labelControl19);
            this.flowLayoutPanel1.Controls.Add(this.edttotal);
            this.flowLayoutPanel1.Controls.Add(this.labelControl20);
            this.flowLayoutPanel1.Controls.Add(this.edtexenta);
            this.flowLayoutPanel1.Controls.Add(this.labelControl5);
            this.flowLayoutPanel1.Controls.Add(this.labelControl6);
            this.flowLayoutPanel1.Controls.Add(this.labelControl7);
            this.flowLayoutPanel1.Controls.Add(this.labelControl8);
            this.flowLayoutPanel1.Controls.Add(this.labelControl9);
            this.flowLayoutPanel1.Controls.Add(this.BI1);
            this.flowLayoutPanel1.Controls.Add(this.IVA1);
            this.flowLayoutPanel1.Controls.Add(this.IMPIVA1);
            this.flowLayoutPanel1.Controls.Add(this.REC1);
            this.flowLayoutPanel1.Controls.Add(this.IMPREC1);
            this.flowLayoutPanel1.Controls.Add(this.BI2);
            this.flowLayoutPanel1.Controls.Add(this.IVA2);
            this.flowLayoutPanel1.Controls.Add(this.IMPIVA2);
            this.flowLayoutPanel1.Controls.Add(this.REC2);
            this.flowLayoutPanel1.Controls.Add(this.IMPREC2);
            this.flowLayoutPanel1.Controls.Add(this.BI3);
            this.flowLayoutPanel1.Controls.Add(this.IVA3);
            this.flowLayoutPanel1.Controls.Add(this.IMPIVA3);
            this.flowLayoutPanel1.Controls.Add(this.REC3);
            this.flowLayoutPanel1.Controls.Add(this.IMPREC3);
            this.flowLayoutPanel1.Controls.Add(this.BI4);
            this.flowLayoutPanel1.Controls.Add(this.IVA4);
            this.flowLayoutPanel1.Controls.Add(this.IMPIVA4);
            this.flowLayoutPanel1.Controls.Add(this.REC4);
            this.flowLayoutPanel1.Controls.Add(this.IMPREC4);
            this.flowLayoutPanel1.Controls.Add(this.BI5);
            this.flowLayoutPanel1.Controls.Add(this.IVA5);
            this.flowLayoutPanel1.Controls.Add(this.IMPIVA5);
            this.flowLayoutPanel1.Controls.Add(this.REC5);
            this.flowLayoutPanel1.Controls.Add(this.IMPREC5);
            this.flowLayoutPanel1.Enabled = false;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(140, 426);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(703, 180);
            this.flowLayoutPanel1.TabIndex = 49;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Location = new System.Drawing.Point(3, 3);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(85, 13);
            this.labelControl19.TabIndex = 37;
            this.labelControl19.Text = "Total Factura :";
            // 
            // edttotal
            // 
            this.edttotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Total", true));
            this.edttotal.Location = new System.Drawing.Point(94, 3);
            this.edttotal.Name = "edttotal";
            this.edttotal.Properties.Appearance.Options.UseTextOptions = true;
            this.edttotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edttotal.Properties.DisplayFormat.FormatString = "c2";
            this.edttotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edttotal.Properties.EditFormat.FormatString = "c2";
            this.edttotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edttotal.Properties.Mask.EditMask = "c2";
            this.edttotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edttotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edttotal.Size = new System.Drawing.Size(135, 20);
            this.edttotal.TabIndex = 3;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Location = new System.Drawing.Point(235, 3);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(91, 13);
            this.labelControl20.TabIndex = 38;
            this.labelControl20.Text = "    Base Exenta :";
            // 
            // edtexenta
            // 
            this.edtexenta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Exenta", true));
            this.flowLayoutPanel1.SetFlowBreak(this.edtexenta, true);
            this.edtexenta.Location = new System.Drawing.Point(332, 3);
            this.edtexenta.Name = "edtexenta";
            this.edtexenta.Properties.Appearance.Options.UseTextOptions = true;
            this.edtexenta.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtexenta.Properties.DisplayFormat.FormatString = "c2";
            this.edtexenta.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtexenta.Properties.EditFormat.FormatString = "c2";
            this.edtexenta.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtexenta.Properties.Mask.EditMask = "c2";
            this.edtexenta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtexenta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtexenta.Size = new System.Drawing.Size(127, 20);
            this.edtexenta.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(3, 29);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(129, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Base Imponible";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(138, 29);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(129, 13);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "% IVA";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(273, 29);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(129, 13);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "Importe IVA";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(408, 29);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(129, 13);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "% Recargo";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.flowLayoutPanel1.SetFlowBreak(this.labelControl9, true);
            this.labelControl9.Location = new System.Drawing.Point(543, 29);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(129, 13);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "Importe Recargo";
            // 
            // BI1
            // 
            this.BI1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Base1", true));
            this.BI1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BI1.Location = new System.Drawing.Point(3, 48);
            this.BI1.Name = "BI1";
            this.BI1.Properties.Appearance.Options.UseTextOptions = true;
            this.BI1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BI1.Properties.DisplayFormat.FormatString = "C2";
            this.BI1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI1.Properties.EditFormat.FormatString = "C2";
            this.BI1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI1.Properties.Mask.EditMask = "c2";
            this.BI1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BI1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BI1.Size = new System.Drawing.Size(149, 20);
            this.BI1.TabIndex = 5;
            // 
            // IVA1
            // 
            this.IVA1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Iva1", true));
            this.IVA1.EditValue = "0,00";
            this.IVA1.Location = new System.Drawing.Point(158, 48);
            this.IVA1.Name = "IVA1";
            this.IVA1.Properties.Appearance.Options.UseTextOptions = true;
            this.IVA1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IVA1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IVA1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IVA1.Properties.Mask.EditMask = "n2";
            this.IVA1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IVA1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IVA1.Properties.MaxLength = 5;
            this.IVA1.Size = new System.Drawing.Size(96, 20);
            this.IVA1.TabIndex = 6;
            // 
            // IMPIVA1
            // 
            this.IMPIVA1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "ImpIva1", true));
            this.IMPIVA1.EditValue = "0,00 €";
            this.IMPIVA1.Location = new System.Drawing.Point(260, 48);
            this.IMPIVA1.Name = "IMPIVA1";
            this.IMPIVA1.Properties.Appearance.Options.UseTextOptions = true;
            this.IMPIVA1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IMPIVA1.Properties.DisplayFormat.FormatString = "C2";
            this.IMPIVA1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPIVA1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPIVA1.Properties.Mask.EditMask = "c2";
            this.IMPIVA1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IMPIVA1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IMPIVA1.Size = new System.Drawing.Size(163, 20);
            this.IMPIVA1.TabIndex = 7;
            // 
            // REC1
            // 
            this.REC1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Rec1", true));
            this.REC1.EditValue = "0,00";
            this.REC1.Location = new System.Drawing.Point(429, 48);
            this.REC1.Name = "REC1";
            this.REC1.Properties.Appearance.Options.UseTextOptions = true;
            this.REC1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REC1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REC1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REC1.Properties.Mask.EditMask = "n2";
            this.REC1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.REC1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.REC1.Properties.MaxLength = 4;
            this.REC1.Size = new System.Drawing.Size(100, 20);
            this.REC1.TabIndex = 8;
            // 
            // IMPREC1
            // 
            this.IMPREC1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "ImpRec1", true));
            this.IMPREC1.EditValue = "0,00 €";
            this.IMPREC1.Location = new System.Drawing.Point(535, 48);
            this.IMPREC1.Name = "IMPREC1";
            this.IMPREC1.Properties.Appearance.Options.UseTextOptions = true;
            this.IMPREC1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IMPREC1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPREC1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPREC1.Properties.Mask.EditMask = "c2";
            this.IMPREC1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IMPREC1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IMPREC1.Size = new System.Drawing.Size(154, 20);
            this.IMPREC1.TabIndex = 9;
            // 
            // BI2
            // 
            this.BI2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Base2", true));
            this.BI2.EditValue = "0,00 €";
            this.BI2.Location = new System.Drawing.Point(3, 74);
            this.BI2.Name = "BI2";
            this.BI2.Properties.Appearance.Options.UseTextOptions = true;
            this.BI2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BI2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI2.Properties.Mask.EditMask = "c2";
            this.BI2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BI2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BI2.Size = new System.Drawing.Size(149, 20);
            this.BI2.TabIndex = 10;
            // 
            // IVA2
            // 
            this.IVA2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Iva2", true));
            this.IVA2.EditValue = "0,00";
            this.IVA2.Location = new System.Drawing.Point(158, 74);
            this.IVA2.Name = "IVA2";
            this.IVA2.Properties.Appearance.Options.UseTextOptions = true;
            this.IVA2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IVA2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IVA2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IVA2.Properties.Mask.EditMask = "n2";
            this.IVA2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IVA2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IVA2.Properties.MaxLength = 5;
            this.IVA2.Size = new System.Drawing.Size(96, 20);
            this.IVA2.TabIndex = 11;
            // 
            // IMPIVA2
            // 
            this.IMPIVA2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "ImpIva2", true));
            this.IMPIVA2.EditValue = "0,00 €";
            this.IMPIVA2.Location = new System.Drawing.Point(260, 74);
            this.IMPIVA2.Name = "IMPIVA2";
            this.IMPIVA2.Properties.Appearance.Options.UseTextOptions = true;
            this.IMPIVA2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IMPIVA2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPIVA2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPIVA2.Properties.Mask.EditMask = "c2";
            this.IMPIVA2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IMPIVA2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IMPIVA2.Size = new System.Drawing.Size(163, 20);
            this.IMPIVA2.TabIndex = 12;
            // 
            // REC2
            // 
            this.REC2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Rec2", true));
            this.REC2.EditValue = "0,00";
            this.REC2.Location = new System.Drawing.Point(429, 74);
            this.REC2.Name = "REC2";
            this.REC2.Properties.Appearance.Options.UseTextOptions = true;
            this.REC2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REC2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REC2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REC2.Properties.Mask.EditMask = "n2";
            this.REC2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.REC2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.REC2.Properties.MaxLength = 4;
            this.REC2.Size = new System.Drawing.Size(100, 20);
            this.REC2.TabIndex = 13;
            // 
            // IMPREC2
            // 
            this.IMPREC2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "ImpRec2", true));
            this.IMPREC2.EditValue = "0,00 €";
            this.IMPREC2.Location = new System.Drawing.Point(535, 74);
            this.IMPREC2.Name = "IMPREC2";
            this.IMPREC2.Properties.Appearance.Options.UseTextOptions = true;
            this.IMPREC2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IMPREC2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPREC2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPREC2.Properties.Mask.EditMask = "c2";
            this.IMPREC2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IMPREC2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IMPREC2.Size = new System.Drawing.Size(154, 20);
            this.IMPREC2.TabIndex = 14;
            // 
            // BI3
            // 
            this.BI3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Base3", true));
            this.BI3.EditValue = "0,00 €";
            this.BI3.Location = new System.Drawing.Point(3, 100);
            this.BI3.Name = "BI3";
            this.BI3.Properties.Appearance.Options.UseTextOptions = true;
            this.BI3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BI3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI3.Properties.Mask.EditMask = "c2";
            this.BI3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BI3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BI3.Size = new System.Drawing.Size(149, 20);
            this.BI3.TabIndex = 15;
            // 
            // IVA3
            // 
            this.IVA3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Iva3", true));
            this.IVA3.EditValue = "0,00";
            this.IVA3.Location = new System.Drawing.Point(158, 100);
            this.IVA3.Name = "IVA3";
            this.IVA3.Properties.Appearance.Options.UseTextOptions = true;
            this.IVA3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IVA3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IVA3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IVA3.Properties.Mask.EditMask = "n2";
            this.IVA3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IVA3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IVA3.Properties.MaxLength = 5;
            this.IVA3.Size = new System.Drawing.Size(96, 20);
            this.IVA3.TabIndex = 16;
            // 
            // IMPIVA3
            // 
            this.IMPIVA3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "ImpIva3", true));
            this.IMPIVA3.EditValue = "0,00 €";
            this.IMPIVA3.Location = new System.Drawing.Point(260, 100);
            this.IMPIVA3.Name = "IMPIVA3";
            this.IMPIVA3.Properties.Appearance.Options.UseTextOptions = true;
            this.IMPIVA3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IMPIVA3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPIVA3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPIVA3.Properties.Mask.EditMask = "c2";
            this.IMPIVA3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IMPIVA3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IMPIVA3.Size = new System.Drawing.Size(163, 20);
            this.IMPIVA3.TabIndex = 17;
            // 
            // REC3
            // 
            this.REC3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Rec3", true));
            this.REC3.EditValue = "0,00";
            this.REC3.Location = new System.Drawing.Point(429, 100);
            this.REC3.Name = "REC3";
            this.REC3.Properties.Appearance.Options.UseTextOptions = true;
            this.REC3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REC3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REC3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REC3.Properties.Mask.EditMask = "n2";
            this.REC3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.REC3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.REC3.Properties.MaxLength = 4;
            this.REC3.Size = new System.Drawing.Size(100, 20);
            this.REC3.TabIndex = 18;
            // 
            // IMPREC3
            // 
            this.IMPREC3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "ImpRec3", true));
            this.IMPREC3.EditValue = "0,00 €";
            this.IMPREC3.Location = new System.Drawing.Point(535, 100);
            this.IMPREC3.Name = "IMPREC3";
            this.IMPREC3.Properties.Appearance.Options.UseTextOptions = true;
            this.IMPREC3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IMPREC3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPREC3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPREC3.Properties.Mask.EditMask = "c2";
            this.IMPREC3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IMPREC3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IMPREC3.Size = new System.Drawing.Size(154, 20);
            this.IMPREC3.TabIndex = 19;
            // 
            // BI4
            // 
            this.BI4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Base4", true));
            this.BI4.EditValue = "0,00 €";
            this.BI4.Location = new System.Drawing.Point(3, 126);
            this.BI4.Name = "BI4";
            this.BI4.Properties.Appearance.Options.UseTextOptions = true;
            this.BI4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BI4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI4.Properties.Mask.EditMask = "c2";
            this.BI4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BI4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BI4.Size = new System.Drawing.Size(149, 20);
            this.BI4.TabIndex = 39;
            // 
            // IVA4
            // 
            this.IVA4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Iva4", true));
            this.IVA4.EditValue = "0,00";
            this.IVA4.Location = new System.Drawing.Point(158, 126);
            this.IVA4.Name = "IVA4";
            this.IVA4.Properties.Appearance.Options.UseTextOptions = true;
            this.IVA4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IVA4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IVA4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IVA4.Properties.Mask.EditMask = "n2";
            this.IVA4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IVA4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IVA4.Properties.MaxLength = 5;
            this.IVA4.Size = new System.Drawing.Size(96, 20);
            this.IVA4.TabIndex = 40;
            // 
            // IMPIVA4
            // 
            this.IMPIVA4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "ImpIva4", true));
            this.IMPIVA4.EditValue = "0,00 €";
            this.IMPIVA4.Location = new System.Drawing.Point(260, 126);
            this.IMPIVA4.Name = "IMPIVA4";
            this.IMPIVA4.Properties.Appearance.Options.UseTextOptions = true;
            this.IMPIVA4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IMPIVA4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPIVA4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPIVA4.Properties.Mask.EditMask = "c2";
            this.IMPIVA4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IMPIVA4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IMPIVA4.Size = new System.Drawing.Size(163, 20);
            this.IMPIVA4.TabIndex = 41;
            // 
            // REC4
            // 
            this.REC4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Rec4", true));
            this.REC4.EditValue = "0,00";
            this.REC4.Location = new System.Drawing.Point(429, 126);
            this.REC4.Name = "REC4";
            this.REC4.Properties.Appearance.Options.UseTextOptions = true;
            this.REC4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REC4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REC4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REC4.Properties.Mask.EditMask = "n2";
            this.REC4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.REC4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.REC4.Properties.MaxLength = 4;
            this.REC4.Size = new System.Drawing.Size(100, 20);
            this.REC4.TabIndex = 42;
            // 
            // IMPREC4
            // 
            this.IMPREC4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "ImpRec4", true));
            this.IMPREC4.EditValue = "0,00 €";
            this.IMPREC4.Location = new System.Drawing.Point(535, 126);
            this.IMPREC4.Name = "IMPREC4";
            this.IMPREC4.Properties.Appearance.Options.UseTextOptions = true;
            this.IMPREC4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IMPREC4.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPREC4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPREC4.Properties.Mask.EditMask = "c2";
            this.IMPREC4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IMPREC4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IMPREC4.Size = new System.Drawing.Size(154, 20);
            this.IMPREC4.TabIndex = 43;
            // 
            // BI5
            // 
            this.BI5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Base5", true));
            this.BI5.EditValue = "0,00 €";
            this.BI5.Location = new System.Drawing.Point(3, 152);
            this.BI5.Name = "BI5";
            this.BI5.Properties.Appearance.Options.UseTextOptions = true;
            this.BI5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BI5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BI5.Properties.Mask.EditMask = "c2";
            this.BI5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BI5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BI5.Size = new System.Drawing.Size(149, 20);
            this.BI5.TabIndex = 44;
            // 
            // IVA5
            // 
            this.IVA5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Iva5", true));
            this.IVA5.EditValue = "0,00";
            this.IVA5.Location = new System.Drawing.Point(158, 152);
            this.IVA5.Name = "IVA5";
            this.IVA5.Properties.Appearance.Options.UseTextOptions = true;
            this.IVA5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IVA5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IVA5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IVA5.Properties.Mask.EditMask = "n2";
            this.IVA5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IVA5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IVA5.Properties.MaxLength = 5;
            this.IVA5.Size = new System.Drawing.Size(96, 20);
            this.IVA5.TabIndex = 45;
            // 
            // IMPIVA5
            // 
            this.IMPIVA5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "ImpIva5", true));
            this.IMPIVA5.EditValue = "0,00 €";
            this.IMPIVA5.Location = new System.Drawing.Point(260, 152);
            this.IMPIVA5.Name = "IMPIVA5";
            this.IMPIVA5.Properties.Appearance.Options.UseTextOptions = true;
            this.IMPIVA5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IMPIVA5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPIVA5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPIVA5.Properties.Mask.EditMask = "c2";
            this.IMPIVA5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IMPIVA5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IMPIVA5.Size = new System.Drawing.Size(163, 20);
            this.IMPIVA5.TabIndex = 46;
            // 
            // REC5
            // 
            this.REC5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Rec5", true));
            this.REC5.EditValue = "0,00";
            this.REC5.Location = new System.Drawing.Point(429, 152);
            this.REC5.Name = "REC5";
            this.REC5.Properties.Appearance.Options.UseTextOptions = true;
            this.REC5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.REC5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REC5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.REC5.Properties.Mask.EditMask = "n2";
            this.REC5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.REC5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.REC5.Properties.MaxLength = 4;
            this.REC5.Size = new System.Drawing.Size(100, 20);
            this.REC5.TabIndex = 47;
            // 
            // IMPREC5
            // 
            this.IMPREC5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "ImpRec5", true));
            this.IMPREC5.EditValue = "0,00 €";
            this.IMPREC5.Location = new System.Drawing.Point(535, 152);
            this.IMPREC5.Name = "IMPREC5";
            this.IMPREC5.Properties.Appearance.Options.UseTextOptions = true;
            this.IMPREC5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.IMPREC5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPREC5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.IMPREC5.Properties.Mask.EditMask = "c2";
            this.IMPREC5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.IMPREC5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.IMPREC5.Size = new System.Drawing.Size(154, 20);
            this.IMPREC5.TabIndex = 48;
            // 
            // edtejercicio
            // 
            this.edtejercicio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Ejercicio", true));
            this.edtejercicio.Location = new System.Drawing.Point(140, 367);
            this.edtejercicio.Name = "edtejercicio";
            this.edtejercicio.Size = new System.Drawing.Size(50, 21);
            this.edtejercicio.TabIndex = 55;
            this.edtejercicio.Tag = "I";
            // 
            // edtregistro
            // 
            this.edtregistro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Numero", true));
            this.edtregistro.Location = new System.Drawing.Point(69, 367);
            this.edtregistro.Name = "edtregistro";
            this.edtregistro.Size = new System.Drawing.Size(50, 21);
            this.edtregistro.TabIndex = 54;
            this.edtregistro.Tag = "I";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(19, 353);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(24, 13);
            this.labelControl21.TabIndex = 53;
            this.labelControl21.Text = "Serie";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(140, 353);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(39, 13);
            this.labelControl2.TabIndex = 52;
            this.labelControl2.Text = "Ejercicio";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(69, 353);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 51;
            this.labelControl1.Text = " Número";
            // 
            // textBox7
            // 
            this.textBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource2, "Serie", true));
            this.textBox7.Location = new System.Drawing.Point(13, 366);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(50, 21);
            this.textBox7.TabIndex = 56;
            this.textBox7.Tag = "I";
            // 
            // frmResumenFacturas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 642);
            this.Name = "frmResumenFacturas";
            this.Text = "Resumen de Facturas";
            this.Titulo = "Resumen de Facturas";
            this.Load += new System.EventHandler(this.frmResumenFacturas_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edttotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtexenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IVA1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPIVA1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REC1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPREC1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IVA2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPIVA2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REC2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPREC2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IVA3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPIVA3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REC3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPREC3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IVA4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPIVA4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REC4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPREC4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BI5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IVA5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPIVA5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.REC5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMPREC5.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFactura1;
        private DevExpress.XtraGrid.Columns.GridColumn colSerieFactura1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroFactura1;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaFactura1;
        private DevExpress.XtraGrid.Columns.GridColumn colEjercicioFactura1;
        private DevExpress.XtraGrid.Columns.GridColumn colCliNombre1;
        private DevExpress.XtraGrid.Columns.GridColumn colCliRazonSocial1;
        private DevExpress.XtraGrid.Columns.GridColumn colCliIdentificacionFiscal1;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaPagoFk1;
        private DevExpress.XtraGrid.Columns.GridColumn colCliCalleFac1;
        private DevExpress.XtraGrid.Columns.GridColumn colCliLocalidadFac1;
        private DevExpress.XtraGrid.Columns.GridColumn colCLiNombreLocalidad1;
        private DevExpress.XtraGrid.Columns.GridColumn colCliProvinciaFac1;
        private DevExpress.XtraGrid.Columns.GridColumn colCliNombreProvincia1;
        private DevExpress.XtraGrid.Columns.GridColumn colCliPaisFac1;
        private DevExpress.XtraGrid.Columns.GridColumn colCliNombrePais1;
        private DevExpress.XtraGrid.Columns.GridColumn colCliCodPostalFac1;
        private DevExpress.XtraGrid.Columns.GridColumn colCliTipoCalleFac1;
        private DevExpress.XtraGrid.Columns.GridColumn colCliOLocalidadFac1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodCliente1;
        private DevExpress.XtraGrid.Columns.GridColumn colAgente1;
        private DevExpress.XtraGrid.Columns.GridColumn colBase11;
        private DevExpress.XtraGrid.Columns.GridColumn colIva11;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva11;
        private DevExpress.XtraGrid.Columns.GridColumn colRec11;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec11;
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
        private DevExpress.XtraGrid.Columns.GridColumn colCecontaContab1;
        private DevExpress.XtraGrid.Columns.GridColumn colCobrado1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdDelegacion;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseRetencion1;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcentRetencion1;
        private DevExpress.XtraGrid.Columns.GridColumn colImporteRetencion1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCobrar1;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaPago;
        private DevExpress.XtraGrid.Columns.GridColumn colPenalizacion;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaSalida;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaLlegada;
        private DevExpress.XtraGrid.Columns.GridColumn colCodPuerto;
        private DevExpress.XtraGrid.Columns.GridColumn colNomPuerto;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones1;
        private DevExpress.XtraGrid.Columns.GridColumn colBuquesNumPales;
        private DevExpress.XtraGrid.Columns.GridColumn colBuquesPesoPales;
        private DevExpress.XtraGrid.Columns.GridColumn colIdObra;
        private DevExpress.XtraGrid.Columns.GridColumn colImporAsig;
        private DevExpress.XtraGrid.Columns.GridColumn colEnviadoSii;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaEnvioSii;
        private DevExpress.XtraGrid.Columns.GridColumn colIdDepartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colEnviadoCeGes;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaEnvioCeGes;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCeGes;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcGarantia;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalLiquido;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaLicitacion;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoOpera1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdLiquidacion1;
        private DevExpress.XtraGrid.Columns.GridColumn colRangoIni;
        private DevExpress.XtraGrid.Columns.GridColumn colRangoFin;
        private DevExpress.XtraGrid.Columns.GridColumn colCliPrefijo;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaAcuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaEnvio1;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaRecepcion1;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaEnvioCliente1;
        private DevExpress.XtraGrid.Columns.GridColumn colSilicie1;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaEnvSilicie1;
        private DevExpress.XtraGrid.Columns.GridColumn colRectificaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colIdResumenFac;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpFacturasEmitidasCollection erpFacturasEmitidasCollection1;
        private System.Windows.Forms.TextBox textBox6;
        private BusinessObjects.ErpResumenFacturasCollection erpResumenFacturasCollection1;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource bindingSource2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit edttotal;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit edtexenta;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit BI1;
        private DevExpress.XtraEditors.TextEdit IVA1;
        private DevExpress.XtraEditors.TextEdit IMPIVA1;
        private DevExpress.XtraEditors.TextEdit REC1;
        private DevExpress.XtraEditors.TextEdit IMPREC1;
        private DevExpress.XtraEditors.TextEdit BI2;
        private DevExpress.XtraEditors.TextEdit IVA2;
        private DevExpress.XtraEditors.TextEdit IMPIVA2;
        private DevExpress.XtraEditors.TextEdit REC2;
        private DevExpress.XtraEditors.TextEdit IMPREC2;
        private DevExpress.XtraEditors.TextEdit BI3;
        private DevExpress.XtraEditors.TextEdit IVA3;
        private DevExpress.XtraEditors.TextEdit IMPIVA3;
        private DevExpress.XtraEditors.TextEdit REC3;
        private DevExpress.XtraEditors.TextEdit IMPREC3;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox edtejercicio;
        private System.Windows.Forms.TextBox edtregistro;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ToolStripButton btnImprimir;
        private DevExpress.XtraEditors.TextEdit BI4;
        private DevExpress.XtraEditors.TextEdit IVA4;
        private DevExpress.XtraEditors.TextEdit IMPIVA4;
        private DevExpress.XtraEditors.TextEdit REC4;
        private DevExpress.XtraEditors.TextEdit IMPREC4;
        private DevExpress.XtraEditors.TextEdit BI5;
        private DevExpress.XtraEditors.TextEdit IVA5;
        private DevExpress.XtraEditors.TextEdit IMPIVA5;
        private DevExpress.XtraEditors.TextEdit REC5;
        private DevExpress.XtraEditors.TextEdit IMPREC5;
    }
}
