namespace galriVik.CRM
{
    partial class frmelegirempleado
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
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpObrMaestroEmpleadosCollection1 = new BusinessObjects.ErpObrMaestroEmpleadosCollection();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomicilio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodPrv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodPbl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDependienteFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpEsDependiente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpEsUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoContable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoginAgenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPassAgenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailPersonal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumAfiliacionSs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumAfiliacionSsEmpresaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartamentoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumHorasReales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumHorasTotales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaBajaContrato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormapagoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoMovimientoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailCopia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObraFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApartadoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEsSupervisor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlertasInicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlertaBajoMinimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlertaAvisos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefectoAlerta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrutoDpto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndenDpto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSsDpto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotV11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotU11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPasswordCorreo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDemonioAsincrono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDemonioCentralita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtintoresTotalUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTurno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDispositivoFirma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailSecundario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPassemailSecundario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesactivaApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colareatrabajo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lseleccionados = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnadd = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.btnadd);
            this.gradientPanel1.Controls.Add(this.panel4);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(777, 450);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnadd, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(49, 47, 108);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(777, 33);
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(777, 450);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpObrMaestroEmpleadosCollection1;
            // 
            // erpObrMaestroEmpleadosCollection1
            // 
            this.erpObrMaestroEmpleadosCollection1.AllowDelete = true;
            this.erpObrMaestroEmpleadosCollection1.AllowEdit = true;
            this.erpObrMaestroEmpleadosCollection1.AllowNew = true;
            this.erpObrMaestroEmpleadosCollection1.EnableHierarchicalBinding = true;
            this.erpObrMaestroEmpleadosCollection1.Filter = "";
            this.erpObrMaestroEmpleadosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpObrMaestroEmpleadosCollection1.Sort = "";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.gridControl1);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(375, 392);
            this.panel3.TabIndex = 30;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 28);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.gridControl1.Size = new System.Drawing.Size(375, 364);
            this.gridControl1.TabIndex = 31;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCodigo,
            this.colNombre,
            this.colCategoria,
            this.colDomicilio,
            this.colPoblacion,
            this.colProvincia,
            this.colFecha,
            this.colDni,
            this.colTelefono,
            this.colUnidad,
            this.colCuenta,
            this.colCodPrv,
            this.colCodPbl,
            this.colValor0,
            this.colValor1,
            this.colValor2,
            this.colValor3,
            this.colValor4,
            this.colValor5,
            this.colValor6,
            this.colValor7,
            this.colValor8,
            this.colValor9,
            this.colTotU0,
            this.colTotU1,
            this.colTotU2,
            this.colTotU3,
            this.colTotU4,
            this.colTotU5,
            this.colTotU6,
            this.colTotU7,
            this.colTotU8,
            this.colTotU9,
            this.colTotV0,
            this.colTotV1,
            this.colTotV2,
            this.colTotV3,
            this.colTotV4,
            this.colTotV5,
            this.colTotV6,
            this.colTotV7,
            this.colTotV8,
            this.colTotV9,
            this.colCosto0,
            this.colCosto1,
            this.colCosto2,
            this.colCosto3,
            this.colCosto4,
            this.colCosto5,
            this.colCosto6,
            this.colCosto7,
            this.colCosto8,
            this.colCosto9,
            this.colNota,
            this.colDependienteFk,
            this.colEmpEsDependiente,
            this.colEmpEsUsuario,
            this.colCodigoContable,
            this.colLoginAgenda,
            this.colPassAgenda,
            this.colEmailPersonal,
            this.colEmailEmpresa,
            this.colNumAfiliacionSs,
            this.colNumAfiliacionSsEmpresaFk,
            this.colDepartamentoFk,
            this.colNumHorasReales,
            this.colNumHorasTotales,
            this.colFechaBajaContrato,
            this.colFormapagoFk,
            this.colTipoMovimientoFk,
            this.colEmailCopia,
            this.colObraFk,
            this.colApartadoFk,
            this.colEsSupervisor,
            this.colAlertasInicio,
            this.colAlertaBajoMinimo,
            this.colAlertaAvisos,
            this.colDefectoAlerta,
            this.colBrutoDpto,
            this.colIndenDpto,
            this.colSsDpto,
            this.colValor10,
            this.colValor11,
            this.colCosto10,
            this.colCosto11,
            this.colTotV10,
            this.colTotU10,
            this.colTotV11,
            this.colTotU11,
            this.colPasswordCorreo,
            this.colDemonioAsincrono,
            this.colDemonioCentralita,
            this.colExtintoresTotalUsuario,
            this.colCodAlmacen,
            this.colCodArea,
            this.colTurno,
            this.colDispositivoFirma,
            this.colEmailSecundario,
            this.colPassemailSecundario,
            this.colDesactivaApp,
            this.colareatrabajo});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.ColumnFilterChanged += new System.EventHandler(this.gridView1_ColumnFilterChanged);
            this.gridView1.ShowFilterPopupListBox += new DevExpress.XtraGrid.Views.Grid.FilterPopupListBoxEventHandler(this.gridView1_ShowFilterPopupListBox_1);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colCodigo
            // 
            this.colCodigo.FieldName = "Codigo";
            this.colCodigo.Name = "colCodigo";
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 0;
            // 
            // colCategoria
            // 
            this.colCategoria.FieldName = "Categoria";
            this.colCategoria.Name = "colCategoria";
            // 
            // colDomicilio
            // 
            this.colDomicilio.FieldName = "Domicilio";
            this.colDomicilio.Name = "colDomicilio";
            // 
            // colPoblacion
            // 
            this.colPoblacion.FieldName = "Poblacion";
            this.colPoblacion.Name = "colPoblacion";
            // 
            // colProvincia
            // 
            this.colProvincia.FieldName = "Provincia";
            this.colProvincia.Name = "colProvincia";
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            // 
            // colDni
            // 
            this.colDni.FieldName = "Dni";
            this.colDni.Name = "colDni";
            // 
            // colTelefono
            // 
            this.colTelefono.FieldName = "Telefono";
            this.colTelefono.Name = "colTelefono";
            // 
            // colUnidad
            // 
            this.colUnidad.FieldName = "Unidad";
            this.colUnidad.Name = "colUnidad";
            // 
            // colCuenta
            // 
            this.colCuenta.FieldName = "Cuenta";
            this.colCuenta.Name = "colCuenta";
            // 
            // colCodPrv
            // 
            this.colCodPrv.FieldName = "CodPrv";
            this.colCodPrv.Name = "colCodPrv";
            // 
            // colCodPbl
            // 
            this.colCodPbl.FieldName = "CodPbl";
            this.colCodPbl.Name = "colCodPbl";
            // 
            // colValor0
            // 
            this.colValor0.FieldName = "Valor0";
            this.colValor0.Name = "colValor0";
            // 
            // colValor1
            // 
            this.colValor1.FieldName = "Valor1";
            this.colValor1.Name = "colValor1";
            // 
            // colValor2
            // 
            this.colValor2.FieldName = "Valor2";
            this.colValor2.Name = "colValor2";
            // 
            // colValor3
            // 
            this.colValor3.FieldName = "Valor3";
            this.colValor3.Name = "colValor3";
            // 
            // colValor4
            // 
            this.colValor4.FieldName = "Valor4";
            this.colValor4.Name = "colValor4";
            // 
            // colValor5
            // 
            this.colValor5.FieldName = "Valor5";
            this.colValor5.Name = "colValor5";
            // 
            // colValor6
            // 
            this.colValor6.FieldName = "Valor6";
            this.colValor6.Name = "colValor6";
            // 
            // colValor7
            // 
            this.colValor7.FieldName = "Valor7";
            this.colValor7.Name = "colValor7";
            // 
            // colValor8
            // 
            this.colValor8.FieldName = "Valor8";
            this.colValor8.Name = "colValor8";
            // 
            // colValor9
            // 
            this.colValor9.FieldName = "Valor9";
            this.colValor9.Name = "colValor9";
            // 
            // colTotU0
            // 
            this.colTotU0.FieldName = "TotU0";
            this.colTotU0.Name = "colTotU0";
            // 
            // colTotU1
            // 
            this.colTotU1.FieldName = "TotU1";
            this.colTotU1.Name = "colTotU1";
            // 
            // colTotU2
            // 
            this.colTotU2.FieldName = "TotU2";
            this.colTotU2.Name = "colTotU2";
            // 
            // colTotU3
            // 
            this.colTotU3.FieldName = "TotU3";
            this.colTotU3.Name = "colTotU3";
            // 
            // colTotU4
            // 
            this.colTotU4.FieldName = "TotU4";
            this.colTotU4.Name = "colTotU4";
            // 
            // colTotU5
            // 
            this.colTotU5.FieldName = "TotU5";
            this.colTotU5.Name = "colTotU5";
            // 
            // colTotU6
            // 
            this.colTotU6.FieldName = "TotU6";
            this.colTotU6.Name = "colTotU6";
            // 
            // colTotU7
            // 
            this.colTotU7.FieldName = "TotU7";
            this.colTotU7.Name = "colTotU7";
            // 
            // colTotU8
            // 
            this.colTotU8.FieldName = "TotU8";
            this.colTotU8.Name = "colTotU8";
            // 
            // colTotU9
            // 
            this.colTotU9.FieldName = "TotU9";
            this.colTotU9.Name = "colTotU9";
            // 
            // colTotV0
            // 
            this.colTotV0.FieldName = "TotV0";
            this.colTotV0.Name = "colTotV0";
            // 
            // colTotV1
            // 
            this.colTotV1.FieldName = "TotV1";
            this.colTotV1.Name = "colTotV1";
            // 
            // colTotV2
            // 
            this.colTotV2.FieldName = "TotV2";
            this.colTotV2.Name = "colTotV2";
            // 
            // colTotV3
            // 
            this.colTotV3.FieldName = "TotV3";
            this.colTotV3.Name = "colTotV3";
            // 
            // colTotV4
            // 
            this.colTotV4.FieldName = "TotV4";
            this.colTotV4.Name = "colTotV4";
            // 
            // colTotV5
            // 
            this.colTotV5.FieldName = "TotV5";
            this.colTotV5.Name = "colTotV5";
            // 
            // colTotV6
            // 
            this.colTotV6.FieldName = "TotV6";
            this.colTotV6.Name = "colTotV6";
            // 
            // colTotV7
            // 
            this.colTotV7.FieldName = "TotV7";
            this.colTotV7.Name = "colTotV7";
            // 
            // colTotV8
            // 
            this.colTotV8.FieldName = "TotV8";
            this.colTotV8.Name = "colTotV8";
            // 
            // colTotV9
            // 
            this.colTotV9.FieldName = "TotV9";
            this.colTotV9.Name = "colTotV9";
            // 
            // colCosto0
            // 
            this.colCosto0.FieldName = "Costo0";
            this.colCosto0.Name = "colCosto0";
            // 
            // colCosto1
            // 
            this.colCosto1.FieldName = "Costo1";
            this.colCosto1.Name = "colCosto1";
            // 
            // colCosto2
            // 
            this.colCosto2.FieldName = "Costo2";
            this.colCosto2.Name = "colCosto2";
            // 
            // colCosto3
            // 
            this.colCosto3.FieldName = "Costo3";
            this.colCosto3.Name = "colCosto3";
            // 
            // colCosto4
            // 
            this.colCosto4.FieldName = "Costo4";
            this.colCosto4.Name = "colCosto4";
            // 
            // colCosto5
            // 
            this.colCosto5.FieldName = "Costo5";
            this.colCosto5.Name = "colCosto5";
            // 
            // colCosto6
            // 
            this.colCosto6.FieldName = "Costo6";
            this.colCosto6.Name = "colCosto6";
            // 
            // colCosto7
            // 
            this.colCosto7.FieldName = "Costo7";
            this.colCosto7.Name = "colCosto7";
            // 
            // colCosto8
            // 
            this.colCosto8.FieldName = "Costo8";
            this.colCosto8.Name = "colCosto8";
            // 
            // colCosto9
            // 
            this.colCosto9.FieldName = "Costo9";
            this.colCosto9.Name = "colCosto9";
            // 
            // colNota
            // 
            this.colNota.FieldName = "Nota";
            this.colNota.Name = "colNota";
            // 
            // colDependienteFk
            // 
            this.colDependienteFk.FieldName = "DependienteFk";
            this.colDependienteFk.Name = "colDependienteFk";
            // 
            // colEmpEsDependiente
            // 
            this.colEmpEsDependiente.FieldName = "EmpEsDependiente";
            this.colEmpEsDependiente.Name = "colEmpEsDependiente";
            // 
            // colEmpEsUsuario
            // 
            this.colEmpEsUsuario.FieldName = "EmpEsUsuario";
            this.colEmpEsUsuario.Name = "colEmpEsUsuario";
            // 
            // colCodigoContable
            // 
            this.colCodigoContable.FieldName = "CodigoContable";
            this.colCodigoContable.Name = "colCodigoContable";
            // 
            // colLoginAgenda
            // 
            this.colLoginAgenda.FieldName = "LoginAgenda";
            this.colLoginAgenda.Name = "colLoginAgenda";
            // 
            // colPassAgenda
            // 
            this.colPassAgenda.FieldName = "PassAgenda";
            this.colPassAgenda.Name = "colPassAgenda";
            // 
            // colEmailPersonal
            // 
            this.colEmailPersonal.FieldName = "EmailPersonal";
            this.colEmailPersonal.Name = "colEmailPersonal";
            // 
            // colEmailEmpresa
            // 
            this.colEmailEmpresa.FieldName = "EmailEmpresa";
            this.colEmailEmpresa.Name = "colEmailEmpresa";
            // 
            // colNumAfiliacionSs
            // 
            this.colNumAfiliacionSs.FieldName = "NumAfiliacionSs";
            this.colNumAfiliacionSs.Name = "colNumAfiliacionSs";
            // 
            // colNumAfiliacionSsEmpresaFk
            // 
            this.colNumAfiliacionSsEmpresaFk.FieldName = "NumAfiliacionSsEmpresaFk";
            this.colNumAfiliacionSsEmpresaFk.Name = "colNumAfiliacionSsEmpresaFk";
            // 
            // colDepartamentoFk
            // 
            this.colDepartamentoFk.FieldName = "DepartamentoFk";
            this.colDepartamentoFk.Name = "colDepartamentoFk";
            // 
            // colNumHorasReales
            // 
            this.colNumHorasReales.FieldName = "NumHorasReales";
            this.colNumHorasReales.Name = "colNumHorasReales";
            // 
            // colNumHorasTotales
            // 
            this.colNumHorasTotales.FieldName = "NumHorasTotales";
            this.colNumHorasTotales.Name = "colNumHorasTotales";
            // 
            // colFechaBajaContrato
            // 
            this.colFechaBajaContrato.FieldName = "FechaBajaContrato";
            this.colFechaBajaContrato.Name = "colFechaBajaContrato";
            // 
            // colFormapagoFk
            // 
            this.colFormapagoFk.FieldName = "FormapagoFk";
            this.colFormapagoFk.Name = "colFormapagoFk";
            // 
            // colTipoMovimientoFk
            // 
            this.colTipoMovimientoFk.FieldName = "TipoMovimientoFk";
            this.colTipoMovimientoFk.Name = "colTipoMovimientoFk";
            // 
            // colEmailCopia
            // 
            this.colEmailCopia.FieldName = "EmailCopia";
            this.colEmailCopia.Name = "colEmailCopia";
            // 
            // colObraFk
            // 
            this.colObraFk.FieldName = "ObraFk";
            this.colObraFk.Name = "colObraFk";
            // 
            // colApartadoFk
            // 
            this.colApartadoFk.FieldName = "ApartadoFk";
            this.colApartadoFk.Name = "colApartadoFk";
            // 
            // colEsSupervisor
            // 
            this.colEsSupervisor.FieldName = "EsSupervisor";
            this.colEsSupervisor.Name = "colEsSupervisor";
            // 
            // colAlertasInicio
            // 
            this.colAlertasInicio.FieldName = "AlertasInicio";
            this.colAlertasInicio.Name = "colAlertasInicio";
            // 
            // colAlertaBajoMinimo
            // 
            this.colAlertaBajoMinimo.FieldName = "AlertaBajoMinimo";
            this.colAlertaBajoMinimo.Name = "colAlertaBajoMinimo";
            // 
            // colAlertaAvisos
            // 
            this.colAlertaAvisos.FieldName = "AlertaAvisos";
            this.colAlertaAvisos.Name = "colAlertaAvisos";
            // 
            // colDefectoAlerta
            // 
            this.colDefectoAlerta.FieldName = "DefectoAlerta";
            this.colDefectoAlerta.Name = "colDefectoAlerta";
            // 
            // colBrutoDpto
            // 
            this.colBrutoDpto.FieldName = "BrutoDpto";
            this.colBrutoDpto.Name = "colBrutoDpto";
            // 
            // colIndenDpto
            // 
            this.colIndenDpto.FieldName = "IndenDpto";
            this.colIndenDpto.Name = "colIndenDpto";
            // 
            // colSsDpto
            // 
            this.colSsDpto.FieldName = "SsDpto";
            this.colSsDpto.Name = "colSsDpto";
            // 
            // colValor10
            // 
            this.colValor10.FieldName = "Valor10";
            this.colValor10.Name = "colValor10";
            // 
            // colValor11
            // 
            this.colValor11.FieldName = "Valor11";
            this.colValor11.Name = "colValor11";
            // 
            // colCosto10
            // 
            this.colCosto10.FieldName = "Costo10";
            this.colCosto10.Name = "colCosto10";
            // 
            // colCosto11
            // 
            this.colCosto11.FieldName = "Costo11";
            this.colCosto11.Name = "colCosto11";
            // 
            // colTotV10
            // 
            this.colTotV10.FieldName = "TotV10";
            this.colTotV10.Name = "colTotV10";
            // 
            // colTotU10
            // 
            this.colTotU10.FieldName = "TotU10";
            this.colTotU10.Name = "colTotU10";
            // 
            // colTotV11
            // 
            this.colTotV11.FieldName = "TotV11";
            this.colTotV11.Name = "colTotV11";
            // 
            // colTotU11
            // 
            this.colTotU11.FieldName = "TotU11";
            this.colTotU11.Name = "colTotU11";
            // 
            // colPasswordCorreo
            // 
            this.colPasswordCorreo.FieldName = "PasswordCorreo";
            this.colPasswordCorreo.Name = "colPasswordCorreo";
            // 
            // colDemonioAsincrono
            // 
            this.colDemonioAsincrono.FieldName = "DemonioAsincrono";
            this.colDemonioAsincrono.Name = "colDemonioAsincrono";
            // 
            // colDemonioCentralita
            // 
            this.colDemonioCentralita.FieldName = "DemonioCentralita";
            this.colDemonioCentralita.Name = "colDemonioCentralita";
            // 
            // colExtintoresTotalUsuario
            // 
            this.colExtintoresTotalUsuario.FieldName = "ExtintoresTotalUsuario";
            this.colExtintoresTotalUsuario.Name = "colExtintoresTotalUsuario";
            // 
            // colCodAlmacen
            // 
            this.colCodAlmacen.FieldName = "CodAlmacen";
            this.colCodAlmacen.Name = "colCodAlmacen";
            // 
            // colCodArea
            // 
            this.colCodArea.FieldName = "CodArea";
            this.colCodArea.Name = "colCodArea";
            // 
            // colTurno
            // 
            this.colTurno.FieldName = "Turno";
            this.colTurno.Name = "colTurno";
            // 
            // colDispositivoFirma
            // 
            this.colDispositivoFirma.FieldName = "DispositivoFirma";
            this.colDispositivoFirma.Name = "colDispositivoFirma";
            // 
            // colEmailSecundario
            // 
            this.colEmailSecundario.FieldName = "EmailSecundario";
            this.colEmailSecundario.Name = "colEmailSecundario";
            // 
            // colPassemailSecundario
            // 
            this.colPassemailSecundario.FieldName = "PassemailSecundario";
            this.colPassemailSecundario.Name = "colPassemailSecundario";
            // 
            // colDesactivaApp
            // 
            this.colDesactivaApp.FieldName = "DesactivaApp";
            this.colDesactivaApp.Name = "colDesactivaApp";
            // 
            // colareatrabajo
            // 
            this.colareatrabajo.Caption = "Area Trabajo";
            this.colareatrabajo.FieldName = "gridColumn1";
            this.colareatrabajo.Name = "colareatrabajo";
            this.colareatrabajo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colareatrabajo.Visible = true;
            this.colareatrabajo.VisibleIndex = 1;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(375, 28);
            this.label1.TabIndex = 30;
            this.label1.Text = "Listado de Empleados";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btncancela,
            this.btnacepta,
            this.toolStripSeparator4,
            this.toolStripSeparator2});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 425);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(777, 25);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 50;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btncancela
            // 
            this.btncancela.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // btnacepta
            // 
            this.btnacepta.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 22);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator4.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lseleccionados);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(535, 33);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(242, 392);
            this.panel4.TabIndex = 51;
            // 
            // lseleccionados
            // 
            this.lseleccionados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lseleccionados.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lseleccionados.FormattingEnabled = true;
            this.lseleccionados.ItemHeight = 15;
            this.lseleccionados.Location = new System.Drawing.Point(0, 28);
            this.lseleccionados.Name = "lseleccionados";
            this.lseleccionados.Size = new System.Drawing.Size(242, 364);
            this.lseleccionados.TabIndex = 32;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(242, 28);
            this.label2.TabIndex = 31;
            this.label2.Text = "Empleados Seleccionados";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnadd
            // 
            this.btnadd.Location = new System.Drawing.Point(400, 162);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(108, 23);
            this.btnadd.TabIndex = 33;
            this.btnadd.Text = "Añadir Emp.";
            this.btnadd.UseVisualStyleBackColor = true;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(400, 213);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(108, 23);
            this.button1.TabIndex = 52;
            this.button1.Text = "Eliminar Emp.";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmelegirempleado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 450);
            this.Name = "frmelegirempleado";
            this.Text = "Texto";
            this.Load += new System.EventHandler(this.frmelegirempleado_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpObrMaestroEmpleadosCollection erpObrMaestroEmpleadosCollection1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnadd;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ListBox lseleccionados;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoria;
        private DevExpress.XtraGrid.Columns.GridColumn colDomicilio;
        private DevExpress.XtraGrid.Columns.GridColumn colPoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn colProvincia;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colDni;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidad;
        private DevExpress.XtraGrid.Columns.GridColumn colCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colCodPrv;
        private DevExpress.XtraGrid.Columns.GridColumn colCodPbl;
        private DevExpress.XtraGrid.Columns.GridColumn colValor0;
        private DevExpress.XtraGrid.Columns.GridColumn colValor1;
        private DevExpress.XtraGrid.Columns.GridColumn colValor2;
        private DevExpress.XtraGrid.Columns.GridColumn colValor3;
        private DevExpress.XtraGrid.Columns.GridColumn colValor4;
        private DevExpress.XtraGrid.Columns.GridColumn colValor5;
        private DevExpress.XtraGrid.Columns.GridColumn colValor6;
        private DevExpress.XtraGrid.Columns.GridColumn colValor7;
        private DevExpress.XtraGrid.Columns.GridColumn colValor8;
        private DevExpress.XtraGrid.Columns.GridColumn colValor9;
        private DevExpress.XtraGrid.Columns.GridColumn colTotU0;
        private DevExpress.XtraGrid.Columns.GridColumn colTotU1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotU2;
        private DevExpress.XtraGrid.Columns.GridColumn colTotU3;
        private DevExpress.XtraGrid.Columns.GridColumn colTotU4;
        private DevExpress.XtraGrid.Columns.GridColumn colTotU5;
        private DevExpress.XtraGrid.Columns.GridColumn colTotU6;
        private DevExpress.XtraGrid.Columns.GridColumn colTotU7;
        private DevExpress.XtraGrid.Columns.GridColumn colTotU8;
        private DevExpress.XtraGrid.Columns.GridColumn colTotU9;
        private DevExpress.XtraGrid.Columns.GridColumn colTotV0;
        private DevExpress.XtraGrid.Columns.GridColumn colTotV1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotV2;
        private DevExpress.XtraGrid.Columns.GridColumn colTotV3;
        private DevExpress.XtraGrid.Columns.GridColumn colTotV4;
        private DevExpress.XtraGrid.Columns.GridColumn colTotV5;
        private DevExpress.XtraGrid.Columns.GridColumn colTotV6;
        private DevExpress.XtraGrid.Columns.GridColumn colTotV7;
        private DevExpress.XtraGrid.Columns.GridColumn colTotV8;
        private DevExpress.XtraGrid.Columns.GridColumn colTotV9;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto0;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto1;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto2;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto3;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto4;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto5;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto6;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto7;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto8;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto9;
        private DevExpress.XtraGrid.Columns.GridColumn colNota;
        private DevExpress.XtraGrid.Columns.GridColumn colDependienteFk;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpEsDependiente;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpEsUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoContable;
        private DevExpress.XtraGrid.Columns.GridColumn colLoginAgenda;
        private DevExpress.XtraGrid.Columns.GridColumn colPassAgenda;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailPersonal;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colNumAfiliacionSs;
        private DevExpress.XtraGrid.Columns.GridColumn colNumAfiliacionSsEmpresaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartamentoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colNumHorasReales;
        private DevExpress.XtraGrid.Columns.GridColumn colNumHorasTotales;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaBajaContrato;
        private DevExpress.XtraGrid.Columns.GridColumn colFormapagoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoMovimientoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailCopia;
        private DevExpress.XtraGrid.Columns.GridColumn colObraFk;
        private DevExpress.XtraGrid.Columns.GridColumn colApartadoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colEsSupervisor;
        private DevExpress.XtraGrid.Columns.GridColumn colAlertasInicio;
        private DevExpress.XtraGrid.Columns.GridColumn colAlertaBajoMinimo;
        private DevExpress.XtraGrid.Columns.GridColumn colAlertaAvisos;
        private DevExpress.XtraGrid.Columns.GridColumn colDefectoAlerta;
        private DevExpress.XtraGrid.Columns.GridColumn colBrutoDpto;
        private DevExpress.XtraGrid.Columns.GridColumn colIndenDpto;
        private DevExpress.XtraGrid.Columns.GridColumn colSsDpto;
        private DevExpress.XtraGrid.Columns.GridColumn colValor10;
        private DevExpress.XtraGrid.Columns.GridColumn colValor11;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto10;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto11;
        private DevExpress.XtraGrid.Columns.GridColumn colTotV10;
        private DevExpress.XtraGrid.Columns.GridColumn colTotU10;
        private DevExpress.XtraGrid.Columns.GridColumn colTotV11;
        private DevExpress.XtraGrid.Columns.GridColumn colTotU11;
        private DevExpress.XtraGrid.Columns.GridColumn colPasswordCorreo;
        private DevExpress.XtraGrid.Columns.GridColumn colDemonioAsincrono;
        private DevExpress.XtraGrid.Columns.GridColumn colDemonioCentralita;
        private DevExpress.XtraGrid.Columns.GridColumn colExtintoresTotalUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colCodAlmacen;
        private DevExpress.XtraGrid.Columns.GridColumn colCodArea;
        private DevExpress.XtraGrid.Columns.GridColumn colTurno;
        private DevExpress.XtraGrid.Columns.GridColumn colDispositivoFirma;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailSecundario;
        private DevExpress.XtraGrid.Columns.GridColumn colPassemailSecundario;
        private DevExpress.XtraGrid.Columns.GridColumn colDesactivaApp;
        private DevExpress.XtraGrid.Columns.GridColumn colareatrabajo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
    }
}
