namespace galriVik.Distribuidores
{
    partial class FrmDistribuidoresClientes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDistribuidoresClientes));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colSaldoRiesgo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colporcentajeriesgo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eRP_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bImprimirRejilla = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnimp = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.ugClientes = new DevExpress.XtraGrid.GridControl();
            this.eRP_CLIENTEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colClienteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteUserAlta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteFechaAlta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteUserMod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteFechaMod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteGrupoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteIdentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteTipoCalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteLocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteProvEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientePaisEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteLocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteProvinciaFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientePaisFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodPostalEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodPostalFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteEmpresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteDepartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteClienteSitioWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteTelefono1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteTelefono2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteMovil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteTipoCalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteOLocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteOLocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteGrupoIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCondicionPagoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteBloqueoAlbaran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteBloqueoPedido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigoContable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteObservacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteDiapago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteAplicaRe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCredito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientePersoContacto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodAgente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteTarifaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteGrupoTarifaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteZonaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteAgente1Fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteAgente2Fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteAgente3Fk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteComs1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteComs2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteComs3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteEsempresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteFechafactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteDiasaviso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteAlbaranSinValorar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteEnvioPorAgencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteSaldoinicialfecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteSaldoinicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientePersonacontacto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteSeriepordefecto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientePassword = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Nuevo_Cod_cli = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechacobro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfacult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechaultfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.erpClienteCollection1 = new BusinessObjects.ErpClienteCollection();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ugClientes);
            this.gradientPanel1.Controls.Add(this.eRP_CLIENTEBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(985, 523);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ugClientes, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(985, 33);
            this.lblTitulo.Text = "Clientes Asociados al Tercero";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(985, 523);
            // 
            // colSaldoRiesgo
            // 
            this.colSaldoRiesgo.Caption = "Saldo Riesgo";
            this.colSaldoRiesgo.FieldName = "Saldoriesgo";
            this.colSaldoRiesgo.Name = "colSaldoRiesgo";
            // 
            // colporcentajeriesgo
            // 
            this.colporcentajeriesgo.Caption = "Riesgo %";
            this.colporcentajeriesgo.FieldName = "Porcentajeriesgo";
            this.colporcentajeriesgo.Name = "colporcentajeriesgo";
            // 
            // eRP_CLIENTEBindingNavigator
            // 
            this.eRP_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_CLIENTEBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bExcel,
            this.toolStripSeparator2,
            this.bImprimirRejilla,
            this.toolStripDropDownButton1,
            this.btnimp,
            this.bSalir});
            this.eRP_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 494);
            this.eRP_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_CLIENTEBindingNavigator.Name = "eRP_CLIENTEBindingNavigator";
            this.eRP_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_CLIENTEBindingNavigator.Size = new System.Drawing.Size(985, 29);
            this.eRP_CLIENTEBindingNavigator.TabIndex = 28;
            this.eRP_CLIENTEBindingNavigator.Text = "bindingNavigator1";
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Resource22.x_office_spreadsheet;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(107, 26);
            this.bExcel.Text = "Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bImprimirRejilla
            // 
            this.bImprimirRejilla.Image = global::galriVik.Resource22.document_print;
            this.bImprimirRejilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bImprimirRejilla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bImprimirRejilla.Name = "bImprimirRejilla";
            this.bImprimirRejilla.Size = new System.Drawing.Size(113, 26);
            this.bImprimirRejilla.Text = "Imprimir Rejilla";
            this.bImprimirRejilla.Click += new System.EventHandler(this.bImprimirRejilla_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::galriVik.Resource22.doc_flecha;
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
            this.listaConfiguraciones.Click += new System.EventHandler(this.listaConfiguraciones_Click);
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // btnimp
            // 
            this.btnimp.Image = global::galriVik.Resource22.document_print;
            this.btnimp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimp.Name = "btnimp";
            this.btnimp.Size = new System.Drawing.Size(133, 26);
            this.btnimp.Text = " Imp. Delegaciones";
            this.btnimp.Click += new System.EventHandler(this.btnimp_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // ugClientes
            // 
            this.ugClientes.DataSource = this.eRP_CLIENTEBindingSource;
            this.ugClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugClientes.Location = new System.Drawing.Point(0, 33);
            this.ugClientes.MainView = this.gridView1;
            this.ugClientes.Name = "ugClientes";
            this.ugClientes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.ugClientes.Size = new System.Drawing.Size(985, 461);
            this.ugClientes.TabIndex = 32;
            this.ugClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colClienteId,
            this.colClienteCodigo,
            this.colClienteUserAlta,
            this.colClienteFechaAlta,
            this.colClienteUserMod,
            this.colClienteFechaMod,
            this.colClienteGrupoFk,
            this.colClienteNombre,
            this.colClienteRazonSocial,
            this.colClienteIdentificacionFiscal,
            this.colClienteTipoCalleEnv,
            this.colClienteCalleEnv,
            this.colClienteLocalidadEnv,
            this.colClienteProvEnvio,
            this.colClientePaisEnvio,
            this.colClienteCalleFact,
            this.colClienteLocalidadFact,
            this.colClienteProvinciaFact,
            this.colClientePaisFact,
            this.colClienteCodPostalEnvio,
            this.colClienteCodPostalFact,
            this.colClienteEmpresa,
            this.colClienteDepartamento,
            this.colClienteCargo,
            this.colClienteClienteSitioWeb,
            this.colClienteEmail,
            this.colClienteTelefono1,
            this.colClienteTelefono2,
            this.colClienteFax,
            this.colClienteMovil,
            this.colClienteTipoCalleFact,
            this.colClienteOLocalidadEnv,
            this.colClienteOLocalidadFact,
            this.colClienteGrupoIva,
            this.colClienteCondicionPagoFk,
            this.colClienteBloqueoAlbaran,
            this.colClienteBloqueoPedido,
            this.colClienteCodigoContable,
            this.colClienteObservacion,
            this.colClienteDiapago,
            this.colClienteAplicaRe,
            this.colClienteCredito,
            this.colClientePersoContacto,
            this.colClienteCodAgente,
            this.colClienteActivo,
            this.colClienteSaldo,
            this.colClienteTarifaFk,
            this.colClienteGrupoTarifaFk,
            this.colClienteZonaFk,
            this.colClienteAgente1Fk,
            this.colClienteAgente2Fk,
            this.colClienteAgente3Fk,
            this.colClienteComs1,
            this.colClienteComs2,
            this.colClienteComs3,
            this.colClienteEsempresa,
            this.colClienteFechafactura,
            this.colClienteDiasaviso,
            this.colClienteAlbaranSinValorar,
            this.colClienteEnvioPorAgencia,
            this.colClienteSaldoinicialfecha,
            this.colClienteSaldoinicial,
            this.colClientePersonacontacto,
            this.colClienteSeriepordefecto,
            this.colClientePassword,
            this.Nuevo_Cod_cli,
            this.colSaldoRiesgo,
            this.colporcentajeriesgo,
            this.colfechacobro,
            this.colfacult,
            this.colfechaultfac});
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.colSaldoRiesgo;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
            styleFormatCondition1.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Green;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.colSaldoRiesgo;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.LessOrEqual;
            styleFormatCondition2.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Column = this.colporcentajeriesgo;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.GreaterOrEqual;
            styleFormatCondition3.Value1 = new decimal(new int[] {
            100,
            0,
            0,
            0});
            styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.Green;
            styleFormatCondition4.Appearance.Options.UseForeColor = true;
            styleFormatCondition4.Column = this.colporcentajeriesgo;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Less;
            styleFormatCondition4.Value1 = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3,
            styleFormatCondition4});
            this.gridView1.GridControl = this.ugClientes;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            // 
            // colClienteId
            // 
            this.colClienteId.FieldName = "ClienteId";
            this.colClienteId.Name = "colClienteId";
            this.colClienteId.Visible = true;
            this.colClienteId.VisibleIndex = 0;
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colClienteCodigo.FieldName = "ClienteCodigo";
            this.colClienteCodigo.Name = "colClienteCodigo";
            this.colClienteCodigo.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colClienteCodigo.Visible = true;
            this.colClienteCodigo.VisibleIndex = 1;
            // 
            // colClienteUserAlta
            // 
            this.colClienteUserAlta.FieldName = "ClienteUserAlta";
            this.colClienteUserAlta.Name = "colClienteUserAlta";
            // 
            // colClienteFechaAlta
            // 
            this.colClienteFechaAlta.FieldName = "ClienteFechaAlta";
            this.colClienteFechaAlta.Name = "colClienteFechaAlta";
            // 
            // colClienteUserMod
            // 
            this.colClienteUserMod.FieldName = "ClienteUserMod";
            this.colClienteUserMod.Name = "colClienteUserMod";
            // 
            // colClienteFechaMod
            // 
            this.colClienteFechaMod.FieldName = "ClienteFechaMod";
            this.colClienteFechaMod.Name = "colClienteFechaMod";
            // 
            // colClienteGrupoFk
            // 
            this.colClienteGrupoFk.FieldName = "ClienteGrupoFk";
            this.colClienteGrupoFk.Name = "colClienteGrupoFk";
            // 
            // colClienteNombre
            // 
            this.colClienteNombre.FieldName = "ClienteNombre";
            this.colClienteNombre.Name = "colClienteNombre";
            // 
            // colClienteRazonSocial
            // 
            this.colClienteRazonSocial.FieldName = "ClienteRazonSocial";
            this.colClienteRazonSocial.Name = "colClienteRazonSocial";
            this.colClienteRazonSocial.Visible = true;
            this.colClienteRazonSocial.VisibleIndex = 2;
            // 
            // colClienteIdentificacionFiscal
            // 
            this.colClienteIdentificacionFiscal.FieldName = "ClienteIdentificacionFiscal";
            this.colClienteIdentificacionFiscal.Name = "colClienteIdentificacionFiscal";
            this.colClienteIdentificacionFiscal.Visible = true;
            this.colClienteIdentificacionFiscal.VisibleIndex = 3;
            // 
            // colClienteTipoCalleEnv
            // 
            this.colClienteTipoCalleEnv.FieldName = "ClienteTipoCalleEnv";
            this.colClienteTipoCalleEnv.Name = "colClienteTipoCalleEnv";
            // 
            // colClienteCalleEnv
            // 
            this.colClienteCalleEnv.FieldName = "ClienteCalleEnv";
            this.colClienteCalleEnv.Name = "colClienteCalleEnv";
            // 
            // colClienteLocalidadEnv
            // 
            this.colClienteLocalidadEnv.FieldName = "ClienteLocalidadEnv";
            this.colClienteLocalidadEnv.Name = "colClienteLocalidadEnv";
            // 
            // colClienteProvEnvio
            // 
            this.colClienteProvEnvio.FieldName = "ClienteProvEnvio";
            this.colClienteProvEnvio.Name = "colClienteProvEnvio";
            // 
            // colClientePaisEnvio
            // 
            this.colClientePaisEnvio.FieldName = "ClientePaisEnvio";
            this.colClientePaisEnvio.Name = "colClientePaisEnvio";
            // 
            // colClienteCalleFact
            // 
            this.colClienteCalleFact.FieldName = "ClienteCalleFact";
            this.colClienteCalleFact.Name = "colClienteCalleFact";
            // 
            // colClienteLocalidadFact
            // 
            this.colClienteLocalidadFact.FieldName = "ClienteLocalidadFact";
            this.colClienteLocalidadFact.Name = "colClienteLocalidadFact";
            // 
            // colClienteProvinciaFact
            // 
            this.colClienteProvinciaFact.FieldName = "ClienteProvinciaFact";
            this.colClienteProvinciaFact.Name = "colClienteProvinciaFact";
            // 
            // colClientePaisFact
            // 
            this.colClientePaisFact.FieldName = "ClientePaisFact";
            this.colClientePaisFact.Name = "colClientePaisFact";
            // 
            // colClienteCodPostalEnvio
            // 
            this.colClienteCodPostalEnvio.FieldName = "ClienteCodPostalEnvio";
            this.colClienteCodPostalEnvio.Name = "colClienteCodPostalEnvio";
            // 
            // colClienteCodPostalFact
            // 
            this.colClienteCodPostalFact.FieldName = "ClienteCodPostalFact";
            this.colClienteCodPostalFact.Name = "colClienteCodPostalFact";
            // 
            // colClienteEmpresa
            // 
            this.colClienteEmpresa.FieldName = "ClienteEmpresa";
            this.colClienteEmpresa.Name = "colClienteEmpresa";
            // 
            // colClienteDepartamento
            // 
            this.colClienteDepartamento.FieldName = "ClienteDepartamento";
            this.colClienteDepartamento.Name = "colClienteDepartamento";
            // 
            // colClienteCargo
            // 
            this.colClienteCargo.FieldName = "ClienteCargo";
            this.colClienteCargo.Name = "colClienteCargo";
            // 
            // colClienteClienteSitioWeb
            // 
            this.colClienteClienteSitioWeb.FieldName = "ClienteClienteSitioWeb";
            this.colClienteClienteSitioWeb.Name = "colClienteClienteSitioWeb";
            // 
            // colClienteEmail
            // 
            this.colClienteEmail.FieldName = "ClienteEmail";
            this.colClienteEmail.Name = "colClienteEmail";
            this.colClienteEmail.Visible = true;
            this.colClienteEmail.VisibleIndex = 4;
            // 
            // colClienteTelefono1
            // 
            this.colClienteTelefono1.FieldName = "ClienteTelefono1";
            this.colClienteTelefono1.Name = "colClienteTelefono1";
            this.colClienteTelefono1.Visible = true;
            this.colClienteTelefono1.VisibleIndex = 5;
            // 
            // colClienteTelefono2
            // 
            this.colClienteTelefono2.FieldName = "ClienteTelefono2";
            this.colClienteTelefono2.Name = "colClienteTelefono2";
            // 
            // colClienteFax
            // 
            this.colClienteFax.FieldName = "ClienteFax";
            this.colClienteFax.Name = "colClienteFax";
            // 
            // colClienteMovil
            // 
            this.colClienteMovil.FieldName = "ClienteMovil";
            this.colClienteMovil.Name = "colClienteMovil";
            this.colClienteMovil.Visible = true;
            this.colClienteMovil.VisibleIndex = 6;
            // 
            // colClienteTipoCalleFact
            // 
            this.colClienteTipoCalleFact.FieldName = "ClienteTipoCalleFact";
            this.colClienteTipoCalleFact.Name = "colClienteTipoCalleFact";
            // 
            // colClienteOLocalidadEnv
            // 
            this.colClienteOLocalidadEnv.FieldName = "ClienteOLocalidadEnv";
            this.colClienteOLocalidadEnv.Name = "colClienteOLocalidadEnv";
            // 
            // colClienteOLocalidadFact
            // 
            this.colClienteOLocalidadFact.FieldName = "ClienteOLocalidadFact";
            this.colClienteOLocalidadFact.Name = "colClienteOLocalidadFact";
            // 
            // colClienteGrupoIva
            // 
            this.colClienteGrupoIva.FieldName = "ClienteGrupoIva";
            this.colClienteGrupoIva.Name = "colClienteGrupoIva";
            // 
            // colClienteCondicionPagoFk
            // 
            this.colClienteCondicionPagoFk.FieldName = "ClienteCondicionPagoFk";
            this.colClienteCondicionPagoFk.Name = "colClienteCondicionPagoFk";
            // 
            // colClienteBloqueoAlbaran
            // 
            this.colClienteBloqueoAlbaran.FieldName = "ClienteBloqueoAlbaran";
            this.colClienteBloqueoAlbaran.Name = "colClienteBloqueoAlbaran";
            // 
            // colClienteBloqueoPedido
            // 
            this.colClienteBloqueoPedido.FieldName = "ClienteBloqueoPedido";
            this.colClienteBloqueoPedido.Name = "colClienteBloqueoPedido";
            // 
            // colClienteCodigoContable
            // 
            this.colClienteCodigoContable.FieldName = "ClienteCodigoContable";
            this.colClienteCodigoContable.Name = "colClienteCodigoContable";
            // 
            // colClienteObservacion
            // 
            this.colClienteObservacion.FieldName = "ClienteObservacion";
            this.colClienteObservacion.Name = "colClienteObservacion";
            // 
            // colClienteDiapago
            // 
            this.colClienteDiapago.FieldName = "ClienteDiapago";
            this.colClienteDiapago.Name = "colClienteDiapago";
            // 
            // colClienteAplicaRe
            // 
            this.colClienteAplicaRe.FieldName = "ClienteAplicaRe";
            this.colClienteAplicaRe.Name = "colClienteAplicaRe";
            // 
            // colClienteCredito
            // 
            this.colClienteCredito.Caption = "Riesgo Máximo";
            this.colClienteCredito.FieldName = "ClienteCredito";
            this.colClienteCredito.Name = "colClienteCredito";
            // 
            // colClientePersoContacto
            // 
            this.colClientePersoContacto.FieldName = "ClientePersoContacto";
            this.colClientePersoContacto.Name = "colClientePersoContacto";
            // 
            // colClienteCodAgente
            // 
            this.colClienteCodAgente.FieldName = "ClienteCodAgente";
            this.colClienteCodAgente.Name = "colClienteCodAgente";
            // 
            // colClienteActivo
            // 
            this.colClienteActivo.FieldName = "ClienteActivo";
            this.colClienteActivo.Name = "colClienteActivo";
            // 
            // colClienteSaldo
            // 
            this.colClienteSaldo.FieldName = "ClienteSaldo";
            this.colClienteSaldo.Name = "colClienteSaldo";
            // 
            // colClienteTarifaFk
            // 
            this.colClienteTarifaFk.FieldName = "ClienteTarifaFk";
            this.colClienteTarifaFk.Name = "colClienteTarifaFk";
            // 
            // colClienteGrupoTarifaFk
            // 
            this.colClienteGrupoTarifaFk.FieldName = "ClienteGrupoTarifaFk";
            this.colClienteGrupoTarifaFk.Name = "colClienteGrupoTarifaFk";
            // 
            // colClienteZonaFk
            // 
            this.colClienteZonaFk.FieldName = "ClienteZonaFk";
            this.colClienteZonaFk.Name = "colClienteZonaFk";
            // 
            // colClienteAgente1Fk
            // 
            this.colClienteAgente1Fk.FieldName = "ClienteAgente1Fk";
            this.colClienteAgente1Fk.Name = "colClienteAgente1Fk";
            // 
            // colClienteAgente2Fk
            // 
            this.colClienteAgente2Fk.FieldName = "ClienteAgente2Fk";
            this.colClienteAgente2Fk.Name = "colClienteAgente2Fk";
            // 
            // colClienteAgente3Fk
            // 
            this.colClienteAgente3Fk.FieldName = "ClienteAgente3Fk";
            this.colClienteAgente3Fk.Name = "colClienteAgente3Fk";
            // 
            // colClienteComs1
            // 
            this.colClienteComs1.FieldName = "ClienteComs1";
            this.colClienteComs1.Name = "colClienteComs1";
            // 
            // colClienteComs2
            // 
            this.colClienteComs2.FieldName = "ClienteComs2";
            this.colClienteComs2.Name = "colClienteComs2";
            // 
            // colClienteComs3
            // 
            this.colClienteComs3.FieldName = "ClienteComs3";
            this.colClienteComs3.Name = "colClienteComs3";
            // 
            // colClienteEsempresa
            // 
            this.colClienteEsempresa.FieldName = "ClienteEsempresa";
            this.colClienteEsempresa.Name = "colClienteEsempresa";
            // 
            // colClienteFechafactura
            // 
            this.colClienteFechafactura.FieldName = "ClienteFechafactura";
            this.colClienteFechafactura.Name = "colClienteFechafactura";
            // 
            // colClienteDiasaviso
            // 
            this.colClienteDiasaviso.FieldName = "ClienteDiasaviso";
            this.colClienteDiasaviso.Name = "colClienteDiasaviso";
            // 
            // colClienteAlbaranSinValorar
            // 
            this.colClienteAlbaranSinValorar.FieldName = "ClienteAlbaranSinValorar";
            this.colClienteAlbaranSinValorar.Name = "colClienteAlbaranSinValorar";
            // 
            // colClienteEnvioPorAgencia
            // 
            this.colClienteEnvioPorAgencia.FieldName = "ClienteEnvioPorAgencia";
            this.colClienteEnvioPorAgencia.Name = "colClienteEnvioPorAgencia";
            // 
            // colClienteSaldoinicialfecha
            // 
            this.colClienteSaldoinicialfecha.FieldName = "ClienteSaldoinicialfecha";
            this.colClienteSaldoinicialfecha.Name = "colClienteSaldoinicialfecha";
            // 
            // colClienteSaldoinicial
            // 
            this.colClienteSaldoinicial.FieldName = "ClienteSaldoinicial";
            this.colClienteSaldoinicial.Name = "colClienteSaldoinicial";
            // 
            // colClientePersonacontacto
            // 
            this.colClientePersonacontacto.FieldName = "ClientePersonacontacto";
            this.colClientePersonacontacto.Name = "colClientePersonacontacto";
            // 
            // colClienteSeriepordefecto
            // 
            this.colClienteSeriepordefecto.FieldName = "ClienteSeriepordefecto";
            this.colClienteSeriepordefecto.Name = "colClienteSeriepordefecto";
            // 
            // colClientePassword
            // 
            this.colClientePassword.FieldName = "ClientePassword";
            this.colClientePassword.Name = "colClientePassword";
            // 
            // Nuevo_Cod_cli
            // 
            this.Nuevo_Cod_cli.Caption = "Código de Cliente";
            this.Nuevo_Cod_cli.FieldName = "Cli_Codigo";
            this.Nuevo_Cod_cli.Name = "Nuevo_Cod_cli";
            // 
            // colfechacobro
            // 
            this.colfechacobro.Caption = "Fecha Cobro";
            this.colfechacobro.FieldName = "Fechacobro";
            this.colfechacobro.Name = "colfechacobro";
            // 
            // colfacult
            // 
            this.colfacult.Caption = "Última Factura";
            this.colfacult.FieldName = "Ultimafactura";
            this.colfacult.Name = "colfacult";
            // 
            // colfechaultfac
            // 
            this.colfechaultfac.Caption = "Fecha. Ult. Fac";
            this.colfechaultfac.FieldName = "Fechaultfac";
            this.colfechaultfac.Name = "colfechaultfac";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // erpClienteCollection1
            // 
            this.erpClienteCollection1.AllowDelete = true;
            this.erpClienteCollection1.AllowEdit = true;
            this.erpClienteCollection1.AllowNew = true;
            this.erpClienteCollection1.EnableHierarchicalBinding = true;
            this.erpClienteCollection1.Filter = "";
            this.erpClienteCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpClienteCollection1.Sort = "";
            // 
            // FrmDistribuidoresClientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 523);
            this.Name = "FrmDistribuidoresClientes";
            this.Text = "Clientes Asociados al Tercero";
            this.Titulo = "Clientes Asociados al Tercero";
            this.Load += new System.EventHandler(this.FrmDistribuidoresClientes_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmDistribuidoresClientes_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingNavigator)).EndInit();
            this.eRP_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_CLIENTEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.BindingNavigator eRP_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnimp;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraGrid.GridControl ugClientes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteId;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteUserAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteFechaAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteUserMod;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteFechaMod;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteGrupoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteRazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteIdentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteTipoCalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteLocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteProvEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colClientePaisEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteLocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteProvinciaFact;
        private DevExpress.XtraGrid.Columns.GridColumn colClientePaisFact;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodPostalEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodPostalFact;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteDepartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCargo;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteClienteSitioWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteTelefono1;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteTelefono2;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteFax;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteMovil;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteTipoCalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteOLocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteOLocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteGrupoIva;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCondicionPagoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteBloqueoAlbaran;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteBloqueoPedido;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigoContable;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteObservacion;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteDiapago;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteAplicaRe;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCredito;
        private DevExpress.XtraGrid.Columns.GridColumn colClientePersoContacto;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodAgente;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteActivo;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteSaldo;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteTarifaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteGrupoTarifaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteZonaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteAgente1Fk;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteAgente2Fk;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteAgente3Fk;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteComs1;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteComs2;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteComs3;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteEsempresa;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteFechafactura;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteDiasaviso;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteAlbaranSinValorar;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteEnvioPorAgencia;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteSaldoinicialfecha;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteSaldoinicial;
        private DevExpress.XtraGrid.Columns.GridColumn colClientePersonacontacto;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteSeriepordefecto;
        private DevExpress.XtraGrid.Columns.GridColumn colClientePassword;
        private DevExpress.XtraGrid.Columns.GridColumn Nuevo_Cod_cli;
        private DevExpress.XtraGrid.Columns.GridColumn colSaldoRiesgo;
        private DevExpress.XtraGrid.Columns.GridColumn colporcentajeriesgo;
        private DevExpress.XtraGrid.Columns.GridColumn colfechacobro;
        private DevExpress.XtraGrid.Columns.GridColumn colfacult;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaultfac;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.BindingSource eRP_CLIENTEBindingSource;
        private BusinessObjects.ErpClienteCollection erpClienteCollection1;
        private System.Windows.Forms.ToolStripButton bImprimirRejilla;
    }
}
