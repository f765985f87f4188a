namespace galriVik.DocumentoEntrega
{
    partial class frmListaDocumentoEntrega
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
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListaDocumentoEntrega));
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contraerTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expandirTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ERP_PARTESAVISO_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bBorrar = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbFiltro = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnimp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.erpVistaDocumentoEntregaCollection1 = new BusinessObjects.ErpVistaDocumentoEntregaCollection();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCoddep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomdep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdalb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocalb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteFCreacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteFMod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteBaseImp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClientePeriodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteRowVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteCodCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteCligrupoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClinombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClirazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClitipoIdentificacionFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteCliidentificacionFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClitipoCalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClicalleEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClilocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteCliprovEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClipaisEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClicalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClilocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteCliprovinciaFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClipaisFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClicodPostalEnvio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClicodPostalFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClitelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClitipoCalleFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClioLocalidadEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClioLocalidadFact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteCligrupoIva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClicondicionPagoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClibancoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClibancoOficina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClibancoDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteClibancoCuenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteUserAlta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteUserMod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteObservacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteNotaInterna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClientePresupuestoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteCliaplicaRE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteEstadoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteEstadoDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteAlbaranSinValorar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteEnvioPorAgencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteOperadorFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteOperadorNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClientePrioridad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteFormaPagoWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteCodDep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteNombreDep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteIdDelegacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteFllegada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteFsalida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClientePuertoCod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClientePuertoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteObraFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteCodTarifa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteModoTarifa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteDesGlobal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteFprevRecogida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteFprevEntrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoClienteIdDepartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoclienteTransportistaFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoclienteCamionFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoclienteConductorFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoclienteGeneraprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoclienteSeguimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoclientePrefijoEnv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoclientePrefijoFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoclienteImpservir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoclienteIdremolque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoclientePreparado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPedidoclienteAlbAnticipo = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).BeginInit();
            this.ERP_PARTESAVISO_BindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Controls.Add(this.ERP_PARTESAVISO_BindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(1284, 561);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_PARTESAVISO_BindingNavigator, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(1284, 33);
            this.lblTitulo.Text = "Gestión de Documentos de Entrega";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1284, 561);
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
            this.ControlRejilla.Size = new System.Drawing.Size(1284, 489);
            this.ControlRejilla.TabIndex = 74;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodoToolStripMenuItem,
            this.contraerTodoToolStripMenuItem,
            this.expandirTodoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(167, 70);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar Todo.";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
            // 
            // contraerTodoToolStripMenuItem
            // 
            this.contraerTodoToolStripMenuItem.Name = "contraerTodoToolStripMenuItem";
            this.contraerTodoToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.contraerTodoToolStripMenuItem.Text = "Contraer Todo.";
            this.contraerTodoToolStripMenuItem.Click += new System.EventHandler(this.contraerTodoToolStripMenuItem_Click);
            // 
            // expandirTodoToolStripMenuItem
            // 
            this.expandirTodoToolStripMenuItem.Name = "expandirTodoToolStripMenuItem";
            this.expandirTodoToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.expandirTodoToolStripMenuItem.Text = "Expandir Todo.";
            this.expandirTodoToolStripMenuItem.Click += new System.EventHandler(this.expandirTodoToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpVistaDocumentoEntregaCollection1;
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colNumero,
            this.colFecha,
            this.colCoddep,
            this.colNomdep,
            this.colObservacion,
            this.colIdped,
            this.colDocped,
            this.colRazon,
            this.colIdalb,
            this.colDocalb,
            this.colIdFac,
            this.colDocFac,
            this.colPedidoClienteId,
            this.colPedidoClienteNum,
            this.colPedidoClienteFecha,
            this.colPedidoClienteSerie,
            this.colPedidoClienteFCreacion,
            this.colPedidoClienteFMod,
            this.colPedidoClienteActivo,
            this.colPedidoClienteBaseImp,
            this.colPedidoClienteIVA,
            this.colPedidoClienteImporte,
            this.colPedidoClienteEjercicio,
            this.colPedidoClientePeriodo,
            this.colPedidoClienteRowVersion,
            this.colPedidoClienteCodCliente,
            this.colPedidoClienteCligrupoFk,
            this.colPedidoClienteClinombre,
            this.colPedidoClienteClirazonSocial,
            this.colPedidoClienteClitipoIdentificacionFk,
            this.colPedidoClienteCliidentificacionFiscal,
            this.colPedidoClienteClitipoCalleEnv,
            this.colPedidoClienteClicalleEnv,
            this.colPedidoClienteClilocalidadEnv,
            this.colPedidoClienteCliprovEnvio,
            this.colPedidoClienteClipaisEnvio,
            this.colPedidoClienteClicalleFact,
            this.colPedidoClienteClilocalidadFact,
            this.colPedidoClienteCliprovinciaFact,
            this.colPedidoClienteClipaisFact,
            this.colPedidoClienteClicodPostalEnvio,
            this.colPedidoClienteClicodPostalFact,
            this.colPedidoClienteClitelefono,
            this.colPedidoClienteClitipoCalleFact,
            this.colPedidoClienteClioLocalidadEnv,
            this.colPedidoClienteClioLocalidadFact,
            this.colPedidoClienteCligrupoIva,
            this.colPedidoClienteClicondicionPagoFk,
            this.colPedidoClienteClibancoCodigo,
            this.colPedidoClienteClibancoOficina,
            this.colPedidoClienteClibancoDC,
            this.colPedidoClienteClibancoCuenta,
            this.colPedidoClienteUserAlta,
            this.colPedidoClienteUserMod,
            this.colPedidoClienteObservacion,
            this.colPedidoClienteNotaInterna,
            this.colPedidoClientePresupuestoFk,
            this.colPedidoClienteCliaplicaRE,
            this.colPedidoClienteEstadoFk,
            this.colPedidoClienteEstadoDesc,
            this.colPedidoClienteAlbaranSinValorar,
            this.colPedidoClienteEnvioPorAgencia,
            this.colPedidoClienteOperadorFk,
            this.colPedidoClienteOperadorNombre,
            this.colPedidoClientePrioridad,
            this.colPedidoClienteFormaPagoWeb,
            this.colPedidoClienteCodDep,
            this.colPedidoClienteNombreDep,
            this.colPedidoClienteIdDelegacion,
            this.colPedidoClienteFllegada,
            this.colPedidoClienteFsalida,
            this.colPedidoClientePuertoCod,
            this.colPedidoClientePuertoNombre,
            this.colPedidoClienteObraFk,
            this.colPedidoClienteCodTarifa,
            this.colPedidoClienteModoTarifa,
            this.colPedidoClienteDesGlobal,
            this.colPedidoClienteFprevRecogida,
            this.colPedidoClienteFprevEntrega,
            this.colPedidoClienteIdDepartamento,
            this.colPedidoclienteTransportistaFk,
            this.colPedidoclienteCamionFk,
            this.colPedidoclienteConductorFk,
            this.colPedidoclienteGeneraprov,
            this.colPedidoclienteSeguimiento,
            this.colPedidoclientePrefijoEnv,
            this.colPedidoclientePrefijoFac,
            this.colPedidoclienteImpservir,
            this.colPedidoclienteIdremolque,
            this.colPedidoclientePreparado,
            this.colPedidoclienteAlbAnticipo});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "PeticionEstado == 0";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Green;
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "PeticionEstado == 1";
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.Appearance.Options.UseFont = true;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "PeticionEstado == 2";
            styleFormatCondition4.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 0, 192);
            styleFormatCondition4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition4.Appearance.Options.UseBackColor = true;
            styleFormatCondition4.Appearance.Options.UseFont = true;
            styleFormatCondition4.Appearance.Options.UseForeColor = true;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition4.Expression = "PeticionEstado == 3";
            styleFormatCondition5.Appearance.BackColor = System.Drawing.Color.Blue;
            styleFormatCondition5.Appearance.ForeColor = System.Drawing.Color.White;
            styleFormatCondition5.Appearance.Options.UseBackColor = true;
            styleFormatCondition5.Appearance.Options.UseForeColor = true;
            styleFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition5.Expression = "PeticionEstado == 4";
            this.VistaRejilla.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3,
            styleFormatCondition4,
            styleFormatCondition5});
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
            this.VistaRejilla.DoubleClick += new System.EventHandler(this.VistaRejilla_DoubleClick);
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
            // ERP_PARTESAVISO_BindingNavigator
            // 
            this.ERP_PARTESAVISO_BindingNavigator.AddNewItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.CountItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.DeleteItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_PARTESAVISO_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bBorrar,
            this.bExcel,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.tsbFiltro,
            this.toolStripSeparator2,
            this.bRefrescar,
            this.toolStripSeparator1,
            this.btnimp,
            this.toolStripSeparator4,
            this.bSalir});
            this.ERP_PARTESAVISO_BindingNavigator.Location = new System.Drawing.Point(0, 522);
            this.ERP_PARTESAVISO_BindingNavigator.MoveFirstItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveLastItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MoveNextItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.MovePreviousItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Name = "ERP_PARTESAVISO_BindingNavigator";
            this.ERP_PARTESAVISO_BindingNavigator.PositionItem = null;
            this.ERP_PARTESAVISO_BindingNavigator.Size = new System.Drawing.Size(1284, 39);
            this.ERP_PARTESAVISO_BindingNavigator.TabIndex = 75;
            this.ERP_PARTESAVISO_BindingNavigator.Text = "Eliminar Factura";
            // 
            // bBorrar
            // 
            this.bBorrar.Image = Resource22.process_stop;
            this.bBorrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBorrar.Name = "bBorrar";
            this.bBorrar.RightToLeftAutoMirrorImage = true;
            this.bBorrar.Size = new System.Drawing.Size(80, 36);
            this.bBorrar.Text = "F9 Borrar";
            this.bBorrar.Click += new System.EventHandler(this.bBorrar_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(122, 36);
            this.bExcel.Text = "F7 Exportar Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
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
            this.listaConfiguraciones,
            this.desactivarVistaToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resource22.doc_flecha;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 36);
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
            // tsbFiltro
            // 
            this.tsbFiltro.Image = Resource22.system_search;
            this.tsbFiltro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFiltro.Name = "tsbFiltro";
            this.tsbFiltro.RightToLeftAutoMirrorImage = true;
            this.tsbFiltro.Size = new System.Drawing.Size(87, 36);
            this.tsbFiltro.Text = "F12  Filtrar";
            this.tsbFiltro.Click += new System.EventHandler(this.tsbFiltro_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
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
            this.toolStripSeparator1.Visible = false;
            // 
            // btnimp
            // 
            this.btnimp.Image = Resource22.document_print;
            this.btnimp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimp.Name = "btnimp";
            this.btnimp.Size = new System.Drawing.Size(82, 36);
            this.btnimp.Text = " Imprimir";
            this.btnimp.Click += new System.EventHandler(this.btnimp_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            this.toolStripSeparator4.Visible = false;
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click_1);
            // 
            // erpVistaDocumentoEntregaCollection1
            // 
            this.erpVistaDocumentoEntregaCollection1.AllowDelete = true;
            this.erpVistaDocumentoEntregaCollection1.AllowEdit = true;
            this.erpVistaDocumentoEntregaCollection1.AllowNew = true;
            this.erpVistaDocumentoEntregaCollection1.EnableHierarchicalBinding = true;
            this.erpVistaDocumentoEntregaCollection1.Filter = "";
            this.erpVistaDocumentoEntregaCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaDocumentoEntregaCollection1.Sort = "";
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colNumero
            // 
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 0;
            this.colNumero.Width = 94;
            // 
            // colFecha
            // 
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 1;
            // 
            // colCoddep
            // 
            this.colCoddep.Caption = "Cód. Dep";
            this.colCoddep.FieldName = "Coddep";
            this.colCoddep.Name = "colCoddep";
            this.colCoddep.Visible = true;
            this.colCoddep.VisibleIndex = 3;
            this.colCoddep.Width = 70;
            // 
            // colNomdep
            // 
            this.colNomdep.Caption = "Dependiente";
            this.colNomdep.FieldName = "Nomdep";
            this.colNomdep.Name = "colNomdep";
            this.colNomdep.Visible = true;
            this.colNomdep.VisibleIndex = 4;
            this.colNomdep.Width = 207;
            // 
            // colObservacion
            // 
            this.colObservacion.FieldName = "Observacion";
            this.colObservacion.Name = "colObservacion";
            this.colObservacion.Visible = true;
            this.colObservacion.VisibleIndex = 5;
            this.colObservacion.Width = 191;
            // 
            // colIdped
            // 
            this.colIdped.FieldName = "Idped";
            this.colIdped.Name = "colIdped";
            // 
            // colDocped
            // 
            this.colDocped.Caption = "Pedido";
            this.colDocped.FieldName = "Docped";
            this.colDocped.Name = "colDocped";
            this.colDocped.Visible = true;
            this.colDocped.VisibleIndex = 6;
            this.colDocped.Width = 109;
            // 
            // colRazon
            // 
            this.colRazon.FieldName = "Razon";
            this.colRazon.Name = "colRazon";
            this.colRazon.Visible = true;
            this.colRazon.VisibleIndex = 2;
            this.colRazon.Width = 173;
            // 
            // colIdalb
            // 
            this.colIdalb.FieldName = "Idalb";
            this.colIdalb.Name = "colIdalb";
            // 
            // colDocalb
            // 
            this.colDocalb.Caption = "Albarán";
            this.colDocalb.FieldName = "Docalb";
            this.colDocalb.Name = "colDocalb";
            this.colDocalb.Visible = true;
            this.colDocalb.VisibleIndex = 7;
            this.colDocalb.Width = 110;
            // 
            // colIdFac
            // 
            this.colIdFac.FieldName = "IdFac";
            this.colIdFac.Name = "colIdFac";
            // 
            // colDocFac
            // 
            this.colDocFac.Caption = "Factura";
            this.colDocFac.FieldName = "DocFac";
            this.colDocFac.Name = "colDocFac";
            this.colDocFac.Visible = true;
            this.colDocFac.VisibleIndex = 8;
            this.colDocFac.Width = 87;
            // 
            // colPedidoClienteId
            // 
            this.colPedidoClienteId.FieldName = "PedidoClienteId";
            this.colPedidoClienteId.Name = "colPedidoClienteId";
            this.colPedidoClienteNum.FieldName = "PedidoClienteNum";
            this.colPedidoClienteNum.Name = "colPedidoClienteNum";
            this.colPedidoClienteFecha.FieldName = "PedidoClienteFecha";
            this.colPedidoClienteFecha.Name = "colPedidoClienteFecha";
            this.colPedidoClienteSerie.FieldName = "PedidoClienteSerie";
            this.colPedidoClienteSerie.Name = "colPedidoClienteSerie";
            this.colPedidoClienteFCreacion.FieldName = "PedidoClienteFCreacion";
            this.colPedidoClienteFCreacion.Name = "colPedidoClienteFCreacion";
            this.colPedidoClienteFMod.FieldName = "PedidoClienteFMod";
            this.colPedidoClienteFMod.Name = "colPedidoClienteFMod";
            this.colPedidoClienteActivo.FieldName = "PedidoClienteActivo";
            this.colPedidoClienteActivo.Name = "colPedidoClienteActivo";
            this.colPedidoClienteBaseImp.FieldName = "PedidoClienteBaseImp";
            this.colPedidoClienteBaseImp.Name = "colPedidoClienteBaseImp";
            this.colPedidoClienteIVA.FieldName = "PedidoClienteIVA";
            this.colPedidoClienteIVA.Name = "colPedidoClienteIVA";
            this.colPedidoClienteImporte.FieldName = "PedidoClienteImporte";
            this.colPedidoClienteImporte.Name = "colPedidoClienteImporte";
            this.colPedidoClienteEjercicio.FieldName = "PedidoClienteEjercicio";
            this.colPedidoClienteEjercicio.Name = "colPedidoClienteEjercicio";
            this.colPedidoClientePeriodo.FieldName = "PedidoClientePeriodo";
            this.colPedidoClientePeriodo.Name = "colPedidoClientePeriodo";
            this.colPedidoClienteRowVersion.FieldName = "PedidoClienteRowVersion";
            this.colPedidoClienteRowVersion.Name = "colPedidoClienteRowVersion";
            this.colPedidoClienteCodCliente.FieldName = "PedidoClienteCodCliente";
            this.colPedidoClienteCodCliente.Name = "colPedidoClienteCodCliente";
            this.colPedidoClienteCligrupoFk.FieldName = "PedidoClienteCligrupoFk";
            this.colPedidoClienteCligrupoFk.Name = "colPedidoClienteCligrupoFk";
            this.colPedidoClienteClinombre.FieldName = "PedidoClienteClinombre";
            this.colPedidoClienteClinombre.Name = "colPedidoClienteClinombre";
            this.colPedidoClienteClirazonSocial.FieldName = "PedidoClienteClirazonSocial";
            this.colPedidoClienteClirazonSocial.Name = "colPedidoClienteClirazonSocial";
            this.colPedidoClienteClitipoIdentificacionFk.FieldName = "PedidoClienteClitipoIdentificacionFk";
            this.colPedidoClienteClitipoIdentificacionFk.Name = "colPedidoClienteClitipoIdentificacionFk";
            this.colPedidoClienteCliidentificacionFiscal.FieldName = "PedidoClienteCliidentificacionFiscal";
            this.colPedidoClienteCliidentificacionFiscal.Name = "colPedidoClienteCliidentificacionFiscal";
            this.colPedidoClienteClitipoCalleEnv.FieldName = "PedidoClienteClitipoCalleEnv";
            this.colPedidoClienteClitipoCalleEnv.Name = "colPedidoClienteClitipoCalleEnv";
            this.colPedidoClienteClicalleEnv.FieldName = "PedidoClienteClicalleEnv";
            this.colPedidoClienteClicalleEnv.Name = "colPedidoClienteClicalleEnv";
            this.colPedidoClienteClilocalidadEnv.FieldName = "PedidoClienteClilocalidadEnv";
            this.colPedidoClienteClilocalidadEnv.Name = "colPedidoClienteClilocalidadEnv";
            this.colPedidoClienteCliprovEnvio.FieldName = "PedidoClienteCliprovEnvio";
            this.colPedidoClienteCliprovEnvio.Name = "colPedidoClienteCliprovEnvio";
            this.colPedidoClienteClipaisEnvio.FieldName = "PedidoClienteClipaisEnvio";
            this.colPedidoClienteClipaisEnvio.Name = "colPedidoClienteClipaisEnvio";
            this.colPedidoClienteClicalleFact.FieldName = "PedidoClienteClicalleFact";
            this.colPedidoClienteClicalleFact.Name = "colPedidoClienteClicalleFact";
            this.colPedidoClienteClilocalidadFact.FieldName = "PedidoClienteClilocalidadFact";
            this.colPedidoClienteClilocalidadFact.Name = "colPedidoClienteClilocalidadFact";
            this.colPedidoClienteCliprovinciaFact.FieldName = "PedidoClienteCliprovinciaFact";
            this.colPedidoClienteCliprovinciaFact.Name = "colPedidoClienteCliprovinciaFact";
            this.colPedidoClienteClipaisFact.FieldName = "PedidoClienteClipaisFact";
            this.colPedidoClienteClipaisFact.Name = "colPedidoClienteClipaisFact";
            this.colPedidoClienteClicodPostalEnvio.FieldName = "PedidoClienteClicodPostalEnvio";
            this.colPedidoClienteClicodPostalEnvio.Name = "colPedidoClienteClicodPostalEnvio";
            this.colPedidoClienteClicodPostalFact.FieldName = "PedidoClienteClicodPostalFact";
            this.colPedidoClienteClicodPostalFact.Name = "colPedidoClienteClicodPostalFact";
            this.colPedidoClienteClitelefono.FieldName = "PedidoClienteClitelefono";
            this.colPedidoClienteClitelefono.Name = "colPedidoClienteClitelefono";
            this.colPedidoClienteClitipoCalleFact.FieldName = "PedidoClienteClitipoCalleFact";
            this.colPedidoClienteClitipoCalleFact.Name = "colPedidoClienteClitipoCalleFact";
            this.colPedidoClienteClioLocalidadEnv.FieldName = "PedidoClienteClioLocalidadEnv";
            this.colPedidoClienteClioLocalidadEnv.Name = "colPedidoClienteClioLocalidadEnv";
            this.colPedidoClienteClioLocalidadFact.FieldName = "PedidoClienteClioLocalidadFact";
            this.colPedidoClienteClioLocalidadFact.Name = "colPedidoClienteClioLocalidadFact";
            this.colPedidoClienteCligrupoIva.FieldName = "PedidoClienteCligrupoIva";
            this.colPedidoClienteCligrupoIva.Name = "colPedidoClienteCligrupoIva";
            this.colPedidoClienteClicondicionPagoFk.FieldName = "PedidoClienteClicondicionPagoFk";
            this.colPedidoClienteClicondicionPagoFk.Name = "colPedidoClienteClicondicionPagoFk";
            this.colPedidoClienteClibancoCodigo.FieldName = "PedidoClienteClibancoCodigo";
            this.colPedidoClienteClibancoCodigo.Name = "colPedidoClienteClibancoCodigo";
            this.colPedidoClienteClibancoOficina.FieldName = "PedidoClienteClibancoOficina";
            this.colPedidoClienteClibancoOficina.Name = "colPedidoClienteClibancoOficina";
            this.colPedidoClienteClibancoDC.FieldName = "PedidoClienteClibancoDC";
            this.colPedidoClienteClibancoDC.Name = "colPedidoClienteClibancoDC";
            this.colPedidoClienteClibancoCuenta.FieldName = "PedidoClienteClibancoCuenta";
            this.colPedidoClienteClibancoCuenta.Name = "colPedidoClienteClibancoCuenta";
            this.colPedidoClienteUserAlta.FieldName = "PedidoClienteUserAlta";
            this.colPedidoClienteUserAlta.Name = "colPedidoClienteUserAlta";
            this.colPedidoClienteUserMod.FieldName = "PedidoClienteUserMod";
            this.colPedidoClienteUserMod.Name = "colPedidoClienteUserMod";
            this.colPedidoClienteObservacion.FieldName = "PedidoClienteObservacion";
            this.colPedidoClienteObservacion.Name = "colPedidoClienteObservacion";
            this.colPedidoClienteNotaInterna.FieldName = "PedidoClienteNotaInterna";
            this.colPedidoClienteNotaInterna.Name = "colPedidoClienteNotaInterna";
            this.colPedidoClientePresupuestoFk.FieldName = "PedidoClientePresupuestoFk";
            this.colPedidoClientePresupuestoFk.Name = "colPedidoClientePresupuestoFk";
            this.colPedidoClienteCliaplicaRE.FieldName = "PedidoClienteCliaplicaRE";
            this.colPedidoClienteCliaplicaRE.Name = "colPedidoClienteCliaplicaRE";
            this.colPedidoClienteEstadoFk.FieldName = "PedidoClienteEstadoFk";
            this.colPedidoClienteEstadoFk.Name = "colPedidoClienteEstadoFk";
            this.colPedidoClienteEstadoDesc.FieldName = "PedidoClienteEstadoDesc";
            this.colPedidoClienteEstadoDesc.Name = "colPedidoClienteEstadoDesc";
            this.colPedidoClienteAlbaranSinValorar.FieldName = "PedidoClienteAlbaranSinValorar";
            this.colPedidoClienteAlbaranSinValorar.Name = "colPedidoClienteAlbaranSinValorar";
            this.colPedidoClienteEnvioPorAgencia.FieldName = "PedidoClienteEnvioPorAgencia";
            this.colPedidoClienteEnvioPorAgencia.Name = "colPedidoClienteEnvioPorAgencia";
            this.colPedidoClienteOperadorFk.FieldName = "PedidoClienteOperadorFk";
            this.colPedidoClienteOperadorFk.Name = "colPedidoClienteOperadorFk";
            this.colPedidoClienteOperadorNombre.FieldName = "PedidoClienteOperadorNombre";
            this.colPedidoClienteOperadorNombre.Name = "colPedidoClienteOperadorNombre";
            this.colPedidoClientePrioridad.FieldName = "PedidoClientePrioridad";
            this.colPedidoClientePrioridad.Name = "colPedidoClientePrioridad";
            this.colPedidoClienteFormaPagoWeb.FieldName = "PedidoClienteFormaPagoWeb";
            this.colPedidoClienteFormaPagoWeb.Name = "colPedidoClienteFormaPagoWeb";
            this.colPedidoClienteCodDep.FieldName = "PedidoClienteCodDep";
            this.colPedidoClienteCodDep.Name = "colPedidoClienteCodDep";
            this.colPedidoClienteNombreDep.FieldName = "PedidoClienteNombreDep";
            this.colPedidoClienteNombreDep.Name = "colPedidoClienteNombreDep";
            this.colPedidoClienteIdDelegacion.FieldName = "PedidoClienteIdDelegacion";
            this.colPedidoClienteIdDelegacion.Name = "colPedidoClienteIdDelegacion";
            this.colPedidoClienteFllegada.FieldName = "PedidoClienteFllegada";
            this.colPedidoClienteFllegada.Name = "colPedidoClienteFllegada";
            this.colPedidoClienteFsalida.FieldName = "PedidoClienteFsalida";
            this.colPedidoClienteFsalida.Name = "colPedidoClienteFsalida";
            this.colPedidoClientePuertoCod.FieldName = "PedidoClientePuertoCod";
            this.colPedidoClientePuertoCod.Name = "colPedidoClientePuertoCod";
            this.colPedidoClientePuertoNombre.FieldName = "PedidoClientePuertoNombre";
            this.colPedidoClientePuertoNombre.Name = "colPedidoClientePuertoNombre";
            this.colPedidoClienteObraFk.FieldName = "PedidoClienteObraFk";
            this.colPedidoClienteObraFk.Name = "colPedidoClienteObraFk";
            this.colPedidoClienteCodTarifa.FieldName = "PedidoClienteCodTarifa";
            this.colPedidoClienteCodTarifa.Name = "colPedidoClienteCodTarifa";
            this.colPedidoClienteModoTarifa.FieldName = "PedidoClienteModoTarifa";
            this.colPedidoClienteModoTarifa.Name = "colPedidoClienteModoTarifa";
            this.colPedidoClienteDesGlobal.FieldName = "PedidoClienteDesGlobal";
            this.colPedidoClienteDesGlobal.Name = "colPedidoClienteDesGlobal";
            this.colPedidoClienteFprevRecogida.FieldName = "PedidoClienteFprevRecogida";
            this.colPedidoClienteFprevRecogida.Name = "colPedidoClienteFprevRecogida";
            this.colPedidoClienteFprevEntrega.FieldName = "PedidoClienteFprevEntrega";
            this.colPedidoClienteFprevEntrega.Name = "colPedidoClienteFprevEntrega";
            this.colPedidoClienteIdDepartamento.FieldName = "PedidoClienteIdDepartamento";
            this.colPedidoClienteIdDepartamento.Name = "colPedidoClienteIdDepartamento";
            this.colPedidoclienteTransportistaFk.FieldName = "PedidoclienteTransportistaFk";
            this.colPedidoclienteTransportistaFk.Name = "colPedidoclienteTransportistaFk";
            this.colPedidoclienteCamionFk.FieldName = "PedidoclienteCamionFk";
            this.colPedidoclienteCamionFk.Name = "colPedidoclienteCamionFk";
            this.colPedidoclienteConductorFk.FieldName = "PedidoclienteConductorFk";
            this.colPedidoclienteConductorFk.Name = "colPedidoclienteConductorFk";
            this.colPedidoclienteGeneraprov.FieldName = "PedidoclienteGeneraprov";
            this.colPedidoclienteGeneraprov.Name = "colPedidoclienteGeneraprov";
            this.colPedidoclienteSeguimiento.FieldName = "PedidoclienteSeguimiento";
            this.colPedidoclienteSeguimiento.Name = "colPedidoclienteSeguimiento";
            this.colPedidoclientePrefijoEnv.FieldName = "PedidoclientePrefijoEnv";
            this.colPedidoclientePrefijoEnv.Name = "colPedidoclientePrefijoEnv";
            this.colPedidoclientePrefijoFac.FieldName = "PedidoclientePrefijoFac";
            this.colPedidoclientePrefijoFac.Name = "colPedidoclientePrefijoFac";
            this.colPedidoclienteImpservir.FieldName = "PedidoclienteImpservir";
            this.colPedidoclienteImpservir.Name = "colPedidoclienteImpservir";
            this.colPedidoclienteIdremolque.FieldName = "PedidoclienteIdremolque";
            this.colPedidoclienteIdremolque.Name = "colPedidoclienteIdremolque";
            this.colPedidoclientePreparado.FieldName = "PedidoclientePreparado";
            this.colPedidoclientePreparado.Name = "colPedidoclientePreparado";
            this.colPedidoclienteAlbAnticipo.FieldName = "PedidoclienteAlbAnticipo";
            this.colPedidoclienteAlbAnticipo.Name = "colPedidoclienteAlbAnticipo";
            // 
            // frmListaDocumentoEntrega
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 561);
            this.Name = "frmListaDocumentoEntrega";
            this.Text = "Gestión de Documentos de Entrega";
            this.Titulo = "Gestión de Documentos de Entrega";
            this.Load += new System.EventHandler(this.frmListaDocumentoEntrega_Load);
            this.Shown += new System.EventHandler(this.frmListaDocumentoEntrega_Shown);
            this.SizeChanged += new System.EventHandler(this.frmListaDocumentoEntrega_SizeChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmListaDocumentoEntrega_KeyUp);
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
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PARTESAVISO_BindingNavigator)).EndInit();
            this.ERP_PARTESAVISO_BindingNavigator.ResumeLayout(false);
            this.ERP_PARTESAVISO_BindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingNavigator ERP_PARTESAVISO_BindingNavigator;
        private System.Windows.Forms.ToolStripButton bBorrar;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private System.Windows.Forms.ToolStripMenuItem desactivarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbFiltro;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnimp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contraerTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expandirTodoToolStripMenuItem;
        private BusinessObjects.ErpVistaDocumentoEntregaCollection erpVistaDocumentoEntregaCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colCoddep;
        private DevExpress.XtraGrid.Columns.GridColumn colNomdep;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacion;
        private DevExpress.XtraGrid.Columns.GridColumn colIdped;
        private DevExpress.XtraGrid.Columns.GridColumn colDocped;
        private DevExpress.XtraGrid.Columns.GridColumn colRazon;
        private DevExpress.XtraGrid.Columns.GridColumn colIdalb;
        private DevExpress.XtraGrid.Columns.GridColumn colDocalb;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFac;
        private DevExpress.XtraGrid.Columns.GridColumn colDocFac;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteId;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteNum;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteFCreacion;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteFMod;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteActivo;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteBaseImp;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteEjercicio;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClientePeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteRowVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCodCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCligrupoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClinombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClirazonSocial;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClitipoIdentificacionFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCliidentificacionFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClitipoCalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClicalleEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClilocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCliprovEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClipaisEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClicalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClilocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCliprovinciaFact;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClipaisFact;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClicodPostalEnvio;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClicodPostalFact;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClitelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClitipoCalleFact;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClioLocalidadEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClioLocalidadFact;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCligrupoIva;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClicondicionPagoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClibancoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClibancoOficina;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClibancoDC;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteClibancoCuenta;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteUserAlta;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteUserMod;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteObservacion;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteNotaInterna;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClientePresupuestoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCliaplicaRE;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteEstadoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteEstadoDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteAlbaranSinValorar;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteEnvioPorAgencia;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteOperadorFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteOperadorNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClientePrioridad;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteFormaPagoWeb;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCodDep;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteNombreDep;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteIdDelegacion;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteFllegada;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteFsalida;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClientePuertoCod;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClientePuertoNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteObraFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteCodTarifa;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteModoTarifa;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteDesGlobal;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteFprevRecogida;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteFprevEntrega;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoClienteIdDepartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoclienteTransportistaFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoclienteCamionFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoclienteConductorFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoclienteGeneraprov;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoclienteSeguimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoclientePrefijoEnv;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoclientePrefijoFac;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoclienteImpservir;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoclienteIdremolque;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoclientePreparado;
        private DevExpress.XtraGrid.Columns.GridColumn colPedidoclienteAlbAnticipo;
    }
}
