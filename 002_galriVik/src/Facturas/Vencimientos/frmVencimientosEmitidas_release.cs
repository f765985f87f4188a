/*
 * Builds the window's controls. A grid is bound to the vencimiento collection. A toolbar links its
 * buttons to the form's click handlers. A bottom navigator carries the view menu. Dispose releases
 * the components container that owns the bar manager and the navigator.
 */
#pragma warning disable 1591

namespace galriVik.Facturas.Vencimientos
{
	partial class frmVencimientosEmitidas
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components owns the bar manager and the binding navigator created with it, so
			// disposing it releases both together with the form.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.vencimientoEmitidasCollection1 = new BusinessObjects.VencimientoEmitidasCollection();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCliente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.colRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFacturaNum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFacturaEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFacturaSerie = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRecibo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEmitido = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEfecto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCobrado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colContabilizado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaLibramiento = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNumVto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNumRecibo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFormaPago = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFormaPagoDesc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colobservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemrefrescardatos = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
			this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
			this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
			this.codigosWebCollection1 = new BusinessObjects.CodigosWebCollection();
			this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
			this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ERPVENCIMIENTOSPROVBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ERPVENCIMIENTOSPROVBindingNavigator)).BeginInit();
			this.ERPVENCIMIENTOSPROVBindingNavigator.SuspendLayout();
			this.SuspendLayout();
			// 
			// vencimientoEmitidasCollection1
			// 
			this.vencimientoEmitidasCollection1.AllowDelete = true;
			this.vencimientoEmitidasCollection1.AllowEdit = true;
			this.vencimientoEmitidasCollection1.AllowNew = true;
			this.vencimientoEmitidasCollection1.EnableHierarchicalBinding = true;
			this.vencimientoEmitidasCollection1.Filter = "";
			this.vencimientoEmitidasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.vencimientoEmitidasCollection1.Sort = "";
			// 
			// gridControl1
			// 
			this.gridControl1.DataSource = this.vencimientoEmitidasCollection1;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 44);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemDateEdit1});
			this.gridControl1.Size = new System.Drawing.Size(1017, 412);
			this.gridControl1.TabIndex = 1;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCliente,
            this.colRazonSocial,
            this.colFacturaNum,
            this.colFacturaEjercicio,
            this.colFacturaSerie,
            this.colFecha,
            this.colImporte,
            this.colRecibo,
            this.colEmitido,
            this.colEfecto,
            this.colCobrado,
            this.colContabilizado,
            this.colFechaLibramiento,
            this.colNumVto,
            this.colNumRecibo,
            this.colFormaPago,
            this.colFormaPagoDesc,
            this.colobservaciones});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Unidades", null, ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
			this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowFooter = true;
			// 
			// colCliente
			// 
			this.colCliente.ColumnEdit = this.repositoryItemButtonEdit1;
			this.colCliente.FieldName = "Cliente";
			this.colCliente.Name = "colCliente";
			this.colCliente.OptionsColumn.ReadOnly = true;
			this.colCliente.Visible = true;
			this.colCliente.VisibleIndex = 0;
			this.colCliente.Width = 41;
			// 
			// repositoryItemButtonEdit1
			// 
			this.repositoryItemButtonEdit1.AutoHeight = false;
			this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
			// 
			// colRazonSocial
			// 
			this.colRazonSocial.FieldName = "RazonSocial";
			this.colRazonSocial.Name = "colRazonSocial";
			this.colRazonSocial.OptionsColumn.ReadOnly = true;
			this.colRazonSocial.Visible = true;
			this.colRazonSocial.VisibleIndex = 1;
			this.colRazonSocial.Width = 123;
			// 
			// colFacturaNum
			// 
			this.colFacturaNum.Caption = "Fact";
			this.colFacturaNum.FieldName = "FacturaNum";
			this.colFacturaNum.Name = "colFacturaNum";
			this.colFacturaNum.OptionsColumn.ReadOnly = true;
			this.colFacturaNum.OptionsColumn.TabStop = false;
			this.colFacturaNum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "FacturaNum", "{0}")});
			this.colFacturaNum.Visible = true;
			this.colFacturaNum.VisibleIndex = 2;
			this.colFacturaNum.Width = 50;
			// 
			// colFacturaEjercicio
			// 
			this.colFacturaEjercicio.Caption = "Ejercicio";
			this.colFacturaEjercicio.FieldName = "FacturaEjercicio";
			this.colFacturaEjercicio.Name = "colFacturaEjercicio";
			this.colFacturaEjercicio.OptionsColumn.ReadOnly = true;
			this.colFacturaEjercicio.OptionsColumn.TabStop = false;
			this.colFacturaEjercicio.Visible = true;
			this.colFacturaEjercicio.VisibleIndex = 4;
			this.colFacturaEjercicio.Width = 48;
			// 
			// colFacturaSerie
			// 
			this.colFacturaSerie.Caption = "Serie";
			this.colFacturaSerie.FieldName = "FacturaSerie";
			this.colFacturaSerie.Name = "colFacturaSerie";
			this.colFacturaSerie.OptionsColumn.ReadOnly = true;
			this.colFacturaSerie.OptionsColumn.TabStop = false;
			this.colFacturaSerie.Visible = true;
			this.colFacturaSerie.VisibleIndex = 3;
			this.colFacturaSerie.Width = 37;
			// 
			// colFecha
			// 
			this.colFecha.Caption = "Fecha Venci.";
			this.colFecha.DisplayFormat.FormatString = "d";
			this.colFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colFecha.FieldName = "Fecha";
			this.colFecha.Name = "colFecha";
			this.colFecha.Visible = true;
			this.colFecha.VisibleIndex = 6;
			this.colFecha.Width = 69;
			// 
			// colImporte
			// 
			this.colImporte.FieldName = "Importe";
			this.colImporte.Name = "colImporte";
			this.colImporte.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importe", "SUM={0:0.##}")});
			this.colImporte.Visible = true;
			this.colImporte.VisibleIndex = 7;
			this.colImporte.Width = 58;
			// 
			// colRecibo
			// 
			this.colRecibo.FieldName = "Recibo";
			this.colRecibo.Name = "colRecibo";
			this.colRecibo.Visible = true;
			this.colRecibo.VisibleIndex = 8;
			this.colRecibo.Width = 43;
			// 
			// colEmitido
			// 
			this.colEmitido.FieldName = "Emitido";
			this.colEmitido.Name = "colEmitido";
			this.colEmitido.OptionsColumn.ReadOnly = true;
			this.colEmitido.OptionsColumn.TabStop = false;
			this.colEmitido.Visible = true;
			this.colEmitido.VisibleIndex = 13;
			this.colEmitido.Width = 45;
			// 
			// colEfecto
			// 
			this.colEfecto.FieldName = "Efecto";
			this.colEfecto.Name = "colEfecto";
			this.colEfecto.Visible = true;
			this.colEfecto.VisibleIndex = 9;
			this.colEfecto.Width = 73;
			// 
			// colCobrado
			// 
			this.colCobrado.FieldName = "Cobrado";
			this.colCobrado.Name = "colCobrado";
			this.colCobrado.OptionsColumn.ReadOnly = true;
			this.colCobrado.OptionsColumn.TabStop = false;
			this.colCobrado.Visible = true;
			this.colCobrado.VisibleIndex = 12;
			this.colCobrado.Width = 55;
			// 
			// colContabilizado
			// 
			this.colContabilizado.FieldName = "Contabilizado";
			this.colContabilizado.Name = "colContabilizado";
			this.colContabilizado.OptionsColumn.ReadOnly = true;
			this.colContabilizado.OptionsColumn.TabStop = false;
			this.colContabilizado.Visible = true;
			this.colContabilizado.VisibleIndex = 14;
			this.colContabilizado.Width = 80;
			// 
			// colFechaLibramiento
			// 
			this.colFechaLibramiento.Caption = "F. Libra.";
			this.colFechaLibramiento.DisplayFormat.FormatString = "d";
			this.colFechaLibramiento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colFechaLibramiento.FieldName = "FechaLibramiento";
			this.colFechaLibramiento.Name = "colFechaLibramiento";
			this.colFechaLibramiento.Visible = true;
			this.colFechaLibramiento.VisibleIndex = 5;
			this.colFechaLibramiento.Width = 72;
			// 
			// colNumVto
			// 
			this.colNumVto.FieldName = "NumVto";
			this.colNumVto.Name = "colNumVto";
			this.colNumVto.OptionsColumn.ReadOnly = true;
			this.colNumVto.OptionsColumn.TabStop = false;
			// 
			// colNumRecibo
			// 
			this.colNumRecibo.FieldName = "NumRecibo";
			this.colNumRecibo.Name = "colNumRecibo";
			this.colNumRecibo.OptionsColumn.ReadOnly = true;
			this.colNumRecibo.OptionsColumn.TabStop = false;
			// 
			// colFormaPago
			// 
			this.colFormaPago.Caption = "Cod. Forma Pago";
			this.colFormaPago.FieldName = "FormaPago";
			this.colFormaPago.Name = "colFormaPago";
			this.colFormaPago.OptionsColumn.ReadOnly = true;
			this.colFormaPago.OptionsColumn.TabStop = false;
			// 
			// colFormaPagoDesc
			// 
			this.colFormaPagoDesc.Caption = "Forma Pago";
			this.colFormaPagoDesc.FieldName = "FormaPagoDesc";
			this.colFormaPagoDesc.Name = "colFormaPagoDesc";
			this.colFormaPagoDesc.OptionsColumn.ReadOnly = true;
			this.colFormaPagoDesc.OptionsColumn.TabStop = false;
			this.colFormaPagoDesc.Visible = true;
			this.colFormaPagoDesc.VisibleIndex = 10;
			this.colFormaPagoDesc.Width = 125;
			// 
			// colobservaciones
			// 
			this.colobservaciones.Caption = "Observaciones";
			this.colobservaciones.FieldName = "Observaciones";
			this.colobservaciones.Name = "colobservaciones";
			this.colobservaciones.Visible = true;
			this.colobservaciones.VisibleIndex = 11;
			this.colobservaciones.Width = 80;
			// 
			// repositoryItemDateEdit1
			// 
			this.repositoryItemDateEdit1.AutoHeight = false;
			this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barButtonItem9,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem11,
            this.barButtonItemrefrescardatos});
			this.barManager1.MaxItemId = 30;
			// 
			// bar1
			// 
			this.bar1.BarAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
			this.bar1.BarAppearance.Normal.Options.UseForeColor = true;
			this.bar1.BarName = "Tools";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem2, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemrefrescardatos)});
			this.bar1.OptionsBar.MultiLine = true;
			this.bar1.Text = "Tools";
			// 
			// barSubItem1
			// 
			this.barSubItem1.Caption = "Filtros predefinidos";
			this.barSubItem1.Id = 3;
			this.barSubItem1.Name = "barSubItem1";
			this.barSubItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// barButtonItem9
			// 
			this.barButtonItem9.Caption = "Exportar a excel";
			this.barButtonItem9.Id = 12;
			this.barButtonItem9.Name = "barButtonItem9";
			this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "Cambiar estado de Cobro";
			this.barButtonItem1.Id = 15;
			this.barButtonItem1.Name = "barButtonItem1";
			this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.barButtonItem2.Caption = "Edición en línea";
			this.barButtonItem2.Down = true;
			this.barButtonItem2.Id = 17;
			this.barButtonItem2.Name = "barButtonItem2";
			this.barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
			// 
			// barButtonItem7
			// 
			this.barButtonItem7.Caption = "Nuevo Vencimiento";
			this.barButtonItem7.Id = 24;
			this.barButtonItem7.Name = "barButtonItem7";
			this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
			// 
			// barButtonItem8
			// 
			this.barButtonItem8.Caption = "Edición Vencimiento";
			this.barButtonItem8.Id = 27;
			this.barButtonItem8.Name = "barButtonItem8";
			this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
			// 
			// barButtonItem6
			// 
			this.barButtonItem6.Caption = "Eliminar Vencimiento";
			this.barButtonItem6.Id = 23;
			this.barButtonItem6.Name = "barButtonItem6";
			this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
			// 
			// barButtonItem3
			// 
			this.barButtonItem3.Caption = "Ver Recibos Emitidos";
			this.barButtonItem3.Id = 18;
			this.barButtonItem3.Name = "barButtonItem3";
			this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
			// 
			// barButtonItem4
			// 
			this.barButtonItem4.Caption = "Emitir Recibos";
			this.barButtonItem4.Id = 19;
			this.barButtonItem4.Name = "barButtonItem4";
			this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
			// 
			// barButtonItem11
			// 
			this.barButtonItem11.Caption = "Imprimir";
			this.barButtonItem11.Id = 28;
			this.barButtonItem11.Name = "barButtonItem11";
			this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
			// 
			// barButtonItemrefrescardatos
			// 
			this.barButtonItemrefrescardatos.Caption = "Refrescar Datos";
			this.barButtonItemrefrescardatos.Id = 29;
			this.barButtonItemrefrescardatos.Name = "barButtonItemrefrescardatos";
			this.barButtonItemrefrescardatos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemrefrescardatos_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(1017, 44);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 485);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(1017, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 44);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 441);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(1017, 44);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 441);
			// 
			// barButtonItem5
			// 
			this.barButtonItem5.Caption = "Guadar Vista";
			this.barButtonItem5.Id = 22;
			this.barButtonItem5.Name = "barButtonItem5";
			this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
			// 
			// codigosWebCollection1
			// 
			this.codigosWebCollection1.AllowDelete = true;
			this.codigosWebCollection1.AllowEdit = true;
			this.codigosWebCollection1.AllowNew = true;
			this.codigosWebCollection1.EnableHierarchicalBinding = true;
			this.codigosWebCollection1.Filter = "";
			this.codigosWebCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.codigosWebCollection1.Sort = "";
			// 
			// barButtonItem10
			// 
			this.barButtonItem10.Id = 12;
			this.barButtonItem10.Name = "barButtonItem10";
			this.barButtonItem10.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick);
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
			this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
			this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
			this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
			this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
			// 
			// personalizarVistaToolStripMenuItem
			// 
			this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
			this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
			this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
			this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
			this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
			// 
			// listaConfiguraciones
			// 
			this.listaConfiguraciones.Name = "listaConfiguraciones";
			this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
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
			// ERPVENCIMIENTOSPROVBindingNavigator
			// 
			this.ERPVENCIMIENTOSPROVBindingNavigator.AddNewItem = null;
			this.ERPVENCIMIENTOSPROVBindingNavigator.CountItem = null;
			this.ERPVENCIMIENTOSPROVBindingNavigator.DeleteItem = null;
			this.ERPVENCIMIENTOSPROVBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ERPVENCIMIENTOSPROVBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1});
			this.ERPVENCIMIENTOSPROVBindingNavigator.Location = new System.Drawing.Point(0, 456);
			this.ERPVENCIMIENTOSPROVBindingNavigator.MoveFirstItem = null;
			this.ERPVENCIMIENTOSPROVBindingNavigator.MoveLastItem = null;
			this.ERPVENCIMIENTOSPROVBindingNavigator.MoveNextItem = null;
			this.ERPVENCIMIENTOSPROVBindingNavigator.MovePreviousItem = null;
			this.ERPVENCIMIENTOSPROVBindingNavigator.Name = "ERPVENCIMIENTOSPROVBindingNavigator";
			this.ERPVENCIMIENTOSPROVBindingNavigator.PositionItem = null;
			this.ERPVENCIMIENTOSPROVBindingNavigator.Size = new System.Drawing.Size(1017, 29);
			this.ERPVENCIMIENTOSPROVBindingNavigator.TabIndex = 31;
			this.ERPVENCIMIENTOSPROVBindingNavigator.Text = "Eliminar Factura";
			// 
			// frmVencimientosEmitidas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1017, 485);
			this.Controls.Add(this.gridControl1);
			this.Controls.Add(this.ERPVENCIMIENTOSPROVBindingNavigator);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "frmVencimientosEmitidas";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Vencimientos Facturas Emitidas";
			this.Load += new System.EventHandler(this.frmVencimientosEmitidas_Load);
			this.Shown += new System.EventHandler(this.frmVencimientosEmitidas_Shown);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ERPVENCIMIENTOSPROVBindingNavigator)).EndInit();
			this.ERPVENCIMIENTOSPROVBindingNavigator.ResumeLayout(false);
			this.ERPVENCIMIENTOSPROVBindingNavigator.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		/// <summary>
		/// The grid's data source. The constructors and recarga load it, and the handlers write
		/// changes back with Save.
		/// </summary>
		private BusinessObjects.VencimientoEmitidasCollection vencimientoEmitidasCollection1;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colCliente;
		private DevExpress.XtraGrid.Columns.GridColumn colFacturaNum;
		private DevExpress.XtraGrid.Columns.GridColumn colFacturaEjercicio;
		private DevExpress.XtraGrid.Columns.GridColumn colFacturaSerie;
		private DevExpress.XtraGrid.Columns.GridColumn colFecha;
		private DevExpress.XtraGrid.Columns.GridColumn colImporte;
		private DevExpress.XtraGrid.Columns.GridColumn colRecibo;
		private DevExpress.XtraGrid.Columns.GridColumn colEmitido;
		private DevExpress.XtraGrid.Columns.GridColumn colEfecto;
		private DevExpress.XtraGrid.Columns.GridColumn colCobrado;
		private DevExpress.XtraGrid.Columns.GridColumn colContabilizado;
		private DevExpress.XtraGrid.Columns.GridColumn colFechaLibramiento;
		/// <summary>
		/// Hidden column. The print handler reads its display text, and the Shown filter is set on
		/// NumVto.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colNumVto;
		private DevExpress.XtraGrid.Columns.GridColumn colNumRecibo;
		private DevExpress.XtraGrid.Columns.GridColumn colFormaPago;
		private DevExpress.XtraGrid.Columns.GridColumn colFormaPagoDesc;
		/// <summary>
		/// The Load handler changes its paint style and bar1's colour and font at run time,
		/// overriding these settings.
		/// </summary>
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem9;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colRazonSocial;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem4;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem5;
		private DevExpress.XtraBars.BarButtonItem barButtonItem6;
		/// <summary>
		/// The list constructor hides it, because its handler targets only one invoice or one
		/// PresupFk id.
		/// </summary>
		private DevExpress.XtraBars.BarButtonItem barButtonItem7;
		private BusinessObjects.CodigosWebCollection codigosWebCollection1;
		private DevExpress.XtraGrid.Columns.GridColumn colobservaciones;
		private DevExpress.XtraBars.BarButtonItem barButtonItem8;
		private DevExpress.XtraBars.BarButtonItem barButtonItem10;
		/// <summary>
		/// Sits on the bottom navigator and holds the view menu: save, customise, load a saved view
		/// (filled in Load) and restore the layout captured at load.
		/// </summary>
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
		private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
		private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
		private System.Windows.Forms.BindingNavigator ERPVENCIMIENTOSPROVBindingNavigator;
		private DevExpress.XtraBars.BarButtonItem barButtonItem11;
		private DevExpress.XtraBars.BarButtonItem barButtonItemrefrescardatos;
	}
}
#pragma warning restore 1591
