namespace galriVik.FacturasProv
{
    partial class frmimportarfacturasverifactu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmimportarfacturasverifactu));
            this.panel3 = new System.Windows.Forms.Panel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.cmbejercicio = new System.Windows.Forms.ComboBox();
            this.cmbperiodo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.eRP_FACTURA_PROVBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpBorradorRecibidasVerifactuCollection1 = new BusinessObjects.ErpBorradorRecibidasVerifactuCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdusuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegistro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConcepto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRec1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpIva1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpRec1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPagado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCecontaContab = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpIva2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRec2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpRec2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpIva3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRec3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpRec3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumRegFra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConforme = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComentario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bindingSourceseries = new System.Windows.Forms.BindingSource(this.components);
            this.erpSeriesCollection1 = new BusinessObjects.ErpSeriesCollection();
            this.colTipoFra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bindinsourcefpago = new System.Windows.Forms.BindingSource(this.components);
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
            this.colBaseRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCobrar = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colIdLiquidacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMultiDepart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContratoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva1Repercutido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva2Repercutido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva3Repercutido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpIva4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRec4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpRec4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva4Repercutido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpIva5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRec5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpRec5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIva5Repercutido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuplicada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHuella = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.erpVistaFormaPagoCollection1 = new BusinessObjects.ErpVistaFormaPagoCollection();
            this.btnselecall = new System.Windows.Forms.ToolStripButton();
            this.btndesmarcall = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_PROVBindingNavigator)).BeginInit();
            this.eRP_FACTURA_PROVBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceseries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindinsourcefpago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.eRP_FACTURA_PROVBindingNavigator);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Size = new System.Drawing.Size(1018, 736);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FACTURA_PROVBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(49, 47, 108);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(1018, 33);
            this.lblTitulo.Text = "Importación de facturas desde la plataforma Veri*Factu";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1018, 736);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.simpleButton1);
            this.panel3.Controls.Add(this.cmbejercicio);
            this.panel3.Controls.Add(this.cmbperiodo);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1018, 56);
            this.panel3.TabIndex = 28;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(851, 16);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(142, 23);
            this.simpleButton1.TabIndex = 4;
            this.simpleButton1.Text = "Realizar Consulta";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // cmbejercicio
            // 
            this.cmbejercicio.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbejercicio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbejercicio.FormattingEnabled = true;
            this.cmbejercicio.Location = new System.Drawing.Point(372, 17);
            this.cmbejercicio.Name = "cmbejercicio";
            this.cmbejercicio.Size = new System.Drawing.Size(198, 22);
            this.cmbejercicio.TabIndex = 3;
            // 
            // cmbperiodo
            // 
            this.cmbperiodo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbperiodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbperiodo.FormattingEnabled = true;
            this.cmbperiodo.Items.AddRange(new object[] {
            "Enero",
            "Febrero",
            "Marzo",
            "Abril",
            "Mayo",
            "Junio",
            "Julio",
            "Agosto",
            "Septiembre",
            "Octubre",
            "Noviembre",
            "Diciembre"});
            this.cmbperiodo.Location = new System.Drawing.Point(86, 17);
            this.cmbperiodo.Name = "cmbperiodo";
            this.cmbperiodo.Size = new System.Drawing.Size(198, 22);
            this.cmbperiodo.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(313, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Ejercicio :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(30, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Periodo :";
            // 
            // eRP_FACTURA_PROVBindingNavigator
            // 
            this.eRP_FACTURA_PROVBindingNavigator.AddNewItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.CountItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.DeleteItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FACTURA_PROVBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.bindingNavigatorSeparator2,
            this.bRefrescar,
            this.bSalir,
            this.btnselecall,
            this.btndesmarcall});
            this.eRP_FACTURA_PROVBindingNavigator.Location = new System.Drawing.Point(0, 707);
            this.eRP_FACTURA_PROVBindingNavigator.MoveFirstItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.MoveLastItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.MoveNextItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.MovePreviousItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.Name = "eRP_FACTURA_PROVBindingNavigator";
            this.eRP_FACTURA_PROVBindingNavigator.PositionItem = null;
            this.eRP_FACTURA_PROVBindingNavigator.Size = new System.Drawing.Size(1018, 29);
            this.eRP_FACTURA_PROVBindingNavigator.TabIndex = 30;
            this.eRP_FACTURA_PROVBindingNavigator.Text = "Eliminar Factura";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Properties.Resources.document_new;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(121, 26);
            this.toolStripButton1.Text = "Generar Facturas";
            this.toolStripButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(143, 26);
            this.bRefrescar.Text = "Refrescar Incidencias";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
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
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 89);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2});
            this.gridControl1.Size = new System.Drawing.Size(1018, 618);
            this.gridControl1.TabIndex = 31;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpBorradorRecibidasVerifactuCollection1;
            // 
            // erpBorradorRecibidasVerifactuCollection1
            // 
            this.erpBorradorRecibidasVerifactuCollection1.AllowDelete = true;
            this.erpBorradorRecibidasVerifactuCollection1.AllowEdit = true;
            this.erpBorradorRecibidasVerifactuCollection1.AllowNew = true;
            this.erpBorradorRecibidasVerifactuCollection1.EnableHierarchicalBinding = true;
            this.erpBorradorRecibidasVerifactuCollection1.Filter = "";
            this.erpBorradorRecibidasVerifactuCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpBorradorRecibidasVerifactuCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdusuario,
            this.colIdFactura,
            this.colRegistro,
            this.colFecha,
            this.colEjercicio,
            this.colProveedor,
            this.colConcepto,
            this.colBase1,
            this.colIva1,
            this.colRec1,
            this.colImpIva1,
            this.colImpRec1,
            this.colPagado,
            this.colTotal,
            this.colNombre,
            this.colCecontaContab,
            this.colExenta,
            this.colCif,
            this.colBase2,
            this.colIva2,
            this.colImpIva2,
            this.colRec2,
            this.colImpRec2,
            this.colBase3,
            this.colIva3,
            this.colImpIva3,
            this.colRec3,
            this.colImpRec3,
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
            this.colBaseRetencion,
            this.colTotalCobrar,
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
            this.colIdLiquidacion,
            this.colMultiDepart,
            this.colContratoFk,
            this.colIva1Repercutido,
            this.colIva2Repercutido,
            this.colIva3Repercutido,
            this.colBase4,
            this.colIva4,
            this.colImpIva4,
            this.colRec4,
            this.colImpRec4,
            this.colIva4Repercutido,
            this.colBase5,
            this.colIva5,
            this.colImpIva5,
            this.colRec5,
            this.colImpRec5,
            this.colIva5Repercutido,
            this.colDuplicada,
            this.colHuella});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colIdusuario
            // 
            this.colIdusuario.FieldName = "Idusuario";
            this.colIdusuario.Name = "colIdusuario";
            this.colIdusuario.OptionsColumn.AllowEdit = false;
            this.colIdusuario.OptionsColumn.ReadOnly = true;
            // 
            // colIdFactura
            // 
            this.colIdFactura.FieldName = "IdFactura";
            this.colIdFactura.Name = "colIdFactura";
            this.colIdFactura.OptionsColumn.AllowEdit = false;
            this.colIdFactura.OptionsColumn.ReadOnly = true;
            // 
            // colRegistro
            // 
            this.colRegistro.FieldName = "Registro";
            this.colRegistro.Name = "colRegistro";
            this.colRegistro.OptionsColumn.AllowEdit = false;
            this.colRegistro.OptionsColumn.ReadOnly = true;
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.OptionsColumn.AllowEdit = false;
            this.colFecha.OptionsColumn.ReadOnly = true;
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 0;
            this.colFecha.Width = 88;
            // 
            // colEjercicio
            // 
            this.colEjercicio.FieldName = "Ejercicio";
            this.colEjercicio.Name = "colEjercicio";
            this.colEjercicio.OptionsColumn.AllowEdit = false;
            this.colEjercicio.OptionsColumn.ReadOnly = true;
            this.colEjercicio.Width = 62;
            // 
            // colProveedor
            // 
            this.colProveedor.FieldName = "Proveedor";
            this.colProveedor.Name = "colProveedor";
            this.colProveedor.OptionsColumn.AllowEdit = false;
            this.colProveedor.OptionsColumn.ReadOnly = true;
            this.colProveedor.Visible = true;
            this.colProveedor.VisibleIndex = 2;
            this.colProveedor.Width = 70;
            // 
            // colConcepto
            // 
            this.colConcepto.FieldName = "Concepto";
            this.colConcepto.Name = "colConcepto";
            this.colConcepto.OptionsColumn.AllowEdit = false;
            this.colConcepto.OptionsColumn.ReadOnly = true;
            // 
            // colBase1
            // 
            this.colBase1.FieldName = "Base1";
            this.colBase1.Name = "colBase1";
            this.colBase1.OptionsColumn.AllowEdit = false;
            this.colBase1.OptionsColumn.ReadOnly = true;
            // 
            // colIva1
            // 
            this.colIva1.FieldName = "Iva1";
            this.colIva1.Name = "colIva1";
            this.colIva1.OptionsColumn.AllowEdit = false;
            this.colIva1.OptionsColumn.ReadOnly = true;
            // 
            // colRec1
            // 
            this.colRec1.FieldName = "Rec1";
            this.colRec1.Name = "colRec1";
            this.colRec1.OptionsColumn.AllowEdit = false;
            this.colRec1.OptionsColumn.ReadOnly = true;
            // 
            // colImpIva1
            // 
            this.colImpIva1.FieldName = "ImpIva1";
            this.colImpIva1.Name = "colImpIva1";
            this.colImpIva1.OptionsColumn.AllowEdit = false;
            this.colImpIva1.OptionsColumn.ReadOnly = true;
            // 
            // colImpRec1
            // 
            this.colImpRec1.FieldName = "ImpRec1";
            this.colImpRec1.Name = "colImpRec1";
            this.colImpRec1.OptionsColumn.AllowEdit = false;
            this.colImpRec1.OptionsColumn.ReadOnly = true;
            // 
            // colPagado
            // 
            this.colPagado.FieldName = "Pagado";
            this.colPagado.Name = "colPagado";
            this.colPagado.OptionsColumn.AllowEdit = false;
            this.colPagado.OptionsColumn.ReadOnly = true;
            // 
            // colTotal
            // 
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.OptionsColumn.ReadOnly = true;
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.OptionsColumn.AllowEdit = false;
            this.colNombre.OptionsColumn.ReadOnly = true;
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 3;
            this.colNombre.Width = 271;
            // 
            // colCecontaContab
            // 
            this.colCecontaContab.FieldName = "CecontaContab";
            this.colCecontaContab.Name = "colCecontaContab";
            this.colCecontaContab.OptionsColumn.AllowEdit = false;
            this.colCecontaContab.OptionsColumn.ReadOnly = true;
            // 
            // colExenta
            // 
            this.colExenta.FieldName = "Exenta";
            this.colExenta.Name = "colExenta";
            this.colExenta.OptionsColumn.AllowEdit = false;
            this.colExenta.OptionsColumn.ReadOnly = true;
            // 
            // colCif
            // 
            this.colCif.FieldName = "Cif";
            this.colCif.Name = "colCif";
            this.colCif.OptionsColumn.AllowEdit = false;
            this.colCif.OptionsColumn.ReadOnly = true;
            this.colCif.Visible = true;
            this.colCif.VisibleIndex = 1;
            this.colCif.Width = 87;
            // 
            // colBase2
            // 
            this.colBase2.FieldName = "Base2";
            this.colBase2.Name = "colBase2";
            this.colBase2.OptionsColumn.AllowEdit = false;
            this.colBase2.OptionsColumn.ReadOnly = true;
            // 
            // colIva2
            // 
            this.colIva2.FieldName = "Iva2";
            this.colIva2.Name = "colIva2";
            this.colIva2.OptionsColumn.AllowEdit = false;
            this.colIva2.OptionsColumn.ReadOnly = true;
            // 
            // colImpIva2
            // 
            this.colImpIva2.FieldName = "ImpIva2";
            this.colImpIva2.Name = "colImpIva2";
            this.colImpIva2.OptionsColumn.AllowEdit = false;
            this.colImpIva2.OptionsColumn.ReadOnly = true;
            // 
            // colRec2
            // 
            this.colRec2.FieldName = "Rec2";
            this.colRec2.Name = "colRec2";
            this.colRec2.OptionsColumn.AllowEdit = false;
            this.colRec2.OptionsColumn.ReadOnly = true;
            // 
            // colImpRec2
            // 
            this.colImpRec2.FieldName = "ImpRec2";
            this.colImpRec2.Name = "colImpRec2";
            this.colImpRec2.OptionsColumn.AllowEdit = false;
            this.colImpRec2.OptionsColumn.ReadOnly = true;
            // 
            // colBase3
            // 
            this.colBase3.FieldName = "Base3";
            this.colBase3.Name = "colBase3";
            this.colBase3.OptionsColumn.AllowEdit = false;
            this.colBase3.OptionsColumn.ReadOnly = true;
            // 
            // colIva3
            // 
            this.colIva3.FieldName = "Iva3";
            this.colIva3.Name = "colIva3";
            this.colIva3.OptionsColumn.AllowEdit = false;
            this.colIva3.OptionsColumn.ReadOnly = true;
            // 
            // colImpIva3
            // 
            this.colImpIva3.FieldName = "ImpIva3";
            this.colImpIva3.Name = "colImpIva3";
            this.colImpIva3.OptionsColumn.AllowEdit = false;
            this.colImpIva3.OptionsColumn.ReadOnly = true;
            // 
            // colRec3
            // 
            this.colRec3.FieldName = "Rec3";
            this.colRec3.Name = "colRec3";
            this.colRec3.OptionsColumn.AllowEdit = false;
            this.colRec3.OptionsColumn.ReadOnly = true;
            // 
            // colImpRec3
            // 
            this.colImpRec3.FieldName = "ImpRec3";
            this.colImpRec3.Name = "colImpRec3";
            this.colImpRec3.OptionsColumn.AllowEdit = false;
            this.colImpRec3.OptionsColumn.ReadOnly = true;
            // 
            // colNumRegFra
            // 
            this.colNumRegFra.FieldName = "NumRegFra";
            this.colNumRegFra.Name = "colNumRegFra";
            this.colNumRegFra.OptionsColumn.AllowEdit = false;
            this.colNumRegFra.OptionsColumn.ReadOnly = true;
            // 
            // colConforme
            // 
            this.colConforme.FieldName = "Conforme";
            this.colConforme.Name = "colConforme";
            this.colConforme.OptionsColumn.AllowEdit = false;
            this.colConforme.OptionsColumn.ReadOnly = true;
            // 
            // colComentario
            // 
            this.colComentario.FieldName = "Comentario";
            this.colComentario.Name = "colComentario";
            this.colComentario.OptionsColumn.AllowEdit = false;
            this.colComentario.OptionsColumn.ReadOnly = true;
            // 
            // colCentro
            // 
            this.colCentro.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colCentro.FieldName = "Centro";
            this.colCentro.Name = "colCentro";
            this.colCentro.Visible = true;
            this.colCentro.VisibleIndex = 5;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SerieCodigo", "Serie Codigo", 69, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SerieDescripcion", "Serie Descripcion", 90, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SerieVisible", "Serie Visible", 65, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SerieAlquiler", "Serie Alquiler", 71, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SerieIdceges", "Serie Idceges", 74, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SerieProforma", "Serie Proforma", 80, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SerieFacturacion", "Serie Facturacion", 92, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SerieUnidadNegocio", "Serie Unidad Negocio", 110, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SerieCodTarifa", "Serie Cod Tarifa", 86, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SerieRectificativa", "Serie Rectificativa", 95, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SerieCodAlmacen", "Serie Cod Almacen", 98, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SerieContado", "Serie Contado", 77, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEdit1.DataSource = this.bindingSourceseries;
            this.repositoryItemLookUpEdit1.DisplayMember = "SerieDescripcion";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "SerieCodigo";
            // 
            // bindingSourceseries
            // 
            this.bindingSourceseries.DataSource = this.erpSeriesCollection1;
            // 
            // erpSeriesCollection1
            // 
            this.erpSeriesCollection1.AllowDelete = true;
            this.erpSeriesCollection1.AllowEdit = true;
            this.erpSeriesCollection1.AllowNew = true;
            this.erpSeriesCollection1.EnableHierarchicalBinding = true;
            this.erpSeriesCollection1.Filter = "";
            this.erpSeriesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpSeriesCollection1.Sort = "";
            // 
            // colTipoFra
            // 
            this.colTipoFra.FieldName = "TipoFra";
            this.colTipoFra.Name = "colTipoFra";
            this.colTipoFra.OptionsColumn.AllowEdit = false;
            this.colTipoFra.OptionsColumn.ReadOnly = true;
            // 
            // colFPago
            // 
            this.colFPago.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.colFPago.FieldName = "FPago";
            this.colFPago.Name = "colFPago";
            this.colFPago.Visible = true;
            this.colFPago.VisibleIndex = 6;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.DataSource = this.bindinsourcefpago;
            this.repositoryItemLookUpEdit2.DisplayMember = "FpagoDescripcion";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.ValueMember = "FpagoId";
            // 
            // colPorcentRet
            // 
            this.colPorcentRet.FieldName = "PorcentRet";
            this.colPorcentRet.Name = "colPorcentRet";
            this.colPorcentRet.OptionsColumn.AllowEdit = false;
            this.colPorcentRet.OptionsColumn.ReadOnly = true;
            // 
            // colImportRet
            // 
            this.colImportRet.FieldName = "ImportRet";
            this.colImportRet.Name = "colImportRet";
            this.colImportRet.OptionsColumn.AllowEdit = false;
            this.colImportRet.OptionsColumn.ReadOnly = true;
            // 
            // colConcFra
            // 
            this.colConcFra.FieldName = "ConcFra";
            this.colConcFra.Name = "colConcFra";
            this.colConcFra.OptionsColumn.AllowEdit = false;
            this.colConcFra.OptionsColumn.ReadOnly = true;
            // 
            // colCodPoblacionProv
            // 
            this.colCodPoblacionProv.FieldName = "CodPoblacionProv";
            this.colCodPoblacionProv.Name = "colCodPoblacionProv";
            this.colCodPoblacionProv.OptionsColumn.AllowEdit = false;
            this.colCodPoblacionProv.OptionsColumn.ReadOnly = true;
            // 
            // colNomPoblacionProv
            // 
            this.colNomPoblacionProv.FieldName = "NomPoblacionProv";
            this.colNomPoblacionProv.Name = "colNomPoblacionProv";
            this.colNomPoblacionProv.OptionsColumn.AllowEdit = false;
            this.colNomPoblacionProv.OptionsColumn.ReadOnly = true;
            // 
            // colCodProvinciaProv
            // 
            this.colCodProvinciaProv.FieldName = "CodProvinciaProv";
            this.colCodProvinciaProv.Name = "colCodProvinciaProv";
            this.colCodProvinciaProv.OptionsColumn.AllowEdit = false;
            this.colCodProvinciaProv.OptionsColumn.ReadOnly = true;
            // 
            // colNomProvinciaProv
            // 
            this.colNomProvinciaProv.FieldName = "NomProvinciaProv";
            this.colNomProvinciaProv.Name = "colNomProvinciaProv";
            this.colNomProvinciaProv.OptionsColumn.AllowEdit = false;
            this.colNomProvinciaProv.OptionsColumn.ReadOnly = true;
            // 
            // colBancoEmpresaFk
            // 
            this.colBancoEmpresaFk.FieldName = "BancoEmpresaFk";
            this.colBancoEmpresaFk.Name = "colBancoEmpresaFk";
            this.colBancoEmpresaFk.OptionsColumn.AllowEdit = false;
            this.colBancoEmpresaFk.OptionsColumn.ReadOnly = true;
            // 
            // colBancoProveedorFk
            // 
            this.colBancoProveedorFk.FieldName = "BancoProveedorFk";
            this.colBancoProveedorFk.Name = "colBancoProveedorFk";
            this.colBancoProveedorFk.OptionsColumn.AllowEdit = false;
            this.colBancoProveedorFk.OptionsColumn.ReadOnly = true;
            // 
            // colFinEnlace
            // 
            this.colFinEnlace.FieldName = "FinEnlace";
            this.colFinEnlace.Name = "colFinEnlace";
            this.colFinEnlace.OptionsColumn.AllowEdit = false;
            this.colFinEnlace.OptionsColumn.ReadOnly = true;
            // 
            // colEnviadoSii
            // 
            this.colEnviadoSii.FieldName = "EnviadoSii";
            this.colEnviadoSii.Name = "colEnviadoSii";
            this.colEnviadoSii.OptionsColumn.AllowEdit = false;
            this.colEnviadoSii.OptionsColumn.ReadOnly = true;
            // 
            // colFechaEnvioSii
            // 
            this.colFechaEnvioSii.FieldName = "FechaEnvioSii";
            this.colFechaEnvioSii.Name = "colFechaEnvioSii";
            this.colFechaEnvioSii.OptionsColumn.AllowEdit = false;
            this.colFechaEnvioSii.OptionsColumn.ReadOnly = true;
            // 
            // colIdDepartamento
            // 
            this.colIdDepartamento.FieldName = "IdDepartamento";
            this.colIdDepartamento.Name = "colIdDepartamento";
            this.colIdDepartamento.OptionsColumn.AllowEdit = false;
            this.colIdDepartamento.OptionsColumn.ReadOnly = true;
            // 
            // colBaseRetencion
            // 
            this.colBaseRetencion.FieldName = "BaseRetencion";
            this.colBaseRetencion.Name = "colBaseRetencion";
            this.colBaseRetencion.OptionsColumn.AllowEdit = false;
            this.colBaseRetencion.OptionsColumn.ReadOnly = true;
            // 
            // colTotalCobrar
            // 
            this.colTotalCobrar.FieldName = "TotalCobrar";
            this.colTotalCobrar.Name = "colTotalCobrar";
            this.colTotalCobrar.OptionsColumn.AllowEdit = false;
            this.colTotalCobrar.OptionsColumn.ReadOnly = true;
            this.colTotalCobrar.Visible = true;
            this.colTotalCobrar.VisibleIndex = 4;
            this.colTotalCobrar.Width = 175;
            // 
            // colFechaRegistro
            // 
            this.colFechaRegistro.FieldName = "FechaRegistro";
            this.colFechaRegistro.Name = "colFechaRegistro";
            this.colFechaRegistro.OptionsColumn.AllowEdit = false;
            this.colFechaRegistro.OptionsColumn.ReadOnly = true;
            // 
            // colIdObra
            // 
            this.colIdObra.FieldName = "IdObra";
            this.colIdObra.Name = "colIdObra";
            this.colIdObra.OptionsColumn.AllowEdit = false;
            this.colIdObra.OptionsColumn.ReadOnly = true;
            // 
            // colIdDependiente
            // 
            this.colIdDependiente.FieldName = "IdDependiente";
            this.colIdDependiente.Name = "colIdDependiente";
            this.colIdDependiente.OptionsColumn.AllowEdit = false;
            this.colIdDependiente.OptionsColumn.ReadOnly = true;
            // 
            // colTipoCreaVencimiento
            // 
            this.colTipoCreaVencimiento.FieldName = "TipoCreaVencimiento";
            this.colTipoCreaVencimiento.Name = "colTipoCreaVencimiento";
            this.colTipoCreaVencimiento.OptionsColumn.AllowEdit = false;
            this.colTipoCreaVencimiento.OptionsColumn.ReadOnly = true;
            // 
            // colIdCeges
            // 
            this.colIdCeges.FieldName = "IdCeges";
            this.colIdCeges.Name = "colIdCeges";
            this.colIdCeges.OptionsColumn.AllowEdit = false;
            this.colIdCeges.OptionsColumn.ReadOnly = true;
            // 
            // colEnviadoCeGes
            // 
            this.colEnviadoCeGes.FieldName = "EnviadoCeGes";
            this.colEnviadoCeGes.Name = "colEnviadoCeGes";
            this.colEnviadoCeGes.OptionsColumn.AllowEdit = false;
            this.colEnviadoCeGes.OptionsColumn.ReadOnly = true;
            // 
            // colFechaEnvioCeGes
            // 
            this.colFechaEnvioCeGes.FieldName = "FechaEnvioCeGes";
            this.colFechaEnvioCeGes.Name = "colFechaEnvioCeGes";
            this.colFechaEnvioCeGes.OptionsColumn.AllowEdit = false;
            this.colFechaEnvioCeGes.OptionsColumn.ReadOnly = true;
            // 
            // colInputarGastoObra
            // 
            this.colInputarGastoObra.FieldName = "InputarGastoObra";
            this.colInputarGastoObra.Name = "colInputarGastoObra";
            this.colInputarGastoObra.OptionsColumn.AllowEdit = false;
            this.colInputarGastoObra.OptionsColumn.ReadOnly = true;
            // 
            // colFechaSistema
            // 
            this.colFechaSistema.FieldName = "FechaSistema";
            this.colFechaSistema.Name = "colFechaSistema";
            this.colFechaSistema.OptionsColumn.AllowEdit = false;
            this.colFechaSistema.OptionsColumn.ReadOnly = true;
            // 
            // colApartadoFk
            // 
            this.colApartadoFk.FieldName = "ApartadoFk";
            this.colApartadoFk.Name = "colApartadoFk";
            this.colApartadoFk.OptionsColumn.AllowEdit = false;
            this.colApartadoFk.OptionsColumn.ReadOnly = true;
            // 
            // colTipoOpera
            // 
            this.colTipoOpera.FieldName = "TipoOpera";
            this.colTipoOpera.Name = "colTipoOpera";
            this.colTipoOpera.OptionsColumn.AllowEdit = false;
            this.colTipoOpera.OptionsColumn.ReadOnly = true;
            // 
            // colTIpoFac
            // 
            this.colTIpoFac.FieldName = "TIpoFac";
            this.colTIpoFac.Name = "colTIpoFac";
            this.colTIpoFac.OptionsColumn.AllowEdit = false;
            this.colTIpoFac.OptionsColumn.ReadOnly = true;
            // 
            // colIdLiquidacion
            // 
            this.colIdLiquidacion.FieldName = "IdLiquidacion";
            this.colIdLiquidacion.Name = "colIdLiquidacion";
            this.colIdLiquidacion.OptionsColumn.AllowEdit = false;
            this.colIdLiquidacion.OptionsColumn.ReadOnly = true;
            // 
            // colMultiDepart
            // 
            this.colMultiDepart.FieldName = "MultiDepart";
            this.colMultiDepart.Name = "colMultiDepart";
            this.colMultiDepart.OptionsColumn.AllowEdit = false;
            this.colMultiDepart.OptionsColumn.ReadOnly = true;
            // 
            // colContratoFk
            // 
            this.colContratoFk.FieldName = "ContratoFk";
            this.colContratoFk.Name = "colContratoFk";
            this.colContratoFk.OptionsColumn.AllowEdit = false;
            this.colContratoFk.OptionsColumn.ReadOnly = true;
            // 
            // colIva1Repercutido
            // 
            this.colIva1Repercutido.FieldName = "Iva1Repercutido";
            this.colIva1Repercutido.Name = "colIva1Repercutido";
            this.colIva1Repercutido.OptionsColumn.AllowEdit = false;
            this.colIva1Repercutido.OptionsColumn.ReadOnly = true;
            // 
            // colIva2Repercutido
            // 
            this.colIva2Repercutido.FieldName = "Iva2Repercutido";
            this.colIva2Repercutido.Name = "colIva2Repercutido";
            this.colIva2Repercutido.OptionsColumn.AllowEdit = false;
            this.colIva2Repercutido.OptionsColumn.ReadOnly = true;
            // 
            // colIva3Repercutido
            // 
            this.colIva3Repercutido.FieldName = "Iva3Repercutido";
            this.colIva3Repercutido.Name = "colIva3Repercutido";
            this.colIva3Repercutido.OptionsColumn.AllowEdit = false;
            this.colIva3Repercutido.OptionsColumn.ReadOnly = true;
            // 
            // colBase4
            // 
            this.colBase4.FieldName = "Base4";
            this.colBase4.Name = "colBase4";
            this.colBase4.OptionsColumn.AllowEdit = false;
            this.colBase4.OptionsColumn.ReadOnly = true;
            // 
            // colIva4
            // 
            this.colIva4.FieldName = "Iva4";
            this.colIva4.Name = "colIva4";
            this.colIva4.OptionsColumn.AllowEdit = false;
            this.colIva4.OptionsColumn.ReadOnly = true;
            // 
            // colImpIva4
            // 
            this.colImpIva4.FieldName = "ImpIva4";
            this.colImpIva4.Name = "colImpIva4";
            this.colImpIva4.OptionsColumn.AllowEdit = false;
            this.colImpIva4.OptionsColumn.ReadOnly = true;
            // 
            // colRec4
            // 
            this.colRec4.FieldName = "Rec4";
            this.colRec4.Name = "colRec4";
            this.colRec4.OptionsColumn.AllowEdit = false;
            this.colRec4.OptionsColumn.ReadOnly = true;
            // 
            // colImpRec4
            // 
            this.colImpRec4.FieldName = "ImpRec4";
            this.colImpRec4.Name = "colImpRec4";
            this.colImpRec4.OptionsColumn.AllowEdit = false;
            this.colImpRec4.OptionsColumn.ReadOnly = true;
            // 
            // colIva4Repercutido
            // 
            this.colIva4Repercutido.FieldName = "Iva4Repercutido";
            this.colIva4Repercutido.Name = "colIva4Repercutido";
            this.colIva4Repercutido.OptionsColumn.AllowEdit = false;
            this.colIva4Repercutido.OptionsColumn.ReadOnly = true;
            // 
            // colBase5
            // 
            this.colBase5.FieldName = "Base5";
            this.colBase5.Name = "colBase5";
            this.colBase5.OptionsColumn.AllowEdit = false;
            this.colBase5.OptionsColumn.ReadOnly = true;
            // 
            // colIva5
            // 
            this.colIva5.FieldName = "Iva5";
            this.colIva5.Name = "colIva5";
            this.colIva5.OptionsColumn.AllowEdit = false;
            this.colIva5.OptionsColumn.ReadOnly = true;
            // 
            // colImpIva5
            // 
            this.colImpIva5.FieldName = "ImpIva5";
            this.colImpIva5.Name = "colImpIva5";
            this.colImpIva5.OptionsColumn.AllowEdit = false;
            this.colImpIva5.OptionsColumn.ReadOnly = true;
            // 
            // colRec5
            // 
            this.colRec5.FieldName = "Rec5";
            this.colRec5.Name = "colRec5";
            this.colRec5.OptionsColumn.AllowEdit = false;
            this.colRec5.OptionsColumn.ReadOnly = true;
            // 
            // colImpRec5
            // 
            this.colImpRec5.FieldName = "ImpRec5";
            this.colImpRec5.Name = "colImpRec5";
            this.colImpRec5.OptionsColumn.AllowEdit = false;
            this.colImpRec5.OptionsColumn.ReadOnly = true;
            // 
            // colIva5Repercutido
            // 
            this.colIva5Repercutido.FieldName = "Iva5Repercutido";
            this.colIva5Repercutido.Name = "colIva5Repercutido";
            this.colIva5Repercutido.OptionsColumn.AllowEdit = false;
            this.colIva5Repercutido.OptionsColumn.ReadOnly = true;
            // 
            // colDuplicada
            // 
            this.colDuplicada.FieldName = "Duplicada";
            this.colDuplicada.Name = "colDuplicada";
            this.colDuplicada.OptionsColumn.AllowEdit = false;
            this.colDuplicada.OptionsColumn.ReadOnly = true;
            // 
            // colHuella
            // 
            this.colHuella.FieldName = "Huella";
            this.colHuella.Name = "colHuella";
            this.colHuella.OptionsColumn.AllowEdit = false;
            this.colHuella.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // erpVistaFormaPagoCollection1
            // 
            this.erpVistaFormaPagoCollection1.AllowDelete = true;
            this.erpVistaFormaPagoCollection1.AllowEdit = true;
            this.erpVistaFormaPagoCollection1.AllowNew = true;
            this.erpVistaFormaPagoCollection1.EnableHierarchicalBinding = true;
            this.erpVistaFormaPagoCollection1.Filter = "";
            this.erpVistaFormaPagoCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaFormaPagoCollection1.Sort = "";
            // 
            // btnselecall
            // 
            this.btnselecall.Image = Resource22._1272916389_edit_list_icon22;
            this.btnselecall.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnselecall.Name = "btnselecall";
            this.btnselecall.Size = new System.Drawing.Size(93, 26);
            this.btnselecall.Text = "Marcar Todo";
            this.btnselecall.Click += new System.EventHandler(this.btnselecall_Click);
            // 
            // btndesmarcall
            // 
            this.btndesmarcall.Image = Resource22._1272916723_highlight_icon22;
            this.btndesmarcall.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btndesmarcall.Name = "btndesmarcall";
            this.btndesmarcall.Size = new System.Drawing.Size(118, 26);
            this.btndesmarcall.Text = "Desamarcar Todo";
            this.btndesmarcall.Click += new System.EventHandler(this.btndesmarcall_Click);
            // 
            // frmimportarfacturasverifactu
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 736);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmimportarfacturasverifactu.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmimportarfacturasverifactu";
            this.Text = "Importación de facturas desde la plataforma Veri*Factu";
            this.Titulo = "Importación de facturas desde la plataforma Veri*Factu";
            this.Load += new System.EventHandler(this.frmimportarfacturasverifactu_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_PROVBindingNavigator)).EndInit();
            this.eRP_FACTURA_PROVBindingNavigator.ResumeLayout(false);
            this.eRP_FACTURA_PROVBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceseries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindinsourcefpago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.ComboBox cmbejercicio;
        private System.Windows.Forms.ComboBox cmbperiodo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingNavigator eRP_FACTURA_PROVBindingNavigator;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpBorradorRecibidasVerifactuCollection erpBorradorRecibidasVerifactuCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdusuario;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistro;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colConcepto;
        private DevExpress.XtraGrid.Columns.GridColumn colBase1;
        private DevExpress.XtraGrid.Columns.GridColumn colIva1;
        private DevExpress.XtraGrid.Columns.GridColumn colRec1;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva1;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec1;
        private DevExpress.XtraGrid.Columns.GridColumn colPagado;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCecontaContab;
        private DevExpress.XtraGrid.Columns.GridColumn colExenta;
        private DevExpress.XtraGrid.Columns.GridColumn colCif;
        private DevExpress.XtraGrid.Columns.GridColumn colBase2;
        private DevExpress.XtraGrid.Columns.GridColumn colIva2;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva2;
        private DevExpress.XtraGrid.Columns.GridColumn colRec2;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec2;
        private DevExpress.XtraGrid.Columns.GridColumn colBase3;
        private DevExpress.XtraGrid.Columns.GridColumn colIva3;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva3;
        private DevExpress.XtraGrid.Columns.GridColumn colRec3;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec3;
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
        private DevExpress.XtraGrid.Columns.GridColumn colBaseRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCobrar;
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
        private DevExpress.XtraGrid.Columns.GridColumn colIdLiquidacion;
        private DevExpress.XtraGrid.Columns.GridColumn colMultiDepart;
        private DevExpress.XtraGrid.Columns.GridColumn colContratoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colIva1Repercutido;
        private DevExpress.XtraGrid.Columns.GridColumn colIva2Repercutido;
        private DevExpress.XtraGrid.Columns.GridColumn colIva3Repercutido;
        private DevExpress.XtraGrid.Columns.GridColumn colBase4;
        private DevExpress.XtraGrid.Columns.GridColumn colIva4;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva4;
        private DevExpress.XtraGrid.Columns.GridColumn colRec4;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec4;
        private DevExpress.XtraGrid.Columns.GridColumn colIva4Repercutido;
        private DevExpress.XtraGrid.Columns.GridColumn colBase5;
        private DevExpress.XtraGrid.Columns.GridColumn colIva5;
        private DevExpress.XtraGrid.Columns.GridColumn colImpIva5;
        private DevExpress.XtraGrid.Columns.GridColumn colRec5;
        private DevExpress.XtraGrid.Columns.GridColumn colImpRec5;
        private DevExpress.XtraGrid.Columns.GridColumn colIva5Repercutido;
        private DevExpress.XtraGrid.Columns.GridColumn colDuplicada;
        private DevExpress.XtraGrid.Columns.GridColumn colHuella;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private System.Windows.Forms.BindingSource bindingSourceseries;
        private BusinessObjects.ErpSeriesCollection erpSeriesCollection1;
        private BusinessObjects.ErpVistaFormaPagoCollection erpVistaFormaPagoCollection1;
        private System.Windows.Forms.BindingSource bindinsourcefpago;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private System.Windows.Forms.ToolStripButton btnselecall;
        private System.Windows.Forms.ToolStripButton btndesmarcall;
    }
}
