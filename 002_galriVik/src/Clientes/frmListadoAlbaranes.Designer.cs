namespace galriVik.Clientes
{
    partial class frmListadoAlbaranes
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.albaranClienteDS = new TiendaDatos.AlbaranClienteDS();
            this.eRP_ALBARAN_CLIENTEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.colalbaranCliente_Pendiente = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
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
            this.Nombre_Provincia_fac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Provincia_Env = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Localidad_Env = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombre_Localidad_Fac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCodCli = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelegacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColNombreDelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombreobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CodDep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NomDep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodtras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombretras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombrecamion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombrecond = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcifcond = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldirecciontrans = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmatricula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremolque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfpago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgarantia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotaliquido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimportegarantia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreferen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collicita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipoenvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltercero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomtercero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcomisionter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcomisiondep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbase1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbase2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbase3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbase4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliva1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliva2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliva3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coliva4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimporiva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimpoiva2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimpoiva3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimpiva4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colidpedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.docpedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colfechaenvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfecharecep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechaentrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhoraentrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnifrepresentantelegal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrepresentante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colclienteorginal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrazonorginal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomcomercial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotalseleccionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfirma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechacarga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nombreruta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodruta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbasexenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.eRP_ALBARAN_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bImprimir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bOpcVistas = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_CLIENTEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_ALBARAN_CLIENTEBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.eRP_ALBARAN_CLIENTEBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1110, 482);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_ALBARAN_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1110, 33);
            this.lblTitulo.Text = "Albaranes Cliente";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1110, 482);
            // 
            // albaranClienteDS
            // 
            this.albaranClienteDS.Caja = -1;
            this.albaranClienteDS.CodigoCliente = "";
            this.albaranClienteDS.DataSetName = "AlbaranClienteDS";
            this.albaranClienteDS.DetalleCaja = -1;
            this.albaranClienteDS.ejerDesde = "";
            this.albaranClienteDS.ejerHasta = "";
            this.albaranClienteDS.FamiliaCodigo = null;
            this.albaranClienteDS.FechaDesde = new System.DateTime(((long)(0)));
            this.albaranClienteDS.FechaHasta = new System.DateTime(((long)(0)));
            this.albaranClienteDS.FiltraAlbCredito = true;
            this.albaranClienteDS.FiltraArqueados = true;
            this.albaranClienteDS.FiltraCaja = false;
            this.albaranClienteDS.FiltraDetalleCaja = true;
            this.albaranClienteDS.FiltraDevolucion = true;
            this.albaranClienteDS.FiltraEjercicio = false;
            this.albaranClienteDS.FiltraImportes = false;
            this.albaranClienteDS.FiltraNumero = false;
            this.albaranClienteDS.FiltrarFamilia = false;
            this.albaranClienteDS.FiltrarSeriesOcultas = false;
            this.albaranClienteDS.FiltraTickets = true;
            this.albaranClienteDS.FiltroCliente = false;
            this.albaranClienteDS.FiltroFacturados = false;
            this.albaranClienteDS.FiltroFechas = false;
            this.albaranClienteDS.FiltroImPagados = false;
            this.albaranClienteDS.FiltroNoFacturados = false;
            this.albaranClienteDS.FiltroPagados = false;
            this.albaranClienteDS.FiltroSerie = false;
            this.albaranClienteDS.ImporteDesde = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.albaranClienteDS.ImporteHasta = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.albaranClienteDS.limiteResultados = 0;
            this.albaranClienteDS.NumDocumento = "";
            this.albaranClienteDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.albaranClienteDS.Serie = "";
            // 
            // eRP_ALBARAN_CLIENTEBindingSource
            // 
            this.eRP_ALBARAN_CLIENTEBindingSource.DataMember = "ERP_ALBARAN_CLIENTE";
            this.eRP_ALBARAN_CLIENTEBindingSource.DataSource = this.albaranClienteDS;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "albaranCliente_documento";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn1.HeaderText = "Número";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 87;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "albaranCliente_Fecha";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn2.HeaderText = "Fecha";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 87;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "albaranCliente_IVA";
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn4.HeaderText = "Cuota IVA";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 88;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "albaranCliente_RE";
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn5.HeaderText = "Cuota RE";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 87;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.eRP_ALBARAN_CLIENTEBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemCheckEdit5,
            this.repositoryItemPictureEdit1,
            this.repositoryItemImageEdit1,
            this.repositoryItemCheckEdit6,
            this.repositoryItemCheckEdit7});
            this.gridControl1.Size = new System.Drawing.Size(1110, 410);
            this.gridControl1.TabIndex = 31;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.Nombre_Provincia_fac,
            this.Nombre_Provincia_Env,
            this.Nombre_Localidad_Env,
            this.Nombre_Localidad_Fac,
            this.ColCodCli,
            this.colDelegacion,
            this.ColNombreDelega,
            this.colnombreobra,
            this.colnumobra,
            this.CodDep,
            this.NomDep,
            this.colcodtras,
            this.colnombretras,
            this.colnombrecamion,
            this.colnombrecond,
            this.colcifcond,
            this.coldirecciontrans,
            this.colmatricula,
            this.colremolque,
            this.colfpago,
            this.colgarantia,
            this.coltotaliquido,
            this.colimportegarantia,
            this.coltitulo,
            this.colreferen,
            this.collicita,
            this.coltipoenvio,
            this.coltercero,
            this.colnomtercero,
            this.colcomisionter,
            this.colcomisiondep,
            this.colbase1,
            this.colbase2,
            this.colbase3,
            this.colbase4,
            this.coliva1,
            this.coliva2,
            this.coliva3,
            this.coliva4,
            this.colimporiva,
            this.colimpoiva2,
            this.colimpoiva3,
            this.colimpiva4,
            this.colidpedido,
            this.docpedido,
            this.colfechaenvio,
            this.colfecharecep,
            this.colfechaentrega,
            this.colhoraentrega,
            this.colnifrepresentantelegal,
            this.colrepresentante,
            this.colclienteorginal,
            this.colrazonorginal,
            this.colnomcomercial,
            this.coltotalseleccionado,
            this.colfirma,
            this.colfechacarga,
            this.Nombreruta,
            this.colcodruta,
            this.colbasexenta});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView1_CustomDrawFooterCell);
            this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colalbaranCliente_Id
            // 
            this.colalbaranCliente_Id.DisplayFormat.FormatString = "HH:mm";
            this.colalbaranCliente_Id.FieldName = "albaranCliente_Id";
            this.colalbaranCliente_Id.Name = "colalbaranCliente_Id";
            this.colalbaranCliente_Id.OptionsColumn.ReadOnly = true;
            // 
            // colalbaranCliente_Num
            // 
            this.colalbaranCliente_Num.Caption = "Num.";
            this.colalbaranCliente_Num.FieldName = "albaranCliente_Num";
            this.colalbaranCliente_Num.Name = "colalbaranCliente_Num";
            this.colalbaranCliente_Num.Visible = true;
            this.colalbaranCliente_Num.VisibleIndex = 1;
            this.colalbaranCliente_Num.Width = 82;
            // 
            // colalbaranCliente_Fecha
            // 
            this.colalbaranCliente_Fecha.Caption = "Fecha";
            this.colalbaranCliente_Fecha.FieldName = "albaranCliente_Fecha";
            this.colalbaranCliente_Fecha.Name = "colalbaranCliente_Fecha";
            this.colalbaranCliente_Fecha.Visible = true;
            this.colalbaranCliente_Fecha.VisibleIndex = 0;
            this.colalbaranCliente_Fecha.Width = 41;
            // 
            // colalbaranCliente_Serie
            // 
            this.colalbaranCliente_Serie.Caption = "Serie";
            this.colalbaranCliente_Serie.FieldName = "albaranCliente_Serie";
            this.colalbaranCliente_Serie.Name = "colalbaranCliente_Serie";
            this.colalbaranCliente_Serie.Visible = true;
            this.colalbaranCliente_Serie.VisibleIndex = 2;
            this.colalbaranCliente_Serie.Width = 45;
            // 
            // colalbaranCliente_BaseImp
            // 
            this.colalbaranCliente_BaseImp.Caption = "Base Imp.";
            this.colalbaranCliente_BaseImp.FieldName = "albaranCliente_BaseImp";
            this.colalbaranCliente_BaseImp.Name = "colalbaranCliente_BaseImp";
            this.colalbaranCliente_BaseImp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_BaseImp", "{0:n2}")});
            this.colalbaranCliente_BaseImp.Visible = true;
            this.colalbaranCliente_BaseImp.VisibleIndex = 10;
            this.colalbaranCliente_BaseImp.Width = 63;
            // 
            // colalbaranCliente_IVA
            // 
            this.colalbaranCliente_IVA.Caption = "Cuota IVA";
            this.colalbaranCliente_IVA.FieldName = "albaranCliente_IVA";
            this.colalbaranCliente_IVA.Name = "colalbaranCliente_IVA";
            this.colalbaranCliente_IVA.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_IVA", "{0:n2}")});
            this.colalbaranCliente_IVA.Visible = true;
            this.colalbaranCliente_IVA.VisibleIndex = 11;
            this.colalbaranCliente_IVA.Width = 54;
            // 
            // colalbaranCliente_RE
            // 
            this.colalbaranCliente_RE.Caption = "Cuota Rec.";
            this.colalbaranCliente_RE.FieldName = "albaranCliente_RE";
            this.colalbaranCliente_RE.Name = "colalbaranCliente_RE";
            this.colalbaranCliente_RE.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_RE", "{0:n2}")});
            this.colalbaranCliente_RE.Visible = true;
            this.colalbaranCliente_RE.VisibleIndex = 12;
            this.colalbaranCliente_RE.Width = 56;
            // 
            // colalbaranCliente_serieFactura
            // 
            this.colalbaranCliente_serieFactura.Caption = "Serie Fac.";
            this.colalbaranCliente_serieFactura.FieldName = "albaranCliente_serieFactura";
            this.colalbaranCliente_serieFactura.Name = "colalbaranCliente_serieFactura";
            this.colalbaranCliente_serieFactura.Visible = true;
            this.colalbaranCliente_serieFactura.VisibleIndex = 7;
            this.colalbaranCliente_serieFactura.Width = 36;
            // 
            // colalbaranCliente_numeroFactura
            // 
            this.colalbaranCliente_numeroFactura.Caption = "Num. Fac.";
            this.colalbaranCliente_numeroFactura.FieldName = "albaranCliente_numeroFactura";
            this.colalbaranCliente_numeroFactura.Name = "colalbaranCliente_numeroFactura";
            this.colalbaranCliente_numeroFactura.Visible = true;
            this.colalbaranCliente_numeroFactura.VisibleIndex = 6;
            this.colalbaranCliente_numeroFactura.Width = 35;
            // 
            // colalbaranCliente_FechaFactura
            // 
            this.colalbaranCliente_FechaFactura.Caption = "Fecha Fac.";
            this.colalbaranCliente_FechaFactura.FieldName = "albaranCliente_FechaFactura";
            this.colalbaranCliente_FechaFactura.Name = "colalbaranCliente_FechaFactura";
            this.colalbaranCliente_FechaFactura.Visible = true;
            this.colalbaranCliente_FechaFactura.VisibleIndex = 5;
            this.colalbaranCliente_FechaFactura.Width = 56;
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
            this.colalbaranCliente_Ejercicio.FieldName = "albaranCliente_Ejercicio";
            this.colalbaranCliente_Ejercicio.Name = "colalbaranCliente_Ejercicio";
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
            this.colalbaranCliente_CodCliente.FieldName = "albaranCliente_CodCliente";
            this.colalbaranCliente_CodCliente.Name = "colalbaranCliente_CodCliente";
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
            this.colalbaranCliente_clirazonSocial.FieldName = "albaranCliente_clirazonSocial";
            this.colalbaranCliente_clirazonSocial.Name = "colalbaranCliente_clirazonSocial";
            this.colalbaranCliente_clirazonSocial.Visible = true;
            this.colalbaranCliente_clirazonSocial.VisibleIndex = 3;
            this.colalbaranCliente_clirazonSocial.Width = 241;
            // 
            // colalbaranCliente_cliidentificacionFiscal
            // 
            this.colalbaranCliente_cliidentificacionFiscal.Caption = "NIF";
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
            this.colalbaranCliente_Caja.Visible = true;
            this.colalbaranCliente_Caja.VisibleIndex = 8;
            this.colalbaranCliente_Caja.Width = 28;
            // 
            // colalbaranCliente_TipoVenta
            // 
            this.colalbaranCliente_TipoVenta.FieldName = "albaranCliente_TipoVenta";
            this.colalbaranCliente_TipoVenta.Name = "colalbaranCliente_TipoVenta";
            // 
            // colalbaranCliente_Pendiente
            // 
            this.colalbaranCliente_Pendiente.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colalbaranCliente_Pendiente.AppearanceCell.Options.UseFont = true;
            this.colalbaranCliente_Pendiente.Caption = "Pdte. Cobro";
            this.colalbaranCliente_Pendiente.DisplayFormat.FormatString = "n2";
            this.colalbaranCliente_Pendiente.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colalbaranCliente_Pendiente.FieldName = "albaranCliente_Pendiente";
            this.colalbaranCliente_Pendiente.Name = "colalbaranCliente_Pendiente";
            this.colalbaranCliente_Pendiente.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_Pendiente", "{0:n2}")});
            this.colalbaranCliente_Pendiente.Visible = true;
            this.colalbaranCliente_Pendiente.VisibleIndex = 14;
            this.colalbaranCliente_Pendiente.Width = 42;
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
            this.colalbaranCliente_Importe.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_Importe", "{0:n2}")});
            this.colalbaranCliente_Importe.Visible = true;
            this.colalbaranCliente_Importe.VisibleIndex = 13;
            this.colalbaranCliente_Importe.Width = 62;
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
            this.colalbaranCliente_detallecaja_fk.Visible = true;
            this.colalbaranCliente_detallecaja_fk.VisibleIndex = 9;
            this.colalbaranCliente_detallecaja_fk.Width = 28;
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
            this.colalbaranCliente_statusFacturado.Caption = "Facturado";
            this.colalbaranCliente_statusFacturado.ColumnEdit = this.repositoryItemCheckEdit4;
            this.colalbaranCliente_statusFacturado.FieldName = "albaranCliente_statusFacturado";
            this.colalbaranCliente_statusFacturado.Name = "colalbaranCliente_statusFacturado";
            this.colalbaranCliente_statusFacturado.Visible = true;
            this.colalbaranCliente_statusFacturado.VisibleIndex = 4;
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
            // colalbaranCliente_numObra
            // 
            this.colalbaranCliente_numObra.Caption = "Cod. Obra";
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
            this.colalbaranCliente_importeRetencion.FieldName = "albaranCliente_importeRetencion";
            this.colalbaranCliente_importeRetencion.Name = "colalbaranCliente_importeRetencion";
            this.colalbaranCliente_importeRetencion.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_importeRetencion", "{0:n2}")});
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
            this.colalbaranCliente_totalCobrar.DisplayFormat.FormatString = "n2";
            this.colalbaranCliente_totalCobrar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colalbaranCliente_totalCobrar.FieldName = "albaranCliente_totalCobrar";
            this.colalbaranCliente_totalCobrar.Name = "colalbaranCliente_totalCobrar";
            this.colalbaranCliente_totalCobrar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_totalCobrar", "{0:n2}")});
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
            // Nombre_Provincia_fac
            // 
            this.Nombre_Provincia_fac.Caption = "Nombre_Provincia_fac";
            this.Nombre_Provincia_fac.FieldName = "Nombre_Provincia_fac";
            this.Nombre_Provincia_fac.Name = "Nombre_Provincia_fac";
            // 
            // Nombre_Provincia_Env
            // 
            this.Nombre_Provincia_Env.Caption = "Nombre_Provincia_Env";
            this.Nombre_Provincia_Env.FieldName = "Nombre_Provincia_Env";
            this.Nombre_Provincia_Env.Name = "Nombre_Provincia_Env";
            // 
            // Nombre_Localidad_Env
            // 
            this.Nombre_Localidad_Env.Caption = "Nombre_Localidad_Env";
            this.Nombre_Localidad_Env.FieldName = "Nombre_Localidad_Env";
            this.Nombre_Localidad_Env.Name = "Nombre_Localidad_Env";
            // 
            // Nombre_Localidad_Fac
            // 
            this.Nombre_Localidad_Fac.Caption = "Nombre_Localidad_Fac";
            this.Nombre_Localidad_Fac.FieldName = "Nombre_Localidad_Fac";
            this.Nombre_Localidad_Fac.Name = "Nombre_Localidad_Fac";
            // 
            // ColCodCli
            // 
            this.ColCodCli.Caption = "Cod. Cliente";
            this.ColCodCli.FieldName = "Codigo_de_Cliente";
            this.ColCodCli.Name = "ColCodCli";
            this.ColCodCli.Visible = true;
            this.ColCodCli.VisibleIndex = 15;
            // 
            // colDelegacion
            // 
            this.colDelegacion.Caption = "Cod. Delegación";
            this.colDelegacion.FieldName = "delegacion";
            this.colDelegacion.Name = "colDelegacion";
            // 
            // ColNombreDelega
            // 
            this.ColNombreDelega.Caption = "Nombre Delegación";
            this.ColNombreDelega.FieldName = "nombre";
            this.ColNombreDelega.Name = "ColNombreDelega";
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
            // colcodtras
            // 
            this.colcodtras.Caption = "Cód. Transportista";
            this.colcodtras.FieldName = "Codtras";
            this.colcodtras.Name = "colcodtras";
            // 
            // colnombretras
            // 
            this.colnombretras.Caption = "Nombre Transpostista";
            this.colnombretras.FieldName = "Nombretras";
            this.colnombretras.Name = "colnombretras";
            // 
            // colnombrecamion
            // 
            this.colnombrecamion.Caption = "Camión";
            this.colnombrecamion.FieldName = "Nombrecamion";
            this.colnombrecamion.Name = "colnombrecamion";
            // 
            // colnombrecond
            // 
            this.colnombrecond.Caption = "Conductor";
            this.colnombrecond.FieldName = "Nombrecond";
            this.colnombrecond.Name = "colnombrecond";
            // 
            // colcifcond
            // 
            this.colcifcond.Caption = "NIF. Conductor";
            this.colcifcond.FieldName = "Cifcond";
            this.colcifcond.Name = "colcifcond";
            // 
            // coldirecciontrans
            // 
            this.coldirecciontrans.Caption = "Direcc. Transportista";
            this.coldirecciontrans.FieldName = "Direcctras";
            this.coldirecciontrans.Name = "coldirecciontrans";
            // 
            // colmatricula
            // 
            this.colmatricula.Caption = "Matrícula";
            this.colmatricula.FieldName = "Camatricula";
            this.colmatricula.Name = "colmatricula";
            // 
            // colremolque
            // 
            this.colremolque.Caption = "Matrícula Remolque";
            this.colremolque.FieldName = "Rematricula";
            this.colremolque.Name = "colremolque";
            // 
            // colfpago
            // 
            this.colfpago.Caption = "Forma/s Pago";
            this.colfpago.FieldName = "fpago";
            this.colfpago.Name = "colfpago";
            // 
            // colgarantia
            // 
            this.colgarantia.Caption = "Porc. Garantía";
            this.colgarantia.DisplayFormat.FormatString = "n2";
            this.colgarantia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colgarantia.FieldName = "albarancliente_porc_garantia";
            this.colgarantia.Name = "colgarantia";
            // 
            // coltotaliquido
            // 
            this.coltotaliquido.Caption = "Total Líquido";
            this.coltotaliquido.DisplayFormat.FormatString = "n2";
            this.coltotaliquido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotaliquido.FieldName = "albarancliente_total_liquido";
            this.coltotaliquido.Name = "coltotaliquido";
            this.coltotaliquido.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albarancliente_total_liquido", "{0:n2}")});
            // 
            // colimportegarantia
            // 
            this.colimportegarantia.Caption = "Importe Garantía";
            this.colimportegarantia.DisplayFormat.FormatString = "n2";
            this.colimportegarantia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimportegarantia.FieldName = "Imporgaran";
            this.colimportegarantia.Name = "colimportegarantia";
            this.colimportegarantia.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Imporgaran", "{0:n2}")});
            // 
            // coltitulo
            // 
            this.coltitulo.Caption = "Título";
            this.coltitulo.FieldName = "albarancliente_titulo";
            this.coltitulo.Name = "coltitulo";
            // 
            // colreferen
            // 
            this.colreferen.Caption = "Expediente";
            this.colreferen.FieldName = "albarancliente_referencia";
            this.colreferen.Name = "colreferen";
            // 
            // collicita
            // 
            this.collicita.Caption = "Licitación";
            this.collicita.FieldName = "albarancliente_licitacion";
            this.collicita.Name = "collicita";
            // 
            // coltipoenvio
            // 
            this.coltipoenvio.Caption = "Tipo Envío";
            this.coltipoenvio.FieldName = "Tipoenvio";
            this.coltipoenvio.Name = "coltipoenvio";
            this.coltipoenvio.Visible = true;
            this.coltipoenvio.VisibleIndex = 16;
            // 
            // coltercero
            // 
            this.coltercero.Caption = "Cod. Tercero";
            this.coltercero.FieldName = "Codtercero";
            this.coltercero.Name = "coltercero";
            // 
            // colnomtercero
            // 
            this.colnomtercero.Caption = "Nom. Tercero";
            this.colnomtercero.FieldName = "Nomtercero";
            this.colnomtercero.Name = "colnomtercero";
            // 
            // colcomisionter
            // 
            this.colcomisionter.Caption = "Ter. Comisión";
            this.colcomisionter.FieldName = "Comisiontercero";
            this.colcomisionter.Name = "colcomisionter";
            // 
            // colcomisiondep
            // 
            this.colcomisiondep.Caption = "Dep. Comisión";
            this.colcomisiondep.FieldName = "Comisiondependiente";
            this.colcomisiondep.Name = "colcomisiondep";
            // 
            // colbase1
            // 
            this.colbase1.Caption = "Base 1";
            this.colbase1.DisplayFormat.FormatString = "n2";
            this.colbase1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbase1.FieldName = "albaranCliente_Base1";
            this.colbase1.Name = "colbase1";
            // 
            // colbase2
            // 
            this.colbase2.Caption = "Base 2";
            this.colbase2.DisplayFormat.FormatString = "n2";
            this.colbase2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbase2.FieldName = "albaranCliente_Base2";
            this.colbase2.Name = "colbase2";
            // 
            // colbase3
            // 
            this.colbase3.Caption = "Base 3";
            this.colbase3.DisplayFormat.FormatString = "n2";
            this.colbase3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbase3.FieldName = "albaranCliente_Base3";
            this.colbase3.Name = "colbase3";
            // 
            // colbase4
            // 
            this.colbase4.Caption = "Base 4";
            this.colbase4.DisplayFormat.FormatString = "n2";
            this.colbase4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbase4.FieldName = "albaranCliente_Base4";
            this.colbase4.Name = "colbase4";
            // 
            // coliva1
            // 
            this.coliva1.Caption = "Iva 1";
            this.coliva1.DisplayFormat.FormatString = "n2";
            this.coliva1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliva1.FieldName = "albaranCliente_porc_iva1";
            this.coliva1.Name = "coliva1";
            // 
            // coliva2
            // 
            this.coliva2.Caption = "Iva 2";
            this.coliva2.DisplayFormat.FormatString = "n2";
            this.coliva2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliva2.FieldName = "albaranCliente_porc_iva2";
            this.coliva2.Name = "coliva2";
            // 
            // coliva3
            // 
            this.coliva3.Caption = "Iva 3";
            this.coliva3.DisplayFormat.FormatString = "n2";
            this.coliva3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliva3.FieldName = "albaranCliente_porc_iva3";
            this.coliva3.Name = "coliva3";
            // 
            // coliva4
            // 
            this.coliva4.Caption = "Iva 4";
            this.coliva4.DisplayFormat.FormatString = "n2";
            this.coliva4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coliva4.FieldName = "albaranCliente_porc_iva4";
            this.coliva4.Name = "coliva4";
            // 
            // colimporiva
            // 
            this.colimporiva.Caption = "Impor Iva1";
            this.colimporiva.DisplayFormat.FormatString = "n2";
            this.colimporiva.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimporiva.FieldName = "albaranCliente_Imp_Iva1";
            this.colimporiva.Name = "colimporiva";
            // 
            // colimpoiva2
            // 
            this.colimpoiva2.Caption = "Impor Iva 2";
            this.colimpoiva2.DisplayFormat.FormatString = "n2";
            this.colimpoiva2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimpoiva2.FieldName = "albaranCliente_Imp_Iva2";
            this.colimpoiva2.Name = "colimpoiva2";
            // 
            // colimpoiva3
            // 
            this.colimpoiva3.Caption = "Impor Iva 3";
            this.colimpoiva3.DisplayFormat.FormatString = "n2";
            this.colimpoiva3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimpoiva3.FieldName = "albaranCliente_Imp_Iva3";
            this.colimpoiva3.Name = "colimpoiva3";
            // 
            // colimpiva4
            // 
            this.colimpiva4.Caption = "Impor Iva 4";
            this.colimpiva4.DisplayFormat.FormatString = "n2";
            this.colimpiva4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colimpiva4.FieldName = "albaranCliente_Imp_Iva4";
            this.colimpiva4.Name = "colimpiva4";
            // 
            // colidpedido
            // 
            this.colidpedido.Caption = "idpedido";
            this.colidpedido.FieldName = "id_pedido";
            this.colidpedido.Name = "colidpedido";
            this.colidpedido.OptionsColumn.ReadOnly = true;
            // 
            // docpedido
            // 
            this.docpedido.Caption = "Doc. Pedido";
            this.docpedido.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.docpedido.FieldName = "doc_pedido";
            this.docpedido.Name = "docpedido";
            this.docpedido.OptionsColumn.ReadOnly = true;
            this.docpedido.Visible = true;
            this.docpedido.VisibleIndex = 17;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.ReadOnly = true;
            this.repositoryItemHyperLinkEdit1.SingleClick = true;
            // 
            // colfechaenvio
            // 
            this.colfechaenvio.Caption = "Fecha Envío";
            this.colfechaenvio.FieldName = "albarancliente_fecha_envio";
            this.colfechaenvio.Name = "colfechaenvio";
            // 
            // colfecharecep
            // 
            this.colfecharecep.Caption = "Fecha Recepción";
            this.colfecharecep.FieldName = "albarancliente_fecha_recepcion";
            this.colfecharecep.Name = "colfecharecep";
            // 
            // colfechaentrega
            // 
            this.colfechaentrega.Caption = "Fecha Entrega";
            this.colfechaentrega.DisplayFormat.FormatString = "d";
            this.colfechaentrega.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colfechaentrega.FieldName = "albarancliente_fentrega";
            this.colfechaentrega.Name = "colfechaentrega";
            // 
            // colhoraentrega
            // 
            this.colhoraentrega.Caption = "Hora Entrega";
            this.colhoraentrega.DisplayFormat.FormatString = "HH:mm";
            this.colhoraentrega.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colhoraentrega.FieldName = "colhoraentrega";
            this.colhoraentrega.Name = "colhoraentrega";
            this.colhoraentrega.UnboundExpression = "Iif(IsNull([albarancliente_fentrega]),''  ,PadLeft(ToStr(GetHour([albarancliente_fentrega])),2 , '0')+':'+PadLeft(ToStr(GetMinute([albarancliente_fentrega])),2 , '0') )";
            this.colhoraentrega.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colnifrepresentantelegal
            // 
            this.colnifrepresentantelegal.Caption = "NIF. Representante";
            this.colnifrepresentantelegal.FieldName = "cliente_identificacion_fiscal_Representante";
            this.colnifrepresentantelegal.Name = "colnifrepresentantelegal";
            // 
            // colrepresentante
            // 
            this.colrepresentante.Caption = "Representante Legal";
            this.colrepresentante.FieldName = "cliente_respresentante";
            this.colrepresentante.Name = "colrepresentante";
            // 
            // colclienteorginal
            // 
            this.colclienteorginal.Caption = "Cod. Cliente Original";
            this.colclienteorginal.FieldName = "Codoriginal";
            this.colclienteorginal.Name = "colclienteorginal";
            // 
            // colrazonorginal
            // 
            this.colrazonorginal.Caption = "Razon Cliente Orginal";
            this.colrazonorginal.FieldName = "Razonoriginal";
            this.colrazonorginal.Name = "colrazonorginal";
            // 
            // colnomcomercial
            // 
            this.colnomcomercial.Caption = "Nombre Cliente Original";
            this.colnomcomercial.FieldName = "Nombreoriginal";
            this.colnomcomercial.Name = "colnomcomercial";
            // 
            // coltotalseleccionado
            // 
            this.coltotalseleccionado.Caption = "Total seleccionado";
            this.coltotalseleccionado.DisplayFormat.FormatString = "n2";
            this.coltotalseleccionado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotalseleccionado.FieldName = "albaranCliente_totalCobrar";
            this.coltotalseleccionado.Name = "coltotalseleccionado";
            this.coltotalseleccionado.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "albaranCliente_totalCobrar", "{0:n2}", "IMP")});
            this.coltotalseleccionado.Tag = "";
            this.coltotalseleccionado.Visible = true;
            this.coltotalseleccionado.VisibleIndex = 18;
            // 
            // colfirma
            // 
            this.colfirma.Caption = "Alb. Firmado";
            this.colfirma.FieldName = "firma";
            this.colfirma.Name = "colfirma";
            this.colfirma.Visible = true;
            this.colfirma.VisibleIndex = 19;
            // 
            // colfechacarga
            // 
            this.colfechacarga.Caption = "Fecha Hoja Carga";
            this.colfechacarga.DisplayFormat.FormatString = "d";
            this.colfechacarga.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colfechacarga.FieldName = "Fechacarga";
            this.colfechacarga.Name = "colfechacarga";
            // 
            // Nombreruta
            // 
            this.Nombreruta.Caption = "Nombre Ruta";
            this.Nombreruta.FieldName = "Nombreruta";
            this.Nombreruta.Name = "Nombreruta";
            // 
            // colcodruta
            // 
            this.colcodruta.Caption = "Cod. Ruta";
            this.colcodruta.FieldName = "Codruta";
            this.colcodruta.Name = "colcodruta";
            // 
            // colbasexenta
            // 
            this.colbasexenta.Caption = "Base Exenta";
            this.colbasexenta.DisplayFormat.FormatString = "n2";
            this.colbasexenta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colbasexenta.FieldName = "albaranCliente_Exenta";
            this.colbasexenta.Name = "colbasexenta";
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
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            this.repositoryItemCheckEdit6.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            // 
            // eRP_ALBARAN_CLIENTEBindingNavigator
            // 
            this.eRP_ALBARAN_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.BindingSource = this.eRP_ALBARAN_CLIENTEBindingSource;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.toolStripSeparator4,
            this.bExcel,
            this.toolStripSeparator3,
            this.bRefrescar,
            this.toolStripSeparator1,
            this.bImprimir,
            this.toolStripSeparator2,
            this.bOpcVistas,
            this.bSalir});
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 443);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Name = "eRP_ALBARAN_CLIENTEBindingNavigator";
            this.eRP_ALBARAN_CLIENTEBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Size = new System.Drawing.Size(1110, 39);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.TabIndex = 32;
            this.eRP_ALBARAN_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(37, 36);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = Resource22.bindingNavigatorMoveFirstItem_Image;
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = Resource22.bindingNavigatorMovePreviousItem_Image;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 39);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = Resource22.bindingNavigatorMoveNextItem_Image;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = Resource22.bindingNavigatorMoveLastItem_Image;
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 36);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(131, 36);
            this.bExcel.Text = "F7 Exportar a Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = Resource22.view_refresh;
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(106, 36);
            this.bRefrescar.Text = "F5 Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bImprimir
            // 
            this.bImprimir.Image = Resource22.document_print;
            this.bImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bImprimir.Name = "bImprimir";
            this.bImprimir.Size = new System.Drawing.Size(94, 36);
            this.bImprimir.Text = "F6 Imprimir";
            this.bImprimir.Click += new System.EventHandler(this.bImprimir_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // bOpcVistas
            // 
            this.bOpcVistas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.bOpcVistas.Image = Resource22.doc_flecha;
            this.bOpcVistas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bOpcVistas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bOpcVistas.Name = "bOpcVistas";
            this.bOpcVistas.Size = new System.Drawing.Size(124, 36);
            this.bOpcVistas.Text = "Opciones vistas";
            // 
            // guardarVistaToolStripMenuItem
            // 
            this.guardarVistaToolStripMenuItem.Name = "guardarVistaToolStripMenuItem";
            this.guardarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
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
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22.document_new;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(89, 36);
            this.bindingNavigatorAddNewItem.Text = "F10 Nuevo";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click_1);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // frmListadoAlbaranes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1110, 482);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmListadoAlbaranes";
            this.Text = "Albaranes Cliente";
            this.Titulo = "Albaranes Cliente";
            this.Load += new System.EventHandler(this.frmListadoAlbaranes_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListadoAlbaranes_KeyUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.frmListadoAlbaranes_PreviewKeyDown);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_CLIENTEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ALBARAN_CLIENTEBindingNavigator)).EndInit();
            this.eRP_ALBARAN_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_ALBARAN_CLIENTEBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        private TiendaDatos.AlbaranClienteDS albaranClienteDS;
        private System.Windows.Forms.BindingSource eRP_ALBARAN_CLIENTEBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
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
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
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
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Provincia_fac;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Provincia_Env;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_Env;
        private DevExpress.XtraGrid.Columns.GridColumn Nombre_Localidad_Fac;
        private DevExpress.XtraGrid.Columns.GridColumn ColCodCli;
        private DevExpress.XtraGrid.Columns.GridColumn colDelegacion;
        private DevExpress.XtraGrid.Columns.GridColumn ColNombreDelega;
        private DevExpress.XtraGrid.Columns.GridColumn colnombreobra;
        private DevExpress.XtraGrid.Columns.GridColumn colnumobra;
        private DevExpress.XtraGrid.Columns.GridColumn CodDep;
        private DevExpress.XtraGrid.Columns.GridColumn NomDep;
        private DevExpress.XtraGrid.Columns.GridColumn colcodtras;
        private DevExpress.XtraGrid.Columns.GridColumn colnombretras;
        private DevExpress.XtraGrid.Columns.GridColumn colnombrecamion;
        private DevExpress.XtraGrid.Columns.GridColumn colnombrecond;
        private DevExpress.XtraGrid.Columns.GridColumn colcifcond;
        private DevExpress.XtraGrid.Columns.GridColumn coldirecciontrans;
        private DevExpress.XtraGrid.Columns.GridColumn colmatricula;
        private DevExpress.XtraGrid.Columns.GridColumn colremolque;
        private DevExpress.XtraGrid.Columns.GridColumn colfpago;
        private DevExpress.XtraGrid.Columns.GridColumn colgarantia;
        private DevExpress.XtraGrid.Columns.GridColumn coltotaliquido;
        private DevExpress.XtraGrid.Columns.GridColumn colimportegarantia;
        private DevExpress.XtraGrid.Columns.GridColumn coltitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colreferen;
        private DevExpress.XtraGrid.Columns.GridColumn collicita;
        private DevExpress.XtraGrid.Columns.GridColumn coltipoenvio;
        private DevExpress.XtraGrid.Columns.GridColumn coltercero;
        private DevExpress.XtraGrid.Columns.GridColumn colnomtercero;
        private DevExpress.XtraGrid.Columns.GridColumn colcomisionter;
        private DevExpress.XtraGrid.Columns.GridColumn colcomisiondep;
        private DevExpress.XtraGrid.Columns.GridColumn colbase1;
        private DevExpress.XtraGrid.Columns.GridColumn colbase2;
        private DevExpress.XtraGrid.Columns.GridColumn colbase3;
        private DevExpress.XtraGrid.Columns.GridColumn colbase4;
        private DevExpress.XtraGrid.Columns.GridColumn coliva1;
        private DevExpress.XtraGrid.Columns.GridColumn coliva2;
        private DevExpress.XtraGrid.Columns.GridColumn coliva3;
        private DevExpress.XtraGrid.Columns.GridColumn coliva4;
        private DevExpress.XtraGrid.Columns.GridColumn colimporiva;
        private DevExpress.XtraGrid.Columns.GridColumn colimpoiva2;
        private DevExpress.XtraGrid.Columns.GridColumn colimpoiva3;
        private DevExpress.XtraGrid.Columns.GridColumn colimpiva4;
        private DevExpress.XtraGrid.Columns.GridColumn colidpedido;
        private DevExpress.XtraGrid.Columns.GridColumn docpedido;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaenvio;
        private DevExpress.XtraGrid.Columns.GridColumn colfecharecep;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaentrega;
        private DevExpress.XtraGrid.Columns.GridColumn colhoraentrega;
        private DevExpress.XtraGrid.Columns.GridColumn colnifrepresentantelegal;
        private DevExpress.XtraGrid.Columns.GridColumn colrepresentante;
        private DevExpress.XtraGrid.Columns.GridColumn colclienteorginal;
        private DevExpress.XtraGrid.Columns.GridColumn colrazonorginal;
        private DevExpress.XtraGrid.Columns.GridColumn colnomcomercial;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalseleccionado;
        private DevExpress.XtraGrid.Columns.GridColumn colfirma;
        private DevExpress.XtraGrid.Columns.GridColumn colfechacarga;
        private DevExpress.XtraGrid.Columns.GridColumn Nombreruta;
        private DevExpress.XtraGrid.Columns.GridColumn colcodruta;
        private DevExpress.XtraGrid.Columns.GridColumn colbasexenta;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private System.Windows.Forms.BindingNavigator eRP_ALBARAN_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        public System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripButton bImprimir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton bOpcVistas;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    }
}
