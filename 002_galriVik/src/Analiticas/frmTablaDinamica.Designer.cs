namespace galriVik.Analiticas
{
    partial class frmTablaDinamica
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
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition1 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition2 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition pivotGridStyleFormatCondition3 = new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition();
            DevExpress.XtraPivotGrid.PivotGridGroup pivotGridGroup1 = new DevExpress.XtraPivotGrid.PivotGridGroup();
            DevExpress.XtraPivotGrid.PivotGridGroup pivotGridGroup2 = new DevExpress.XtraPivotGrid.PivotGridGroup();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView1 = new DevExpress.XtraCharts.SplineSeriesView();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTablaDinamica));
            this.fieldProvincia = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldLocalidad = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldFamilia = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubFam1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubFam21 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubFam3 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubFam4 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubFam5 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldFam = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubfam = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSubfam2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldIncrementoEuros = new DevExpress.XtraPivotGrid.PivotGridField();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldCliente = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProducto = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMes = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEuros = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEurosAa = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEuros2Aa = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUds = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUdsAa = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldUds2Aa = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAgente = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAlmacen = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCosto = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCostoAa = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCosto2Aa = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBeneficioBruto = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBeneficioBrutoAa = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProveedor = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBeneficioBruto2Aa = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCostoPMC = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCostoPMC2Aa = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCostoPMCAa = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCostoPUC = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCostoPUC2Aa = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCostoPUCAa = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldProductoCodigo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.FieldCodseccion = new DevExpress.XtraPivotGrid.PivotGridField();
            this.FieldSerie = new DevExpress.XtraPivotGrid.PivotGridField();
            this.FieldNumero = new DevExpress.XtraPivotGrid.PivotGridField();
            this.FieldEjercicio = new DevExpress.XtraPivotGrid.PivotGridField();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnPersonalizarVista = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblBonusExpression = new DevExpress.XtraEditors.LabelControl();
            this.beExpression = new DevExpress.XtraEditors.ButtonEdit();
            this.btnAddField = new DevExpress.XtraEditors.SimpleButton();
            this.lblBonusName = new DevExpress.XtraEditors.LabelControl();
            this.teBonusName = new DevExpress.XtraEditors.TextEdit();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSelector = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.estadisticaVentasComparativaCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beExpression.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBonusName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.estadisticaVentasComparativaCollectionBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // fieldProvincia
            // 
            this.fieldProvincia.AreaIndex = 14;
            this.fieldProvincia.Caption = "Provincia";
            this.fieldProvincia.ExpandedInFieldsGroup = false;
            this.fieldProvincia.FieldName = "Provincia";
            this.fieldProvincia.Name = "fieldProvincia";
            // 
            // fieldLocalidad
            // 
            this.fieldLocalidad.AreaIndex = 15;
            this.fieldLocalidad.Caption = "Localidad";
            this.fieldLocalidad.FieldName = "Localidad";
            this.fieldLocalidad.Name = "fieldLocalidad";
            this.fieldLocalidad.Visible = false;
            // 
            // fieldFamilia
            // 
            this.fieldFamilia.AreaIndex = 1;
            this.fieldFamilia.ExpandedInFieldsGroup = false;
            this.fieldFamilia.FieldName = "Familia";
            this.fieldFamilia.Name = "fieldFamilia";
            // 
            // fieldSubFam1
            // 
            this.fieldSubFam1.AreaIndex = 2;
            this.fieldSubFam1.FieldName = "SubFam1";
            this.fieldSubFam1.Name = "fieldSubFam1";
            this.fieldSubFam1.Visible = false;
            // 
            // fieldSubFam21
            // 
            this.fieldSubFam21.AreaIndex = 3;
            this.fieldSubFam21.FieldName = "SubFam2";
            this.fieldSubFam21.Name = "fieldSubFam21";
            this.fieldSubFam21.Visible = false;
            // 
            // fieldSubFam3
            // 
            this.fieldSubFam3.AreaIndex = 4;
            this.fieldSubFam3.FieldName = "SubFam3";
            this.fieldSubFam3.Name = "fieldSubFam3";
            this.fieldSubFam3.Visible = false;
            // 
            // fieldSubFam4
            // 
            this.fieldSubFam4.AreaIndex = 5;
            this.fieldSubFam4.FieldName = "SubFam4";
            this.fieldSubFam4.Name = "fieldSubFam4";
            this.fieldSubFam4.Visible = false;
            // 
            // fieldSubFam5
            // 
            this.fieldSubFam5.AreaIndex = 6;
            this.fieldSubFam5.FieldName = "SubFam5";
            this.fieldSubFam5.Name = "fieldSubFam5";
            this.fieldSubFam5.Visible = false;
            // 
            // fieldFam
            // 
            this.fieldFam.AreaIndex = 4;
            this.fieldFam.Caption = "Fam";
            this.fieldFam.ExpandedInFieldsGroup = false;
            this.fieldFam.FieldName = "Fam";
            this.fieldFam.Name = "fieldFam";
            // 
            // fieldSubfam
            // 
            this.fieldSubfam.AreaIndex = 1;
            this.fieldSubfam.Caption = "Fam Sub";
            this.fieldSubfam.ExpandedInFieldsGroup = false;
            this.fieldSubfam.FieldName = "Subfam";
            this.fieldSubfam.Name = "fieldSubfam";
            this.fieldSubfam.Visible = false;
            // 
            // fieldSubfam2
            // 
            this.fieldSubfam2.AreaIndex = 2;
            this.fieldSubfam2.Caption = "Fam Sub2";
            this.fieldSubfam2.FieldName = "Subfam2";
            this.fieldSubfam2.Name = "fieldSubfam2";
            this.fieldSubfam2.Visible = false;
            // 
            // fieldIncrementoEuros
            // 
            this.fieldIncrementoEuros.AreaIndex = 15;
            this.fieldIncrementoEuros.Caption = "Diferencia Euros";
            this.fieldIncrementoEuros.Name = "fieldIncrementoEuros";
            this.fieldIncrementoEuros.UnboundExpression = "[Euros] - [EurosAa]";
            this.fieldIncrementoEuros.UnboundFieldName = "fieldIncrementoEuros";
            this.fieldIncrementoEuros.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.labelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Century Gothic", 10.5F);
            this.labelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.labelControl1.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.labelControl1.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(830, 34);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "Análisis de ventas";
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldCliente,
            this.fieldProducto,
            this.fieldMes,
            this.fieldEuros,
            this.fieldEurosAa,
            this.fieldEuros2Aa,
            this.fieldUds,
            this.fieldUdsAa,
            this.fieldUds2Aa,
            this.fieldFam,
            this.fieldSubfam,
            this.fieldSubfam2,
            this.fieldProvincia,
            this.fieldLocalidad,
            this.fieldIncrementoEuros,
            this.fieldAgente,
            this.fieldAlmacen,
            this.fieldCosto,
            this.fieldCostoAa,
            this.fieldCosto2Aa,
            this.fieldBeneficioBruto,
            this.fieldBeneficioBrutoAa,
            this.fieldProveedor,
            this.fieldBeneficioBruto2Aa,
            this.fieldCostoPMC,
            this.fieldCostoPMC2Aa,
            this.fieldCostoPMCAa,
            this.fieldCostoPUC,
            this.fieldCostoPUC2Aa,
            this.fieldCostoPUCAa,
            this.fieldFamilia,
            this.fieldSubFam1,
            this.fieldSubFam21,
            this.fieldSubFam3,
            this.fieldSubFam4,
            this.fieldSubFam5,
            this.fieldProductoCodigo,
            this.FieldCodseccion,
            this.FieldSerie,
            this.FieldNumero,
            this.FieldEjercicio});
            pivotGridStyleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            pivotGridStyleFormatCondition1.Appearance.Options.UseForeColor = true;
            pivotGridStyleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            pivotGridStyleFormatCondition1.FieldName = "";
            pivotGridStyleFormatCondition1.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            pivotGridStyleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            pivotGridStyleFormatCondition2.FieldName = "";
            pivotGridStyleFormatCondition2.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            pivotGridStyleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            pivotGridStyleFormatCondition3.Appearance.Options.UseForeColor = true;
            pivotGridStyleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            pivotGridStyleFormatCondition3.FieldName = "";
            pivotGridStyleFormatCondition3.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pivotGridControl1.FormatConditions.AddRange(new DevExpress.XtraPivotGrid.PivotGridStyleFormatCondition[] {
            pivotGridStyleFormatCondition1,
            pivotGridStyleFormatCondition2,
            pivotGridStyleFormatCondition3});
            pivotGridGroup1.Caption = "Provincia";
            pivotGridGroup1.Fields.Add(this.fieldProvincia);
            pivotGridGroup1.Fields.Add(this.fieldLocalidad);
            pivotGridGroup1.Hierarchy = null;
            pivotGridGroup2.Caption = "Familia";
            pivotGridGroup2.Fields.Add(this.fieldFamilia);
            pivotGridGroup2.Fields.Add(this.fieldSubFam1);
            pivotGridGroup2.Fields.Add(this.fieldSubFam21);
            pivotGridGroup2.Fields.Add(this.fieldSubFam3);
            pivotGridGroup2.Fields.Add(this.fieldSubFam4);
            pivotGridGroup2.Fields.Add(this.fieldSubFam5);
            pivotGridGroup2.Hierarchy = null;
            this.pivotGridControl1.Groups.AddRange(new DevExpress.XtraPivotGrid.PivotGridGroup[] {
            pivotGridGroup1,
            pivotGridGroup2});
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsChartDataSource.FieldValuesProvideMode = DevExpress.XtraPivotGrid.PivotChartFieldValuesProvideMode.DisplayText;
            this.pivotGridControl1.OptionsLayout.Columns.StoreAllOptions = true;
            this.pivotGridControl1.OptionsLayout.Columns.StoreAppearance = true;
            this.pivotGridControl1.OptionsLayout.ResetOptions = DevExpress.XtraPivotGrid.PivotGridResetOptions.OptionsDataField | DevExpress.XtraPivotGrid.PivotGridResetOptions.OptionsView | DevExpress.XtraPivotGrid.PivotGridResetOptions.OptionsFilterPopup;
            this.pivotGridControl1.OptionsLayout.StoreAllOptions = true;
            this.pivotGridControl1.OptionsLayout.StoreAppearance = true;
            this.pivotGridControl1.OptionsLayout.StoreLayoutOptions = true;
            this.pivotGridControl1.Size = new System.Drawing.Size(671, 406);
            this.pivotGridControl1.TabIndex = 18;
            this.pivotGridControl1.FieldUnboundExpressionChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler(this.pivotGridControl1_FieldUnboundExpressionChanged);
            this.pivotGridControl1.PopupMenuShowing += new DevExpress.XtraPivotGrid.PopupMenuShowingEventHandler(this.pivotGridControl1_PopupMenuShowing);
            this.pivotGridControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pivotGridControl1_MouseClick);
            this.pivotGridControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pivotGridControl1_MouseMove);
            // 
            // fieldCliente
            // 
            this.fieldCliente.AreaIndex = 0;
            this.fieldCliente.Caption = "Cliente";
            this.fieldCliente.FieldName = "Cliente";
            this.fieldCliente.Name = "fieldCliente";
            // 
            // fieldProducto
            // 
            this.fieldProducto.AreaIndex = 3;
            this.fieldProducto.Caption = "Producto";
            this.fieldProducto.FieldName = "Producto";
            this.fieldProducto.Name = "fieldProducto";
            // 
            // fieldMes
            // 
            this.fieldMes.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldMes.AreaIndex = 0;
            this.fieldMes.Caption = "Mes";
            this.fieldMes.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldMes.FieldName = "Mes";
            this.fieldMes.Name = "fieldMes";
            this.fieldMes.Width = 77;
            // 
            // fieldEuros
            // 
            this.fieldEuros.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldEuros.AreaIndex = 0;
            this.fieldEuros.Caption = "Euros Año Act";
            this.fieldEuros.CellFormat.FormatString = "c2";
            this.fieldEuros.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldEuros.FieldName = "Euros";
            this.fieldEuros.Name = "fieldEuros";
            this.fieldEuros.Width = 43;
            // 
            // fieldEurosAa
            // 
            this.fieldEurosAa.AreaIndex = 8;
            this.fieldEurosAa.Caption = "Euros Año Ant.";
            this.fieldEurosAa.CellFormat.FormatString = "c2";
            this.fieldEurosAa.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldEurosAa.FieldName = "EurosAa";
            this.fieldEurosAa.Name = "fieldEurosAa";
            // 
            // fieldEuros2Aa
            // 
            this.fieldEuros2Aa.AreaIndex = 9;
            this.fieldEuros2Aa.Caption = "Euros 2 Años Ant.";
            this.fieldEuros2Aa.CellFormat.FormatString = "c2";
            this.fieldEuros2Aa.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldEuros2Aa.FieldName = "Euros2Aa";
            this.fieldEuros2Aa.Name = "fieldEuros2Aa";
            // 
            // fieldUds
            // 
            this.fieldUds.AreaIndex = 5;
            this.fieldUds.Caption = "Uds Año Act";
            this.fieldUds.CellFormat.FormatString = "n1";
            this.fieldUds.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldUds.FieldName = "Uds";
            this.fieldUds.Name = "fieldUds";
            // 
            // fieldUdsAa
            // 
            this.fieldUdsAa.AreaIndex = 6;
            this.fieldUdsAa.Caption = "Uds Año Ant ";
            this.fieldUdsAa.CellFormat.FormatString = "n1";
            this.fieldUdsAa.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldUdsAa.FieldName = "UdsAa";
            this.fieldUdsAa.Name = "fieldUdsAa";
            // 
            // fieldUds2Aa
            // 
            this.fieldUds2Aa.AreaIndex = 7;
            this.fieldUds2Aa.Caption = "Uds 2 Años Ant.";
            this.fieldUds2Aa.CellFormat.FormatString = "n1";
            this.fieldUds2Aa.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldUds2Aa.FieldName = "Uds2Aa";
            this.fieldUds2Aa.Name = "fieldUds2Aa";
            // 
            // fieldAgente
            // 
            this.fieldAgente.AreaIndex = 13;
            this.fieldAgente.FieldName = "Agente";
            this.fieldAgente.Name = "fieldAgente";
            // 
            // fieldAlmacen
            // 
            this.fieldAlmacen.AreaIndex = 2;
            this.fieldAlmacen.FieldName = "Almacen";
            this.fieldAlmacen.Name = "fieldAlmacen";
            // 
            // fieldCosto
            // 
            this.fieldCosto.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldCosto.AreaIndex = 1;
            this.fieldCosto.Caption = "Costo Año Act";
            this.fieldCosto.CellFormat.FormatString = "c2";
            this.fieldCosto.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldCosto.FieldName = "Costo";
            this.fieldCosto.Name = "fieldCosto";
            // 
            // fieldCostoAa
            // 
            this.fieldCostoAa.AreaIndex = 10;
            this.fieldCostoAa.Caption = "Costo Año Ant";
            this.fieldCostoAa.CellFormat.FormatString = "c2";
            this.fieldCostoAa.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldCostoAa.FieldName = "CostoAa";
            this.fieldCostoAa.Name = "fieldCostoAa";
            // 
            // fieldCosto2Aa
            // 
            this.fieldCosto2Aa.AreaIndex = 11;
            this.fieldCosto2Aa.Caption = "Costo 2 Años Ant";
            this.fieldCosto2Aa.CellFormat.FormatString = "c2";
            this.fieldCosto2Aa.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldCosto2Aa.FieldName = "Costo2Aa";
            this.fieldCosto2Aa.Name = "fieldCosto2Aa";
            // 
            // fieldBeneficioBruto
            // 
            this.fieldBeneficioBruto.AreaIndex = 16;
            this.fieldBeneficioBruto.Caption = "Beneficio Bruto";
            this.fieldBeneficioBruto.CellFormat.FormatString = "c2";
            this.fieldBeneficioBruto.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldBeneficioBruto.Name = "fieldBeneficioBruto";
            this.fieldBeneficioBruto.UnboundExpression = "[Euros] - [Costo]";
            this.fieldBeneficioBruto.UnboundFieldName = "fieldBeneficioBruto";
            this.fieldBeneficioBruto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // fieldBeneficioBrutoAa
            // 
            this.fieldBeneficioBrutoAa.AreaIndex = 17;
            this.fieldBeneficioBrutoAa.Caption = "Beneficio Bruto Año Ant";
            this.fieldBeneficioBrutoAa.CellFormat.FormatString = "c2";
            this.fieldBeneficioBrutoAa.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldBeneficioBrutoAa.Name = "fieldBeneficioBrutoAa";
            this.fieldBeneficioBrutoAa.UnboundExpression = "[EurosAa] - [CostoAa]";
            this.fieldBeneficioBrutoAa.UnboundFieldName = "fieldBeneficioBrutoAa";
            this.fieldBeneficioBrutoAa.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // fieldProveedor
            // 
            this.fieldProveedor.AreaIndex = 12;
            this.fieldProveedor.FieldName = "Proveedor";
            this.fieldProveedor.Name = "fieldProveedor";
            // 
            // fieldBeneficioBruto2Aa
            // 
            this.fieldBeneficioBruto2Aa.AreaIndex = 18;
            this.fieldBeneficioBruto2Aa.Caption = "Beneficio Bruto 2 Años Ant";
            this.fieldBeneficioBruto2Aa.CellFormat.FormatString = "c2";
            this.fieldBeneficioBruto2Aa.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldBeneficioBruto2Aa.Name = "fieldBeneficioBruto2Aa";
            this.fieldBeneficioBruto2Aa.UnboundExpression = "[Euros2Aa]-[Costo2Aa]";
            this.fieldBeneficioBruto2Aa.UnboundFieldName = "fieldBeneficioBruto2Aa";
            this.fieldBeneficioBruto2Aa.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // fieldCostoPMC
            // 
            this.fieldCostoPMC.AreaIndex = 19;
            this.fieldCostoPMC.CellFormat.FormatString = "c2";
            this.fieldCostoPMC.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldCostoPMC.FieldName = "CostoPMC";
            this.fieldCostoPMC.Name = "fieldCostoPMC";
            // 
            // fieldCostoPMC2Aa
            // 
            this.fieldCostoPMC2Aa.AreaIndex = 20;
            this.fieldCostoPMC2Aa.CellFormat.FormatString = "c2";
            this.fieldCostoPMC2Aa.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldCostoPMC2Aa.FieldName = "CostoPMC2Aa";
            this.fieldCostoPMC2Aa.Name = "fieldCostoPMC2Aa";
            // 
            // fieldCostoPMCAa
            // 
            this.fieldCostoPMCAa.AreaIndex = 24;
            this.fieldCostoPMCAa.CellFormat.FormatString = "c2";
            this.fieldCostoPMCAa.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldCostoPMCAa.FieldName = "CostoPMCAa";
            this.fieldCostoPMCAa.Name = "fieldCostoPMCAa";
            // 
            // fieldCostoPUC
            // 
            this.fieldCostoPUC.AreaIndex = 21;
            this.fieldCostoPUC.CellFormat.FormatString = "c2";
            this.fieldCostoPUC.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldCostoPUC.FieldName = "CostoPUC";
            this.fieldCostoPUC.Name = "fieldCostoPUC";
            // 
            // fieldCostoPUC2Aa
            // 
            this.fieldCostoPUC2Aa.AreaIndex = 22;
            this.fieldCostoPUC2Aa.CellFormat.FormatString = "c2";
            this.fieldCostoPUC2Aa.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldCostoPUC2Aa.FieldName = "CostoPUC2Aa";
            this.fieldCostoPUC2Aa.Name = "fieldCostoPUC2Aa";
            // 
            // fieldCostoPUCAa
            // 
            this.fieldCostoPUCAa.AreaIndex = 23;
            this.fieldCostoPUCAa.CellFormat.FormatString = "c2";
            this.fieldCostoPUCAa.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.fieldCostoPUCAa.FieldName = "CostoPUCAa";
            this.fieldCostoPUCAa.Name = "fieldCostoPUCAa";
            // 
            // fieldProductoCodigo
            // 
            this.fieldProductoCodigo.AreaIndex = 25;
            this.fieldProductoCodigo.FieldName = "ProductoCodigo";
            this.fieldProductoCodigo.Name = "fieldProductoCodigo";
            // 
            // FieldCodseccion
            // 
            this.FieldCodseccion.AreaIndex = 26;
            this.FieldCodseccion.Caption = "Cod. Sección";
            this.FieldCodseccion.FieldName = "Codseccion";
            this.FieldCodseccion.Name = "FieldCodseccion";
            // 
            // FieldSerie
            // 
            this.FieldSerie.AreaIndex = 27;
            this.FieldSerie.Caption = "Serie";
            this.FieldSerie.FieldName = "Serie";
            this.FieldSerie.Name = "FieldSerie";
            // 
            // FieldNumero
            // 
            this.FieldNumero.AreaIndex = 29;
            this.FieldNumero.FieldName = "Numero";
            this.FieldNumero.Name = "FieldNumero";
            this.FieldNumero.Visible = false;
            // 
            // FieldEjercicio
            // 
            this.FieldEjercicio.AreaIndex = 28;
            this.FieldEjercicio.FieldName = "Ejercicio";
            this.FieldEjercicio.Name = "FieldEjercicio";
            this.FieldEjercicio.Visible = false;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 34);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.chartControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(830, 557);
            this.splitContainerControl1.SplitterPosition = 406;
            this.splitContainerControl1.TabIndex = 19;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.AutoScroll = true;
            this.splitContainerControl2.Panel1.Controls.Add(this.groupControl2);
            this.splitContainerControl2.Panel1.Controls.Add(this.btnPersonalizarVista);
            this.splitContainerControl2.Panel1.Controls.Add(this.groupControl1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.pivotGridControl1);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(830, 406);
            this.splitContainerControl2.SplitterPosition = 154;
            this.splitContainerControl2.TabIndex = 19;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.simpleButton3);
            this.groupControl2.Controls.Add(this.simpleButton2);
            this.groupControl2.Controls.Add(this.comboBoxEdit2);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Location = new System.Drawing.Point(4, 231);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(147, 126);
            this.groupControl2.TabIndex = 10;
            this.groupControl2.Text = "Tipo de gráfico";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(9, 98);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(120, 23);
            this.simpleButton3.TabIndex = 11;
            this.simpleButton3.Text = "Diseñar gráfico";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(9, 71);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(120, 23);
            this.simpleButton2.TabIndex = 10;
            this.simpleButton2.Text = "Permutar gráfico";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.EditValue = "Número";
            this.comboBoxEdit2.Location = new System.Drawing.Point(9, 45);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Properties.Items.AddRange(new object[] {
            "Número",
            "Euros",
            "Texto",
            "Fecha"});
            this.comboBoxEdit2.Size = new System.Drawing.Size(133, 20);
            this.comboBoxEdit2.TabIndex = 9;
            this.comboBoxEdit2.SelectedValueChanged += new System.EventHandler(this.comboBoxEdit2_SelectedValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 25);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Formato:";
            // 
            // btnPersonalizarVista
            // 
            this.btnPersonalizarVista.Location = new System.Drawing.Point(12, 383);
            this.btnPersonalizarVista.Name = "btnPersonalizarVista";
            this.btnPersonalizarVista.Size = new System.Drawing.Size(120, 23);
            this.btnPersonalizarVista.TabIndex = 9;
            this.btnPersonalizarVista.Text = "Cargar/Guardar vista";
            this.btnPersonalizarVista.Visible = false;
            this.btnPersonalizarVista.Click += new System.EventHandler(this.btnPersonalizarVista_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.simpleButton4);
            this.groupControl1.Controls.Add(this.comboBoxEdit1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.lblBonusExpression);
            this.groupControl1.Controls.Add(this.beExpression);
            this.groupControl1.Controls.Add(this.btnAddField);
            this.groupControl1.Controls.Add(this.lblBonusName);
            this.groupControl1.Controls.Add(this.teBonusName);
            this.groupControl1.Location = new System.Drawing.Point(4, 1);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(147, 224);
            this.groupControl1.TabIndex = 8;
            this.groupControl1.Text = "Añadir fórmula";
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(7, 196);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(120, 23);
            this.simpleButton4.TabIndex = 12;
            this.simpleButton4.Text = "Acumular totales";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = "Número";
            this.comboBoxEdit1.Location = new System.Drawing.Point(8, 93);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "Número",
            "Euros",
            "Texto",
            "Fecha"});
            this.comboBoxEdit1.Size = new System.Drawing.Size(119, 20);
            this.comboBoxEdit1.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 73);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(44, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Formato:";
            // 
            // lblBonusExpression
            // 
            this.lblBonusExpression.Location = new System.Drawing.Point(7, 119);
            this.lblBonusExpression.Name = "lblBonusExpression";
            this.lblBonusExpression.Size = new System.Drawing.Size(42, 13);
            this.lblBonusExpression.TabIndex = 4;
            this.lblBonusExpression.Text = "Fórmula:";
            // 
            // beExpression
            // 
            this.beExpression.Enabled = false;
            this.beExpression.Location = new System.Drawing.Point(7, 138);
            this.beExpression.Name = "beExpression";
            this.beExpression.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beExpression.Size = new System.Drawing.Size(120, 20);
            this.beExpression.TabIndex = 3;
            this.beExpression.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beExpression_ButtonClick);
            // 
            // btnAddField
            // 
            this.btnAddField.Enabled = false;
            this.btnAddField.Location = new System.Drawing.Point(40, 164);
            this.btnAddField.Name = "btnAddField";
            this.btnAddField.Size = new System.Drawing.Size(88, 23);
            this.btnAddField.TabIndex = 2;
            this.btnAddField.Text = "Añadir";
            this.btnAddField.Click += new System.EventHandler(this.btnAddField_Click);
            // 
            // lblBonusName
            // 
            this.lblBonusName.Location = new System.Drawing.Point(7, 28);
            this.lblBonusName.Name = "lblBonusName";
            this.lblBonusName.Size = new System.Drawing.Size(92, 13);
            this.lblBonusName.TabIndex = 1;
            this.lblBonusName.Text = "Nombre del campo:";
            // 
            // teBonusName
            // 
            this.teBonusName.EditValue = "";
            this.teBonusName.Location = new System.Drawing.Point(7, 47);
            this.teBonusName.Name = "teBonusName";
            this.teBonusName.Size = new System.Drawing.Size(120, 20);
            this.teBonusName.TabIndex = 0;
            this.teBonusName.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.teBonusName_EditValueChanging);
            // 
            // chartControl1
            // 
            this.chartControl1.DataSource = this.pivotGridControl1;
            xyDiagram1.AxisX.Label.Staggered = true;
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.EnableAxisXScrolling = true;
            xyDiagram1.EnableAxisXZooming = true;
            xyDiagram1.EnableAxisYScrolling = true;
            xyDiagram1.EnableAxisYZooming = true;
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Legend.MaxHorizontalPercentage = 30D;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.SeriesDataMember = "Series";
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartControl1.SeriesSorting = DevExpress.XtraCharts.SortingMode.Ascending;
            this.chartControl1.SeriesTemplate.ArgumentDataMember = "Arguments";
            pointSeriesLabel1.LineVisible = true;
            pointSeriesLabel1.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.Default;
            this.chartControl1.SeriesTemplate.Label = pointSeriesLabel1;
            this.chartControl1.SeriesTemplate.ValueDataMembersSerializable = "Values";
            this.chartControl1.SeriesTemplate.View = splineSeriesView1;
            this.chartControl1.Size = new System.Drawing.Size(830, 146);
            this.chartControl1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton7,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 591);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(830, 34);
            this.toolStrip1.TabIndex = 20;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22._1272914210_kchart_graphs_charts_price_icon22;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(116, 31);
            this.toolStripButton1.Text = "Permutar gráfico";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22.document_print;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(107, 31);
            this.toolStripButton2.Text = "Imprimir Rejilla";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = Resource22.document_print;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(114, 31);
            this.toolStripButton3.Text = "Imprimir Gráfico";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = Resource22.x_office_spreadsheet;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(108, 31);
            this.toolStripButton4.Text = "Exportar a Excel";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = Resource22.view_refresh;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(142, 31);
            this.toolStripButton5.Text = "Acumular estadísticas";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.CheckOnClick = true;
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(88, 19);
            this.toolStripButton6.Text = "Activar gráfico";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.bSelector,
            this.listaConfiguraciones});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(72, 26);
            this.toolStripDropDownButton1.Text = "Vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G;
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // bSelector
            // 
            this.bSelector.Name = "bSelector";
            this.bSelector.Size = new System.Drawing.Size(189, 22);
            this.bSelector.Text = "Seleccionar columnas";
            this.bSelector.Visible = false;
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.Size = new System.Drawing.Size(189, 22);
            this.listaConfiguraciones.Text = "Cargar vista -->";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker2_RunWorkerCompleted);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = Resource22.edit_find_replace;
            this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(169, 31);
            this.toolStripButton7.Text = "Ver Detalle documentos";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // estadisticaVentasComparativaCollectionBindingSource
            // 
            this.estadisticaVentasComparativaCollectionBindingSource.DataSource = typeof(BusinessObjects.EstadisticasVentasCollection);
            // 
            // frmTablaDinamica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 625);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmTablaDinamica";
            this.Text = "Análisis";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTablaDinamica_FormClosing);
            this.Load += new System.EventHandler(this.frmTablaDinamica_Load);
            this.Shown += new System.EventHandler(this.frmTablaDinamica_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beExpression.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBonusName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.estadisticaVentasComparativaCollectionBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private System.Windows.Forms.BindingSource estadisticaVentasComparativaCollectionBindingSource;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCliente;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProducto;
        private DevExpress.XtraPivotGrid.PivotGridField fieldMes;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUds;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUdsAa;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEurosAa;
        private DevExpress.XtraPivotGrid.PivotGridField fieldFam;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSubfam;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSubfam2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProvincia;
        private DevExpress.XtraPivotGrid.PivotGridField fieldLocalidad;
        private DevExpress.XtraPivotGrid.PivotGridField fieldIncrementoEuros;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAgente;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAlmacen;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnPersonalizarVista;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblBonusExpression;
        private DevExpress.XtraEditors.ButtonEdit beExpression;
        private DevExpress.XtraEditors.SimpleButton btnAddField;
        private DevExpress.XtraEditors.LabelControl lblBonusName;
        private DevExpress.XtraEditors.TextEdit teBonusName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEuros;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCosto;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCostoAa;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBeneficioBruto;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBeneficioBrutoAa;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProveedor;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEuros2Aa;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUds2Aa;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCosto2Aa;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBeneficioBruto2Aa;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCostoPMC;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCostoPMC2Aa;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCostoPMCAa;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCostoPUC;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCostoPUC2Aa;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCostoPUCAa;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldFamilia;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSubFam1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSubFam21;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSubFam3;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSubFam4;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSubFam5;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProductoCodigo;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bSelector;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private DevExpress.XtraPivotGrid.PivotGridField FieldCodseccion;
        private DevExpress.XtraPivotGrid.PivotGridField FieldSerie;
        private DevExpress.XtraPivotGrid.PivotGridField FieldNumero;
        private DevExpress.XtraPivotGrid.PivotGridField FieldEjercicio;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
    }
}
