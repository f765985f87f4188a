/*
 * Lays out the client invoice list: a read-only, multi-select grid over an invoice collection,
 * colour-coded by collection status, with toolbar and context-menu actions wired to this form's
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using TiendaComun;
using System.Linq;
using DevExpress.XtraReports.UI;
using BusinessObjects;
using TiendaDatos;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace galriVik.Clientes
{
    public partial class frmListadoFacturas : ControlFormulario.FormBase
    {
        #region Componentes

        /// <summary>
        /// The "Pdte. Cobro" column is computed rather than read: TotalCobrar minus Cobrado, so 100
        /// and 40 show 60.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            colestadocobro = new DevExpress.XtraGrid.Columns.GridColumn();
            eRP_FACTURA_CLIENTEBindingSource = new System.Windows.Forms.BindingSource(components);
            facturaDS = new TiendaDatos.FacturaDS();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            erpFacturasEmitidasCollection1 = new BusinessObjects.ErpFacturasEmitidasCollection();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            registrarFechaDeEnvíoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            registrarFechaDeRecepciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            xtra = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIdFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            colSerieFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            colNumeroFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            colFechaFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            colIdResumenFac1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEjercicioFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            colCliNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colCliRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            colCliIdentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            colFormaPagoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            colCliCalleFac = new DevExpress.XtraGrid.Columns.GridColumn();
            colCliLocalidadFac = new DevExpress.XtraGrid.Columns.GridColumn();
            colCliProvinciaFac = new DevExpress.XtraGrid.Columns.GridColumn();
            colCliPaisFac = new DevExpress.XtraGrid.Columns.GridColumn();
            colCLiNombreLocalidad = new DevExpress.XtraGrid.Columns.GridColumn();
            colCliNombrePais = new DevExpress.XtraGrid.Columns.GridColumn();
            colCliNombreProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
            colCliCodPostalFac = new DevExpress.XtraGrid.Columns.GridColumn();
            colCliTipoCalleFac = new DevExpress.XtraGrid.Columns.GridColumn();
            colCliOLocalidadFac = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            colTipoOpera = new DevExpress.XtraGrid.Columns.GridColumn();
            colAgente = new DevExpress.XtraGrid.Columns.GridColumn();
            colBase1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIva1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colImpIva1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colRec1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colFechaEnvSilicie = new DevExpress.XtraGrid.Columns.GridColumn();
            colSilicie = new DevExpress.XtraGrid.Columns.GridColumn();
            colImpRec1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colBase2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIva2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIdLiquidacion = new DevExpress.XtraGrid.Columns.GridColumn();
            colImpIva2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colRec2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colImpRec2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colBase3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIva3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colImpIva3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colRec3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colImpRec3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCecontaContab = new DevExpress.XtraGrid.Columns.GridColumn();
            colCobrado = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            colpdte = new DevExpress.XtraGrid.Columns.GridColumn();
            coldelega = new DevExpress.XtraGrid.Columns.GridColumn();
            coldescdelega = new DevExpress.XtraGrid.Columns.GridColumn();
            colBaseRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            colImporteRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            colPorcentRetencion = new DevExpress.XtraGrid.Columns.GridColumn();
            coltotalcobrar = new DevExpress.XtraGrid.Columns.GridColumn();
            colnomobra = new DevExpress.XtraGrid.Columns.GridColumn();
            colnumobra = new DevExpress.XtraGrid.Columns.GridColumn();
            CodDep = new DevExpress.XtraGrid.Columns.GridColumn();
            NomDep = new DevExpress.XtraGrid.Columns.GridColumn();
            colporcengaran = new DevExpress.XtraGrid.Columns.GridColumn();
            coltotaliquido = new DevExpress.XtraGrid.Columns.GridColumn();
            colimpogarantia = new DevExpress.XtraGrid.Columns.GridColumn();
            coltitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            colexpediente = new DevExpress.XtraGrid.Columns.GridColumn();
            collicitacion = new DevExpress.XtraGrid.Columns.GridColumn();
            colenvio = new DevExpress.XtraGrid.Columns.GridColumn();
            colreprelegal = new DevExpress.XtraGrid.Columns.GridColumn();
            colideflegal = new DevExpress.XtraGrid.Columns.GridColumn();
            colnombreFpago = new DevExpress.XtraGrid.Columns.GridColumn();
            NTipoOperacion = new DevExpress.XtraGrid.Columns.GridColumn();
            colfechaenvio = new DevExpress.XtraGrid.Columns.GridColumn();
            colfecharecepcion = new DevExpress.XtraGrid.Columns.GridColumn();
            coltotbase = new DevExpress.XtraGrid.Columns.GridColumn();
            colobservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            colfechaenviocliente = new DevExpress.XtraGrid.Columns.GridColumn();
            colbase4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colimpiva4 = new DevExpress.XtraGrid.Columns.GridColumn();
            coliva4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colrec4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colimprec4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colbase5 = new DevExpress.XtraGrid.Columns.GridColumn();
            coliva5 = new DevExpress.XtraGrid.Columns.GridColumn();
            colimpiva5 = new DevExpress.XtraGrid.Columns.GridColumn();
            colrec5 = new DevExpress.XtraGrid.Columns.GridColumn();
            colimprec5 = new DevExpress.XtraGrid.Columns.GridColumn();
            colimpordita = new DevExpress.XtraGrid.Columns.GridColumn();
            colperidodita = new DevExpress.XtraGrid.Columns.GridColumn();
            eRP_FACTURA_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(components);
            bExcel = new System.Windows.Forms.ToolStripButton();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            btnsaldar = new System.Windows.Forms.ToolStripButton();
            btnfactura = new System.Windows.Forms.ToolStripButton();
            btnimprimirsindetalle = new System.Windows.Forms.ToolStripButton();
            bRefrescar = new System.Windows.Forms.ToolStripButton();
            btnActualizaDatosCliente = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            btndevolver = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnmodifampli = new System.Windows.Forms.ToolStripButton();
            toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bSalir = new System.Windows.Forms.ToolStripButton();
            gradientPanel1.SuspendLayout();
            pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(eRP_FACTURA_CLIENTEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(facturaDS)).BeginInit();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(xtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(eRP_FACTURA_CLIENTEBindingNavigator)).BeginInit();
            eRP_FACTURA_CLIENTEBindingNavigator.SuspendLayout();
            SuspendLayout();
            // 
            // gradientPanel1
            // 
            gradientPanel1.Controls.Add(xtra);
            gradientPanel1.Size = new System.Drawing.Size(1003, 482);
            gradientPanel1.TabIndex = 28;
            gradientPanel1.Controls.SetChildIndex(xtra, 0);
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblTitulo.Size = new System.Drawing.Size(1003, 33);
            lblTitulo.Text = "Facturas clientes";
            // 
            // pannel3
            // 
            pannel3.Size = new System.Drawing.Size(1003, 482);
            // 
            // colestadocobro
            // 
            colestadocobro.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            colestadocobro.AppearanceCell.Options.UseFont = true;
            colestadocobro.Caption = "Estado Cobro";
            colestadocobro.FieldName = "Estadocobro";
            colestadocobro.Name = "colestadocobro";
            colestadocobro.Visible = true;
            colestadocobro.VisibleIndex = 14;
            // 
            // eRP_FACTURA_CLIENTEBindingSource
            // 
            eRP_FACTURA_CLIENTEBindingSource.DataMember = "ERP_FACTURA_CLIENTE";
            eRP_FACTURA_CLIENTEBindingSource.DataSource = facturaDS;
            // 
            // facturaDS
            // 
            facturaDS.CodigoCliente = null;
            facturaDS.CodigoClienteFin = "";
            facturaDS.DataSetName = "FacturaDS";
            facturaDS.ejerDesde = "";
            facturaDS.ejerHasta = "";
            facturaDS.FechaDesde = new DateTime(0L);
            facturaDS.FechaHasta = new DateTime(0L);
            facturaDS.FiltraEjercicio = false;
            facturaDS.FiltraImportes = false;
            facturaDS.FiltrarPorSeries = false;
            facturaDS.FiltrarSeriesOcultas = false;
            facturaDS.FiltroCliente = false;
            facturaDS.FiltroContabilidad = false;
            facturaDS.FiltroFechas = false;
            facturaDS.FiltroNumero = false;
            facturaDS.ImporteDesde = new decimal(new int[] { 0, 0, 0, 0 });
            facturaDS.ImporteHasta = new decimal(new int[] { 0, 0, 0, 0 });
            facturaDS.NumFactura = 0;
            facturaDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.DataPropertyName = "albaranCliente_numeroFactura";
            dataGridViewTextBoxColumn1.HeaderText = "Número";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.Width = 136;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.DataPropertyName = "albaranCliente_serieFactura";
            dataGridViewTextBoxColumn2.HeaderText = "Serie";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            dataGridViewTextBoxColumn2.Width = 136;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.DataPropertyName = "albaranCliente_FechaFactura";
            dataGridViewTextBoxColumn3.HeaderText = "Fecha";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.ReadOnly = true;
            dataGridViewTextBoxColumn3.Width = 136;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewTextBoxColumn4.DataPropertyName = "albaranCliente_facturaEjercicio";
            dataGridViewTextBoxColumn4.HeaderText = "Ejercicio";
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            dataGridViewTextBoxColumn4.ReadOnly = true;
            dataGridViewTextBoxColumn4.Width = 136;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewTextBoxColumn5.DataPropertyName = "albaranCliente_facturaPeriodo";
            dataGridViewTextBoxColumn5.HeaderText = "Periodo";
            dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            dataGridViewTextBoxColumn5.ReadOnly = true;
            dataGridViewTextBoxColumn5.Width = 136;
            // 
            // erpFacturasEmitidasCollection1
            // 
            erpFacturasEmitidasCollection1.AllowDelete = true;
            erpFacturasEmitidasCollection1.AllowEdit = true;
            erpFacturasEmitidasCollection1.AllowNew = true;
            erpFacturasEmitidasCollection1.EnableHierarchicalBinding = true;
            erpFacturasEmitidasCollection1.Filter = "";
            erpFacturasEmitidasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            erpFacturasEmitidasCollection1.Sort = "";
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { seleccionarTodosToolStripMenuItem, registrarFechaDeEnvíoToolStripMenuItem, registrarFechaDeRecepciónToolStripMenuItem });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(353, 70);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(352, 22);
            seleccionarTodosToolStripMenuItem.Text = "Seleccionar todos";
            seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // registrarFechaDeEnvíoToolStripMenuItem
            // 
            registrarFechaDeEnvíoToolStripMenuItem.Name = "registrarFechaDeEnvíoToolStripMenuItem";
            registrarFechaDeEnvíoToolStripMenuItem.Size = new System.Drawing.Size(352, 22);
            registrarFechaDeEnvíoToolStripMenuItem.Text = "Registrar Fecha de Entrega Facturas Seleccionadas";
            registrarFechaDeEnvíoToolStripMenuItem.Click += new System.EventHandler(this.registrarFechaDeEnvíoToolStripMenuItem_Click);
            // 
            // registrarFechaDeRecepciónToolStripMenuItem
            // 
            registrarFechaDeRecepciónToolStripMenuItem.Name = "registrarFechaDeRecepciónToolStripMenuItem";
            registrarFechaDeRecepciónToolStripMenuItem.Size = new System.Drawing.Size(352, 22);
            registrarFechaDeRecepciónToolStripMenuItem.Text = "Registrar Fecha de Recepción Facturas Seleccionadas";
            registrarFechaDeRecepciónToolStripMenuItem.Click += new System.EventHandler(this.registrarFechaDeRecepciónToolStripMenuItem_Click);
            // 
            // xtra
            // 
            xtra.ContextMenuStrip = contextMenuStrip1;
            xtra.DataSource = erpFacturasEmitidasCollection1;
            xtra.Dock = System.Windows.Forms.DockStyle.Fill;
            xtra.Location = new System.Drawing.Point(0, 33);
            xtra.MainView = gridView1;
            xtra.Name = "xtra";
            xtra.Size = new System.Drawing.Size(1003, 449);
            xtra.TabIndex = 31;
            xtra.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView1});
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colIdFactura,
            colSerieFactura,
            colNumeroFactura,
            colFechaFactura,
            colIdResumenFac1,
            colEjercicioFactura,
            colCliNombre,
            colCliRazonSocial,
            colCliIdentificacionFiscal,
            colFormaPagoFk,
            colCliCalleFac,
            colCliLocalidadFac,
            colCliProvinciaFac,
            colCliPaisFac,
            colCLiNombreLocalidad,
            colCliNombrePais,
            colCliNombreProvincia,
            colCliCodPostalFac,
            colCliTipoCalleFac,
            colCliOLocalidadFac,
            colCodCliente,
            colTipoOpera,
            colAgente,
            colBase1,
            colIva1,
            colImpIva1,
            colRec1,
            colFechaEnvSilicie,
            colSilicie,
            colImpRec1,
            colBase2,
            colIva2,
            colIdLiquidacion,
            colImpIva2,
            colRec2,
            colImpRec2,
            colBase3,
            colIva3,
            colImpIva3,
            colRec3,
            colImpRec3,
            colCecontaContab,
            colCobrado,
            colTotal,
            colpdte,
            coldelega,
            coldescdelega,
            colBaseRetencion,
            colImporteRetencion,
            colPorcentRetencion,
            coltotalcobrar,
            colnomobra,
            colnumobra,
            CodDep,
            NomDep,
            colestadocobro,
            colporcengaran,
            coltotaliquido,
            colimpogarantia,
            coltitulo,
            colexpediente,
            collicitacion,
            colenvio,
            colreprelegal,
            colideflegal,
            colnombreFpago,
            NTipoOperacion,
            colfechaenvio,
            colfecharecepcion,
            coltotbase,
            colobservaciones,
            colfechaenviocliente,
            colbase4,
            colimpiva4,
            coliva4,
            colrec4,
            colimprec4,
            colbase5,
            coliva5,
            colimpiva5,
            colrec5,
            colimprec5,
            colimpordita,
            colperidodita});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.BackColor2 = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Column = colestadocobro;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[]==\'PENDIENTE\'";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Yellow;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Column = colestadocobro;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[]==\'PARCIAL\'";
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "[]=='COBRADO'";
            gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3});
            // 
            // gridView1
            // 
            gridView1.GridControl = xtra;
            gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", null, "   Total: {0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base1", colBase1, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base2", colBase2, "{0:n2}", ""),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base3", colBase3, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva1", colImpIva1, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva2", colImpIva2, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva3", colImpIva3, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec1", colImpRec1, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec2", colImpRec2, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec3", colImpRec3, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", colTotal, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCobrar", coltotalcobrar, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalLiquido", coltotaliquido, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImporteRetencion", colImporteRetencion, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cobrado", colCobrado, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imporgaran", colimpogarantia, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Pencobro", colpdte, "{0:n2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colpdte", null, "Pdt. Cobro: {0:n2}")});
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.RowAutoHeight = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowDetailButtons = false;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.CustomDrawCell += gridView1_CustomDrawCell;
            gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colIdFactura
            // 
            colIdFactura.FieldName = "IdFactura";
            colIdFactura.Name = "colIdFactura";
            // 
            // colSerieFactura
            // 
            colSerieFactura.Caption = "Serie";
            colSerieFactura.FieldName = "SerieFactura";
            colSerieFactura.Name = "colSerieFactura";
            colSerieFactura.Visible = true;
            colSerieFactura.VisibleIndex = 1;
            colSerieFactura.Width = 47;
            // 
            // colNumeroFactura
            // 
            colNumeroFactura.Caption = "Número";
            colNumeroFactura.FieldName = "NumeroFactura";
            colNumeroFactura.Name = "colNumeroFactura";
            colNumeroFactura.Visible = true;
            colNumeroFactura.VisibleIndex = 2;
            colNumeroFactura.Width = 49;
            // 
            // colFechaFactura
            // 
            colFechaFactura.Caption = "Fecha";
            colFechaFactura.FieldName = "FechaFactura";
            colFechaFactura.Name = "colFechaFactura";
            colFechaFactura.Visible = true;
            colFechaFactura.VisibleIndex = 0;
            colFechaFactura.Width = 66;
            // 
            // colIdResumenFac1
            // 
            colIdResumenFac1.FieldName = "IdResumenFac";
            colIdResumenFac1.Name = "colIdResumenFac1";
            // 
            // colEjercicioFactura
            // 
            colEjercicioFactura.Caption = "Ejercicio";
            colEjercicioFactura.FieldName = "EjercicioFactura";
            colEjercicioFactura.Name = "colEjercicioFactura";
            colEjercicioFactura.Visible = true;
            colEjercicioFactura.VisibleIndex = 3;
            colEjercicioFactura.Width = 57;
            // 
            // colCliNombre
            // 
            colCliNombre.Caption = "Nombre Cliente";
            colCliNombre.FieldName = "CliNombre";
            colCliNombre.Name = "colCliNombre";
            colCliNombre.Visible = true;
            colCliNombre.VisibleIndex = 5;
            colCliNombre.Width = 236;
            // 
            // colCliRazonSocial
            // 
            colCliRazonSocial.Caption = "Razón Social";
            colCliRazonSocial.FieldName = "CliRazonSocial";
            colCliRazonSocial.Name = "colCliRazonSocial";
            // 
            // colCliIdentificacionFiscal
            // 
            colCliIdentificacionFiscal.Caption = "NIF";
            colCliIdentificacionFiscal.FieldName = "CliIdentificacionFiscal";
            colCliIdentificacionFiscal.Name = "colCliIdentificacionFiscal";
            // 
            // colFormaPagoFk
            // 
            colFormaPagoFk.Caption = "F. Pago";
            colFormaPagoFk.FieldName = "FormaPagoFk";
            colFormaPagoFk.Name = "colFormaPagoFk";
            // 
            // colCliCalleFac
            // 
            colCliCalleFac.Caption = "Dirección";
            colCliCalleFac.FieldName = "CliCalleFac";
            colCliCalleFac.Name = "colCliCalleFac";
            // 
            // colCliLocalidadFac
            // 
            colCliLocalidadFac.Caption = "Localidad";
            colCliLocalidadFac.FieldName = "CliLocalidadFac";
            colCliLocalidadFac.Name = "colCliLocalidadFac";
            // 
            // colCliProvinciaFac
            // 
            colCliProvinciaFac.Caption = "Provincia";
            colCliProvinciaFac.FieldName = "CliProvinciaFac";
            colCliProvinciaFac.Name = "colCliProvinciaFac";
            // 
            // colCliPaisFac
            // 
            colCliPaisFac.Caption = "Pais";
            colCliPaisFac.FieldName = "CliPaisFac";
            colCliPaisFac.Name = "colCliPaisFac";
            // 
            // colCLiNombreLocalidad
            // 
            colCLiNombreLocalidad.FieldName = "CLiNombreLocalidad";
            colCLiNombreLocalidad.Name = "colCLiNombreLocalidad";
            // 
            // colCliNombrePais
            // 
            colCliNombrePais.Caption = "N. Pais";
            colCliNombrePais.FieldName = "CliNombrePais";
            colCliNombrePais.Name = "colCliNombrePais";
            // 
            // colCliNombreProvincia
            // 
            colCliNombreProvincia.FieldName = "CliNombreProvincia";
            colCliNombreProvincia.Name = "colCliNombreProvincia";
            // 
            // colCliCodPostalFac
            // 
            colCliCodPostalFac.Caption = "Cod. Postal";
            colCliCodPostalFac.FieldName = "CliCodPostalFac";
            colCliCodPostalFac.Name = "colCliCodPostalFac";
            // 
            // colCliTipoCalleFac
            // 
            colCliTipoCalleFac.Caption = "Tipo Calle";
            colCliTipoCalleFac.FieldName = "CliTipoCalleFac";
            colCliTipoCalleFac.Name = "colCliTipoCalleFac";
            // 
            // colCliOLocalidadFac
            // 
            colCliOLocalidadFac.Caption = "Otra Localidad";
            colCliOLocalidadFac.FieldName = "CliOLocalidadFac";
            colCliOLocalidadFac.Name = "colCliOLocalidadFac";
            // 
            // colCodCliente
            // 
            colCodCliente.Caption = "Cod. Cliente";
            colCodCliente.FieldName = "CodCliente";
            colCodCliente.Name = "colCodCliente";
            colCodCliente.Visible = true;
            colCodCliente.VisibleIndex = 4;
            colCodCliente.Width = 78;
            // 
            // colTipoOpera
            // 
            colTipoOpera.Caption = "Tipo de Operación";
            colTipoOpera.FieldName = "TipoOpera";
            colTipoOpera.Name = "colTipoOpera";
            // 
            // colAgente
            // 
            colAgente.Caption = "Agente";
            colAgente.FieldName = "Agente";
            colAgente.Name = "colAgente";
            // 
            // colBase1
            // 
            colBase1.Caption = "Base Imp. 1";
            colBase1.DisplayFormat.FormatString = "n2";
            colBase1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBase1.FieldName = "Base1";
            colBase1.Name = "colBase1";
            colBase1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base1", "{0:n2}")});
            colBase1.Visible = true;
            colBase1.VisibleIndex = 6;
            colBase1.Width = 72;
            // 
            // colIva1
            // 
            colIva1.Caption = "% Iva 1";
            colIva1.DisplayFormat.FormatString = "n2";
            colIva1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colIva1.FieldName = "Iva1";
            colIva1.Name = "colIva1";
            colIva1.Visible = true;
            colIva1.VisibleIndex = 7;
            colIva1.Width = 50;
            // 
            // colImpIva1
            // 
            colImpIva1.Caption = "Imp. Iva 1";
            colImpIva1.DisplayFormat.FormatString = "n2";
            colImpIva1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colImpIva1.FieldName = "ImpIva1";
            colImpIva1.Name = "colImpIva1";
            colImpIva1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva1", "{0:n2}")});
            colImpIva1.Visible = true;
            colImpIva1.VisibleIndex = 8;
            colImpIva1.Width = 64;
            // 
            // colRec1
            // 
            colRec1.Caption = "% Rec. 1";
            colRec1.DisplayFormat.FormatString = "n2";
            colRec1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colRec1.FieldName = "Rec1";
            colRec1.Name = "colRec1";
            // 
            // colFechaEnvSilicie
            // 
            colFechaEnvSilicie.Caption = "F. Env. Silicie";
            colFechaEnvSilicie.FieldName = "FechaEnvSilicie";
            colFechaEnvSilicie.Name = "colFechaEnvSilicie";
            // 
            // colSilicie
            // 
            colSilicie.Caption = "Env. Silicie";
            colSilicie.FieldName = "Silicie";
            colSilicie.Name = "colSilicie";
            // 
            // colImpRec1
            // 
            colImpRec1.Caption = "Imp. Rec 1";
            colImpRec1.DisplayFormat.FormatString = "n2";
            colImpRec1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colImpRec1.FieldName = "ImpRec1";
            colImpRec1.Name = "colImpRec1";
            colImpRec1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec1", "{0:n2}")});
            // 
            // colBase2
            // 
            colBase2.Caption = "Base Imp. 2";
            colBase2.DisplayFormat.FormatString = "n2";
            colBase2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBase2.FieldName = "Base2";
            colBase2.Name = "colBase2";
            colBase2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base2", "{0:n2}")});
            // 
            // colIva2
            // 
            colIva2.Caption = "% Iva 2";
            colIva2.DisplayFormat.FormatString = "n2";
            colIva2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colIva2.FieldName = "Iva2";
            colIva2.Name = "colIva2";
            // 
            // colIdLiquidacion
            // 
            colIdLiquidacion.Caption = "Liquidación";
            colIdLiquidacion.FieldName = "IdLiquidacion";
            colIdLiquidacion.Name = "colIdLiquidacion";
            colIdLiquidacion.Visible = true;
            colIdLiquidacion.VisibleIndex = 15;
            // 
            // colImpIva2
            // 
            colImpIva2.Caption = "Imp. Iva 2";
            colImpIva2.DisplayFormat.FormatString = "n2";
            colImpIva2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colImpIva2.FieldName = "ImpIva2";
            colImpIva2.Name = "colImpIva2";
            colImpIva2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva2", "{0:n2}")});
            // 
            // colRec2
            // 
            colRec2.Caption = "% Rec 2";
            colRec2.DisplayFormat.FormatString = "n2";
            colRec2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colRec2.FieldName = "Rec2";
            colRec2.Name = "colRec2";
            // 
            // colImpRec2
            // 
            colImpRec2.Caption = "Imp. rec 2";
            colImpRec2.DisplayFormat.FormatString = "n2";
            colImpRec2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colImpRec2.FieldName = "ImpRec2";
            colImpRec2.Name = "colImpRec2";
            colImpRec2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec2", "{0:n2}")});
            // 
            // colBase3
            // 
            colBase3.Caption = "Base Imp. 3";
            colBase3.DisplayFormat.FormatString = "n2";
            colBase3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBase3.FieldName = "Base3";
            colBase3.Name = "colBase3";
            colBase3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base3", "{0:n2}")});
            // 
            // colIva3
            // 
            colIva3.Caption = "% Iva 3";
            colIva3.DisplayFormat.FormatString = "n2";
            colIva3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colIva3.FieldName = "Iva3";
            colIva3.Name = "colIva3";
            // 
            // colImpIva3
            // 
            colImpIva3.Caption = "Imp. Iva 3";
            colImpIva3.DisplayFormat.FormatString = "n2";
            colImpIva3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colImpIva3.FieldName = "ImpIva3";
            colImpIva3.Name = "colImpIva3";
            colImpIva3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva3", "{0:n2}")});
            // 
            // colRec3
            // 
            colRec3.Caption = "% Rec 3";
            colRec3.DisplayFormat.FormatString = "n2";
            colRec3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colRec3.FieldName = "Rec3";
            colRec3.Name = "colRec3";
            // 
            // colImpRec3
            // 
            colImpRec3.Caption = "Imp. Rec 3";
            colImpRec3.DisplayFormat.FormatString = "n2";
            colImpRec3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colImpRec3.FieldName = "ImpRec3";
            colImpRec3.Name = "colImpRec3";
            colImpRec3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec3", "{0:n2}")});
            // 
            // colCecontaContab
            // 
            colCecontaContab.Caption = "Contabilizado";
            colCecontaContab.FieldName = "CecontaContab";
            colCecontaContab.Name = "colCecontaContab";
            colCecontaContab.Visible = true;
            colCecontaContab.VisibleIndex = 12;
            colCecontaContab.Width = 72;
            // 
            // colCobrado
            // 
            colCobrado.Caption = "Cobrado";
            colCobrado.DisplayFormat.FormatString = "n2";
            colCobrado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colCobrado.FieldName = "Cobrado";
            colCobrado.Name = "colCobrado";
            colCobrado.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cobrado", "{0:n2}")});
            colCobrado.Visible = true;
            colCobrado.VisibleIndex = 10;
            colCobrado.Width = 88;
            // 
            // colTotal
            // 
            colTotal.Caption = "Total";
            colTotal.DisplayFormat.FormatString = "n2";
            colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotal.FieldName = "Total";
            colTotal.Name = "colTotal";
            colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:n2}")});
            colTotal.Visible = true;
            colTotal.VisibleIndex = 9;
            colTotal.Width = 84;
            // 
            // colpdte
            // 
            colpdte.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            colpdte.AppearanceCell.Options.UseFont = true;
            colpdte.Caption = "Pdte. Cobro";
            colpdte.DisplayFormat.FormatString = "n2";
            colpdte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colpdte.FieldName = "colpdte";
            colpdte.Name = "colpdte";
            colpdte.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colpdte", "{0:n2}")});
            colpdte.UnboundExpression = "[TotalCobrar] - [Cobrado]";
            colpdte.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colpdte.Visible = true;
            colpdte.VisibleIndex = 11;
            colpdte.Width = 115;
            // 
            // coldelega
            // 
            coldelega.Caption = "Cod. Delegación";
            coldelega.FieldName = "delegacion";
            coldelega.Name = "coldelega";
            // 
            // coldescdelega
            // 
            coldescdelega.Caption = "Nombre Delega";
            coldescdelega.FieldName = "nombre";
            coldescdelega.Name = "coldescdelega";
            // 
            // colBaseRetencion
            // 
            colBaseRetencion.FieldName = "BaseRetencion";
            colBaseRetencion.Name = "colBaseRetencion";
            colBaseRetencion.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BaseRetencion", "{0:n2}")});
            // 
            // colImporteRetencion
            // 
            colImporteRetencion.DisplayFormat.FormatString = "n2";
            colImporteRetencion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colImporteRetencion.FieldName = "ImporteRetencion";
            colImporteRetencion.Name = "colImporteRetencion";
            colImporteRetencion.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImporteRetencion", "{0:n2}")});
            // 
            // colPorcentRetencion
            // 
            colPorcentRetencion.DisplayFormat.FormatString = "n2";
            colPorcentRetencion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPorcentRetencion.FieldName = "PorcentRetencion";
            colPorcentRetencion.Name = "colPorcentRetencion";
            // 
            // coltotalcobrar
            // 
            coltotalcobrar.Caption = "Total Cobrar";
            coltotalcobrar.DisplayFormat.FormatString = "n2";
            coltotalcobrar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            coltotalcobrar.FieldName = "TotalCobrar";
            coltotalcobrar.Name = "coltotalcobrar";
            coltotalcobrar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCobrar", "{0:n2}")});
            coltotalcobrar.Visible = true;
            coltotalcobrar.VisibleIndex = 13;
            // 
            // colnomobra
            // 
            colnomobra.Caption = "Nombre Obra";
            colnomobra.FieldName = "obra_nombre";
            colnomobra.Name = "colnomobra";
            // 
            // colnumobra
            // 
            colnumobra.Caption = "Num. Obra";
            colnumobra.FieldName = "obra_numero";
            colnumobra.Name = "colnumobra";
            // 
            // CodDep
            // 
            CodDep.Caption = "Código Departamento";
            CodDep.FieldName = "CodDep";
            CodDep.Name = "CodDep";
            // 
            // NomDep
            // 
            NomDep.Caption = "Nombre Departamento";
            NomDep.FieldName = "NomDep";
            NomDep.Name = "NomDep";
            // 
            // colporcengaran
            // 
            colporcengaran.Caption = "Porc. Garantía";
            colporcengaran.DisplayFormat.FormatString = "n2";
            colporcengaran.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colporcengaran.FieldName = "PorcGarantia";
            colporcengaran.Name = "colporcengaran";
            // 
            // coltotaliquido
            // 
            coltotaliquido.Caption = "Total Líquido";
            coltotaliquido.DisplayFormat.FormatString = "n2";
            coltotaliquido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            coltotaliquido.FieldName = "TotalLiquido";
            coltotaliquido.Name = "coltotaliquido";
            coltotaliquido.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalLiquido", "{0:n2}")});
            // 
            // colimpogarantia
            // 
            colimpogarantia.Caption = "Importe Garantía";
            colimpogarantia.DisplayFormat.FormatString = "n2";
            colimpogarantia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colimpogarantia.FieldName = "Imporgaran";
            colimpogarantia.Name = "colimpogarantia";
            colimpogarantia.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imporgaran", "{0:n2}")});
            // 
            // coltitulo
            // 
            coltitulo.Caption = "Título";
            coltitulo.FieldName = "FacturaTitulo";
            coltitulo.Name = "coltitulo";
            // 
            // colexpediente
            // 
            colexpediente.Caption = "Expediente";
            colexpediente.FieldName = "FacturaReferencia";
            colexpediente.Name = "colexpediente";
            // 
            // collicitacion
            // 
            collicitacion.Caption = "Licitación";
            collicitacion.FieldName = "FacturaLicitacion";
            collicitacion.Name = "collicitacion";
            // 
            // colenvio
            // 
            colenvio.Caption = "Tipo Envío";
            colenvio.FieldName = "Tipoenvio";
            colenvio.Name = "colenvio";
            colenvio.Visible = true;
            colenvio.VisibleIndex = 16;
            // 
            // colreprelegal
            // 
            colreprelegal.Caption = "Representate Legal";
            colreprelegal.FieldName = "cliente_respresentante";
            colreprelegal.Name = "colreprelegal";
            // 
            // colideflegal
            // 
            colideflegal.Caption = "Repre. Identificación";
            colideflegal.FieldName = "cliente_identificacion_fiscal_Representante";
            colideflegal.Name = "colideflegal";
            // 
            // colnombreFpago
            // 
            colnombreFpago.Caption = "Nombre F. Pago";
            colnombreFpago.FieldName = "nombrefpago";
            colnombreFpago.Name = "colnombreFpago";
            // 
            // NTipoOperacion
            // 
            NTipoOperacion.Caption = "Nombre T. Opera.";
            NTipoOperacion.FieldName = "NTipoOperacion";
            NTipoOperacion.Name = "NTipoOperacion";
            NTipoOperacion.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colfechaenvio
            // 
            colfechaenvio.Caption = "Fecha Envío";
            colfechaenvio.FieldName = "FechaEnvio";
            colfechaenvio.Name = "colfechaenvio";
            // 
            // colfecharecepcion
            // 
            colfecharecepcion.Caption = "Fecha Recepción";
            colfecharecepcion.FieldName = "FechaRecepcion";
            colfecharecepcion.Name = "colfecharecepcion";
            // 
            // coltotbase
            // 
            coltotbase.Caption = "Suma Base Imp.";
            coltotbase.DisplayFormat.FormatString = "n2";
            coltotbase.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            coltotbase.FieldName = "SumBase";
            coltotbase.Name = "coltotbase";
            coltotbase.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            coltotbase.UnboundExpression = "[Base1]+[Base2]+[Base3]";
            coltotbase.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colobservaciones
            // 
            colobservaciones.Caption = "Observaciones";
            colobservaciones.FieldName = "Observaciones";
            colobservaciones.Name = "colobservaciones";
            // 
            // colfechaenviocliente
            // 
            colfechaenviocliente.Caption = "Fecha Entrega Clt.";
            colfechaenviocliente.FieldName = "FechaEnvioCliente";
            colfechaenviocliente.Name = "colfechaenviocliente";
            // 
            // colbase4
            // 
            colbase4.Caption = "Base Imp. 4";
            colbase4.DisplayFormat.FormatString = "n2";
            colbase4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colbase4.FieldName = "Base4";
            colbase4.Name = "colbase4";
            colbase4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base4", "{0:n2}")});
            // 
            // colimpiva4
            // 
            colimpiva4.Caption = "Imp. Iva 4";
            colimpiva4.DisplayFormat.FormatString = "n2";
            colimpiva4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colimpiva4.FieldName = "ImpIva4";
            colimpiva4.Name = "colimpiva4";
            colimpiva4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva4", "{0:n2}")});
            // 
            // coliva4
            // 
            coliva4.Caption = "% Iva 4";
            coliva4.DisplayFormat.FormatString = "n2";
            coliva4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            coliva4.FieldName = "Iva4";
            coliva4.Name = "coliva4";
            // 
            // colrec4
            // 
            colrec4.Caption = "% Rec 4";
            colrec4.DisplayFormat.FormatString = "n2";
            colrec4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colrec4.FieldName = "Rec4";
            colrec4.Name = "colrec4";
            // 
            // colimprec4
            // 
            colimprec4.Caption = "Imp. Rec 4";
            colimprec4.DisplayFormat.FormatString = "n2";
            colimprec4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colimprec4.FieldName = "ImpRec4";
            colimprec4.Name = "colimprec4";
            colimprec4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec4", "{0:n2}")});
            // 
            // colbase5
            // 
            colbase5.Caption = "Base Imp. 5";
            colbase5.DisplayFormat.FormatString = "n2";
            colbase5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colbase5.FieldName = "Base5";
            colbase5.Name = "colbase5";
            colbase5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Base5", "{0:n2}")});
            // 
            // coliva5
            // 
            coliva5.Caption = "% Iva 5";
            coliva5.DisplayFormat.FormatString = "n2";
            coliva5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            coliva5.FieldName = "Iva5";
            coliva5.Name = "coliva5";
            // 
            // colimpiva5
            // 
            colimpiva5.Caption = "Imp. Iva 5";
            colimpiva5.DisplayFormat.FormatString = "n2";
            colimpiva5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colimpiva5.FieldName = "ImpIva5";
            colimpiva5.Name = "colimpiva5";
            colimpiva5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpIva5", "{0:n2}")});
            // 
            // colrec5
            // 
            colrec5.Caption = "% Rec 5";
            colrec5.DisplayFormat.FormatString = "n2";
            colrec5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colrec5.FieldName = "Rec5";
            colrec5.Name = "colrec5";
            // 
            // colimprec5
            // 
            colimprec5.Caption = "Imp. Rec 5";
            colimprec5.DisplayFormat.FormatString = "n2";
            colimprec5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colimprec5.FieldName = "ImpRec5";
            colimprec5.Name = "colimprec5";
            colimprec5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImpRec5", "{0:n2}")});
            // 
            // colimpordita
            // 
            colimpordita.Caption = "Importe Dita";
            colimpordita.DisplayFormat.FormatString = "n2";
            colimpordita.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colimpordita.FieldName = "Importedita";
            colimpordita.Name = "colimpordita";
            // 
            // colperidodita
            // 
            colperidodita.Caption = "Periodo Dita";
            colperidodita.FieldName = "Peridodita";
            colperidodita.Name = "colperidodita";
            // 
            // eRP_FACTURA_CLIENTEBindingNavigator
            // 
            eRP_FACTURA_CLIENTEBindingNavigator.AddNewItem = null;
            eRP_FACTURA_CLIENTEBindingNavigator.CountItem = null;
            eRP_FACTURA_CLIENTEBindingNavigator.DeleteItem = null;
            eRP_FACTURA_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            eRP_FACTURA_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { bExcel, toolStripButton3, btnsaldar, btnfactura, btnimprimirsindetalle, bRefrescar, btnActualizaDatosCliente, toolStripSeparator3, btndevolver, bindingNavigatorDeleteItem, toolStripSeparator2, toolStripButton1, toolStripButton7, toolStripButton2, toolStripSeparator1, btnmodifampli, toolStripDropDownButton1, bSalir });
            eRP_FACTURA_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 482);
            eRP_FACTURA_CLIENTEBindingNavigator.MoveFirstItem = null;
            eRP_FACTURA_CLIENTEBindingNavigator.MoveLastItem = null;
            eRP_FACTURA_CLIENTEBindingNavigator.MoveNextItem = null;
            eRP_FACTURA_CLIENTEBindingNavigator.MovePreviousItem = null;
            eRP_FACTURA_CLIENTEBindingNavigator.Name = "eRP_FACTURA_CLIENTEBindingNavigator";
            eRP_FACTURA_CLIENTEBindingNavigator.PositionItem = null;
            eRP_FACTURA_CLIENTEBindingNavigator.Size = new System.Drawing.Size(1003, 39);
            eRP_FACTURA_CLIENTEBindingNavigator.TabIndex = 30;
            eRP_FACTURA_CLIENTEBindingNavigator.Text = "Eliminar Factura";
            // 
            // bExcel
            // 
            bExcel.Image = Resource22.x_office_spreadsheet;
            bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            bExcel.Name = "bExcel";
            bExcel.Size = new System.Drawing.Size(120, 36);
            bExcel.Text = "F7 Exportar Excel";
            bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // toolStripButton3
            // 
            toolStripButton3.Image = Resource22._1272919951_document_file_g21761_green_icon_2_22;
            toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton3.Name = "toolStripButton3";
            toolStripButton3.Size = new System.Drawing.Size(143, 36);
            toolStripButton3.Text = "Cobrar Factura (TPV)";
            toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // btnsaldar
            // 
            btnsaldar.Image = Resource32.contact_new;
            btnsaldar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnsaldar.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnsaldar.Name = "btnsaldar";
            btnsaldar.Size = new System.Drawing.Size(102, 36);
            btnsaldar.Text = "Saldo Cliente";
            btnsaldar.Click += new System.EventHandler(this.btnsaldar_Click);
            // 
            // btnfactura
            // 
            btnfactura.Image = Resource22.document_print;
            btnfactura.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnfactura.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnfactura.Name = "btnfactura";
            btnfactura.Size = new System.Drawing.Size(94, 36);
            btnfactura.Text = "F8 Imprimir";
            btnfactura.Click += new System.EventHandler(this.btnfactura_Click_1);
            // 
            // btnimprimirsindetalle
            // 
            btnimprimirsindetalle.Image = Resource22.document_print;
            btnimprimirsindetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnimprimirsindetalle.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnimprimirsindetalle.Name = "btnimprimirsindetalle";
            btnimprimirsindetalle.Size = new System.Drawing.Size(137, 36);
            btnimprimirsindetalle.Text = "Imprimir Sin Detalle";
            btnimprimirsindetalle.Click += new System.EventHandler(this.btnimprimirsindetalle_Click);
            // 
            // bRefrescar
            // 
            bRefrescar.Image = Resource22.view_refresh;
            bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            bRefrescar.Name = "bRefrescar";
            bRefrescar.RightToLeftAutoMirrorImage = true;
            bRefrescar.Size = new System.Drawing.Size(96, 36);
            bRefrescar.Text = "F5 Refrescar";
            bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // btnActualizaDatosCliente
            // 
            btnActualizaDatosCliente.Image = Resource32.contact_new;
            btnActualizaDatosCliente.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnActualizaDatosCliente.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnActualizaDatosCliente.Name = "btnActualizaDatosCliente";
            btnActualizaDatosCliente.Size = new System.Drawing.Size(158, 36);
            btnActualizaDatosCliente.Text = "Actualizar Datos Cliente";
            btnActualizaDatosCliente.Click += new System.EventHandler(this.btnActualizaDatosCliente_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // btndevolver
            // 
            btndevolver.Image = Resource22._1272916112_document_file_g14852_paper_icon_2_22;
            btndevolver.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btndevolver.Name = "btndevolver";
            btndevolver.RightToLeftAutoMirrorImage = true;
            btndevolver.Size = new System.Drawing.Size(121, 26);
            btndevolver.Text = "Devolver Factura";
            btndevolver.Click += new System.EventHandler(this.btndevolver_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            bindingNavigatorDeleteItem.Image = Resource22.process_stop;
            bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 26);
            bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            bindingNavigatorDeleteItem.ToolTipText = "F9";
            bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click_1);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton1
            // 
            toolStripButton1.Image = Resource32.document_print;
            toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(147, 26);
            toolStripButton1.Text = "Imp. Listado (Interno)";
            toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // toolStripButton7
            // 
            toolStripButton7.Image = Resource32.computer;
            toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton7.Name = "toolStripButton7";
            toolStripButton7.Size = new System.Drawing.Size(172, 36);
            toolStripButton7.Text = "Modificar Datos Factura ";
            toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton2
            // 
            toolStripButton2.Image = Resource22.edit_select_all;
            toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton2.Name = "toolStripButton2";
            toolStripButton2.Size = new System.Drawing.Size(177, 26);
            toolStripButton2.Text = "Generar Factura Electrónica";
            toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            toolStripSeparator1.Visible = false;
            // 
            // btnmodifampli
            // 
            btnmodifampli.Image = galriVik.Properties.Resources.Web_StyleSheet;
            btnmodifampli.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnmodifampli.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnmodifampli.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnmodifampli.Name = "btnmodifampli";
            btnmodifampli.Size = new System.Drawing.Size(148, 26);
            btnmodifampli.Text = "Modif. Observaciones";
            btnmodifampli.Click += new System.EventHandler(this.btnmodifampli_Click);
            // 
            // toolStripDropDownButton1
            // 
            toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { guardarVistaToolStripMenuItem, personalizarVistaToolStripMenuItem, listaConfiguraciones, desactivarVistaToolStripMenuItem });
            toolStripDropDownButton1.Image = Resource22.doc_flecha;
            toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
            toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            guardarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control;
            guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            guardarVistaToolStripMenuItem.Text = "Guardar vista";
            guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            personalizarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control;
            personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            listaConfiguraciones.Name = "listaConfiguraciones";
            listaConfiguraciones.ShortcutKeys = System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control;
            listaConfiguraciones.Size = new System.Drawing.Size(205, 22);
            listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            desactivarVistaToolStripMenuItem.Text = "Desactivar Vista";
            desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // bSalir
            // 
            bSalir.Image = Resource22.bSalir;
            bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            bSalir.Name = "bSalir";
            bSalir.Size = new System.Drawing.Size(78, 26);
            bSalir.Text = "ESC Salir";
            // 
            // frmListadoFacturas
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Control;
            ClientSize = new System.Drawing.Size(1003, 521);
            Controls.Add(eRP_FACTURA_CLIENTEBindingNavigator);
            ForeColor = System.Drawing.SystemColors.ControlText;
            Name = "frmListadoFacturas";
            Text = "Facturas clientes";
            Titulo = "Facturas clientes";
            Load += new System.EventHandler(this.frmListadoFacturas_Load);
            KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoFacturas_KeyUp);
            PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmListadoFacturas_PreviewKeyDown);
            Controls.SetChildIndex(eRP_FACTURA_CLIENTEBindingNavigator, 0);
            Controls.SetChildIndex(pannel3, 0);
            gradientPanel1.ResumeLayout(false);
            pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(eRP_FACTURA_CLIENTEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(facturaDS)).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(eRP_FACTURA_CLIENTEBindingNavigator)).EndInit();
            eRP_FACTURA_CLIENTEBindingNavigator.ResumeLayout(false);
            eRP_FACTURA_CLIENTEBindingNavigator.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
