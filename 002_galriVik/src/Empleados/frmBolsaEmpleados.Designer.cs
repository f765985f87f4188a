namespace galriVik.Empleados
{
    partial class frmBolsaEmpleados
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBolsaEmpleados));
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.colEmpEsDependiente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpEsUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoContable = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.coldepar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnnomdepar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnobraclt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colobraejecicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnobranumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnobranombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnapartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumncodpago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombrepago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumntipmovimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumafiliacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.btnglobales = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonexcell = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.erpObrMaestroEmpleadosCollection1 = new BusinessObjects.ErpObrMaestroEmpleadosCollection();
            this.colCosto10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCosto11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).BeginInit();
            this.ERP_OBRAS_BindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(965, 561);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(965, 33);
            this.lblTitulo.Text = "Listado Empleados";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(965, 561);
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.ContextMenuStrip = this.contextMenuStrip1;
            this.ControlRejilla.DataSource = this.bindingSource1;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 33);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemButtonEdit1});
            this.ControlRejilla.Size = new System.Drawing.Size(965, 489);
            this.ControlRejilla.TabIndex = 74;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(169, 26);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar Todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.colEmpEsDependiente,
            this.colEmpEsUsuario,
            this.colCodigoContable,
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
            this.coldepar,
            this.gridColumnnomdepar,
            this.gridColumnobraclt,
            this.colobraejecicio,
            this.gridColumnobranumero,
            this.gridColumnobranombre,
            this.gridColumnapartado,
            this.gridColumncodpago,
            this.colnombrepago,
            this.gridColumntipmovimiento,
            this.colnumafiliacion,
            this.colCosto10,
            this.colCosto11,
            this.colValor10,
            this.colValor11});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
            this.VistaRejilla.OptionsSelection.MultiSelect = true;
            this.VistaRejilla.OptionsView.ColumnAutoWidth = false;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.OptionsView.ShowFooter = true;
            this.VistaRejilla.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.VistaRejilla_CustomDrawCell);
            this.VistaRejilla.DoubleClick += new System.EventHandler(this.VistaRejilla_DoubleClick);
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
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            // 
            // colCategoria
            // 
            this.colCategoria.FieldName = "Categoria";
            this.colCategoria.Name = "colCategoria";
            this.colCategoria.Visible = true;
            this.colCategoria.VisibleIndex = 2;
            // 
            // colDomicilio
            // 
            this.colDomicilio.FieldName = "Domicilio";
            this.colDomicilio.Name = "colDomicilio";
            this.colDomicilio.Visible = true;
            this.colDomicilio.VisibleIndex = 3;
            // 
            // colPoblacion
            // 
            this.colPoblacion.FieldName = "Poblacion";
            this.colPoblacion.Name = "colPoblacion";
            this.colPoblacion.Visible = true;
            this.colPoblacion.VisibleIndex = 4;
            // 
            // colProvincia
            // 
            this.colProvincia.FieldName = "Provincia";
            this.colProvincia.Name = "colProvincia";
            this.colProvincia.Visible = true;
            this.colProvincia.VisibleIndex = 5;
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 6;
            // 
            // colDni
            // 
            this.colDni.FieldName = "Dni";
            this.colDni.Name = "colDni";
            this.colDni.Visible = true;
            this.colDni.VisibleIndex = 7;
            // 
            // colTelefono
            // 
            this.colTelefono.FieldName = "Telefono";
            this.colTelefono.Name = "colTelefono";
            this.colTelefono.Visible = true;
            this.colTelefono.VisibleIndex = 8;
            // 
            // colUnidad
            // 
            this.colUnidad.FieldName = "Unidad";
            this.colUnidad.Name = "colUnidad";
            this.colUnidad.Visible = true;
            this.colUnidad.VisibleIndex = 9;
            // 
            // colValor0 .. colValor9
            // 
            this.colValor0.FieldName = "Valor0";
            this.colValor0.Name = "colValor0";
            this.colValor1.FieldName = "Valor1";
            this.colValor1.Name = "colValor1";
            this.colValor2.FieldName = "Valor2";
            this.colValor2.Name = "colValor2";
            this.colValor3.FieldName = "Valor3";
            this.colValor3.Name = "colValor3";
            this.colValor4.FieldName = "Valor4";
            this.colValor4.Name = "colValor4";
            this.colValor5.FieldName = "Valor5";
            this.colValor5.Name = "colValor5";
            this.colValor6.FieldName = "Valor6";
            this.colValor6.Name = "colValor6";
            this.colValor7.FieldName = "Valor7";
            this.colValor7.Name = "colValor7";
            this.colValor8.FieldName = "Valor8";
            this.colValor8.Name = "colValor8";
            this.colValor9.FieldName = "Valor9";
            this.colValor9.Name = "colValor9";
            // 
            // colTotU0 .. colTotU9
            // 
            this.colTotU0.FieldName = "TotU0";
            this.colTotU0.Name = "colTotU0";
            this.colTotU1.FieldName = "TotU1";
            this.colTotU1.Name = "colTotU1";
            this.colTotU2.FieldName = "TotU2";
            this.colTotU2.Name = "colTotU2";
            this.colTotU3.FieldName = "TotU3";
            this.colTotU3.Name = "colTotU3";
            this.colTotU4.FieldName = "TotU4";
            this.colTotU4.Name = "colTotU4";
            this.colTotU5.FieldName = "TotU5";
            this.colTotU5.Name = "colTotU5";
            this.colTotU6.FieldName = "TotU6";
            this.colTotU6.Name = "colTotU6";
            this.colTotU7.FieldName = "TotU7";
            this.colTotU7.Name = "colTotU7";
            this.colTotU8.FieldName = "TotU8";
            this.colTotU8.Name = "colTotU8";
            this.colTotU9.FieldName = "TotU9";
            this.colTotU9.Name = "colTotU9";
            // 
            // colTotV0 .. colTotV9
            // 
            this.colTotV0.FieldName = "TotV0";
            this.colTotV0.Name = "colTotV0";
            this.colTotV1.FieldName = "TotV1";
            this.colTotV1.Name = "colTotV1";
            this.colTotV2.FieldName = "TotV2";
            this.colTotV2.Name = "colTotV2";
            this.colTotV3.FieldName = "TotV3";
            this.colTotV3.Name = "colTotV3";
            this.colTotV4.FieldName = "TotV4";
            this.colTotV4.Name = "colTotV4";
            this.colTotV5.FieldName = "TotV5";
            this.colTotV5.Name = "colTotV5";
            this.colTotV6.FieldName = "TotV6";
            this.colTotV6.Name = "colTotV6";
            this.colTotV7.FieldName = "TotV7";
            this.colTotV7.Name = "colTotV7";
            this.colTotV8.FieldName = "TotV8";
            this.colTotV8.Name = "colTotV8";
            this.colTotV9.FieldName = "TotV9";
            this.colTotV9.Name = "colTotV9";
            // 
            // colCosto0 .. colCosto9
            // 
            this.colCosto0.FieldName = "Costo0";
            this.colCosto0.Name = "colCosto0";
            this.colCosto1.FieldName = "Costo1";
            this.colCosto1.Name = "colCosto1";
            this.colCosto2.FieldName = "Costo2";
            this.colCosto2.Name = "colCosto2";
            this.colCosto3.FieldName = "Costo3";
            this.colCosto3.Name = "colCosto3";
            this.colCosto4.FieldName = "Costo4";
            this.colCosto4.Name = "colCosto4";
            this.colCosto5.FieldName = "Costo5";
            this.colCosto5.Name = "colCosto5";
            this.colCosto6.FieldName = "Costo6";
            this.colCosto6.Name = "colCosto6";
            this.colCosto7.FieldName = "Costo7";
            this.colCosto7.Name = "colCosto7";
            this.colCosto8.FieldName = "Costo8";
            this.colCosto8.Name = "colCosto8";
            this.colCosto9.FieldName = "Costo9";
            this.colCosto9.Name = "colCosto9";
            // 
            // colNota
            // 
            this.colNota.FieldName = "Nota";
            this.colNota.Name = "colNota";
            this.colNota.Visible = true;
            this.colNota.VisibleIndex = 10;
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
            this.colCodigoContable.Visible = true;
            this.colCodigoContable.VisibleIndex = 11;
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
            this.colNumHorasReales.Visible = true;
            this.colNumHorasReales.VisibleIndex = 12;
            // 
            // colNumHorasTotales
            // 
            this.colNumHorasTotales.FieldName = "NumHorasTotales";
            this.colNumHorasTotales.Name = "colNumHorasTotales";
            this.colNumHorasTotales.Visible = true;
            this.colNumHorasTotales.VisibleIndex = 13;
            // 
            // colFechaBajaContrato
            // 
            this.colFechaBajaContrato.FieldName = "FechaBajaContrato";
            this.colFechaBajaContrato.Name = "colFechaBajaContrato";
            this.colFechaBajaContrato.Visible = true;
            this.colFechaBajaContrato.VisibleIndex = 14;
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
            // coldepar
            // 
            this.coldepar.Caption = "Cód. Departamento";
            this.coldepar.FieldName = "Coddepar";
            this.coldepar.Name = "coldepar";
            this.coldepar.Visible = true;
            this.coldepar.VisibleIndex = 15;
            // 
            // gridColumnnomdepar
            // 
            this.gridColumnnomdepar.Caption = "Nombre Departamento";
            this.gridColumnnomdepar.FieldName = "Nomdepar";
            this.gridColumnnomdepar.Name = "gridColumnnomdepar";
            this.gridColumnnomdepar.Visible = true;
            this.gridColumnnomdepar.VisibleIndex = 16;
            // 
            // gridColumnobraclt
            // 
            this.gridColumnobraclt.Caption = "Obra Cód Clt";
            this.gridColumnobraclt.FieldName = "Obraclt";
            this.gridColumnobraclt.Name = "gridColumnobraclt";
            this.gridColumnobraclt.Visible = true;
            this.gridColumnobraclt.VisibleIndex = 17;
            // 
            // colobraejecicio
            // 
            this.colobraejecicio.Caption = "Obra Ejercicio";
            this.colobraejecicio.FieldName = "Obraejercicio";
            this.colobraejecicio.Name = "colobraejecicio";
            this.colobraejecicio.Visible = true;
            this.colobraejecicio.VisibleIndex = 18;
            // 
            // gridColumnobranumero
            // 
            this.gridColumnobranumero.Caption = "Obra Número";
            this.gridColumnobranumero.FieldName = "Obranumero";
            this.gridColumnobranumero.Name = "gridColumnobranumero";
            this.gridColumnobranumero.Visible = true;
            this.gridColumnobranumero.VisibleIndex = 19;
            // 
            // gridColumnobranombre
            // 
            this.gridColumnobranombre.Caption = "Obra Nombre";
            this.gridColumnobranombre.FieldName = "Obranombre";
            this.gridColumnobranombre.Name = "gridColumnobranombre";
            this.gridColumnobranombre.Visible = true;
            this.gridColumnobranombre.VisibleIndex = 20;
            // 
            // gridColumnapartado
            // 
            this.gridColumnapartado.Caption = "Apartado";
            this.gridColumnapartado.FieldName = "Apartado";
            this.gridColumnapartado.Name = "gridColumnapartado";
            this.gridColumnapartado.Visible = true;
            this.gridColumnapartado.VisibleIndex = 21;
            // 
            // gridColumncodpago
            // 
            this.gridColumncodpago.Caption = "Cód Pago";
            this.gridColumncodpago.FieldName = "Codpago";
            this.gridColumncodpago.Name = "gridColumncodpago";
            this.gridColumncodpago.Visible = true;
            this.gridColumncodpago.VisibleIndex = 22;
            // 
            // colnombrepago
            // 
            this.colnombrepago.Caption = "Nombre Pago";
            this.colnombrepago.FieldName = "Nombrepago";
            this.colnombrepago.Name = "colnombrepago";
            this.colnombrepago.Visible = true;
            this.colnombrepago.VisibleIndex = 23;
            // 
            // gridColumntipmovimiento
            // 
            this.gridColumntipmovimiento.Caption = "Tipo Movimiento";
            this.gridColumntipmovimiento.FieldName = "Tipomovimiento";
            this.gridColumntipmovimiento.Name = "gridColumntipmovimiento";
            this.gridColumntipmovimiento.Visible = true;
            this.gridColumntipmovimiento.VisibleIndex = 24;
            // 
            // colnumafiliacion
            // 
            this.colnumafiliacion.Caption = "Número Afiliación SS Empresa";
            this.colnumafiliacion.FieldName = "Numafiliacion";
            this.colnumafiliacion.Name = "colnumafiliacion";
            this.colnumafiliacion.Visible = true;
            this.colnumafiliacion.VisibleIndex = 25;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ReadOnly = true;
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // ERP_OBRAS_BindingNavigator
            // 
            this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
            this.ERP_OBRAS_BindingNavigator.CountItem = null;
            this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
            this.ERP_OBRAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OBRAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bImprimirRejilla,
            this.bExcel,
            this.btnglobales,
            this.toolStripButton1,
            this.toolStripButtonexcell,
            this.bRefrescar,
            this.toolStripDropDownButton1});
            this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 522);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(965, 39);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 75;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bImprimirRejilla
            // 
            this.bImprimirRejilla.Image = Resource32.document_print;
            this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new System.Drawing.Size(123, 36);
            this.bImprimirRejilla.Text = "Imprimir Rejilla";
            this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource32.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(117, 36);
            this.bExcel.Text = "Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // btnglobales
            // 
            this.btnglobales.Image = Resource22._1272915257_gears_package_system_wheels_icon22;
            this.btnglobales.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnglobales.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnglobales.Name = "btnglobales";
            this.btnglobales.Size = new System.Drawing.Size(127, 36);
            this.btnglobales.Text = "Cambios globales";
            this.btnglobales.Click += new System.EventHandler(this.btnglobales_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22._1272915333_reports_icon22;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(116, 36);
            this.toolStripButton1.Text = "Cambios Tarifas";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButtonexcell
            // 
            this.toolStripButtonexcell.Image = Resource32.text_x_script;
            this.toolStripButtonexcell.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonexcell.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonexcell.Name = "toolStripButtonexcell";
            this.toolStripButtonexcell.Size = new System.Drawing.Size(153, 36);
            this.toolStripButtonexcell.Text = "Importar desde Excel";
            this.toolStripButtonexcell.Click += new System.EventHandler(this.toolStripButtonexcell_Click);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(91, 36);
            this.bRefrescar.Text = "Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource32.format_indent_less;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(134, 36);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Seleccionar Columnas";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.listaConfiguraciones.Size = new System.Drawing.Size(232, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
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
            // frmBolsaEmpleados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(965, 561);
            this.Name = "frmBolsaEmpleados";
            this.Text = "Listado Empleados";
            this.Titulo = "Listado Empleados";
            this.Load += new System.EventHandler(this.frmBolsaEmpleados_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmBolsaEmpleados_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).EndInit();
            this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
            this.ERP_OBRAS_BindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.BindingNavigator ERP_OBRAS_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripButton bImprimirRejilla;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpObrMaestroEmpleadosCollection erpObrMaestroEmpleadosCollection1;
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
        private DevExpress.XtraGrid.Columns.GridColumn colEmpEsDependiente;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpEsUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoContable;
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
        private System.Windows.Forms.ToolStripButton btnglobales;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripButton toolStripButtonexcell;
        private DevExpress.XtraGrid.Columns.GridColumn coldepar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnnomdepar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnobraclt;
        private DevExpress.XtraGrid.Columns.GridColumn colobraejecicio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnobranumero;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnobranombre;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnapartado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumncodpago;
        private DevExpress.XtraGrid.Columns.GridColumn colnombrepago;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumntipmovimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colnumafiliacion;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto10;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto11;
        private DevExpress.XtraGrid.Columns.GridColumn colValor10;
        private DevExpress.XtraGrid.Columns.GridColumn colValor11;
    }
}
