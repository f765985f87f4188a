namespace galriVik.Presupuestos
{
    partial class frmListadoPresup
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoPresup));
            this.eRP_PRESUPUESTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.eRP_PRESUPUESTOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.presupuestoDS = new TiendaDatos.PresupuestoDS();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnfactura = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.btnacuenta = new System.Windows.Forms.ToolStripButton();
            this.btnduplicar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsBttFiltrar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btnhojacarga = new System.Windows.Forms.ToolStripButton();
            this.btnCambioEstado = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.ctxtPresup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.verDetalleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.eliminarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.agregarNuevoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filtrarPorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ugPresupuestos = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.envioDePresupuestosAgrupadosPorEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.envioDePresupuestosAgrupadosPorEmailSinComprimirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colpresupuesto_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_Fecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_Serie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_Activo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_BaseImp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_IVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_Importe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_Ejercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_Periodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_RowVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_CodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clinombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clirazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_cliidentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clitipoCalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clicalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clilocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_cliprovEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clipaisEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clicalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clilocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_cliprovinciaFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clipaisFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clicodPostalEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clicodPostalFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clitelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clitipoCalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clioLocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clioLocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clibancoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clibancoOficina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clibancoDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clibancoCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_falta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_fmodifica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_userAlta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_userMod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_observacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_notaInterna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_documento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_cligrupoIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_clicondicionPago_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_cligrupo_fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_cliaplicaRE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_estado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_obra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_numobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_ejercicioobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto_plazoentrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Provincia_fac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Provincia_env = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Localidad_fac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Localidad_env = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ndelegacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombreobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodDep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NomDep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colporcejectudo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colporcsinejecutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsinejecutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalejecutado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcertificacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalliquido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgarantia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimpogarant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collicitacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprefechaacepta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaValidez = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechafinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechacancela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colagenteacepta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepcancel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfinaliza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltramitacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomestado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COLPREFECHAREVISA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colagenterevisa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colentrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubestado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colagente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colagentenombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecharechaza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodrechaza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechaenvia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepenvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechainipre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechafinprev = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechainireal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcostomedio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbeneficio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbenemedio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colporbenecosto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colporbenemedio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colidnegocio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodnegocio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombrenegocio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfacturado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
            this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRESUPUESTOBindingNavigator)).BeginInit();
            this.eRP_PRESUPUESTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRESUPUESTOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presupuestoDS)).BeginInit();
            this.ctxtPresup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugPresupuestos)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ugPresupuestos);
            this.gradientPanel1.Size = new System.Drawing.Size(1149, 552);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.ugPresupuestos, 0);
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
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(1149, 33);
            this.lblTitulo.Text = "Listado Presupuestos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1149, 552);
            // 
            // eRP_PRESUPUESTOBindingNavigator
            // 
            this.eRP_PRESUPUESTOBindingNavigator.AddNewItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.BindingSource = this.eRP_PRESUPUESTOBindingSource;
            this.eRP_PRESUPUESTOBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_PRESUPUESTOBindingNavigator.DeleteItem = null;
            this.eRP_PRESUPUESTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_PRESUPUESTOBindingNavigator.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.eRP_PRESUPUESTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.bRefrescar,
            this.toolStripSeparator6,
            this.btnfactura,
            this.toolStripSeparator5,
            this.bExcel,
            this.toolStripButton5,
            this.btnacuenta,
            this.btnduplicar,
            this.toolStripSeparator4,
            this.toolStripDropDownButton1,
            this.tsBttFiltrar,
            this.toolStripSeparator3,
            this.toolStripSeparator2,
            this.toolStripButton1,
            this.btnhojacarga,
            this.btnCambioEstado,
            this.bSalir});
            this.eRP_PRESUPUESTOBindingNavigator.Location = new System.Drawing.Point(0, 552);
            this.eRP_PRESUPUESTOBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_PRESUPUESTOBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_PRESUPUESTOBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_PRESUPUESTOBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_PRESUPUESTOBindingNavigator.Name = "eRP_PRESUPUESTOBindingNavigator";
            this.eRP_PRESUPUESTOBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_PRESUPUESTOBindingNavigator.Size = new System.Drawing.Size(1149, 29);
            this.eRP_PRESUPUESTOBindingNavigator.TabIndex = 0;
            this.eRP_PRESUPUESTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // eRP_PRESUPUESTOBindingSource
            // 
            this.eRP_PRESUPUESTOBindingSource.DataMember = "ERP_PRESUPUESTO";
            this.eRP_PRESUPUESTOBindingSource.DataSource = this.presupuestoDS;
            // 
            // presupuestoDS
            // 
            this.presupuestoDS.CodigoCliente = "";
            this.presupuestoDS.DataSetName = "PresupuestoDS";
            this.presupuestoDS.ejerDesde = "";
            this.presupuestoDS.ejerHasta = "";
            this.presupuestoDS.FechaDesde = new System.DateTime(((long)(0)));
            this.presupuestoDS.FechaHasta = new System.DateTime(((long)(0)));
            this.presupuestoDS.FiltraEjercicio = false;
            this.presupuestoDS.FiltraImportes = false;
            this.presupuestoDS.FiltrarSeriesOcultas = false;
            this.presupuestoDS.FiltroCliente = false;
            this.presupuestoDS.FiltroFechas = false;
            this.presupuestoDS.ImporteDesde = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.presupuestoDS.ImporteHasta = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.presupuestoDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 26);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(24, 26);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(24, 26);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(24, 26);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(24, 26);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(132, 26);
            this.bindingNavigatorAddNewItem.Text = "F10 Agregar nuevo";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Image = Resource22.edit_delete;
            this.bindingNavigatorDeleteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(91, 26);
            this.bindingNavigatorDeleteItem.Text = "F9 Eliminar";
            this.bindingNavigatorDeleteItem.ToolTipText = "F9";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(96, 26);
            this.bRefrescar.Text = "F5 Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 29);
            // 
            // btnfactura
            // 
            this.btnfactura.Image = Resource22.document_print;
            this.btnfactura.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnfactura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnfactura.Name = "btnfactura";
            this.btnfactura.Size = new System.Drawing.Size(94, 26);
            this.btnfactura.Text = "F8 Imprimir";
            this.btnfactura.Click += new System.EventHandler(this.btnfactura_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(122, 26);
            this.bExcel.Text = "F7 Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.tsbttExcel_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = Resource22._1272919951_document_file_g21761_green_icon_2_22;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(100, 26);
            this.toolStripButton5.Text = "Cobrar (TPV)";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // btnacuenta
            // 
            this.btnacuenta.Image = Resource22._1272922891_document_file_g13303_green_icon_2_22;
            this.btnacuenta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnacuenta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacuenta.Name = "btnacuenta";
            this.btnacuenta.Size = new System.Drawing.Size(125, 26);
            this.btnacuenta.Text = "Entrega A Cuenta";
            this.btnacuenta.Click += new System.EventHandler(this.btnacuenta_Click);
            // 
            // btnduplicar
            // 
            this.btnduplicar.Image = Resource22.edit_copy;
            this.btnduplicar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnduplicar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnduplicar.Name = "btnduplicar";
            this.btnduplicar.Size = new System.Drawing.Size(92, 26);
            this.btnduplicar.Text = "F8 Duplicar";
            this.btnduplicar.Visible = false;
            this.btnduplicar.Click += new System.EventHandler(this.btnduplicar_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 29);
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
            this.listaConfiguraciones.Click += new System.EventHandler(this.cargarVistaToolStripMenuItem_Click);
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar Vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // tsBttFiltrar
            // 
            this.tsBttFiltrar.Image = Resource22.system_search;
            this.tsBttFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBttFiltrar.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsBttFiltrar.Name = "tsBttFiltrar";
            this.tsBttFiltrar.Size = new System.Drawing.Size(84, 26);
            this.tsBttFiltrar.Text = "F12 Filtrar";
            this.tsBttFiltrar.Click += new System.EventHandler(this.tsBttFiltrar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator2.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource32.document_print;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(96, 24);
            this.toolStripButton1.Text = "Imp. Listado";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnhojacarga
            // 
            this.btnhojacarga.Image = Resource32.package_x_generic;
            this.btnhojacarga.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnhojacarga.Name = "btnhojacarga";
            this.btnhojacarga.Size = new System.Drawing.Size(106, 24);
            this.btnhojacarga.Text = "Hoja de Carga";
            this.btnhojacarga.Click += new System.EventHandler(this.btnhojacarga_Click);
            // 
            // btnCambioEstado
            // 
            this.btnCambioEstado.Image = Resource22._1272920094_document_file_g21510_paper_icon_2_22;
            this.btnCambioEstado.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCambioEstado.Name = "btnCambioEstado";
            this.btnCambioEstado.Size = new System.Drawing.Size(112, 26);
            this.btnCambioEstado.Text = "Cambia Estado";
            this.btnCambioEstado.Click += new System.EventHandler(this.btnCambioEstado_Click);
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
            // ctxtPresup
            // 
            this.ctxtPresup.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctxtPresup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.verDetalleToolStripMenuItem,
            this.imprimirToolStripMenuItem,
            this.duplicarToolStripMenuItem,
            this.toolStripSeparator1,
            this.eliminarToolStripMenuItem,
            this.agregarNuevoToolStripMenuItem,
            this.filtrarPorToolStripMenuItem});
            this.ctxtPresup.Name = "ctxtPresup";
            this.ctxtPresup.Size = new System.Drawing.Size(155, 142);
            this.ctxtPresup.Opening += new System.ComponentModel.CancelEventHandler(this.ctxtPresup_Opening);
            // 
            // verDetalleToolStripMenuItem
            // 
            this.verDetalleToolStripMenuItem.Name = "verDetalleToolStripMenuItem";
            this.verDetalleToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.verDetalleToolStripMenuItem.Text = "Ver Detalle";
            this.verDetalleToolStripMenuItem.Click += new System.EventHandler(this.verDetalleToolStripMenuItem_Click);
            // 
            // imprimirToolStripMenuItem
            // 
            this.imprimirToolStripMenuItem.Name = "imprimirToolStripMenuItem";
            this.imprimirToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.imprimirToolStripMenuItem.Text = "Imprimir";
            this.imprimirToolStripMenuItem.Click += new System.EventHandler(this.imprimirToolStripMenuItem_Click);
            // 
            // duplicarToolStripMenuItem
            // 
            this.duplicarToolStripMenuItem.Name = "duplicarToolStripMenuItem";
            this.duplicarToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.duplicarToolStripMenuItem.Text = "Duplicar";
            this.duplicarToolStripMenuItem.Click += new System.EventHandler(this.duplicarToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(151, 6);
            // 
            // eliminarToolStripMenuItem
            // 
            this.eliminarToolStripMenuItem.Name = "eliminarToolStripMenuItem";
            this.eliminarToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.eliminarToolStripMenuItem.Text = "Eliminar";
            this.eliminarToolStripMenuItem.Click += new System.EventHandler(this.eliminarToolStripMenuItem_Click);
            // 
            // agregarNuevoToolStripMenuItem
            // 
            this.agregarNuevoToolStripMenuItem.Name = "agregarNuevoToolStripMenuItem";
            this.agregarNuevoToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.agregarNuevoToolStripMenuItem.Text = "Agregar Nuevo";
            this.agregarNuevoToolStripMenuItem.Click += new System.EventHandler(this.agregarNuevoToolStripMenuItem_Click);
            // 
            // filtrarPorToolStripMenuItem
            // 
            this.filtrarPorToolStripMenuItem.Name = "filtrarPorToolStripMenuItem";
            this.filtrarPorToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.filtrarPorToolStripMenuItem.Text = "Filtrar por: ";
            this.filtrarPorToolStripMenuItem.Click += new System.EventHandler(this.filtrarPorToolStripMenuItem_Click);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.AllowAdd = false;
            this.ultraDataSource1.AllowDelete = false;
            this.ultraDataSource1.ReadOnly = true;
            // 
            // ugPresupuestos
            // 
            this.ugPresupuestos.ContextMenuStrip = this.contextMenuStrip1;
            this.ugPresupuestos.DataSource = this.eRP_PRESUPUESTOBindingSource;
            this.ugPresupuestos.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "FK_ERP_PRESUPUESTO_LINEAS_ERP_PRESUPUESTO";
            gridLevelNode2.RelationName = "FK_ERP_PRESUP_ALBARAN_CLIENTE_ERP_PRESUPUESTO";
            gridLevelNode3.RelationName = "FK_ERP_PRESUP_PEDIDO_CLIENTE_ERP_PRESUPUESTO";
            this.ugPresupuestos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2,
            gridLevelNode3});
            this.ugPresupuestos.Location = new System.Drawing.Point(0, 33);
            this.ugPresupuestos.MainView = this.gridView1;
            this.ugPresupuestos.Name = "ugPresupuestos";
            this.ugPresupuestos.Size = new System.Drawing.Size(1149, 519);
            this.ugPresupuestos.TabIndex = 29;
            this.ugPresupuestos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodosToolStripMenuItem,
            this.envioDePresupuestosAgrupadosPorEmailToolStripMenuItem,
            this.envioDePresupuestosAgrupadosPorEmailSinComprimirToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(395, 70);
            // 
            // seleccionarTodosToolStripMenuItem
            // 
            this.seleccionarTodosToolStripMenuItem.Name = "seleccionarTodosToolStripMenuItem";
            this.seleccionarTodosToolStripMenuItem.Size = new System.Drawing.Size(394, 22);
            this.seleccionarTodosToolStripMenuItem.Text = "Seleccionar todos";
            this.seleccionarTodosToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodosToolStripMenuItem_Click);
            // 
            // envioDePresupuestosAgrupadosPorEmailToolStripMenuItem
            // 
            this.envioDePresupuestosAgrupadosPorEmailToolStripMenuItem.Name = "envioDePresupuestosAgrupadosPorEmailToolStripMenuItem";
            this.envioDePresupuestosAgrupadosPorEmailToolStripMenuItem.Size = new System.Drawing.Size(394, 22);
            this.envioDePresupuestosAgrupadosPorEmailToolStripMenuItem.Text = "Envio de Presupuestos Agrupados Por Email";
            this.envioDePresupuestosAgrupadosPorEmailToolStripMenuItem.Click += new System.EventHandler(this.envioDePresupuestosAgrupadosPorEmailToolStripMenuItem_Click);
            // 
            // envioDePresupuestosAgrupadosPorEmailSinComprimirToolStripMenuItem
            // 
            this.envioDePresupuestosAgrupadosPorEmailSinComprimirToolStripMenuItem.Name = "envioDePresupuestosAgrupadosPorEmailSinComprimirToolStripMenuItem";
            this.envioDePresupuestosAgrupadosPorEmailSinComprimirToolStripMenuItem.Size = new System.Drawing.Size(394, 22);
            this.envioDePresupuestosAgrupadosPorEmailSinComprimirToolStripMenuItem.Text = "Envio de Presupuestos Agrupados Por Email( Sin Comprimir)";
            this.envioDePresupuestosAgrupadosPorEmailSinComprimirToolStripMenuItem.Click += new System.EventHandler(this.envioDePresupuestosAgrupadosPorEmailSinComprimirToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colpresupuesto_Id,
            this.colpresupuesto_Num,
            this.colpresupuesto_Fecha,
            this.colpresupuesto_Serie,
            this.colpresupuesto_Activo,
            this.colpresupuesto_BaseImp,
            this.colpresupuesto_IVA,
            this.colpresupuesto_Importe,
            this.colpresupuesto_Ejercicio,
            this.colpresupuesto_Periodo,
            this.colpresupuesto_RowVersion,
            this.colpresupuesto_CodCliente,
            this.colpresupuesto_clinombre,
            this.colpresupuesto_clirazonSocial,
            this.colpresupuesto_cliidentificacionFiscal,
            this.colpresupuesto_clitipoCalleEnv,
            this.colpresupuesto_clicalleEnv,
            this.colpresupuesto_clilocalidadEnv,
            this.colpresupuesto_cliprovEnvio,
            this.colpresupuesto_clipaisEnvio,
            this.colpresupuesto_clicalleFact,
            this.colpresupuesto_clilocalidadFact,
            this.colpresupuesto_cliprovinciaFact,
            this.colpresupuesto_clipaisFact,
            this.colpresupuesto_clicodPostalEnvio,
            this.colpresupuesto_clicodPostalFact,
            this.colpresupuesto_clitelefono,
            this.colpresupuesto_clitipoCalleFact,
            this.colpresupuesto_clioLocalidadEnv,
            this.colpresupuesto_clioLocalidadFact,
            this.colpresupuesto_clibancoCodigo,
            this.colpresupuesto_clibancoOficina,
            this.colpresupuesto_clibancoDC,
            this.colpresupuesto_clibancoCuenta,
            this.colpresupuesto_falta,
            this.colpresupuesto_fmodifica,
            this.colpresupuesto_userAlta,
            this.colpresupuesto_userMod,
            this.colpresupuesto_observacion,
            this.colpresupuesto_notaInterna,
            this.colpresupuesto_documento,
            this.colpresupuesto_cligrupoIva,
            this.colpresupuesto_clicondicionPago_fk,
            this.colpresupuesto_cligrupo_fk,
            this.colpresupuesto_cliaplicaRE,
            this.colpresupuesto_estado,
            this.colpresupuesto_obra,
            this.colpresupuesto_numobra,
            this.colpresupuesto_ejercicioobra,
            this.colpresupuesto_plazoentrega,
            this.Nombre_Provincia_fac,
            this.Nombre_Provincia_env,
            this.Nombre_Localidad_fac,
            this.Nombre_Localidad_env,
            this.Ndelegacion,
            this.colnombreobra,
            this.colnumobra,
            this.CodDep,
            this.NomDep,
            this.colporcejectudo,
            this.colporcsinejecutar,
            this.colsinejecutar,
            this.coltotalejecutado,
            this.colcertificacion,
            this.coltotalliquido,
            this.colgarantia,
            this.colimpogarant,
            this.coltitulo,
            this.colreferencia,
            this.collicitacion,
            this.colprefechaacepta,
            this.colFechaValidez,
            this.colfechafinal,
            this.colfechacancela,
            this.colagenteacepta,
            this.coldepcancel,
            this.colfinaliza,
            this.coltramitacion,
            this.colnomestado,
            this.COLPREFECHAREVISA,
            this.colagenterevisa,
            this.colreco,
            this.colentrega,
            this.colsubestado,
            this.colagente,
            this.colagentenombre,
            this.colfecharechaza,
            this.colcodrechaza,
            this.colfechaenvia,
            this.coldepenvio,
            this.colfechainipre,
            this.colfechafinprev,
            this.colfechainireal,
            this.colcosto,
            this.colcostomedio,
            this.colbeneficio,
            this.colbenemedio,
            this.colporbenecosto,
            this.colporbenemedio,
            this.colidnegocio,
            this.colcodnegocio,
            this.colnombrenegocio,
            this.colfacturado});
            this.gridView1.GridControl = this.ugPresupuestos;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colpresupuesto_Id
            // 
            this.colpresupuesto_Id.FieldName = "presupuesto_Id";
            this.colpresupuesto_Id.Name = "colpresupuesto_Id";
            this.colpresupuesto_Id.OptionsColumn.ReadOnly = true;
            // 
            // colpresupuesto_Num
            // 
            this.colpresupuesto_Num.Caption = "Núm.";
            this.colpresupuesto_Num.FieldName = "presupuesto_Num";
            this.colpresupuesto_Num.Name = "colpresupuesto_Num";
            this.colpresupuesto_Num.Visible = true;
            this.colpresupuesto_Num.VisibleIndex = 1;
            this.colpresupuesto_Num.Width = 30;
            // 
            // colpresupuesto_Fecha
            // 
            this.colpresupuesto_Fecha.Caption = "Fecha";
            this.colpresupuesto_Fecha.DisplayFormat.FormatString = "d";
            this.colpresupuesto_Fecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colpresupuesto_Fecha.FieldName = "presupuesto_Fecha";
            this.colpresupuesto_Fecha.Name = "colpresupuesto_Fecha";
            this.colpresupuesto_Fecha.Visible = true;
            this.colpresupuesto_Fecha.VisibleIndex = 0;
            this.colpresupuesto_Fecha.Width = 70;
            // 
            // colpresupuesto_Serie
            // 
            this.colpresupuesto_Serie.Caption = "Serie";
            this.colpresupuesto_Serie.FieldName = "presupuesto_Serie";
            this.colpresupuesto_Serie.Name = "colpresupuesto_Serie";
            this.colpresupuesto_Serie.Visible = true;
            this.colpresupuesto_Serie.VisibleIndex = 2;
            this.colpresupuesto_Serie.Width = 32;
            // 
            // colpresupuesto_Activo
            // 
            this.colpresupuesto_Activo.FieldName = "presupuesto_Activo";
            this.colpresupuesto_Activo.Name = "colpresupuesto_Activo";
            // 
            // colpresupuesto_BaseImp
            // 
            this.colpresupuesto_BaseImp.Caption = "Base Imponible";
            this.colpresupuesto_BaseImp.DisplayFormat.FormatString = "n2";
            this.colpresupuesto_BaseImp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpresupuesto_BaseImp.FieldName = "presupuesto_BaseImp";
            this.colpresupuesto_BaseImp.Name = "colpresupuesto_BaseImp";
            this.colpresupuesto_BaseImp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "presupuesto_BaseImp", "{0:n2}")});
            this.colpresupuesto_BaseImp.Visible = true;
            this.colpresupuesto_BaseImp.VisibleIndex = 6;
            this.colpresupuesto_BaseImp.Width = 74;
            // 
            // colpresupuesto_IVA
            // 
            this.colpresupuesto_IVA.Caption = "IVA";
            this.colpresupuesto_IVA.FieldName = "presupuesto_IVA";
            this.colpresupuesto_IVA.Name = "colpresupuesto_IVA";
            this.colpresupuesto_IVA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "presupuesto_IVA", "{0:n2}")});
            this.colpresupuesto_IVA.Visible = true;
            this.colpresupuesto_IVA.VisibleIndex = 7;
            this.colpresupuesto_IVA.Width = 66;
            // 
            // colpresupuesto_Importe
            // 
            this.colpresupuesto_Importe.Caption = "Importe";
            this.colpresupuesto_Importe.DisplayFormat.FormatString = "n2";
            this.colpresupuesto_Importe.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpresupuesto_Importe.FieldName = "presupuesto_Importe";
            this.colpresupuesto_Importe.Name = "colpresupuesto_Importe";
            this.colpresupuesto_Importe.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "presupuesto_Importe", "{0:n2}")});
            this.colpresupuesto_Importe.Visible = true;
            this.colpresupuesto_Importe.VisibleIndex = 8;
            this.colpresupuesto_Importe.Width = 57;
            // 
            // colpresupuesto_Ejercicio
            // 
            this.colpresupuesto_Ejercicio.Caption = "Ejercicio";
            this.colpresupuesto_Ejercicio.FieldName = "presupuesto_Ejercicio";
            this.colpresupuesto_Ejercicio.Name = "colpresupuesto_Ejercicio";
            this.colpresupuesto_Ejercicio.Visible = true;
            this.colpresupuesto_Ejercicio.VisibleIndex = 3;
            this.colpresupuesto_Ejercicio.Width = 51;
            // 
            // colpresupuesto_Periodo
            // 
            this.colpresupuesto_Periodo.FieldName = "presupuesto_Periodo";
            this.colpresupuesto_Periodo.Name = "colpresupuesto_Periodo";
            // 
            // colpresupuesto_RowVersion
            // 
            this.colpresupuesto_RowVersion.FieldName = "presupuesto_RowVersion";
            this.colpresupuesto_RowVersion.Name = "colpresupuesto_RowVersion";
            this.colpresupuesto_RowVersion.OptionsColumn.ReadOnly = true;
            // 
            // colpresupuesto_CodCliente
            // 
            this.colpresupuesto_CodCliente.FieldName = "presupuesto_CodCliente";
            this.colpresupuesto_CodCliente.Name = "colpresupuesto_CodCliente";
            // 
            // colpresupuesto_clinombre
            // 
            this.colpresupuesto_clinombre.Caption = "Cliente";
            this.colpresupuesto_clinombre.FieldName = "presupuesto_clinombre";
            this.colpresupuesto_clinombre.Name = "colpresupuesto_clinombre";
            this.colpresupuesto_clinombre.Visible = true;
            this.colpresupuesto_clinombre.VisibleIndex = 4;
            this.colpresupuesto_clinombre.Width = 360;
            // 
            // colpresupuesto_clirazonSocial
            // 
            this.colpresupuesto_clirazonSocial.FieldName = "presupuesto_clirazonSocial";
            this.colpresupuesto_clirazonSocial.Name = "colpresupuesto_clirazonSocial";
            // 
            // colpresupuesto_cliidentificacionFiscal
            // 
            this.colpresupuesto_cliidentificacionFiscal.Caption = "NIF";
            this.colpresupuesto_cliidentificacionFiscal.FieldName = "presupuesto_cliidentificacionFiscal";
            this.colpresupuesto_cliidentificacionFiscal.Name = "colpresupuesto_cliidentificacionFiscal";
            // 
            // colpresupuesto_clitipoCalleEnv
            // 
            this.colpresupuesto_clitipoCalleEnv.FieldName = "presupuesto_clitipoCalleEnv";
            this.colpresupuesto_clitipoCalleEnv.Name = "colpresupuesto_clitipoCalleEnv";
            // 
            // colpresupuesto_clicalleEnv
            // 
            this.colpresupuesto_clicalleEnv.FieldName = "presupuesto_clicalleEnv";
            this.colpresupuesto_clicalleEnv.Name = "colpresupuesto_clicalleEnv";
            // 
            // colpresupuesto_clilocalidadEnv
            // 
            this.colpresupuesto_clilocalidadEnv.FieldName = "presupuesto_clilocalidadEnv";
            this.colpresupuesto_clilocalidadEnv.Name = "colpresupuesto_clilocalidadEnv";
            // 
            // colpresupuesto_cliprovEnvio
            // 
            this.colpresupuesto_cliprovEnvio.FieldName = "presupuesto_cliprovEnvio";
            this.colpresupuesto_cliprovEnvio.Name = "colpresupuesto_cliprovEnvio";
            // 
            // colpresupuesto_clipaisEnvio
            // 
            this.colpresupuesto_clipaisEnvio.FieldName = "presupuesto_clipaisEnvio";
            this.colpresupuesto_clipaisEnvio.Name = "colpresupuesto_clipaisEnvio";
            // 
            // colpresupuesto_clicalleFact
            // 
            this.colpresupuesto_clicalleFact.FieldName = "presupuesto_clicalleFact";
            this.colpresupuesto_clicalleFact.Name = "colpresupuesto_clicalleFact";
            // 
            // colpresupuesto_clilocalidadFact
            // 
            this.colpresupuesto_clilocalidadFact.FieldName = "presupuesto_clilocalidadFact";
            this.colpresupuesto_clilocalidadFact.Name = "colpresupuesto_clilocalidadFact";
            // 
            // colpresupuesto_cliprovinciaFact
            // 
            this.colpresupuesto_cliprovinciaFact.FieldName = "presupuesto_cliprovinciaFact";
            this.colpresupuesto_cliprovinciaFact.Name = "colpresupuesto_cliprovinciaFact";
            // 
            // colpresupuesto_clipaisFact
            // 
            this.colpresupuesto_clipaisFact.FieldName = "presupuesto_clipaisFact";
            this.colpresupuesto_clipaisFact.Name = "colpresupuesto_clipaisFact";
            // 
            // colpresupuesto_clicodPostalEnvio
            // 
            this.colpresupuesto_clicodPostalEnvio.FieldName = "presupuesto_clicodPostalEnvio";
            this.colpresupuesto_clicodPostalEnvio.Name = "colpresupuesto_clicodPostalEnvio";
            // 
            // colpresupuesto_clicodPostalFact
            // 
            this.colpresupuesto_clicodPostalFact.FieldName = "presupuesto_clicodPostalFact";
            this.colpresupuesto_clicodPostalFact.Name = "colpresupuesto_clicodPostalFact";
            // 
            // colpresupuesto_clitelefono
            // 
            this.colpresupuesto_clitelefono.FieldName = "presupuesto_clitelefono";
            this.colpresupuesto_clitelefono.Name = "colpresupuesto_clitelefono";
            // 
            // colpresupuesto_clitipoCalleFact
            // 
            this.colpresupuesto_clitipoCalleFact.FieldName = "presupuesto_clitipoCalleFact";
            this.colpresupuesto_clitipoCalleFact.Name = "colpresupuesto_clitipoCalleFact";
            // 
            // colpresupuesto_clioLocalidadEnv
            // 
            this.colpresupuesto_clioLocalidadEnv.FieldName = "presupuesto_clioLocalidadEnv";
            this.colpresupuesto_clioLocalidadEnv.Name = "colpresupuesto_clioLocalidadEnv";
            // 
            // colpresupuesto_clioLocalidadFact
            // 
            this.colpresupuesto_clioLocalidadFact.FieldName = "presupuesto_clioLocalidadFact";
            this.colpresupuesto_clioLocalidadFact.Name = "colpresupuesto_clioLocalidadFact";
            // 
            // colpresupuesto_clibancoCodigo
            // 
            this.colpresupuesto_clibancoCodigo.FieldName = "presupuesto_clibancoCodigo";
            this.colpresupuesto_clibancoCodigo.Name = "colpresupuesto_clibancoCodigo";
            // 
            // colpresupuesto_clibancoOficina
            // 
            this.colpresupuesto_clibancoOficina.FieldName = "presupuesto_clibancoOficina";
            this.colpresupuesto_clibancoOficina.Name = "colpresupuesto_clibancoOficina";
            // 
            // colpresupuesto_clibancoDC
            // 
            this.colpresupuesto_clibancoDC.FieldName = "presupuesto_clibancoDC";
            this.colpresupuesto_clibancoDC.Name = "colpresupuesto_clibancoDC";
            // 
            // colpresupuesto_clibancoCuenta
            // 
            this.colpresupuesto_clibancoCuenta.FieldName = "presupuesto_clibancoCuenta";
            this.colpresupuesto_clibancoCuenta.Name = "colpresupuesto_clibancoCuenta";
            // 
            // colpresupuesto_falta
            // 
            this.colpresupuesto_falta.FieldName = "presupuesto_falta";
            this.colpresupuesto_falta.Name = "colpresupuesto_falta";
            // 
            // colpresupuesto_fmodifica
            // 
            this.colpresupuesto_fmodifica.FieldName = "presupuesto_fmodifica";
            this.colpresupuesto_fmodifica.Name = "colpresupuesto_fmodifica";
            // 
            // colpresupuesto_userAlta
            // 
            this.colpresupuesto_userAlta.FieldName = "presupuesto_userAlta";
            this.colpresupuesto_userAlta.Name = "colpresupuesto_userAlta";
            // 
            // colpresupuesto_userMod
            // 
            this.colpresupuesto_userMod.FieldName = "presupuesto_userMod";
            this.colpresupuesto_userMod.Name = "colpresupuesto_userMod";
            // 
            // colpresupuesto_observacion
            // 
            this.colpresupuesto_observacion.FieldName = "presupuesto_observacion";
            this.colpresupuesto_observacion.Name = "colpresupuesto_observacion";
            // 
            // colpresupuesto_notaInterna
            // 
            this.colpresupuesto_notaInterna.FieldName = "presupuesto_notaInterna";
            this.colpresupuesto_notaInterna.Name = "colpresupuesto_notaInterna";
            // 
            // colpresupuesto_documento
            // 
            this.colpresupuesto_documento.FieldName = "presupuesto_documento";
            this.colpresupuesto_documento.Name = "colpresupuesto_documento";
            this.colpresupuesto_documento.OptionsColumn.ReadOnly = true;
            // 
            // colpresupuesto_cligrupoIva
            // 
            this.colpresupuesto_cligrupoIva.FieldName = "presupuesto_cligrupoIva";
            this.colpresupuesto_cligrupoIva.Name = "colpresupuesto_cligrupoIva";
            // 
            // colpresupuesto_clicondicionPago_fk
            // 
            this.colpresupuesto_clicondicionPago_fk.FieldName = "presupuesto_clicondicionPago_fk";
            this.colpresupuesto_clicondicionPago_fk.Name = "colpresupuesto_clicondicionPago_fk";
            // 
            // colpresupuesto_cligrupo_fk
            // 
            this.colpresupuesto_cligrupo_fk.FieldName = "presupuesto_cligrupo_fk";
            this.colpresupuesto_cligrupo_fk.Name = "colpresupuesto_cligrupo_fk";
            // 
            // colpresupuesto_cliaplicaRE
            // 
            this.colpresupuesto_cliaplicaRE.FieldName = "presupuesto_cliaplicaRE";
            this.colpresupuesto_cliaplicaRE.Name = "colpresupuesto_cliaplicaRE";
            // 
            // colpresupuesto_estado
            // 
            this.colpresupuesto_estado.Caption = "Cod. Estado";
            this.colpresupuesto_estado.FieldName = "presupuesto_estado";
            this.colpresupuesto_estado.Name = "colpresupuesto_estado";
            this.colpresupuesto_estado.Width = 52;
            // 
            // colpresupuesto_obra
            // 
            this.colpresupuesto_obra.FieldName = "presupuesto_obra";
            this.colpresupuesto_obra.Name = "colpresupuesto_obra";
            // 
            // colpresupuesto_numobra
            // 
            this.colpresupuesto_numobra.Caption = "Cod. Obr";
            this.colpresupuesto_numobra.FieldName = "presupuesto_numobra";
            this.colpresupuesto_numobra.Name = "colpresupuesto_numobra";
            this.colpresupuesto_numobra.Width = 47;
            // 
            // colpresupuesto_ejercicioobra
            // 
            this.colpresupuesto_ejercicioobra.FieldName = "presupuesto_ejercicioobra";
            this.colpresupuesto_ejercicioobra.Name = "colpresupuesto_ejercicioobra";
            this.colpresupuesto_ejercicioobra.Visible = true;
            this.colpresupuesto_ejercicioobra.VisibleIndex = 5;
            this.colpresupuesto_ejercicioobra.Width = 55;
            // 
            // colpresupuesto_plazoentrega
            // 
            this.colpresupuesto_plazoentrega.Caption = "Ejecución";
            this.colpresupuesto_plazoentrega.FieldName = "presupuesto_plazoentrega";
            this.colpresupuesto_plazoentrega.Name = "colpresupuesto_plazoentrega";
            // 
            // Nombre_Provincia_fac
            // 
            this.Nombre_Provincia_fac.Caption = "Nombre Provincia Fac";
            this.Nombre_Provincia_fac.FieldName = "Nombre_Provincia_fac";
            this.Nombre_Provincia_fac.Name = "Nombre_Provincia_fac";
            this.Nombre_Provincia_fac.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // Nombre_Provincia_env
            // 
            this.Nombre_Provincia_env.Caption = "Nombre Provincia Env";
            this.Nombre_Provincia_env.FieldName = "Nombre_Provincia_env";
            this.Nombre_Provincia_env.Name = "Nombre_Provincia_env";
            this.Nombre_Provincia_env.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // Nombre_Localidad_fac
            // 
            this.Nombre_Localidad_fac.Caption = "Nombre Localidad Fac";
            this.Nombre_Localidad_fac.FieldName = "Nombre_Localidad_fac";
            this.Nombre_Localidad_fac.Name = "Nombre_Localidad_fac";
            this.Nombre_Localidad_fac.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // Nombre_Localidad_env
            // 
            this.Nombre_Localidad_env.Caption = "Nombre Localidad Env";
            this.Nombre_Localidad_env.FieldName = "Nombre_Localidad_env";
            this.Nombre_Localidad_env.Name = "Nombre_Localidad_env";
            this.Nombre_Localidad_env.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // Ndelegacion
            // 
            this.Ndelegacion.Caption = "Nombre Delegación";
            this.Ndelegacion.FieldName = "Nombre_Delegacion";
            this.Ndelegacion.Name = "Ndelegacion";
            // 
            // colnombreobra
            // 
            this.colnombreobra.Caption = "Nombre Obra";
            this.colnombreobra.FieldName = "Nobra";
            this.colnombreobra.Name = "colnombreobra";
            // 
            // colnumobra
            // 
            this.colnumobra.Caption = "Num. Obra";
            this.colnumobra.FieldName = "Numobra";
            this.colnumobra.Name = "colnumobra";
            // 
            // CodDep
            // 
            this.CodDep.Caption = "Cod. Departamento";
            this.CodDep.FieldName = "CodDep";
            this.CodDep.Name = "CodDep";
            // 
            // NomDep
            // 
            this.NomDep.Caption = "Nombre Departamento";
            this.NomDep.FieldName = "NomDep";
            this.NomDep.Name = "NomDep";
            // 
            // colporcejectudo
            // 
            this.colporcejectudo.Caption = "% Ejecutado";
            this.colporcejectudo.DisplayFormat.FormatString = "n2";
            this.colporcejectudo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colporcejectudo.FieldName = "Porcejecutado";
            this.colporcejectudo.Name = "colporcejectudo";
            // 
            // colporcsinejecutar
            // 
            this.colporcsinejecutar.Caption = "% Sin Ejecutar";
            this.colporcsinejecutar.DisplayFormat.FormatString = "n2";
            this.colporcsinejecutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colporcsinejecutar.FieldName = "Porcsinejecutar";
            this.colporcsinejecutar.Name = "colporcsinejecutar";
            // 
            // colsinejecutar
            // 
            this.colsinejecutar.Caption = "Sin Ejecutar";
            this.colsinejecutar.DisplayFormat.FormatString = "n2";
            this.colsinejecutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsinejecutar.FieldName = "Sinejecutar";
            this.colsinejecutar.Name = "colsinejecutar";
            this.colsinejecutar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Sinejecutar", "{0:n2}")});
            // 
            // coltotalejecutado
            // 
            this.coltotalejecutado.Caption = "Total Ejecutado";
            this.coltotalejecutado.DisplayFormat.FormatString = "n2";
            this.coltotalejecutado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotalejecutado.FieldName = "presupuesto_total_ejecutado";
            this.coltotalejecutado.Name = "coltotalejecutado";
            this.coltotalejecutado.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "presupuesto_total_ejecutado", "{0:n2}")});
            // 
            // colcertificacion
            // 
            this.colcertificacion.Caption = "Certificación";
            this.colcertificacion.FieldName = "presupuesto_certificacion";
            this.colcertificacion.Name = "colcertificacion";
            // 
            // coltotalliquido
            // 
            this.coltotalliquido.Caption = "Total Líquido";
            this.coltotalliquido.DisplayFormat.FormatString = "n2";
            this.coltotalliquido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotalliquido.FieldName = "presupuesto_total_liquido";
            this.coltotalliquido.Name = "coltotalliquido";
            this.coltotalliquido.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "presupuesto_total_liquido", "{0:n2}")});
            // 
            // colgarantia
            // 
            this.colgarantia.Caption = "Porc. Garantía";
            this.colgarantia.DisplayFormat.FormatString = "n2";
            this.colgarantia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colgarantia.FieldName = "presupuesto_porc_garantia";
            this.colgarantia.Name = "colgarantia";
            // 
            // colimpogarant
            // 
            this.colimpogarant.Caption = "Importe Garantía";
            this.colimpogarant.DisplayFormat.FormatString = "n2";
            this.colimpogarant.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimpogarant.FieldName = "Imporgaran";
            this.colimpogarant.Name = "colimpogarant";
            this.colimpogarant.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imporgaran", "{0:n2}")});
            // 
            // coltitulo
            // 
            this.coltitulo.Caption = "Título";
            this.coltitulo.FieldName = "presupuesto_titulo";
            this.coltitulo.Name = "coltitulo";
            // 
            // colreferencia
            // 
            this.colreferencia.Caption = "Expediente";
            this.colreferencia.FieldName = "presupuesto_referencia";
            this.colreferencia.Name = "colreferencia";
            // 
            // collicitacion
            // 
            this.collicitacion.Caption = "Licitación";
            this.collicitacion.FieldName = "presupuesto_licitacion";
            this.collicitacion.Name = "collicitacion";
            // 
            // colprefechaacepta
            // 
            this.colprefechaacepta.Caption = "Fecha Aceptación";
            this.colprefechaacepta.DisplayFormat.FormatString = "d";
            this.colprefechaacepta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colprefechaacepta.FieldName = "presupuesto_fechaaceptacion";
            this.colprefechaacepta.Name = "colprefechaacepta";
            // 
            // colFechaValidez
            // 
            this.colFechaValidez.Caption = "Fecha Validez";
            this.colFechaValidez.DisplayFormat.FormatString = "d";
            this.colFechaValidez.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFechaValidez.FieldName = "presupuesto_fechavalidez";
            this.colFechaValidez.Name = "colFechaValidez";
            // 
            // colfechafinal
            // 
            this.colfechafinal.Caption = "Fecha Finalización";
            this.colfechafinal.DisplayFormat.FormatString = "d";
            this.colfechafinal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colfechafinal.FieldName = "presupuesto_fechafinalizacion";
            this.colfechafinal.Name = "colfechafinal";
            // 
            // colfechacancela
            // 
            this.colfechacancela.Caption = "Fecha Cancelación";
            this.colfechacancela.DisplayFormat.FormatString = "d";
            this.colfechacancela.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colfechacancela.FieldName = "presupuesto_fecha_cancela";
            this.colfechacancela.Name = "colfechacancela";
            // 
            // colagenteacepta
            // 
            this.colagenteacepta.Caption = "Dep. Acepta";
            this.colagenteacepta.FieldName = "presupuesto_agente_acepta";
            this.colagenteacepta.Name = "colagenteacepta";
            // 
            // coldepcancel
            // 
            this.coldepcancel.Caption = "Dep. Cancela";
            this.coldepcancel.FieldName = "presupuesto_agente_cancela";
            this.coldepcancel.Name = "coldepcancel";
            // 
            // colfinaliza
            // 
            this.colfinaliza.Caption = "Dep. Finaliza";
            this.colfinaliza.FieldName = "presupuesto_agente_finaliza";
            this.colfinaliza.Name = "colfinaliza";
            // 
            // coltramitacion
            // 
            this.coltramitacion.Caption = "Tramitación";
            this.coltramitacion.FieldName = "Tramitacion";
            this.coltramitacion.Name = "coltramitacion";
            this.coltramitacion.Visible = true;
            this.coltramitacion.VisibleIndex = 10;
            // 
            // colnomestado
            // 
            this.colnomestado.Caption = "Estado";
            this.colnomestado.FieldName = "Nomestado";
            this.colnomestado.Name = "colnomestado";
            this.colnomestado.Visible = true;
            this.colnomestado.VisibleIndex = 9;
            // 
            // COLPREFECHAREVISA
            // 
            this.COLPREFECHAREVISA.Caption = "Fecha Revisión";
            this.COLPREFECHAREVISA.DisplayFormat.FormatString = "d";
            this.COLPREFECHAREVISA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.COLPREFECHAREVISA.FieldName = "presupuesto_fecharevisa";
            this.COLPREFECHAREVISA.Name = "COLPREFECHAREVISA";
            // 
            // colagenterevisa
            // 
            this.colagenterevisa.Caption = "Dep. Revisa";
            this.colagenterevisa.FieldName = "presupuesto_agente_revisa";
            this.colagenterevisa.Name = "colagenterevisa";
            // 
            // colreco
            // 
            this.colreco.Caption = "Fecha Recogida";
            this.colreco.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colreco.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colreco.FieldName = "presupuesto_fprev_recogida";
            this.colreco.Name = "colreco";
            // 
            // colentrega
            // 
            this.colentrega.Caption = "Fecha Entrega";
            this.colentrega.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colentrega.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colentrega.FieldName = "presupuesto_fprev_entrega";
            this.colentrega.Name = "colentrega";
            // 
            // colsubestado
            // 
            this.colsubestado.AppearanceCell.Options.UseTextOptions = true;
            this.colsubestado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colsubestado.Caption = "SubEstado";
            this.colsubestado.FieldName = "Subestado";
            this.colsubestado.Name = "colsubestado";
            // 
            // colagente
            // 
            this.colagente.Caption = "Cod. Agente";
            this.colagente.FieldName = "presupuesto_CodDep";
            this.colagente.Name = "colagente";
            this.colagente.Visible = true;
            this.colagente.VisibleIndex = 11;
            // 
            // colagentenombre
            // 
            this.colagentenombre.Caption = "Agente";
            this.colagentenombre.FieldName = "Comercial";
            this.colagentenombre.Name = "colagentenombre";
            this.colagentenombre.Visible = true;
            this.colagentenombre.VisibleIndex = 12;
            // 
            // colfecharechaza
            // 
            this.colfecharechaza.Caption = "Fecha Rechaza";
            this.colfecharechaza.DisplayFormat.FormatString = "d";
            this.colfecharechaza.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colfecharechaza.FieldName = "presupuesto_fecharechaza";
            this.colfecharechaza.Name = "colfecharechaza";
            // 
            // colcodrechaza
            // 
            this.colcodrechaza.Caption = "Dep. Rechaza";
            this.colcodrechaza.FieldName = "presupuesto_agente_rechaza";
            this.colcodrechaza.Name = "colcodrechaza";
            // 
            // colfechaenvia
            // 
            this.colfechaenvia.Caption = "Fecha Envío";
            this.colfechaenvia.DisplayFormat.FormatString = "d";
            this.colfechaenvia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colfechaenvia.FieldName = "presupuesto_fechaenvia";
            this.colfechaenvia.Name = "colfechaenvia";
            // 
            // coldepenvio
            // 
            this.coldepenvio.Caption = "Dep. Envío";
            this.coldepenvio.FieldName = "presupuesto_agente_envia";
            this.coldepenvio.Name = "coldepenvio";
            // 
            // colfechainipre
            // 
            this.colfechainipre.Caption = "Fecha. Prev. Ini";
            this.colfechainipre.DisplayFormat.FormatString = "d";
            this.colfechainipre.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colfechainipre.FieldName = "presupuesto_finicio";
            this.colfechainipre.Name = "colfechainipre";
            // 
            // colfechafinprev
            // 
            this.colfechafinprev.Caption = "Fecha. Prev. Fin";
            this.colfechafinprev.DisplayFormat.FormatString = "d";
            this.colfechafinprev.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colfechafinprev.FieldName = "presupuesto_ffin";
            this.colfechafinprev.Name = "colfechafinprev";
            // 
            // colfechainireal
            // 
            this.colfechainireal.Caption = "Fecha Ini. Real";
            this.colfechainireal.DisplayFormat.FormatString = "d";
            this.colfechainireal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colfechainireal.FieldName = "presupuesto_finicioreal";
            this.colfechainireal.Name = "colfechainireal";
            // 
            // colcosto
            // 
            this.colcosto.Caption = "Costo";
            this.colcosto.DisplayFormat.FormatString = "n2";
            this.colcosto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcosto.FieldName = "Costo";
            this.colcosto.Name = "colcosto";
            this.colcosto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Costo", "{0:n2}")});
            // 
            // colcostomedio
            // 
            this.colcostomedio.Caption = "Costo Medio";
            this.colcostomedio.DisplayFormat.FormatString = "n2";
            this.colcostomedio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcostomedio.FieldName = "Costomedio";
            this.colcostomedio.Name = "colcostomedio";
            this.colcostomedio.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Costomedio", "{0:n2}")});
            // 
            // colbeneficio
            // 
            this.colbeneficio.Caption = "Bene. Costo";
            this.colbeneficio.DisplayFormat.FormatString = "c2";
            this.colbeneficio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbeneficio.FieldName = "colbeneficio";
            this.colbeneficio.Name = "colbeneficio";
            this.colbeneficio.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colbeneficio", "{0:c2}")});
            this.colbeneficio.UnboundExpression = "[presupuesto_BaseImp]-[Costo]";
            this.colbeneficio.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colbenemedio
            // 
            this.colbenemedio.Caption = "Bene. Medio.";
            this.colbenemedio.DisplayFormat.FormatString = "c2";
            this.colbenemedio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbenemedio.FieldName = "colbenemedio";
            this.colbenemedio.Name = "colbenemedio";
            this.colbenemedio.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colbenemedio", "{0:c2}")});
            this.colbenemedio.UnboundExpression = "[presupuesto_BaseImp]-[Costomedio]";
            this.colbenemedio.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colporbenecosto
            // 
            this.colporbenecosto.Caption = "% Bene. Costo";
            this.colporbenecosto.DisplayFormat.FormatString = "n2";
            this.colporbenecosto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colporbenecosto.FieldName = "colporbenecosto";
            this.colporbenecosto.Name = "colporbenecosto";
            this.colporbenecosto.UnboundExpression = "(([presupuesto_BaseImp]-[Costo]) / [presupuesto_BaseImp]) * 100";
            this.colporbenecosto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colporbenemedio
            // 
            this.colporbenemedio.Caption = "%Bene. Costo Medio";
            this.colporbenemedio.DisplayFormat.FormatString = "n2";
            this.colporbenemedio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colporbenemedio.FieldName = "colporbenemedio";
            this.colporbenemedio.Name = "colporbenemedio";
            this.colporbenemedio.UnboundExpression = "(([presupuesto_BaseImp]-[Costomedio]) / [presupuesto_BaseImp]) * 100";
            this.colporbenemedio.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colidnegocio
            // 
            this.colidnegocio.Caption = "Id. Negocio";
            this.colidnegocio.FieldName = "presupuesto_id_negocio_fk";
            this.colidnegocio.Name = "colidnegocio";
            // 
            // colcodnegocio
            // 
            this.colcodnegocio.Caption = "Cód. Negocio";
            this.colcodnegocio.FieldName = "Codnegocio";
            this.colcodnegocio.Name = "colcodnegocio";
            // 
            // colnombrenegocio
            // 
            this.colnombrenegocio.Caption = "Nom. Negocio";
            this.colnombrenegocio.FieldName = "Nomnegocio";
            this.colnombrenegocio.Name = "colnombrenegocio";
            // 
            // colfacturado
            // 
            this.colfacturado.AppearanceCell.Options.UseTextOptions = true;
            this.colfacturado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colfacturado.Caption = "Facturado";
            this.colfacturado.FieldName = "Facturado";
            this.colfacturado.Name = "colfacturado";
            // 
            // frmListadoPresup
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1149, 581);
            this.Controls.Add(this.eRP_PRESUPUESTOBindingNavigator);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmListadoPresup.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmListadoPresup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Listado Presupuestos";
            this.Titulo = "Listado Presupuestos";
            this.Load += new System.EventHandler(this.frmListadoPresup_Load);
            this.Shown += new System.EventHandler(this.frmListadoPresup_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoPresup_KeyUp);
            this.Controls.SetChildIndex(this.eRP_PRESUPUESTOBindingNavigator, 0);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRESUPUESTOBindingNavigator)).EndInit();
            this.eRP_PRESUPUESTOBindingNavigator.ResumeLayout(false);
            this.eRP_PRESUPUESTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_PRESUPUESTOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presupuestoDS)).EndInit();
            // Mono's BindingSource takes a sort only once its list is bound (after EndInit), and
            // matches the column's name as the DataSet spells it.
            this.eRP_PRESUPUESTOBindingSource.Sort = "presupuesto_Fecha desc";
            this.ctxtPresup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugPresupuestos)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TiendaDatos.PresupuestoDS presupuestoDS;
        private System.Windows.Forms.BindingSource eRP_PRESUPUESTOBindingSource;
        private System.Windows.Forms.BindingNavigator eRP_PRESUPUESTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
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
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripButton btnduplicar;
        private System.Windows.Forms.ToolStripButton tsBttFiltrar;
        private System.Windows.Forms.ContextMenuStrip ctxtPresup;
        private System.Windows.Forms.ToolStripMenuItem verDetalleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimirToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem eliminarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem agregarNuevoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filtrarPorToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private DevExpress.XtraGrid.GridControl ugPresupuestos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Num;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Fecha;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Serie;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Activo;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_BaseImp;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_IVA;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Importe;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Ejercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_Periodo;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_RowVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_CodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clinombre;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clirazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_cliidentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clitipoCalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clicalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clilocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_cliprovEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clipaisEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clicalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clilocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_cliprovinciaFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clipaisFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clicodPostalEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clicodPostalFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clitelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clitipoCalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clioLocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clioLocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clibancoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clibancoOficina;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clibancoDC;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clibancoCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_falta;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_fmodifica;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_userAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_userMod;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_observacion;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_notaInterna;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_documento;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_cligrupoIva;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_clicondicionPago_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_cligrupo_fk;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_cliaplicaRE;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_estado;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_obra;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_numobra;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_ejercicioobra;
        private DevExpress.XtraGrid.Columns.GridColumn colpresupuesto_plazoentrega;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Provincia_fac;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Provincia_env;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_fac;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_env;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colnombreobra;
        private DevExpress.XtraGrid.Columns.GridColumn colnumobra;
        private DevExpress.XtraGrid.Columns.GridColumn CodDep;
        private DevExpress.XtraGrid.Columns.GridColumn NomDep;
        private DevExpress.XtraGrid.Columns.GridColumn colporcejectudo;
        private DevExpress.XtraGrid.Columns.GridColumn colporcsinejecutar;
        private DevExpress.XtraGrid.Columns.GridColumn colsinejecutar;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalejecutado;
        private DevExpress.XtraGrid.Columns.GridColumn colcertificacion;
        private System.Windows.Forms.ToolStripButton btnhojacarga;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalliquido;
        private DevExpress.XtraGrid.Columns.GridColumn colgarantia;
        private DevExpress.XtraGrid.Columns.GridColumn colimpogarant;
        private DevExpress.XtraGrid.Columns.GridColumn coltitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colreferencia;
        private DevExpress.XtraGrid.Columns.GridColumn collicitacion;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private DevExpress.XtraGrid.Columns.GridColumn colprefechaacepta;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaValidez;
        private DevExpress.XtraGrid.Columns.GridColumn colfechafinal;
        private DevExpress.XtraGrid.Columns.GridColumn colfechacancela;
        private DevExpress.XtraGrid.Columns.GridColumn colagenteacepta;
        private DevExpress.XtraGrid.Columns.GridColumn coldepcancel;
        private DevExpress.XtraGrid.Columns.GridColumn colfinaliza;
        private DevExpress.XtraGrid.Columns.GridColumn coltramitacion;
        private DevExpress.XtraGrid.Columns.GridColumn colnomestado;
        private System.Windows.Forms.ToolStripButton btnCambioEstado;
        private DevExpress.XtraGrid.Columns.GridColumn COLPREFECHAREVISA;
        private DevExpress.XtraGrid.Columns.GridColumn colagenterevisa;
        private DevExpress.XtraGrid.Columns.GridColumn colreco;
        private DevExpress.XtraGrid.Columns.GridColumn colentrega;
        private System.Windows.Forms.ToolStripButton btnacuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colsubestado;
        private DevExpress.XtraGrid.Columns.GridColumn colagente;
        private DevExpress.XtraGrid.Columns.GridColumn colagentenombre;
        private DevExpress.XtraGrid.Columns.GridColumn colfecharechaza;
        private DevExpress.XtraGrid.Columns.GridColumn colcodrechaza;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaenvia;
        private DevExpress.XtraGrid.Columns.GridColumn coldepenvio;
        private DevExpress.XtraGrid.Columns.GridColumn colfechainipre;
        private DevExpress.XtraGrid.Columns.GridColumn colfechafinprev;
        private DevExpress.XtraGrid.Columns.GridColumn colfechainireal;
        private DevExpress.XtraGrid.Columns.GridColumn colcosto;
        private DevExpress.XtraGrid.Columns.GridColumn colcostomedio;
        private DevExpress.XtraGrid.Columns.GridColumn colbeneficio;
        private DevExpress.XtraGrid.Columns.GridColumn colbenemedio;
        private DevExpress.XtraGrid.Columns.GridColumn colporbenecosto;
        private DevExpress.XtraGrid.Columns.GridColumn colporbenemedio;
        private DevExpress.XtraGrid.Columns.GridColumn colidnegocio;
        private DevExpress.XtraGrid.Columns.GridColumn colcodnegocio;
        private DevExpress.XtraGrid.Columns.GridColumn colnombrenegocio;
        private System.Windows.Forms.ToolStripButton btnfactura;
        private System.Windows.Forms.ToolStripMenuItem envioDePresupuestosAgrupadosPorEmailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem envioDePresupuestosAgrupadosPorEmailSinComprimirToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colfacturado;
    }
}
