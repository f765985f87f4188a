namespace galriVik.Servicios
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Drawing;

    public partial class FrmVencimientosServicios : ControlFormulario.FormBase
    {
        #region Methods

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.colrecogida = new DevExpress.XtraGrid.Columns.GridColumn();
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVencimientosServicios));

            this.panelcliente = new System.Windows.Forms.Panel();
            this.panelresto = new System.Windows.Forms.Panel();
            this.lblDescCliente2 = new DevExpress.XtraEditors.TextEdit();
            this.btnAnadir = new System.Windows.Forms.Button();
            this.lblDescCliente1 = new DevExpress.XtraEditors.TextEdit();
            this.editCltDesde = new DevExpress.XtraEditors.TextEdit();
            this.editCltHasta = new DevExpress.XtraEditors.TextEdit();
            this.panelserie = new System.Windows.Forms.Panel();
            this.editNumSerie = new DevExpress.XtraEditors.TextEdit();
            this.bttBusqSerie = new System.Windows.Forms.Button();
            this.editfin = new System.Windows.Forms.MaskedTextBox();
            this.editini = new System.Windows.Forms.MaskedTextBox();
            this.GridVencimientos = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contraerTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandirTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gestiónDocumentalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicioCltFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodoInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodoFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadofk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColSerNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCltNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colobra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActividad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvenser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colresuel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechacertificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaPrueba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcoddelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcoddepen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldepen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltelefono2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemaildefecto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcontacto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodprod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colproddes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemailser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmovil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Colemailclt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechaaviso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colavisado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrazon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Coloper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomoper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colretimbrado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbaja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecarga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColRevision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnuevo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldefec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcaducado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescartadoTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumserie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumserierefer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Colbueno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcertificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.COLNOMTIPOCONTRATO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colalbaraneado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfacdoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColfacturado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvcltfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvcltenv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvobrfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvobrenv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoccltfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoccltenv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocobrfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocobrenv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCpcltfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCpcltenv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCpobrfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCpobrenv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colobservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpresupuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumrecogida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestadorecogida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.eRP_ServiciosBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.RevisionBtn = new System.Windows.Forms.ToolStripButton();
            this.btnrevisionnormal = new System.Windows.Forms.ToolStripButton();
            this.btnfacturaproforma = new System.Windows.Forms.ToolStripButton();
            this.btnalbaran = new System.Windows.Forms.ToolStripButton();
            this.btnfacturar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btncontrato = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btnverfactura = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btngenerapartes = new System.Windows.Forms.ToolStripButton();
            this.btnimprimircertificados = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.btnimp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnavisocobro = new System.Windows.Forms.ToolStripButton();
            this.btnGenerarCertificados = new System.Windows.Forms.ToolStripButton();
            this.btnprevision = new System.Windows.Forms.ToolStripButton();
            this.btnentrada = new System.Windows.Forms.ToolStripButton();
            this.btnmodifica = new System.Windows.Forms.ToolStripButton();
            this.btneliminar = new System.Windows.Forms.ToolStripButton();
            this.btncambio = new System.Windows.Forms.ToolStripButton();
            this.tsBttFiltrar = new System.Windows.Forms.ToolStripButton();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.erpVencimientosServiciosCollection1 = new BusinessObjects.ErpVencimientosServiciosCollection();
            this.ColResuelto = new DevExpress.XtraGrid.Columns.GridColumn();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panelcliente.SuspendLayout();
            this.panelresto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescCliente2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescCliente1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCltDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCltHasta.Properties)).BeginInit();
            this.panelserie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editNumSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVencimientos)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).BeginInit();
            this.eRP_ServiciosBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_ServiciosBindingNavigator);
            this.gradientPanel1.Controls.Add(this.GridVencimientos);
            this.gradientPanel1.Controls.Add(this.panelcliente);
            this.gradientPanel1.Size = new System.Drawing.Size(985, 581);
            this.gradientPanel1.Controls.SetChildIndex(this.panelcliente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.GridVencimientos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_ServiciosBindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(985, 33);
            this.lblTitulo.Text = "Cuotas de Servicios";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(985, 581);
            // 
            // label1
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(17, 62);
            label2.Name = "label1";
            label2.Size = new System.Drawing.Size(124, 13);
            label2.TabIndex = 54;
            label2.Text = "Vencimiento Cuota Final:";
            // 
            // caja_codigoLabel
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(12, 33);
            label3.Name = "caja_codigoLabel";
            label3.Size = new System.Drawing.Size(129, 13);
            label3.TabIndex = 49;
            label3.Text = "Vencimiento Cuota Inicial:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(3, 28);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(56, 13);
            label4.TabIndex = 55;
            label4.Text = "Cliente.Ini:";
            // 
            // label6
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(3, 58);
            label5.Name = "label6";
            label5.Size = new System.Drawing.Size(59, 13);
            label5.TabIndex = 57;
            label5.Text = "Cliente.Fin:";
            // 
            // label2
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(3, 27);
            label6.Name = "label2";
            label6.Size = new System.Drawing.Size(102, 13);
            label6.TabIndex = 56;
            label6.Text = "Número Serie / Ref:";
            // 
            // colrecogida
            // 
            this.colrecogida.Caption = "Recogida";
            this.colrecogida.FieldName = "colrecogida";
            this.colrecogida.Name = "colrecogida";
            this.colrecogida.UnboundExpression = "Iif([Estadorecogida] == 2,\'Confirmada\'  ,Iif([Estadorecogida] == 1,\'Descartada\'  ," +
    "Iif([Estadorecogida] == 0,  \'Pendiente\',\'Sin Recogida Asignada\' ) ) )";
            this.colrecogida.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // panelcliente
            // 
            this.panelcliente.Controls.Add(this.panelresto);
            this.panelcliente.Controls.Add(this.panelserie);
            this.panelcliente.Controls.Add(this.editfin);
            this.panelcliente.Controls.Add(label2);
            this.panelcliente.Controls.Add(this.editini);
            this.panelcliente.Controls.Add(label3);
            this.panelcliente.Location = new System.Drawing.Point(0, 34);
            this.panelcliente.Name = "panelcliente";
            this.panelcliente.Size = new System.Drawing.Size(985, 94);
            this.panelcliente.TabIndex = 51;
            // 
            // panelresto
            // 
            this.panelresto.Controls.Add(this.lblDescCliente2);
            this.panelresto.Controls.Add(label4);
            this.panelresto.Controls.Add(this.btnAnadir);
            this.panelresto.Controls.Add(this.lblDescCliente1);
            this.panelresto.Controls.Add(this.editCltDesde);
            this.panelresto.Controls.Add(label5);
            this.panelresto.Controls.Add(this.editCltHasta);
            this.panelresto.Location = new System.Drawing.Point(371, 3);
            this.panelresto.Name = "panelresto";
            this.panelresto.Size = new System.Drawing.Size(469, 86);
            this.panelresto.TabIndex = 64;
            // 
            // lblDescCliente2
            // 
            this.lblDescCliente2.Location = new System.Drawing.Point(145, 55);
            this.lblDescCliente2.Name = "lblDescCliente2";
            this.lblDescCliente2.Properties.MaxLength = 8;
            this.lblDescCliente2.Size = new System.Drawing.Size(250, 20);
            this.lblDescCliente2.TabIndex = 63;
            this.lblDescCliente2.TabStop = false;
            // 
            // btnAnadir
            // 
            this.btnAnadir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAnadir.Image = global::galriVik.Properties.Resources._23;
            this.btnAnadir.Location = new System.Drawing.Point(415, 34);
            this.btnAnadir.Name = "btnAnadir";
            this.btnAnadir.Size = new System.Drawing.Size(33, 30);
            this.btnAnadir.TabIndex = 32;
            this.btnAnadir.Click += new System.EventHandler(this.btnAnadir_Click);
            this.btnAnadir.UseVisualStyleBackColor = true;
            // 
            // lblDescCliente1
            // 
            this.lblDescCliente1.Location = new System.Drawing.Point(145, 25);
            this.lblDescCliente1.Name = "lblDescCliente1";
            this.lblDescCliente1.Properties.MaxLength = 8;
            this.lblDescCliente1.Size = new System.Drawing.Size(250, 20);
            this.lblDescCliente1.TabIndex = 62;
            this.lblDescCliente1.TabStop = false;
            // 
            // editCltDesde
            // 
            this.editCltDesde.Location = new System.Drawing.Point(65, 25);
            this.editCltDesde.Name = "editCltDesde";
            this.editCltDesde.Properties.MaxLength = 8;
            this.editCltDesde.Size = new System.Drawing.Size(74, 20);
            this.editCltDesde.TabIndex = 58;
            this.editCltDesde.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editCltDesde_KeyUp);
            this.editCltDesde.Validating += new System.ComponentModel.CancelEventHandler(this.editCltDesde_Validating);
            // 
            // editCltHasta
            // 
            this.editCltHasta.Location = new System.Drawing.Point(65, 55);
            this.editCltHasta.Name = "editCltHasta";
            this.editCltHasta.Properties.MaxLength = 8;
            this.editCltHasta.Size = new System.Drawing.Size(74, 20);
            this.editCltHasta.TabIndex = 59;
            this.editCltHasta.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editCltHasta_KeyUp);
            this.editCltHasta.Validating += new System.ComponentModel.CancelEventHandler(this.editCltHasta_Validating);
            // 
            // panelserie
            // 
            this.panelserie.Controls.Add(this.editNumSerie);
            this.panelserie.Controls.Add(this.bttBusqSerie);
            this.panelserie.Controls.Add(label6);
            this.panelserie.Location = new System.Drawing.Point(226, 3);
            this.panelserie.Name = "panelserie";
            this.panelserie.Size = new System.Drawing.Size(142, 88);
            this.panelserie.TabIndex = 64;
            // 
            // editNumSerie
            // 
            this.editNumSerie.Location = new System.Drawing.Point(6, 57);
            this.editNumSerie.Name = "editNumSerie";
            this.editNumSerie.Properties.MaxLength = 50;
            this.editNumSerie.Size = new System.Drawing.Size(133, 20);
            this.editNumSerie.TabIndex = 58;
            this.editNumSerie.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editNumSerie_KeyUp);
            this.editNumSerie.Validating += new System.ComponentModel.CancelEventHandler(editNumSerie_Validating);
            this.editNumSerie.Validated += new System.EventHandler(editNumSerie_Validated);
            // 
            // bttBusqSerie
            // 
            this.bttBusqSerie.AutoSize = true;
            this.bttBusqSerie.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bttBusqSerie.CausesValidation = false;
            this.bttBusqSerie.Location = new System.Drawing.Point(110, 22);
            this.bttBusqSerie.Name = "bttBusqSerie";
            this.bttBusqSerie.Size = new System.Drawing.Size(29, 23);
            this.bttBusqSerie.TabIndex = 57;
            this.bttBusqSerie.TabStop = false;
            this.bttBusqSerie.Text = "...";
            this.bttBusqSerie.UseVisualStyleBackColor = true;
            this.bttBusqSerie.Click += new System.EventHandler(this.bttBusqSerie_Click);
            // 
            // editfin
            // 
            this.editfin.Location = new System.Drawing.Point(147, 59);
            this.editfin.Mask = "00/00/0000";
            this.editfin.Name = "editfin";
            this.editfin.Size = new System.Drawing.Size(71, 21);
            this.editfin.TabIndex = 31;
            this.editfin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editfin_KeyUp);
            this.editfin.Validating += new System.ComponentModel.CancelEventHandler(this.editfin_Validating);
            // 
            // editini
            // 
            this.editini.Location = new System.Drawing.Point(147, 30);
            this.editini.Mask = "00/00/0000";
            this.editini.Name = "editini";
            this.editini.Size = new System.Drawing.Size(71, 21);
            this.editini.TabIndex = 30;
            this.editini.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editini_KeyUp);
            this.editini.Validating += new System.ComponentModel.CancelEventHandler(this.editini_Validating);
            // 
            // GridVencimientos
            // 
            this.GridVencimientos.AccessibleName = "gridviewcontrol";
            this.GridVencimientos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridVencimientos.ContextMenuStrip = this.contextMenuStrip1;
            this.GridVencimientos.Location = new System.Drawing.Point(0, 134);
            this.GridVencimientos.MainView = this.gridView1;
            this.GridVencimientos.Name = "GridVencimientos";
            this.GridVencimientos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.GridVencimientos.Size = new System.Drawing.Size(982, 405);
            this.GridVencimientos.TabIndex = 52;
            this.GridVencimientos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodoToolStripMenuItem,
            this.contraerTodoToolStripMenuItem,
            this.expandirTodoToolStripMenuItem,
            this.gestiónDocumentalToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(183, 92);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar Todo.";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
            // 
            // contraerTodoToolStripMenuItem
            // 
            this.contraerTodoToolStripMenuItem.Name = "contraerTodoToolStripMenuItem";
            this.contraerTodoToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.contraerTodoToolStripMenuItem.Text = "Contraer Todo.";
            this.contraerTodoToolStripMenuItem.Click += new System.EventHandler(this.contraerTodoToolStripMenuItem_Click);
            // 
            // expandirTodoToolStripMenuItem
            // 
            this.expandirTodoToolStripMenuItem.Name = "expandirTodoToolStripMenuItem";
            this.expandirTodoToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.expandirTodoToolStripMenuItem.Text = "Expandir Todo.";
            this.expandirTodoToolStripMenuItem.Click += new System.EventHandler(this.expandirTodoToolStripMenuItem_Click);
            // 
            // gestiónDocumentalToolStripMenuItem
            // 
            this.gestiónDocumentalToolStripMenuItem.Name = "gestiónDocumentalToolStripMenuItem";
            this.gestiónDocumentalToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.gestiónDocumentalToolStripMenuItem.Text = "Gestión Documental";
            this.gestiónDocumentalToolStripMenuItem.Click += new System.EventHandler(this.gestiónDocumentalToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colFechaVencimiento,
            this.colFacturado,
            this.colServicioCltFk,
            this.colPeriodoInicial,
            this.colPeriodoFinal,
            this.colPrecio,
            this.colAlbaran,
            this.colCantidad,
            this.colDescuento,
            this.colEstadofk,
            this.colEstado,
            this.colCliente,
            this.colTotal,
            this.colServicio,
            this.ColSerNombre,
            this.colCltNombre,
            this.colobra,
            this.colApartado,
            this.colActividad,
            this.colPfac,
            this.coltipo,
            this.colvenser,
            this.colresuel,
            this.colfechacertificado,
            this.colFechaPrueba,
            this.colcoddelega,
            this.coldelega,
            this.colcoddepen,
            this.coldepen,
            this.coltelefono,
            this.coltelefono2,
            this.colemaildefecto,
            this.colcontacto,
            this.colcodprod,
            this.colproddes,
            this.colemailser,
            this.colmovil,
            this.Colemailclt,
            this.colfechaaviso,
            this.colavisado,
            this.colrazon,
            this.Coloper,
            this.colnomoper,
            this.colretimbrado,
            this.colbaja,
            this.colRecarga,
            this.ColRevision,
            this.colnuevo,
            this.coldefec,
            this.colcaducado,
            this.colreferencia,
            this.coldescartado,
            this.coldescartadoTotal,
            this.colnumserie,
            this.colnumserierefer,
            this.Colbueno,
            this.colcertificado,
            this.COLNOMTIPOCONTRATO,
            this.colalbaraneado,
            this.colfacdoc,
            this.colfactura,
            this.gridColfacturado,
            this.gridColumn1,
            this.colProvcltfac,
            this.colProvcltenv,
            this.colProvobrfac,
            this.colProvobrenv,
            this.colLoccltfac,
            this.colLoccltenv,
            this.colLocobrfac,
            this.colLocobrenv,
            this.colCpcltfac,
            this.colCpcltenv,
            this.colCpobrfac,
            this.colCpobrenv,
            this.colobservaciones,
            this.colpresupuesto,
            this.colnumrecogida,
            this.colestadorecogida,
            this.colrecogida});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Orange;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.colrecogida;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[Estadorecogida] == 1";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.White;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.colrecogida;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[Estadorecogida] == 0";
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.White;
            styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.Green;
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.Appearance.Options.UseFont = true;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Column = this.colrecogida;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "[Estadorecogida] == 2";
            this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
                styleFormatCondition1,
                styleFormatCondition2,
                styleFormatCondition3});
            this.gridView1.GridControl = this.GridVencimientos;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // colId
            // 
            this.colId.Caption = "Codigo";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            // 
            // colFechaVencimiento
            // 
            this.colFechaVencimiento.Caption = "Vto.Cuota";
            this.colFechaVencimiento.FieldName = "FechaVencimiento";
            this.colFechaVencimiento.Name = "colFechaVencimiento";
            this.colFechaVencimiento.Visible = true;
            this.colFechaVencimiento.VisibleIndex = 1;
            this.colFechaVencimiento.Width = 80;
            // 
            // colFacturado
            // 
            this.colFacturado.Caption = "Procesada";
            this.colFacturado.FieldName = "Facturado";
            this.colFacturado.Name = "colFacturado";
            this.colFacturado.Visible = true;
            this.colFacturado.VisibleIndex = 15;
            this.colFacturado.Width = 60;
            // 
            // colServicioCltFk
            // 
            this.colServicioCltFk.Caption = "Contrato";
            this.colServicioCltFk.FieldName = "ServicioCltFk";
            this.colServicioCltFk.Name = "colServicioCltFk";
            this.colServicioCltFk.Visible = true;
            this.colServicioCltFk.VisibleIndex = 3;
            this.colServicioCltFk.Width = 80;
            // 
            // colPeriodoInicial
            // 
            this.colPeriodoInicial.FieldName = "PeriodoInicial";
            this.colPeriodoInicial.Name = "colPeriodoInicial";
            // 
            // colPeriodoFinal
            // 
            this.colPeriodoFinal.FieldName = "PeriodoFinal";
            this.colPeriodoFinal.Name = "colPeriodoFinal";
            // 
            // colPrecio
            // 
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 18;
            this.colPrecio.Width = 80;
            // 
            // colAlbaran
            // 
            this.colAlbaran.Caption = "Albaran";
            this.colAlbaran.FieldName = "Albaran";
            this.colAlbaran.Name = "colAlbaran";
            this.colAlbaran.Visible = true;
            this.colAlbaran.VisibleIndex = 14;
            this.colAlbaran.Width = 80;
            // 
            // colCantidad
            // 
            this.colCantidad.Caption = "Cantidad";
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 19;
            this.colCantidad.Width = 80;
            // 
            // colDescuento
            // 
            this.colDescuento.Caption = "Descuento";
            this.colDescuento.FieldName = "Descuento";
            this.colDescuento.Name = "colDescuento";
            this.colDescuento.Visible = true;
            this.colDescuento.VisibleIndex = 20;
            this.colDescuento.Width = 80;
            // 
            // colEstadofk
            // 
            this.colEstadofk.FieldName = "Estadofk";
            this.colEstadofk.Name = "colEstadofk";
            colFechaPrueba.Name = "colFechaPrueba";
            colFechaPrueba.Visible = true;
            colFechaPrueba.VisibleIndex = 22;
            // 
            // colEstado
            // 
            this.colEstado.Caption = "Estado";
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            // 
            // colCliente
            // 
            this.colCliente.Caption = "Cliente";
            this.colCliente.FieldName = "Cliente";
            this.colCliente.Name = "colCliente";
            this.colCliente.Visible = true;
            this.colCliente.VisibleIndex = 7;
            this.colCliente.Width = 80;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total";
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 21;
            this.colTotal.Width = 80;
            // 
            // colServicio
            // 
            this.colServicio.Caption = "Servicio";
            this.colServicio.FieldName = "Servicio";
            this.colServicio.Name = "colServicio";
            this.colServicio.Visible = true;
            this.colServicio.VisibleIndex = 4;
            this.colServicio.Width = 80;
            // 
            // ColSerNombre
            // 
            this.ColSerNombre.Caption = "Ser.Descripcion";
            this.ColSerNombre.FieldName = "Serviciodes";
            this.ColSerNombre.Name = "ColSerNombre";
            this.ColSerNombre.Visible = true;
            this.ColSerNombre.VisibleIndex = 5;
            this.ColSerNombre.Width = 150;
            // 
            // colCltNombre
            // 
            this.colCltNombre.Caption = "Clt.Nombre";
            this.colCltNombre.FieldName = "Cltnombre";
            this.colCltNombre.Name = "colCltNombre";
            this.colCltNombre.Visible = true;
            this.colCltNombre.VisibleIndex = 8;
            this.colCltNombre.Width = 150;
            // 
            // colobra
            // 
            this.colobra.Caption = "Obra";
            this.colobra.FieldName = "Obra";
            this.colobra.Name = "colobra";
            this.colobra.Visible = true;
            this.colobra.VisibleIndex = 9;
            this.colobra.Width = 120;
            // 
            // colApartado
            // 
            this.colApartado.Caption = "Apartado";
            this.colApartado.FieldName = "Apartado";
            this.colApartado.Name = "colApartado";
            this.colApartado.Visible = true;
            this.colApartado.VisibleIndex = 10;
            this.colApartado.Width = 100;
            // 
            // colActividad
            // 
            this.colActividad.Caption = "Actividad";
            this.colActividad.FieldName = "Actividad";
            this.colActividad.Name = "colActividad";
            this.colActividad.Visible = true;
            this.colActividad.VisibleIndex = 16;
            // 
            // colPfac
            // 
            this.colPfac.Caption = "P.Facturacion";
            this.colPfac.FieldName = "Pfac";
            this.colPfac.Name = "colPfac";
            this.colPfac.Visible = true;
            this.colPfac.VisibleIndex = 13;
            // 
            // coltipo
            // 
            this.coltipo.Caption = "Tipo";
            this.coltipo.FieldName = "Tipo";
            this.coltipo.Name = "coltipo";
            this.coltipo.Visible = true;
            this.coltipo.VisibleIndex = 6;
            // 
            // colvenser
            // 
            this.colvenser.Caption = "Vto.Contrato";
            this.colvenser.FieldName = "Venser";
            this.colvenser.Name = "colvenser";
            this.colvenser.Visible = true;
            this.colvenser.VisibleIndex = 12;
            // 
            // colresuel
            // 
            this.colresuel.Caption = "Resuelta Revisión";
            this.colresuel.FieldName = "Resuelto";
            this.colresuel.Name = "colresuel";
            this.colresuel.Visible = true;
            this.colresuel.VisibleIndex = 2;
            this.colresuel.Width = 100;
            // 
            // colfechacertificado
            // 
            this.colfechacertificado.Caption = "Fecha Certificado";
            this.colfechacertificado.FieldName = "FechaCertificado";
            this.colfechacertificado.Name = "colfechacertificado";
            this.colfechacertificado.Visible = true;
            this.colfechacertificado.VisibleIndex = 17;
            // 
            // colFechaPrueba
            // 
            this.colFechaPrueba.Caption = "Fecha Prueba";
            this.colFechaPrueba.FieldName = "PeriodoFinal";
            // 
            // colcoddelega
            // 
            this.colcoddelega.Caption = "Cod.Delegacion";
            this.colcoddelega.FieldName = "Coddelega";
            this.colcoddelega.Name = "colcoddelega";
            // 
            // coldelega
            // 
            this.coldelega.Caption = "Delegacion";
            this.coldelega.FieldName = "Delegacion";
            this.coldelega.Name = "coldelega";
            this.coldelega.Visible = true;
            this.coldelega.VisibleIndex = 11;
            // 
            // colcoddepen
            // 
            this.colcoddepen.Caption = "Cod.Dependiente";
            this.colcoddepen.FieldName = "Coddepen";
            this.colcoddepen.Name = "colcoddepen";
            // 
            // coldepen
            // 
            this.coldepen.Caption = "Dependiente";
            this.coldepen.FieldName = "Depen";
            this.coldepen.Name = "coldepen";
            // 
            // coltelefono
            // 
            this.coltelefono.Caption = "Clt.Telefono1";
            this.coltelefono.FieldName = "Telefono1";
            this.coltelefono.Name = "coltelefono";
            // 
            // coltelefono2
            // 
            this.coltelefono2.Caption = "Clt.Telefono2";
            this.coltelefono2.FieldName = "Telefono2";
            this.coltelefono2.Name = "coltelefono2";
            // 
            // colemaildefecto
            // 
            this.colemaildefecto.Caption = "Email Cliente Defecto";
            this.colemaildefecto.FieldName = "Emailclientedefecto";
            this.colemaildefecto.Name = "colemaildefecto";
            // 
            // colcontacto
            // 
            this.colcontacto.Caption = "Contacto";
            this.colcontacto.FieldName = "Contacto";
            this.colcontacto.Name = "colcontacto";
            // 
            // colcodprod
            // 
            this.colcodprod.Caption = "Cod.Producto";
            this.colcodprod.FieldName = "Codprod";
            this.colcodprod.Name = "colcodprod";
            // 
            // colproddes
            // 
            this.colproddes.Caption = "Prod.Descrip";
            this.colproddes.FieldName = "Proddes";
            this.colproddes.Name = "colproddes";
            // 
            // colemailser
            // 
            this.colemailser.Caption = "Email Servicio";
            this.colemailser.FieldName = "Emailservicio";
            this.colemailser.Name = "colemailser";
            // 
            // colmovil
            // 
            this.colmovil.Caption = "Clt.Movil";
            this.colmovil.FieldName = "Movil";
            this.colmovil.Name = "colmovil";
            // 
            // Colemailclt
            // 
            this.Colemailclt.Caption = "Email Ficha Cliente";
            this.Colemailclt.FieldName = "Emailcliente";
            this.Colemailclt.Name = "Colemailclt";
            // 
            // colfechaaviso
            // 
            this.colfechaaviso.Caption = "Fecha Aviso";
            this.colfechaaviso.FieldName = "Fechaaviso";
            this.colfechaaviso.Name = "colfechaaviso";
            // 
            // colavisado
            // 
            this.colavisado.Caption = "Avisado";
            this.colavisado.FieldName = "Avisado";
            this.colavisado.Name = "colavisado";
            // 
            // colrazon
            // 
            this.colrazon.Caption = "Cliente Razón Social";
            this.colrazon.FieldName = "Razon";
            this.colrazon.Name = "colrazon";
            // 
            // Coloper
            // 
            this.Coloper.Caption = "Cód. Operario";
            this.Coloper.FieldName = "Codoper";
            this.Coloper.Name = "Coloper";
            this.Coloper.Visible = true;
            this.Coloper.VisibleIndex = 23;
            // 
            // colnomoper
            // 
            this.colnomoper.Caption = "Operario";
            this.colnomoper.FieldName = "oper";
            this.colnomoper.Name = "colnomoper";
            this.colnomoper.Visible = true;
            this.colnomoper.VisibleIndex = 24;
            // 
            // colretimbrado
            // 
            this.colretimbrado.Caption = "RT";
            this.colretimbrado.FieldName = "Retimbrado";
            this.colretimbrado.Name = "colretimbrado";
            this.colretimbrado.Visible = true;
            this.colretimbrado.VisibleIndex = 25;
            // 
            // colbaja
            // 
            this.colbaja.Caption = "Baja";
            this.colbaja.FieldName = "Baja";
            this.colbaja.Name = "colbaja";
            this.colbaja.Visible = true;
            this.colbaja.VisibleIndex = 26;
            // 
            // colRecarga
            // 
            this.colRecarga.Caption = "RC";
            this.colRecarga.FieldName = "Recarga";
            this.colRecarga.Name = "colRecarga";
            this.colRecarga.Visible = true;
            this.colRecarga.VisibleIndex = 27;
            // 
            // ColRevision
            // 
            this.ColRevision.Caption = "RV";
            this.ColRevision.FieldName = "Revision";
            this.ColRevision.Name = "ColRevision";
            this.ColRevision.Visible = true;
            this.ColRevision.VisibleIndex = 28;
            // 
            // colnuevo
            // 
            this.colnuevo.Caption = "NV";
            this.colnuevo.FieldName = "Nuevo";
            this.colnuevo.Name = "colnuevo";
            this.colnuevo.Visible = true;
            this.colnuevo.VisibleIndex = 29;
            // 
            // coldefec
            // 
            this.coldefec.Caption = "Defectuoso";
            this.coldefec.FieldName = "Defectuoso";
            this.coldefec.Name = "coldefec";
            this.coldefec.Visible = true;
            this.coldefec.VisibleIndex = 30;
            // 
            // colcaducado
            // 
            this.colcaducado.Caption = "Caducado";
            this.colcaducado.FieldName = "Caducado";
            this.colcaducado.Name = "colcaducado";
            this.colcaducado.Visible = true;
            this.colcaducado.VisibleIndex = 31;
            // 
            // colreferencia
            // 
            this.colreferencia.Caption = "Referencia";
            this.colreferencia.FieldName = "Referencia";
            this.colreferencia.Name = "colreferencia";
            this.colreferencia.Visible = true;
            this.colreferencia.VisibleIndex = 33;
            // 
            // coldescartado
            // 
            this.coldescartado.Caption = "Descartado";
            this.coldescartado.FieldName = "Descartado";
            this.coldescartado.Name = "coldescartado";
            this.coldescartado.Visible = true;
            this.coldescartado.VisibleIndex = 32;
            // 
            // coldescartadoTotal
            // 
            this.coldescartadoTotal.Caption = "Descar Total";
            this.coldescartadoTotal.FieldName = "Descartadototal";
            this.coldescartadoTotal.Name = "coldescartadoTotal";
            this.coldescartadoTotal.Visible = true;
            this.coldescartadoTotal.VisibleIndex = 35;
            // 
            // colnumserie
            // 
            this.colnumserie.Caption = "Número de Serie";
            this.colnumserie.FieldName = "numserie";
            this.colnumserie.Name = "colnumserie";
            this.colnumserie.Visible = true;
            this.colnumserie.VisibleIndex = 34;
            // 
            // colnumserierefer
            // 
            this.colnumserierefer.Caption = "Número Serie / Ref";
            this.colnumserierefer.FieldName = "colnumserierefer";
            this.colnumserierefer.Name = "colnumserierefer";
            this.colnumserierefer.UnboundExpression = "Iif(IsNull([numserie]), [Referencia] ,[numserie] )";
            this.colnumserierefer.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colnumserierefer.Visible = true;
            this.colnumserierefer.VisibleIndex = 36;
            // 
            // Colbueno
            // 
            this.Colbueno.Caption = "Bueno";
            this.Colbueno.FieldName = "Bueno";
            this.Colbueno.Name = "Colbueno";
            this.Colbueno.Visible = true;
            this.Colbueno.VisibleIndex = 37;
            // 
            // colcertificado
            // 
            this.colcertificado.Caption = "Certificado";
            this.colcertificado.FieldName = "colcertificado";
            this.colcertificado.Name = "colcertificado";
            this.colcertificado.UnboundExpression = "Iif(IsNull([FechaCertificado]), False , True)";
            this.colcertificado.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colcertificado.Visible = true;
            this.colcertificado.VisibleIndex = 38;
            // 
            // COLNOMTIPOCONTRATO
            // 
            this.COLNOMTIPOCONTRATO.Caption = "Tipo Contrato";
            this.COLNOMTIPOCONTRATO.FieldName = "Tipocontrato";
            this.COLNOMTIPOCONTRATO.Name = "COLNOMTIPOCONTRATO";
            this.COLNOMTIPOCONTRATO.Visible = true;
            this.COLNOMTIPOCONTRATO.VisibleIndex = 39;
            // 
            // colalbaraneado
            // 
            this.colalbaraneado.Caption = "Albaraneado_";
            this.colalbaraneado.FieldName = "Albdoc";
            this.colalbaraneado.Name = "colalbaraneado";
            // 
            // colfacdoc
            // 
            this.colfacdoc.Caption = "Facturado_";
            this.colfacdoc.FieldName = "Facdoc";
            this.colfacdoc.Name = "colfacdoc";
            // 
            // colfactura
            // 
            this.colfactura.Caption = "Factura";
            this.colfactura.FieldName = "Factura";
            this.colfactura.Name = "colfactura";
            this.colfactura.Visible = true;
            this.colfactura.VisibleIndex = 40;
            // 
            // gridColfacturado
            // 
            this.gridColfacturado.Caption = "Facturado";
            this.gridColfacturado.FieldName = "gridColfacturado";
            this.gridColfacturado.Name = "gridColfacturado";
            this.gridColfacturado.UnboundExpression = "Iif([Facdoc]==1,true  ,false )";
            this.gridColfacturado.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColfacturado.Visible = true;
            this.gridColfacturado.VisibleIndex = 41;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Albaraneado";
            this.gridColumn1.FieldName = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.UnboundExpression = "Iif([Albdoc]==1,true  ,false )";
            this.gridColumn1.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 42;
            // 
            // colProvcltfac
            // 
            this.colProvcltfac.Caption = "Provincia Clt. Fac";
            this.colProvcltfac.FieldName = "Provcltfac";
            this.colProvcltfac.Name = "colProvcltfac";
            // 
            // colProvcltenv
            // 
            this.colProvcltenv.Caption = "Provincia Clt. Env";
            this.colProvcltenv.FieldName = "Provcltenv";
            this.colProvcltenv.Name = "colProvcltenv";
            // 
            // colProvobrfac
            // 
            this.colProvobrfac.Caption = "Provincia Obra. Fac";
            this.colProvobrfac.FieldName = "Provobrfac";
            this.colProvobrfac.Name = "colProvobrfac";
            // 
            // colProvobrenv
            // 
            this.colProvobrenv.Caption = "Provincia Obra. Env";
            this.colProvobrenv.FieldName = "Provobrenv";
            this.colProvobrenv.Name = "colProvobrenv";
            // 
            // colLoccltfac
            // 
            this.colLoccltfac.Caption = "Localidad Clt. Fac";
            this.colLoccltfac.FieldName = "Loccltfac";
            this.colLoccltfac.Name = "colLoccltfac";
            // 
            // colLoccltenv
            // 
            this.colLoccltenv.Caption = "Localidad Clt. Env";
            this.colLoccltenv.FieldName = "Loccltenv";
            this.colLoccltenv.Name = "colLoccltenv";
            // 
            // colLocobrfac
            // 
            this.colLocobrfac.Caption = "Localidad Obra. Fac";
            this.colLocobrfac.FieldName = "Locobrfac";
            this.colLocobrfac.Name = "colLocobrfac";
            // 
            // colLocobrenv
            // 
            this.colLocobrenv.Caption = "Localidad Obra. Env";
            this.colLocobrenv.FieldName = "Locobrenv";
            this.colLocobrenv.Name = "colLocobrenv";
            // 
            // colCpcltfac
            // 
            this.colCpcltfac.Caption = "CP. Clt. Fac";
            this.colCpcltfac.FieldName = "Cpcltfac";
            this.colCpcltfac.Name = "colCpcltfac";
            // 
            // colCpcltenv
            // 
            this.colCpcltenv.Caption = "CP. Clt. Env";
            this.colCpcltenv.FieldName = "Cpcltenv";
            this.colCpcltenv.Name = "colCpcltenv";
            // 
            // colCpobrfac
            // 
            this.colCpobrfac.Caption = "CP. Obra. Fac";
            this.colCpobrfac.FieldName = "Cpobrfac";
            this.colCpobrfac.Name = "colCpobrfac";
            // 
            // colCpobrenv
            // 
            this.colCpobrenv.Caption = "CP. Obra. Env";
            this.colCpobrenv.FieldName = "Cpobrenv";
            this.colCpobrenv.Name = "colCpobrenv";
            // 
            // colobservaciones
            // 
            this.colobservaciones.Caption = "Observaciones";
            this.colobservaciones.FieldName = "Observaciones";
            this.colobservaciones.Name = "colobservaciones";
            // 
            // colpresupuesto
            // 
            this.colpresupuesto.Caption = "Presupuesto";
            this.colpresupuesto.FieldName = "Presupuesto";
            this.colpresupuesto.Name = "colpresupuesto";
            // 
            // colnumrecogida
            // 
            this.colnumrecogida.Caption = "Núm. Recogida";
            this.colnumrecogida.FieldName = "Numrecogida";
            this.colnumrecogida.Name = "colnumrecogida";
            // 
            // colestadorecogida
            // 
            this.colestadorecogida.Caption = "Cod. Estado";
            this.colestadorecogida.FieldName = "Estadorecogida";
            this.colestadorecogida.Name = "colestadorecogida";
            this.colestadorecogida.Visible = true;
            this.colestadorecogida.VisibleIndex = 43;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // eRP_ServiciosBindingNavigator
            // 
            this.eRP_ServiciosBindingNavigator.AddNewItem = null;
            this.eRP_ServiciosBindingNavigator.CountItem = null;
            this.eRP_ServiciosBindingNavigator.DeleteItem = null;
            this.eRP_ServiciosBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_ServiciosBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_ServiciosBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RevisionBtn,
            this.btnrevisionnormal,
            this.btnfacturaproforma,
            this.btnalbaran,
            this.btnfacturar,
            this.toolStripSeparator6,
            this.bRefrescar,
            this.toolStripSeparator1,
            this.btncontrato,
            this.toolStripButton1,
            this.btnverfactura,
            this.toolStripSeparator5,
            this.btngenerapartes,
            this.btnimprimircertificados,
            this.bExcel,
            this.btnimp,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.toolStripSeparator4,
            this.btnavisocobro,
            this.btnGenerarCertificados,
            this.btnprevision,
            this.btnentrada,
            this.btnmodifica,
            this.btneliminar,
            this.btncambio,
            this.tsBttFiltrar,
            this.bBuscar,
            this.bSalir});
            this.eRP_ServiciosBindingNavigator.Location = new System.Drawing.Point(0, 542);
            this.eRP_ServiciosBindingNavigator.MoveFirstItem = null;
            this.eRP_ServiciosBindingNavigator.MoveLastItem = null;
            this.eRP_ServiciosBindingNavigator.MoveNextItem = null;
            this.eRP_ServiciosBindingNavigator.MovePreviousItem = null;
            this.eRP_ServiciosBindingNavigator.Name = "eRP_ServiciosBindingNavigator";
            this.eRP_ServiciosBindingNavigator.PositionItem = null;
            this.eRP_ServiciosBindingNavigator.Size = new System.Drawing.Size(985, 39);
            this.eRP_ServiciosBindingNavigator.TabIndex = 53;
            this.eRP_ServiciosBindingNavigator.Text = "bindingNavigator1";
            // 
            // RevisionBtn
            // 
            this.RevisionBtn.Image = Resource22.aceptar;
            this.RevisionBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.RevisionBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RevisionBtn.Name = "RevisionBtn";
            this.RevisionBtn.Size = new System.Drawing.Size(147, 36);
            this.RevisionBtn.Text = "F3 Revisiones Extintor";
            this.RevisionBtn.Click += new System.EventHandler(this.RevisionBtn_Click);
            // 
            // btnrevisionnormal
            // 
            this.btnrevisionnormal.Image = Resource22.document_new;
            this.btnrevisionnormal.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnrevisionnormal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnrevisionnormal.Name = "btnrevisionnormal";
            this.btnrevisionnormal.Size = new System.Drawing.Size(109, 36);
            this.btnrevisionnormal.Text = "F10 Revisiones";
            this.btnrevisionnormal.Click += new System.EventHandler(this.btnrevisionnormal_Click);
            // 
            // btnfacturaproforma
            // 
            this.btnfacturaproforma.Image = global::galriVik.Properties.Resources.edit_copy;
            this.btnfacturaproforma.Name = "btnfacturaproforma";
            this.btnfacturaproforma.RightToLeftAutoMirrorImage = true;
            this.btnfacturaproforma.Size = new System.Drawing.Size(125, 36);
            this.btnfacturaproforma.Text = "Factura Proforma";
            this.btnfacturaproforma.Click += new System.EventHandler(this.btnfacturaproforma_Click);
            // 
            // btnalbaran
            // 
            this.btnalbaran.Image = Resource22.aceptar;
            this.btnalbaran.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnalbaran.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnalbaran.Name = "btnalbaran";
            this.btnalbaran.Size = new System.Drawing.Size(105, 36);
            this.btnalbaran.Text = "F3 Albaranear";
            this.btnalbaran.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // btnfacturar
            // 
            this.btnfacturar.Image = global::galriVik.Properties.Resources.document_new;
            this.btnfacturar.Name = "btnfacturar";
            this.btnfacturar.RightToLeftAutoMirrorImage = true;
            this.btnfacturar.Size = new System.Drawing.Size(97, 36);
            this.btnfacturar.Text = "F10 Facturar";
            this.btnfacturar.ToolTipText = "F10";
            this.btnfacturar.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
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
            // btncontrato
            // 
            this.btncontrato.Image = Resource32.edit_paste;
            this.btncontrato.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncontrato.Name = "btncontrato";
            this.btncontrato.Size = new System.Drawing.Size(93, 36);
            this.btncontrato.Text = "Ver Servicio";
            this.btncontrato.Click += new System.EventHandler(this.btncontrato_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.document_open;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(115, 36);
            this.toolStripButton1.Text = "Ver Documento";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btnverfactura
            // 
            this.btnverfactura.Image = Resource22.format_justify_center;
            this.btnverfactura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnverfactura.Name = "btnverfactura";
            this.btnverfactura.Size = new System.Drawing.Size(91, 26);
            this.btnverfactura.Text = "Ver Factura";
            this.btnverfactura.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // btngenerapartes
            // 
            this.btngenerapartes.Image = Resource22.applications_system;
            this.btngenerapartes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btngenerapartes.Name = "btngenerapartes";
            this.btngenerapartes.Size = new System.Drawing.Size(157, 26);
            this.btngenerapartes.Text = "Genera Partes Recogida";
            this.btngenerapartes.Click += new System.EventHandler(this.btngenerapartes_Click);
            // 
            // btnimprimircertificados
            // 
            this.btnimprimircertificados.Image = global::galriVik.Properties.Resources.document_print_preview;
            this.btnimprimircertificados.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimprimircertificados.Name = "btnimprimircertificados";
            this.btnimprimircertificados.Size = new System.Drawing.Size(148, 26);
            this.btnimprimircertificados.Text = " Imprimir Certificados";
            this.btnimprimircertificados.Visible = false;
            this.btnimprimircertificados.Click += new System.EventHandler(this.btnimprimircertificados_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(107, 26);
            this.bExcel.Text = "Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // btnimp
            // 
            this.btnimp.Image = Resource22.document_print;
            this.btnimp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimp.Name = "btnimp";
            this.btnimp.Size = new System.Drawing.Size(82, 26);
            this.btnimp.Text = " Imprimir";
            this.btnimp.Click += new System.EventHandler(this.btnimp_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones});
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
            this.guardarVistaToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.guardarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.guardarVistaToolStripMenuItem.Text = "Guardar vista";
            this.guardarVistaToolStripMenuItem.Click += new System.EventHandler(this.guardarVistaToolStripMenuItem_Click_1);
            // 
            // personalizarVistaToolStripMenuItem
            // 
            this.personalizarVistaToolStripMenuItem.Name = "personalizarVistaToolStripMenuItem";
            this.personalizarVistaToolStripMenuItem.ShortcutKeys = (System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.personalizarVistaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.personalizarVistaToolStripMenuItem.Text = "Personalizar vista";
            this.personalizarVistaToolStripMenuItem.Click += new System.EventHandler(this.personalizarVistaToolStripMenuItem_Click_1);
            // 
            // listaConfiguraciones
            // 
            this.listaConfiguraciones.Name = "listaConfiguraciones";
            this.listaConfiguraciones.ShortcutKeys = (System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.listaConfiguraciones.Size = new System.Drawing.Size(205, 22);
            this.listaConfiguraciones.Text = "Cargar vista";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // btnavisocobro
            // 
            this.btnavisocobro.Image = Resource22.mail_reply_all;
            this.btnavisocobro.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnavisocobro.Name = "btnavisocobro";
            this.btnavisocobro.Size = new System.Drawing.Size(114, 26);
            this.btnavisocobro.Text = "Aviso de Cobro";
            this.btnavisocobro.Click += new System.EventHandler(this.toolStripButton2_Click_1);
            // 
            // btnGenerarCertificados
            // 
            this.btnGenerarCertificados.Image = Resource22.applications_system;
            this.btnGenerarCertificados.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGenerarCertificados.Name = "btnGenerarCertificados";
            this.btnGenerarCertificados.Size = new System.Drawing.Size(140, 26);
            this.btnGenerarCertificados.Text = "Generar Certificados";
            this.btnGenerarCertificados.Visible = false;
            this.btnGenerarCertificados.Click += new System.EventHandler(this.btnGenerarCertificados_Click);
            // 
            // btnprevision
            // 
            this.btnprevision.Image = Resource22.applications_system;
            this.btnprevision.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnprevision.Name = "btnprevision";
            this.btnprevision.Size = new System.Drawing.Size(125, 26);
            this.btnprevision.Text = "Generar Previsión";
            this.btnprevision.Click += new System.EventHandler(this.btnprevision_Click);
            // 
            // btnentrada
            // 
            this.btnentrada.Image = Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btnentrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnentrada.Name = "btnentrada";
            this.btnentrada.Size = new System.Drawing.Size(110, 26);
            this.btnentrada.Text = "Nueva Entrada";
            this.btnentrada.Visible = false;
            this.btnentrada.Click += new System.EventHandler(this.btnentrada_Click);
            // 
            // btnmodifica
            // 
            this.btnmodifica.Image = Resource22._1272916389_edit_list_icon22;
            this.btnmodifica.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmodifica.Name = "btnmodifica";
            this.btnmodifica.Size = new System.Drawing.Size(103, 26);
            this.btnmodifica.Text = "Revisar Datos";
            this.btnmodifica.Visible = false;
            this.btnmodifica.Click += new System.EventHandler(this.btnmodifica_Click);
            // 
            // btneliminar
            // 
            this.btneliminar.Image = Resource22.edit_cut;
            this.btneliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btneliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(109, 26);
            this.btneliminar.Text = "Eliminar Datos";
            this.btneliminar.Visible = false;
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // btncambio
            // 
            this.btncambio.Image = Resource22._1272922049_document_file_g14973_green_icon_2_22;
            this.btncambio.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncambio.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncambio.Name = "btncambio";
            this.btncambio.Size = new System.Drawing.Size(173, 26);
            this.btncambio.Text = "Cambiar Fecha Certificado";
            this.btncambio.Visible = false;
            this.btncambio.Click += new System.EventHandler(this.btncambio_Click);
            // 
            // tsBttFiltrar
            // 
            this.tsBttFiltrar.Image = global::galriVik.Properties.Resources.edit_clear;
            this.tsBttFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBttFiltrar.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsBttFiltrar.Name = "tsBttFiltrar";
            this.tsBttFiltrar.Size = new System.Drawing.Size(118, 36);
            this.tsBttFiltrar.Text = "Reiniciar Filtro";
            this.tsBttFiltrar.Click += new System.EventHandler(this.tsBttFiltrar_Click);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // erpVencimientosServiciosCollection1
            // 
            this.erpVencimientosServiciosCollection1.AllowDelete = true;
            this.erpVencimientosServiciosCollection1.AllowEdit = true;
            this.erpVencimientosServiciosCollection1.AllowNew = true;
            this.erpVencimientosServiciosCollection1.EnableHierarchicalBinding = true;
            this.erpVencimientosServiciosCollection1.Filter = "";
            this.erpVencimientosServiciosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVencimientosServiciosCollection1.Sort = "";
            // 
            // ColResuelto
            // 
            this.ColResuelto.Caption = "Resuelto";
            this.ColResuelto.FieldName = "Resuelto";
            this.ColResuelto.Name = "ColResuelto";
            this.ColResuelto.Visible = true;
            this.ColResuelto.VisibleIndex = 2;
            // 
            // FrmVencimientosServicios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 581);
            this.Name = "FrmVencimientosServicios";
            this.Text = "Cuotas de Servicios";
            this.Titulo = "Cuotas de Servicios";
            this.Load += new System.EventHandler(this.FrmVencimientosServicios_Load);
            this.Shown += new System.EventHandler(this.FrmVencimientosServicios_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmVencimientosServicios_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.panelcliente.ResumeLayout(false);
            this.panelcliente.PerformLayout();
            this.panelresto.ResumeLayout(false);
            this.panelresto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescCliente2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescCliente1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCltDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCltHasta.Properties)).EndInit();
            this.panelserie.ResumeLayout(false);
            this.panelserie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editNumSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVencimientos)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).EndInit();
            this.eRP_ServiciosBindingNavigator.ResumeLayout(false);
            this.eRP_ServiciosBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

            
    }
}
