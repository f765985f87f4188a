namespace galriVik.AlbaranCliente
{
    partial class Frmreasociar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frmreasociar));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colalbaranCliente_Pendiente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpAlbaranClienteCollection1 = new BusinessObjects.ErpAlbaranClienteCollection();
            this.gridViewAlbaran = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colalbaranCliente_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Fecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Serie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_BaseImp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_IVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_RE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_serieFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_numeroFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_FechaFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_UserFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_FechaUserFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Ejercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Periodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_RowVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_CodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_cligrupo_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clinombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clirazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clitipoIdentificacion_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_cliidentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clitipoCalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clicalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clilocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_cliprovEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clipaisEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clicalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clilocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_cliprovinciaFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clipaisFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clicodPostalEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clicodPostalFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clitelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clitipoCalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clioLocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clioLocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_cligrupoIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clicondicionPago_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clibancoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clibancoOficina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clibancoDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clibancoCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_falta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_fmodifica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_userAlta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_userMod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_observacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_notaInterna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_documento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Activo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colalbaranCliente_facturaEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_facturaPeriodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_cajeroAlta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_tipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_clitelefonoFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_facturaPagada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_albaranPagado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_factCondPago_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_factura_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_cliaplicaRE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Caja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_TipoVenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Listado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Enviado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Importe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_Agente_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_detallecaja_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_arqueado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_traspasado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_numPresup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_seriePresup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_ejercicioPresup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_statusFacturado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_numObra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_ejercicioObra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_cancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_totmanoobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_totmaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_totgastos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_albProv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_porcRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_importeRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_oConceptoDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_oConceptoImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_totalCobrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_codzona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaranCliente_nummovimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FormaPagoWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCodCli = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelegacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColNombreDelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAlbaran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(744, 348);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(744, 33);
            this.lblTitulo.Text = "Reasociar Albaranes";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(744, 348);
            // 
            // colalbaranCliente_Pendiente
            // 
            this.colalbaranCliente_Pendiente.Caption = "Pdte. Cobro";
            this.colalbaranCliente_Pendiente.DisplayFormat.FormatString = "n2";
            this.colalbaranCliente_Pendiente.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colalbaranCliente_Pendiente.FieldName = "AlbaranClientePendiente";
            this.colalbaranCliente_Pendiente.Name = "colalbaranCliente_Pendiente";
            this.colalbaranCliente_Pendiente.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AlbaranClientePendiente", "{0:n2}")});
            this.colalbaranCliente_Pendiente.Visible = true;
            this.colalbaranCliente_Pendiente.VisibleIndex = 11;
            this.colalbaranCliente_Pendiente.Width = 93;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridViewAlbaran;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4});
            this.gridControl1.Size = new System.Drawing.Size(744, 315);
            this.gridControl1.TabIndex = 32;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAlbaran});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpAlbaranClienteCollection1;
            // 
            // erpAlbaranClienteCollection1
            // 
            this.erpAlbaranClienteCollection1.AllowDelete = true;
            this.erpAlbaranClienteCollection1.AllowEdit = true;
            this.erpAlbaranClienteCollection1.AllowNew = true;
            this.erpAlbaranClienteCollection1.EnableHierarchicalBinding = true;
            this.erpAlbaranClienteCollection1.Filter = "";
            this.erpAlbaranClienteCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpAlbaranClienteCollection1.Sort = "";
            // 
            // gridViewAlbaran
            // 
            this.gridViewAlbaran.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colalbaranCliente_Id,
            this.colalbaranCliente_Num,
            this.colalbaranCliente_Fecha,
            this.colalbaranCliente_Serie,
            this.colalbaranCliente_BaseImp,
            this.colalbaranCliente_IVA,
            this.colalbaranCliente_RE,
            this.colalbaranCliente_serieFactura,
            this.colalbaranCliente_numeroFactura,
            this.colalbaranCliente_FechaFactura,
            this.colalbaranCliente_UserFactura,
            this.colalbaranCliente_FechaUserFactura,
            this.colalbaranCliente_Ejercicio,
            this.colalbaranCliente_Periodo,
            this.colalbaranCliente_RowVersion,
            this.colalbaranCliente_CodCliente,
            this.colalbaranCliente_cligrupo_fk,
            this.colalbaranCliente_clinombre,
            this.colalbaranCliente_clirazonSocial,
            this.colalbaranCliente_clitipoIdentificacion_fk,
            this.colalbaranCliente_cliidentificacionFiscal,
            this.colalbaranCliente_clitipoCalleEnv,
            this.colalbaranCliente_clicalleEnv,
            this.colalbaranCliente_clilocalidadEnv,
            this.colalbaranCliente_cliprovEnvio,
            this.colalbaranCliente_clipaisEnvio,
            this.colalbaranCliente_clicalleFact,
            this.colalbaranCliente_clilocalidadFact,
            this.colalbaranCliente_cliprovinciaFact,
            this.colalbaranCliente_clipaisFact,
            this.colalbaranCliente_clicodPostalEnvio,
            this.colalbaranCliente_clicodPostalFact,
            this.colalbaranCliente_clitelefono,
            this.colalbaranCliente_clitipoCalleFact,
            this.colalbaranCliente_clioLocalidadEnv,
            this.colalbaranCliente_clioLocalidadFact,
            this.colalbaranCliente_cligrupoIva,
            this.colalbaranCliente_clicondicionPago_fk,
            this.colalbaranCliente_clibancoCodigo,
            this.colalbaranCliente_clibancoOficina,
            this.colalbaranCliente_clibancoDC,
            this.colalbaranCliente_clibancoCuenta,
            this.colalbaranCliente_falta,
            this.colalbaranCliente_fmodifica,
            this.colalbaranCliente_userAlta,
            this.colalbaranCliente_userMod,
            this.colalbaranCliente_observacion,
            this.colalbaranCliente_notaInterna,
            this.colalbaranCliente_documento,
            this.colalbaranCliente_Activo,
            this.colalbaranCliente_facturaEjercicio,
            this.colalbaranCliente_facturaPeriodo,
            this.colalbaranCliente_cajeroAlta,
            this.colalbaranCliente_tipo,
            this.colalbaranCliente_clitelefonoFact,
            this.colalbaranCliente_facturaPagada,
            this.colalbaranCliente_albaranPagado,
            this.colalbaranCliente_factCondPago_fk,
            this.colalbaranCliente_factura_fk,
            this.colalbaranCliente_cliaplicaRE,
            this.colalbaranCliente_Caja,
            this.colalbaranCliente_TipoVenta,
            this.colalbaranCliente_Pendiente,
            this.colalbaranCliente_Listado,
            this.colalbaranCliente_Enviado,
            this.colalbaranCliente_Importe,
            this.colalbaranCliente_Agente_fk,
            this.colalbaranCliente_detallecaja_fk,
            this.colalbaranCliente_arqueado,
            this.colalbaranCliente_traspasado,
            this.colalbaranCliente_numPresup,
            this.colalbaranCliente_seriePresup,
            this.colalbaranCliente_ejercicioPresup,
            this.colalbaranCliente_statusFacturado,
            this.colalbaranCliente_numObra,
            this.colalbaranCliente_ejercicioObra,
            this.colalbaranCliente_cancelado,
            this.colalbaranCliente_totmanoobra,
            this.colalbaranCliente_totmaterial,
            this.colalbaranCliente_totgastos,
            this.colalbaranCliente_albProv,
            this.colalbaranCliente_porcRetencion,
            this.colalbaranCliente_importeRetencion,
            this.colalbaranCliente_oConceptoDesc,
            this.colalbaranCliente_oConceptoImporte,
            this.colalbaranCliente_totalCobrar,
            this.colalbaranCliente_codzona,
            this.colalbaranCliente_nummovimiento,
            this.FormaPagoWeb,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.ColCodCli,
            this.colDelegacion,
            this.ColNombreDelega});
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.colalbaranCliente_Pendiente;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[AlbaranClientePendiente]!=0";
            this.gridViewAlbaran.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridViewAlbaran.GridControl = this.gridControl1;
            this.gridViewAlbaran.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridViewAlbaran.Name = "gridViewAlbaran";
            this.gridViewAlbaran.OptionsBehavior.Editable = false;
            this.gridViewAlbaran.OptionsSelection.MultiSelect = true;
            this.gridViewAlbaran.OptionsView.RowAutoHeight = true;
            this.gridViewAlbaran.OptionsView.ShowAutoFilterRow = true;
            this.gridViewAlbaran.OptionsView.ShowDetailButtons = false;
            this.gridViewAlbaran.OptionsView.ShowFooter = true;
            this.gridViewAlbaran.OptionsView.ShowGroupPanel = false;
            // 
            // colalbaranCliente_Id
            // 
            this.colalbaranCliente_Id.FieldName = "AlbaranClienteId";
            this.colalbaranCliente_Id.Name = "colalbaranCliente_Id";
            this.colalbaranCliente_Id.OptionsColumn.ReadOnly = true;
            // 
            // colalbaranCliente_Num
            // 
            this.colalbaranCliente_Num.Caption = "Num.";
            this.colalbaranCliente_Num.FieldName = "AlbaranClienteNum";
            this.colalbaranCliente_Num.Name = "colalbaranCliente_Num";
            this.colalbaranCliente_Num.Visible = true;
            this.colalbaranCliente_Num.VisibleIndex = 1;
            this.colalbaranCliente_Num.Width = 86;
            // 
            // colalbaranCliente_Fecha
            // 
            this.colalbaranCliente_Fecha.Caption = "Fecha";
            this.colalbaranCliente_Fecha.FieldName = "AlbaranClienteFecha";
            this.colalbaranCliente_Fecha.Name = "colalbaranCliente_Fecha";
            this.colalbaranCliente_Fecha.Visible = true;
            this.colalbaranCliente_Fecha.VisibleIndex = 0;
            this.colalbaranCliente_Fecha.Width = 83;
            // 
            // colalbaranCliente_Serie
            // 
            this.colalbaranCliente_Serie.Caption = "Serie";
            this.colalbaranCliente_Serie.FieldName = "AlbaranClienteSerie";
            this.colalbaranCliente_Serie.Name = "colalbaranCliente_Serie";
            this.colalbaranCliente_Serie.Visible = true;
            this.colalbaranCliente_Serie.VisibleIndex = 2;
            this.colalbaranCliente_Serie.Width = 74;
            // 
            // colalbaranCliente_BaseImp
            // 
            this.colalbaranCliente_BaseImp.Caption = "Base Imp.";
            this.colalbaranCliente_BaseImp.FieldName = "AlbaranClienteBaseImp";
            this.colalbaranCliente_BaseImp.Name = "colalbaranCliente_BaseImp";
            this.colalbaranCliente_BaseImp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AlbaranClienteBaseImp", "{0:n2}")});
            this.colalbaranCliente_BaseImp.Visible = true;
            this.colalbaranCliente_BaseImp.VisibleIndex = 6;
            this.colalbaranCliente_BaseImp.Width = 103;
            // 
            // colalbaranCliente_IVA
            // 
            this.colalbaranCliente_IVA.Caption = "Cuota IVA";
            this.colalbaranCliente_IVA.FieldName = "AlbaranClienteIVA";
            this.colalbaranCliente_IVA.Name = "colalbaranCliente_IVA";
            this.colalbaranCliente_IVA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AlbaranClienteIVA", "{0:n2}")});
            this.colalbaranCliente_IVA.Visible = true;
            this.colalbaranCliente_IVA.VisibleIndex = 7;
            this.colalbaranCliente_IVA.Width = 89;
            // 
            // colalbaranCliente_RE
            // 
            this.colalbaranCliente_RE.Caption = "Cuota Rec.";
            this.colalbaranCliente_RE.FieldName = "AlbaranClienteRE";
            this.colalbaranCliente_RE.Name = "colalbaranCliente_RE";
            this.colalbaranCliente_RE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AlbaranClienteRE", "{0:n2}")});
            this.colalbaranCliente_RE.Visible = true;
            this.colalbaranCliente_RE.VisibleIndex = 8;
            this.colalbaranCliente_RE.Width = 81;
            // 
            // colalbaranCliente_serieFactura
            // 
            this.colalbaranCliente_serieFactura.Caption = "Serie Fac.";
            this.colalbaranCliente_serieFactura.FieldName = "albaranCliente_serieFactura";
            this.colalbaranCliente_serieFactura.Name = "colalbaranCliente_serieFactura";
            this.colalbaranCliente_serieFactura.Width = 23;
            // 
            // colalbaranCliente_numeroFactura
            // 
            this.colalbaranCliente_numeroFactura.Caption = "Num. Fac.";
            this.colalbaranCliente_numeroFactura.FieldName = "albaranCliente_numeroFactura";
            this.colalbaranCliente_numeroFactura.Name = "colalbaranCliente_numeroFactura";
            this.colalbaranCliente_numeroFactura.Width = 22;
            // 
            // colalbaranCliente_FechaFactura
            // 
            this.colalbaranCliente_FechaFactura.Caption = "Fecha Fac.";
            this.colalbaranCliente_FechaFactura.FieldName = "albaranCliente_FechaFactura";
            this.colalbaranCliente_FechaFactura.Name = "colalbaranCliente_FechaFactura";
            this.colalbaranCliente_FechaFactura.Width = 36;
            // 
            // colalbaranCliente_UserFactura
            // 
            this.colalbaranCliente_UserFactura.FieldName = "albaranCliente_UserFactura";
            this.colalbaranCliente_UserFactura.Name = "colalbaranCliente_UserFactura";
            // 
            // colalbaranCliente_FechaUserFactura
            // 
            this.colalbaranCliente_FechaUserFactura.FieldName = "albaranCliente_FechaUserFactura";
            this.colalbaranCliente_FechaUserFactura.Name = "colalbaranCliente_FechaUserFactura";
            // 
            // colalbaranCliente_Ejercicio
            // 
            this.colalbaranCliente_Ejercicio.Caption = "Ejercicio";
            this.colalbaranCliente_Ejercicio.FieldName = "AlbaranClienteEjercicio";
            this.colalbaranCliente_Ejercicio.Name = "colalbaranCliente_Ejercicio";
            this.colalbaranCliente_Ejercicio.Visible = true;
            this.colalbaranCliente_Ejercicio.VisibleIndex = 3;
            this.colalbaranCliente_Ejercicio.Width = 62;
            // 
            // colalbaranCliente_Periodo
            // 
            this.colalbaranCliente_Periodo.FieldName = "albaranCliente_Periodo";
            this.colalbaranCliente_Periodo.Name = "colalbaranCliente_Periodo";
            // 
            // colalbaranCliente_RowVersion
            // 
            this.colalbaranCliente_RowVersion.FieldName = "albaranCliente_RowVersion";
            this.colalbaranCliente_RowVersion.Name = "colalbaranCliente_RowVersion";
            this.colalbaranCliente_RowVersion.OptionsColumn.ReadOnly = true;
            // 
            // colalbaranCliente_CodCliente
            // 
            this.colalbaranCliente_CodCliente.Caption = "Cód Clt.";
            this.colalbaranCliente_CodCliente.FieldName = "AlbaranClienteCodCliente";
            this.colalbaranCliente_CodCliente.Name = "colalbaranCliente_CodCliente";
            this.colalbaranCliente_CodCliente.Visible = true;
            this.colalbaranCliente_CodCliente.VisibleIndex = 4;
            // 
            // colalbaranCliente_cligrupo_fk
            // 
            this.colalbaranCliente_cligrupo_fk.FieldName = "albaranCliente_cligrupo_fk";
            this.colalbaranCliente_cligrupo_fk.Name = "colalbaranCliente_cligrupo_fk";
            // 
            // colalbaranCliente_clinombre
            // 
            this.colalbaranCliente_clinombre.FieldName = "albaranCliente_clinombre";
            this.colalbaranCliente_clinombre.Name = "colalbaranCliente_clinombre";
            // 
            // colalbaranCliente_clirazonSocial
            // 
            this.colalbaranCliente_clirazonSocial.Caption = "Razón social";
            this.colalbaranCliente_clirazonSocial.FieldName = "AlbaranClienteClirazonSocial";
            this.colalbaranCliente_clirazonSocial.Name = "colalbaranCliente_clirazonSocial";
            this.colalbaranCliente_clirazonSocial.Visible = true;
            this.colalbaranCliente_clirazonSocial.VisibleIndex = 5;
            this.colalbaranCliente_clirazonSocial.Width = 200;
            // 
            // colalbaranCliente_clitipoIdentificacion_fk
            // 
            this.colalbaranCliente_clitipoIdentificacion_fk.FieldName = "albaranCliente_clitipoIdentificacion_fk";
            this.colalbaranCliente_clitipoIdentificacion_fk.Name = "colalbaranCliente_clitipoIdentificacion_fk";
            // 
            // colalbaranCliente_cliidentificacionFiscal
            // 
            this.colalbaranCliente_cliidentificacionFiscal.FieldName = "albaranCliente_cliidentificacionFiscal";
            this.colalbaranCliente_cliidentificacionFiscal.Name = "colalbaranCliente_cliidentificacionFiscal";
            // 
            // colalbaranCliente_clitipoCalleEnv
            // 
            this.colalbaranCliente_clitipoCalleEnv.FieldName = "albaranCliente_clitipoCalleEnv";
            this.colalbaranCliente_clitipoCalleEnv.Name = "colalbaranCliente_clitipoCalleEnv";
            // 
            // colalbaranCliente_clicalleEnv
            // 
            this.colalbaranCliente_clicalleEnv.FieldName = "albaranCliente_clicalleEnv";
            this.colalbaranCliente_clicalleEnv.Name = "colalbaranCliente_clicalleEnv";
            // 
            // colalbaranCliente_clilocalidadEnv
            // 
            this.colalbaranCliente_clilocalidadEnv.FieldName = "albaranCliente_clilocalidadEnv";
            this.colalbaranCliente_clilocalidadEnv.Name = "colalbaranCliente_clilocalidadEnv";
            // 
            // colalbaranCliente_cliprovEnvio
            // 
            this.colalbaranCliente_cliprovEnvio.FieldName = "albaranCliente_cliprovEnvio";
            this.colalbaranCliente_cliprovEnvio.Name = "colalbaranCliente_cliprovEnvio";
            // 
            // colalbaranCliente_clipaisEnvio
            // 
            this.colalbaranCliente_clipaisEnvio.FieldName = "albaranCliente_clipaisEnvio";
            this.colalbaranCliente_clipaisEnvio.Name = "colalbaranCliente_clipaisEnvio";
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
            // colalbaranCliente_clicodPostalEnvio
            // 
            this.colalbaranCliente_clicodPostalEnvio.FieldName = "albaranCliente_clicodPostalEnvio";
            this.colalbaranCliente_clicodPostalEnvio.Name = "colalbaranCliente_clicodPostalEnvio";
            // 
            // colalbaranCliente_clicodPostalFact
            // 
            this.colalbaranCliente_clicodPostalFact.FieldName = "albaranCliente_clicodPostalFact";
            this.colalbaranCliente_clicodPostalFact.Name = "colalbaranCliente_clicodPostalFact";
            // 
            // colalbaranCliente_clitelefono
            // 
            this.colalbaranCliente_clitelefono.FieldName = "albaranCliente_clitelefono";
            this.colalbaranCliente_clitelefono.Name = "colalbaranCliente_clitelefono";
            // 
            // colalbaranCliente_clitipoCalleFact
            // 
            this.colalbaranCliente_clitipoCalleFact.FieldName = "albaranCliente_clitipoCalleFact";
            this.colalbaranCliente_clitipoCalleFact.Name = "colalbaranCliente_clitipoCalleFact";
            // 
            // colalbaranCliente_clioLocalidadEnv
            // 
            this.colalbaranCliente_clioLocalidadEnv.FieldName = "albaranCliente_clioLocalidadEnv";
            this.colalbaranCliente_clioLocalidadEnv.Name = "colalbaranCliente_clioLocalidadEnv";
            // 
            // colalbaranCliente_clioLocalidadFact
            // 
            this.colalbaranCliente_clioLocalidadFact.FieldName = "albaranCliente_clioLocalidadFact";
            this.colalbaranCliente_clioLocalidadFact.Name = "colalbaranCliente_clioLocalidadFact";
            // 
            // colalbaranCliente_cligrupoIva
            // 
            this.colalbaranCliente_cligrupoIva.FieldName = "albaranCliente_cligrupoIva";
            this.colalbaranCliente_cligrupoIva.Name = "colalbaranCliente_cligrupoIva";
            // 
            // colalbaranCliente_clicondicionPago_fk
            // 
            this.colalbaranCliente_clicondicionPago_fk.FieldName = "albaranCliente_clicondicionPago_fk";
            this.colalbaranCliente_clicondicionPago_fk.Name = "colalbaranCliente_clicondicionPago_fk";
            // 
            // colalbaranCliente_clibancoCodigo
            // 
            this.colalbaranCliente_clibancoCodigo.FieldName = "albaranCliente_clibancoCodigo";
            this.colalbaranCliente_clibancoCodigo.Name = "colalbaranCliente_clibancoCodigo";
            // 
            // colalbaranCliente_clibancoOficina
            // 
            this.colalbaranCliente_clibancoOficina.FieldName = "albaranCliente_clibancoOficina";
            this.colalbaranCliente_clibancoOficina.Name = "colalbaranCliente_clibancoOficina";
            // 
            // colalbaranCliente_clibancoDC
            // 
            this.colalbaranCliente_clibancoDC.FieldName = "albaranCliente_clibancoDC";
            this.colalbaranCliente_clibancoDC.Name = "colalbaranCliente_clibancoDC";
            // 
            // colalbaranCliente_clibancoCuenta
            // 
            this.colalbaranCliente_clibancoCuenta.FieldName = "albaranCliente_clibancoCuenta";
            this.colalbaranCliente_clibancoCuenta.Name = "colalbaranCliente_clibancoCuenta";
            // 
            // colalbaranCliente_falta
            // 
            this.colalbaranCliente_falta.FieldName = "albaranCliente_falta";
            this.colalbaranCliente_falta.Name = "colalbaranCliente_falta";
            // 
            // colalbaranCliente_fmodifica
            // 
            this.colalbaranCliente_fmodifica.FieldName = "albaranCliente_fmodifica";
            this.colalbaranCliente_fmodifica.Name = "colalbaranCliente_fmodifica";
            // 
            // colalbaranCliente_userAlta
            // 
            this.colalbaranCliente_userAlta.FieldName = "albaranCliente_userAlta";
            this.colalbaranCliente_userAlta.Name = "colalbaranCliente_userAlta";
            // 
            // colalbaranCliente_userMod
            // 
            this.colalbaranCliente_userMod.FieldName = "albaranCliente_userMod";
            this.colalbaranCliente_userMod.Name = "colalbaranCliente_userMod";
            // 
            // colalbaranCliente_observacion
            // 
            this.colalbaranCliente_observacion.FieldName = "albaranCliente_observacion";
            this.colalbaranCliente_observacion.Name = "colalbaranCliente_observacion";
            // 
            // colalbaranCliente_notaInterna
            // 
            this.colalbaranCliente_notaInterna.FieldName = "albaranCliente_notaInterna";
            this.colalbaranCliente_notaInterna.Name = "colalbaranCliente_notaInterna";
            // 
            // colalbaranCliente_documento
            // 
            this.colalbaranCliente_documento.FieldName = "albaranCliente_documento";
            this.colalbaranCliente_documento.Name = "colalbaranCliente_documento";
            this.colalbaranCliente_documento.OptionsColumn.ReadOnly = true;
            // 
            // colalbaranCliente_Activo
            // 
            this.colalbaranCliente_Activo.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colalbaranCliente_Activo.FieldName = "albaranCliente_Activo";
            this.colalbaranCliente_Activo.Name = "colalbaranCliente_Activo";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colalbaranCliente_facturaEjercicio
            // 
            this.colalbaranCliente_facturaEjercicio.FieldName = "albaranCliente_facturaEjercicio";
            this.colalbaranCliente_facturaEjercicio.Name = "colalbaranCliente_facturaEjercicio";
            // 
            // colalbaranCliente_facturaPeriodo
            // 
            this.colalbaranCliente_facturaPeriodo.FieldName = "albaranCliente_facturaPeriodo";
            this.colalbaranCliente_facturaPeriodo.Name = "colalbaranCliente_facturaPeriodo";
            // 
            // colalbaranCliente_cajeroAlta
            // 
            this.colalbaranCliente_cajeroAlta.FieldName = "albaranCliente_cajeroAlta";
            this.colalbaranCliente_cajeroAlta.Name = "colalbaranCliente_cajeroAlta";
            // 
            // colalbaranCliente_tipo
            // 
            this.colalbaranCliente_tipo.FieldName = "albaranCliente_tipo";
            this.colalbaranCliente_tipo.Name = "colalbaranCliente_tipo";
            // 
            // colalbaranCliente_clitelefonoFact
            // 
            this.colalbaranCliente_clitelefonoFact.FieldName = "albaranCliente_clitelefonoFact";
            this.colalbaranCliente_clitelefonoFact.Name = "colalbaranCliente_clitelefonoFact";
            // 
            // colalbaranCliente_facturaPagada
            // 
            this.colalbaranCliente_facturaPagada.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colalbaranCliente_facturaPagada.FieldName = "albaranCliente_facturaPagada";
            this.colalbaranCliente_facturaPagada.Name = "colalbaranCliente_facturaPagada";
            // 
            // colalbaranCliente_albaranPagado
            // 
            this.colalbaranCliente_albaranPagado.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colalbaranCliente_albaranPagado.FieldName = "albaranCliente_albaranPagado";
            this.colalbaranCliente_albaranPagado.Name = "colalbaranCliente_albaranPagado";
            // 
            // colalbaranCliente_factCondPago_fk
            // 
            this.colalbaranCliente_factCondPago_fk.FieldName = "albaranCliente_factCondPago_fk";
            this.colalbaranCliente_factCondPago_fk.Name = "colalbaranCliente_factCondPago_fk";
            // 
            // colalbaranCliente_factura_fk
            // 
            this.colalbaranCliente_factura_fk.FieldName = "albaranCliente_factura_fk";
            this.colalbaranCliente_factura_fk.Name = "colalbaranCliente_factura_fk";
            // 
            // colalbaranCliente_cliaplicaRE
            // 
            this.colalbaranCliente_cliaplicaRE.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colalbaranCliente_cliaplicaRE.FieldName = "albaranCliente_cliaplicaRE";
            this.colalbaranCliente_cliaplicaRE.Name = "colalbaranCliente_cliaplicaRE";
            // 
            // colalbaranCliente_Caja
            // 
            this.colalbaranCliente_Caja.Caption = "Caja";
            this.colalbaranCliente_Caja.FieldName = "albaranCliente_Caja";
            this.colalbaranCliente_Caja.Name = "colalbaranCliente_Caja";
            this.colalbaranCliente_Caja.Width = 20;
            // 
            // colalbaranCliente_TipoVenta
            // 
            this.colalbaranCliente_TipoVenta.FieldName = "albaranCliente_TipoVenta";
            this.colalbaranCliente_TipoVenta.Name = "colalbaranCliente_TipoVenta";
            // 
            // colalbaranCliente_Listado
            // 
            this.colalbaranCliente_Listado.FieldName = "albaranCliente_Listado";
            this.colalbaranCliente_Listado.Name = "colalbaranCliente_Listado";
            // 
            // colalbaranCliente_Enviado
            // 
            this.colalbaranCliente_Enviado.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colalbaranCliente_Enviado.FieldName = "albaranCliente_Enviado";
            this.colalbaranCliente_Enviado.Name = "colalbaranCliente_Enviado";
            // 
            // colalbaranCliente_Importe
            // 
            this.colalbaranCliente_Importe.Caption = "Importe";
            this.colalbaranCliente_Importe.FieldName = "albaranCliente_Importe";
            this.colalbaranCliente_Importe.Name = "colalbaranCliente_Importe";
            this.colalbaranCliente_Importe.Width = 60;
            // 
            // colalbaranCliente_Agente_fk
            // 
            this.colalbaranCliente_Agente_fk.FieldName = "albaranCliente_Agente_fk";
            this.colalbaranCliente_Agente_fk.Name = "colalbaranCliente_Agente_fk";
            // 
            // colalbaranCliente_detallecaja_fk
            // 
            this.colalbaranCliente_detallecaja_fk.Caption = "Det. Caja";
            this.colalbaranCliente_detallecaja_fk.FieldName = "albaranCliente_detallecaja_fk";
            this.colalbaranCliente_detallecaja_fk.Name = "colalbaranCliente_detallecaja_fk";
            this.colalbaranCliente_detallecaja_fk.Width = 20;
            // 
            // colalbaranCliente_arqueado
            // 
            this.colalbaranCliente_arqueado.FieldName = "albaranCliente_arqueado";
            this.colalbaranCliente_arqueado.Name = "colalbaranCliente_arqueado";
            // 
            // colalbaranCliente_traspasado
            // 
            this.colalbaranCliente_traspasado.FieldName = "albaranCliente_traspasado";
            this.colalbaranCliente_traspasado.Name = "colalbaranCliente_traspasado";
            // 
            // colalbaranCliente_numPresup
            // 
            this.colalbaranCliente_numPresup.FieldName = "albaranCliente_numPresup";
            this.colalbaranCliente_numPresup.Name = "colalbaranCliente_numPresup";
            // 
            // colalbaranCliente_seriePresup
            // 
            this.colalbaranCliente_seriePresup.FieldName = "albaranCliente_seriePresup";
            this.colalbaranCliente_seriePresup.Name = "colalbaranCliente_seriePresup";
            // 
            // colalbaranCliente_ejercicioPresup
            // 
            this.colalbaranCliente_ejercicioPresup.FieldName = "albaranCliente_ejercicioPresup";
            this.colalbaranCliente_ejercicioPresup.Name = "colalbaranCliente_ejercicioPresup";
            // 
            // colalbaranCliente_statusFacturado
            // 
            this.colalbaranCliente_statusFacturado.Caption = "FACT";
            this.colalbaranCliente_statusFacturado.FieldName = "AlbaranClienteStatusFacturado";
            this.colalbaranCliente_statusFacturado.Name = "colalbaranCliente_statusFacturado";
            this.colalbaranCliente_statusFacturado.Width = 70;
            // 
            // colalbaranCliente_numObra
            // 
            this.colalbaranCliente_numObra.FieldName = "albaranCliente_numObra";
            this.colalbaranCliente_numObra.Name = "colalbaranCliente_numObra";
            // 
            // colalbaranCliente_ejercicioObra
            // 
            this.colalbaranCliente_ejercicioObra.FieldName = "albaranCliente_ejercicioObra";
            this.colalbaranCliente_ejercicioObra.Name = "colalbaranCliente_ejercicioObra";
            // 
            // colalbaranCliente_cancelado
            // 
            this.colalbaranCliente_cancelado.FieldName = "albaranCliente_cancelado";
            this.colalbaranCliente_cancelado.Name = "colalbaranCliente_cancelado";
            // 
            // colalbaranCliente_totmanoobra
            // 
            this.colalbaranCliente_totmanoobra.FieldName = "albaranCliente_totmanoobra";
            this.colalbaranCliente_totmanoobra.Name = "colalbaranCliente_totmanoobra";
            // 
            // colalbaranCliente_totmaterial
            // 
            this.colalbaranCliente_totmaterial.FieldName = "albaranCliente_totmaterial";
            this.colalbaranCliente_totmaterial.Name = "colalbaranCliente_totmaterial";
            // 
            // colalbaranCliente_totgastos
            // 
            this.colalbaranCliente_totgastos.FieldName = "albaranCliente_totgastos";
            this.colalbaranCliente_totgastos.Name = "colalbaranCliente_totgastos";
            // 
            // colalbaranCliente_albProv
            // 
            this.colalbaranCliente_albProv.FieldName = "albaranCliente_albProv";
            this.colalbaranCliente_albProv.Name = "colalbaranCliente_albProv";
            // 
            // colalbaranCliente_porcRetencion
            // 
            this.colalbaranCliente_porcRetencion.FieldName = "albaranCliente_porcRetencion";
            this.colalbaranCliente_porcRetencion.Name = "colalbaranCliente_porcRetencion";
            // 
            // colalbaranCliente_importeRetencion
            // 
            this.colalbaranCliente_importeRetencion.Caption = "Importe Retencion";
            this.colalbaranCliente_importeRetencion.FieldName = "AlbaranClienteImporteRetencion";
            this.colalbaranCliente_importeRetencion.Name = "colalbaranCliente_importeRetencion";
            this.colalbaranCliente_importeRetencion.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AlbaranClienteImporteRetencion", "{0:n2}")});
            this.colalbaranCliente_importeRetencion.Visible = true;
            this.colalbaranCliente_importeRetencion.VisibleIndex = 9;
            this.colalbaranCliente_importeRetencion.Width = 98;
            // 
            // colalbaranCliente_oConceptoDesc
            // 
            this.colalbaranCliente_oConceptoDesc.FieldName = "albaranCliente_oConceptoDesc";
            this.colalbaranCliente_oConceptoDesc.Name = "colalbaranCliente_oConceptoDesc";
            // 
            // colalbaranCliente_oConceptoImporte
            // 
            this.colalbaranCliente_oConceptoImporte.FieldName = "albaranCliente_oConceptoImporte";
            this.colalbaranCliente_oConceptoImporte.Name = "colalbaranCliente_oConceptoImporte";
            // 
            // colalbaranCliente_totalCobrar
            // 
            this.colalbaranCliente_totalCobrar.Caption = "Total Cobrar";
            this.colalbaranCliente_totalCobrar.FieldName = "AlbaranClienteTotalCobrar";
            this.colalbaranCliente_totalCobrar.Name = "colalbaranCliente_totalCobrar";
            this.colalbaranCliente_totalCobrar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AlbaranClienteTotalCobrar", "{0:n2}")});
            this.colalbaranCliente_totalCobrar.Visible = true;
            this.colalbaranCliente_totalCobrar.VisibleIndex = 10;
            this.colalbaranCliente_totalCobrar.Width = 93;
            // 
            // colalbaranCliente_codzona
            // 
            this.colalbaranCliente_codzona.FieldName = "albaranCliente_codzona";
            this.colalbaranCliente_codzona.Name = "colalbaranCliente_codzona";
            // 
            // colalbaranCliente_nummovimiento
            // 
            this.colalbaranCliente_nummovimiento.FieldName = "albaranCliente_nummovimiento";
            this.colalbaranCliente_nummovimiento.Name = "colalbaranCliente_nummovimiento";
            // 
            // FormaPagoWeb
            // 
            this.FormaPagoWeb.Caption = "Forma de Pago Web";
            this.FormaPagoWeb.FieldName = "albarancliente_FormaPagoWeb";
            this.FormaPagoWeb.Name = "FormaPagoWeb";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Nombre_Provincia_fac";
            this.gridColumn1.FieldName = "Nombre_Provincia_fac";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nombre_Provincia_Env";
            this.gridColumn2.FieldName = "Nombre_Provincia_Env";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Nombre_Localidad_Env";
            this.gridColumn3.FieldName = "Nombre_Localidad_Env";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Nombre_Localidad_Fac";
            this.gridColumn4.FieldName = "Nombre_Localidad_Fac";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // ColCodCli
            // 
            this.ColCodCli.Caption = "Cod. Cliente";
            this.ColCodCli.FieldName = "Codigo_de_Cliente";
            this.ColCodCli.Name = "ColCodCli";
            this.ColCodCli.Width = 23;
            // 
            // colDelegacion
            // 
            this.colDelegacion.Caption = "Cod. Delegación";
            this.colDelegacion.FieldName = "delegacion";
            this.colDelegacion.Name = "colDelegacion";
            this.colDelegacion.Width = 23;
            // 
            // ColNombreDelega
            // 
            this.ColNombreDelega.Caption = "Nombre Delegación";
            this.ColNombreDelega.FieldName = "descripcion";
            this.ColNombreDelega.Name = "ColNombreDelega";
            this.ColNombreDelega.Width = 51;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.ReadOnly = true;
            this.repositoryItemCheckEdit4.ValueChecked = 1;
            this.repositoryItemCheckEdit4.ValueUnchecked = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 323);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(744, 25);
            this.toolStrip1.TabIndex = 35;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.bookmark_new;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(119, 22);
            this.toolStripButton1.Text = "Reasociar Factura";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22.bookmark_new;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(15, 1, 0, 2);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(168, 22);
            this.toolStripButton2.Text = "Quitar Marca de Facturado";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // Frmreasociar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 348);
            this.Name = "Frmreasociar";
            this.Text = "Reasociar Albaranes";
            this.Titulo = "Reasociar Albaranes";
            this.Load += new System.EventHandler(this.Frmreasociar_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Frmreasociar_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAlbaran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAlbaran;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Num;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Fecha;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Serie;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_BaseImp;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_IVA;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_RE;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_serieFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_numeroFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_FechaFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_UserFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_FechaUserFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Ejercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Periodo;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_RowVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_CodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cligrupo_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clinombre;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clirazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clitipoIdentificacion_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cliidentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clitipoCalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clicalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clilocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cliprovEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clipaisEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clicalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clilocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cliprovinciaFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clipaisFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clicodPostalEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clicodPostalFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clitelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clitipoCalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clioLocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clioLocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cligrupoIva;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clicondicionPago_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clibancoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clibancoOficina;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clibancoDC;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clibancoCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_falta;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_fmodifica;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_userAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_userMod;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_observacion;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_notaInterna;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_documento;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Activo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_facturaEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_facturaPeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cajeroAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_tipo;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_clitelefonoFact;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_facturaPagada;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_albaranPagado;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_factCondPago_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_factura_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cliaplicaRE;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Caja;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_TipoVenta;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Pendiente;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Listado;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Enviado;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Importe;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_Agente_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_detallecaja_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_arqueado;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_traspasado;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_numPresup;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_seriePresup;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_ejercicioPresup;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_statusFacturado;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_numObra;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_ejercicioObra;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_cancelado;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_totmanoobra;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_totmaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_totgastos;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_albProv;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_porcRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_importeRetencion;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_oConceptoDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_oConceptoImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_totalCobrar;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_codzona;
        private DevExpress.XtraGrid.Columns.GridColumn colalbaranCliente_nummovimiento;
        private DevExpress.XtraGrid.Columns.GridColumn FormaPagoWeb;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn ColCodCli;
        private DevExpress.XtraGrid.Columns.GridColumn colDelegacion;
        private DevExpress.XtraGrid.Columns.GridColumn ColNombreDelega;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private BusinessObjects.ErpAlbaranClienteCollection erpAlbaranClienteCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
    }
}
