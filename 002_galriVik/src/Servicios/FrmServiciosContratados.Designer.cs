namespace galriVik.Servicios
{
    partial class FrmServiciosContratados
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblVtoInicial, lblVtoFinal, lblClienteIni, lblClienteFin, lblCodSerIni, lblCodSerFin, lblNumSerie;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmServiciosContratados));
            this.eRP_ServiciosBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bRefrescar = new System.Windows.Forms.ToolStripButton();
            this.tsBttFiltrar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnimprimiretiquetas = new System.Windows.Forms.ToolStripButton();
            this.btnfactura = new System.Windows.Forms.ToolStripButton();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.btnGenerar = new System.Windows.Forms.ToolStripButton();
            this.btnasignarbanco = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.btncuota = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnhoja = new System.Windows.Forms.ToolStripButton();
            this.btncambioextintores = new System.Windows.Forms.ToolStripButton();
            this.btncambiarserie = new System.Windows.Forms.ToolStripButton();
            this.btncambiosglobales = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodServicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesServicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodClt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreClt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaContrato = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaVencimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColFormaPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicioFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvisarRenovacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriodoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoServiciosFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormaPagoFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecioFac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApartado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltiposer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcoddelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldelega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcontacto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcoddep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombredep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemaildefecto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltelefono1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefono2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbancodefecto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprecioart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpreciorenova = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpreciototal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colplazos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colimpfac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colproddes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmovil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemailser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemalcliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechaaviso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrazon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcifcliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpropietarionombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpropietariocodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumserieref = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbaja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfabricacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfechaalta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrefextin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepLeg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdFiscRepLeg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.erpServiciosCollection1 = new BusinessObjects.ErpServiciosCollection();
            lblVtoInicial = new System.Windows.Forms.Label();
            lblVtoFinal = new System.Windows.Forms.Label();
            lblClienteIni = new System.Windows.Forms.Label();
            lblClienteFin = new System.Windows.Forms.Label();
            lblCodSerIni = new System.Windows.Forms.Label();
            lblCodSerFin = new System.Windows.Forms.Label();
            lblNumSerie = new System.Windows.Forms.Label();
            this.panelcliente = new System.Windows.Forms.Panel();
            this.panelserie = new System.Windows.Forms.Panel();
            this.editNumSerie = new DevExpress.XtraEditors.TextEdit();
            this.bttBusqSerie = new System.Windows.Forms.Button();
            this.panelresto = new System.Windows.Forms.Panel();
            this.btnAnadir = new System.Windows.Forms.Button();
            this.editcodserfin = new DevExpress.XtraEditors.TextEdit();
            this.editcodcltini = new DevExpress.XtraEditors.TextEdit();
            this.editcodserini = new DevExpress.XtraEditors.TextEdit();
            this.editcodcltfin = new DevExpress.XtraEditors.TextEdit();
            this.editfin = new System.Windows.Forms.MaskedTextBox();
            this.editini = new System.Windows.Forms.MaskedTextBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).BeginInit();
            this.eRP_ServiciosBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.panelcliente.SuspendLayout();
            this.panelserie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editNumSerie.Properties)).BeginInit();
            this.panelresto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcodserfin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodcltini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodserini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodcltfin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panelcliente);
            this.gradientPanel1.Controls.Add(this.GridServicios);
            this.gradientPanel1.Controls.Add(this.eRP_ServiciosBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(985, 657);
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_ServiciosBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.GridServicios, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelcliente, 0);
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
            this.lblTitulo.Text = "Servicios Contratados";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(985, 657);
            // 
            // lblVtoInicial
            // 
            lblVtoInicial.AutoSize = true;
            lblVtoInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblVtoInicial.ForeColor = System.Drawing.SystemColors.ControlText;
            lblVtoInicial.Location = new System.Drawing.Point(12, 33);
            lblVtoInicial.Name = "caja_codigoLabel";
            lblVtoInicial.Size = new System.Drawing.Size(56, 13);
            lblVtoInicial.TabIndex = 49;
            lblVtoInicial.Text = "Vto.Inicial:";
            // 
            // lblVtoFinal
            // 
            lblVtoFinal.AutoSize = true;
            lblVtoFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblVtoFinal.ForeColor = System.Drawing.SystemColors.ControlText;
            lblVtoFinal.Location = new System.Drawing.Point(12, 64);
            lblVtoFinal.Name = "label1";
            lblVtoFinal.Size = new System.Drawing.Size(51, 13);
            lblVtoFinal.TabIndex = 54;
            lblVtoFinal.Text = "Vto.Final:";
            // 
            // lblClienteIni
            // 
            lblClienteIni.AutoSize = true;
            lblClienteIni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblClienteIni.ForeColor = System.Drawing.SystemColors.ControlText;
            lblClienteIni.Location = new System.Drawing.Point(3, 28);
            lblClienteIni.Name = "label2";
            lblClienteIni.Size = new System.Drawing.Size(56, 13);
            lblClienteIni.TabIndex = 55;
            lblClienteIni.Text = "Cliente.Ini:";
            // 
            // lblClienteFin
            // 
            lblClienteFin.AutoSize = true;
            lblClienteFin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblClienteFin.ForeColor = System.Drawing.SystemColors.ControlText;
            lblClienteFin.Location = new System.Drawing.Point(3, 58);
            lblClienteFin.Name = "label3";
            lblClienteFin.Size = new System.Drawing.Size(59, 13);
            lblClienteFin.TabIndex = 57;
            lblClienteFin.Text = "Cliente.Fin:";
            // 
            // lblCodSerIni
            // 
            lblCodSerIni.AutoSize = true;
            lblCodSerIni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCodSerIni.ForeColor = System.Drawing.SystemColors.ControlText;
            lblCodSerIni.Location = new System.Drawing.Point(145, 28);
            lblCodSerIni.Name = "label4";
            lblCodSerIni.Size = new System.Drawing.Size(62, 13);
            lblCodSerIni.TabIndex = 59;
            lblCodSerIni.Text = "Cod.Ser.Ini:";
            // 
            // lblCodSerFin
            // 
            lblCodSerFin.AutoSize = true;
            lblCodSerFin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCodSerFin.ForeColor = System.Drawing.SystemColors.ControlText;
            lblCodSerFin.Location = new System.Drawing.Point(145, 60);
            lblCodSerFin.Name = "label5";
            lblCodSerFin.Size = new System.Drawing.Size(65, 13);
            lblCodSerFin.TabIndex = 61;
            lblCodSerFin.Text = "Cod.Ser.Fin:";
            // 
            // lblNumSerie
            // 
            lblNumSerie.AutoSize = true;
            lblNumSerie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblNumSerie.ForeColor = System.Drawing.SystemColors.ControlText;
            lblNumSerie.Location = new System.Drawing.Point(3, 27);
            lblNumSerie.Name = "label6";
            lblNumSerie.Size = new System.Drawing.Size(102, 13);
            lblNumSerie.TabIndex = 56;
            lblNumSerie.Text = "Número Serie / Ref:";
            // 
            // eRP_ServiciosBindingNavigator
            // 
            this.eRP_ServiciosBindingNavigator.AddNewItem = null;
            this.eRP_ServiciosBindingNavigator.CountItem = null;
            this.eRP_ServiciosBindingNavigator.DeleteItem = null;
            this.eRP_ServiciosBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_ServiciosBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_ServiciosBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.toolStripSeparator3,
            this.bRefrescar,
            this.tsBttFiltrar,
            this.toolStripSeparator4,
            this.btnimprimiretiquetas,
            this.btnfactura,
            this.bExcel,
            this.btnGenerar,
            this.btnasignarbanco,
            this.toolStripSeparator5,
            this.toolStripDropDownButton1,
            this.btncuota,
            this.toolStripSeparator1,
            this.toolStripSeparator2,
            this.btnhoja,
            this.btncambioextintores,
            this.btncambiarserie,
            this.btncambiosglobales,
            this.bSalir});
            this.eRP_ServiciosBindingNavigator.Location = new System.Drawing.Point(0, 618);
            this.eRP_ServiciosBindingNavigator.MoveFirstItem = null;
            this.eRP_ServiciosBindingNavigator.MoveLastItem = null;
            this.eRP_ServiciosBindingNavigator.MoveNextItem = null;
            this.eRP_ServiciosBindingNavigator.MovePreviousItem = null;
            this.eRP_ServiciosBindingNavigator.Name = "eRP_ServiciosBindingNavigator";
            this.eRP_ServiciosBindingNavigator.PositionItem = null;
            this.eRP_ServiciosBindingNavigator.Size = new System.Drawing.Size(985, 39);
            this.eRP_ServiciosBindingNavigator.TabIndex = 28;
            this.eRP_ServiciosBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(Resource22.document_new));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(76, 36);
            this.bindingNavigatorAddNewItem.Text = "Renovar";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // bRefrescar
            // 
            this.bRefrescar.Image = ((System.Drawing.Image)(Resource22.view_refresh));
            this.bRefrescar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bRefrescar.Name = "bRefrescar";
            this.bRefrescar.RightToLeftAutoMirrorImage = true;
            this.bRefrescar.Size = new System.Drawing.Size(106, 36);
            this.bRefrescar.Text = "F5 Refrescar";
            this.bRefrescar.Click += new System.EventHandler(this.bRefrescar_Click);
            // 
            // tsBttFiltrar
            // 
            this.tsBttFiltrar.Image = ((System.Drawing.Image)(galriVik.Properties.Resources.edit_clear));
            this.tsBttFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBttFiltrar.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsBttFiltrar.Name = "tsBttFiltrar";
            this.tsBttFiltrar.Size = new System.Drawing.Size(139, 36);
            this.tsBttFiltrar.Text = "F12 Reiniciar Filtro";
            this.tsBttFiltrar.Click += new System.EventHandler(this.tsBttFiltrar_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // btnimprimiretiquetas
            // 
            this.btnimprimiretiquetas.Image = ((System.Drawing.Image)(Resource22.document_print));
            this.btnimprimiretiquetas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimprimiretiquetas.Name = "btnimprimiretiquetas";
            this.btnimprimiretiquetas.Size = new System.Drawing.Size(130, 36);
            this.btnimprimiretiquetas.Text = "Imprimir Etiquetas";
            this.btnimprimiretiquetas.Click += new System.EventHandler(this.btnimprimiretiquetas_Click);
            // 
            // btnfactura
            // 
            this.btnfactura.Image = ((System.Drawing.Image)(Resource22.document_print));
            this.btnfactura.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnfactura.Name = "btnfactura";
            this.btnfactura.Size = new System.Drawing.Size(79, 36);
            this.btnfactura.Text = "Imprimir";
            this.btnfactura.Click += new System.EventHandler(this.btnfactura_Click);
            // 
            // bExcel
            // 
            this.bExcel.Image = ((System.Drawing.Image)(Resource22.x_office_spreadsheet));
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(97, 36);
            this.bExcel.Text = "F7 Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // btnGenerar
            // 
            this.btnGenerar.Image = ((System.Drawing.Image)(Resource22.mail_reply_all));
            this.btnGenerar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(148, 36);
            this.btnGenerar.Text = "Avisos de Renovación";
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // btnasignarbanco
            // 
            this.btnasignarbanco.Image = ((System.Drawing.Image)(Resource22.address_book_new));
            this.btnasignarbanco.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnasignarbanco.Name = "btnasignarbanco";
            this.btnasignarbanco.RightToLeftAutoMirrorImage = true;
            this.btnasignarbanco.Size = new System.Drawing.Size(109, 36);
            this.btnasignarbanco.Text = "Asignar Banco";
            this.btnasignarbanco.Click += new System.EventHandler(this.btnasignarbanco_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarVistaToolStripMenuItem,
            this.personalizarVistaToolStripMenuItem,
            this.listaConfiguraciones});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(Resource22.doc_flecha));
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(124, 26);
            this.toolStripDropDownButton1.Text = "Opciones vistas";
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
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
            // btncuota
            // 
            this.btncuota.Image = ((System.Drawing.Image)(Resource22.edit_find));
            this.btncuota.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncuota.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncuota.Name = "btncuota";
            this.btncuota.Size = new System.Drawing.Size(89, 26);
            this.btncuota.Text = "Ver Cuotas";
            this.btncuota.Click += new System.EventHandler(this.btncuota_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // btnhoja
            // 
            this.btnhoja.Image = ((System.Drawing.Image)(Resource22.document_open));
            this.btnhoja.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnhoja.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnhoja.Name = "btnhoja";
            this.btnhoja.Size = new System.Drawing.Size(133, 26);
            this.btnhoja.Text = "F6 Hoja Instalación";
            this.btnhoja.Click += new System.EventHandler(this.btnhoja_Click);
            // 
            // btncambioextintores
            // 
            this.btncambioextintores.Image = ((System.Drawing.Image)(Resource22._1272915257_gears_package_system_wheels_icon22));
            this.btncambioextintores.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncambioextintores.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncambioextintores.Name = "btncambioextintores";
            this.btncambioextintores.Size = new System.Drawing.Size(135, 26);
            this.btncambioextintores.Text = "Cambios Contratos";
            this.btncambioextintores.ToolTipText = "Cambios Globales";
            this.btncambioextintores.Click += new System.EventHandler(this.btncambioextintores_Click);
            // 
            // btncambiarserie
            // 
            this.btncambiarserie.Image = ((System.Drawing.Image)(Resource22._1272915257_gears_package_system_wheels_icon22));
            this.btncambiarserie.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncambiarserie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncambiarserie.Name = "btncambiarserie";
            this.btncambiarserie.Size = new System.Drawing.Size(159, 26);
            this.btncambiarserie.Text = "Cambiar Serie Elemento";
            this.btncambiarserie.ToolTipText = "Cambiar Serie Elemento";
            this.btncambiarserie.Click += new System.EventHandler(this.btncambiarserie_Click);
            // 
            // btncambiosglobales
            // 
            this.btncambiosglobales.Image = ((System.Drawing.Image)(Resource22._1272915257_gears_package_system_wheels_icon22));
            this.btncambiosglobales.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncambiosglobales.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncambiosglobales.Name = "btncambiosglobales";
            this.btncambiosglobales.Size = new System.Drawing.Size(127, 26);
            this.btncambiosglobales.Text = "Cambios globales";
            this.btncambiosglobales.ToolTipText = "Cambios Globales";
            this.btncambiosglobales.Click += new System.EventHandler(this.btncambiosglobales_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = ((System.Drawing.Image)(Resource22.bSalir));
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // GridServicios
            // 
            this.GridServicios.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridServicios.ContextMenuStrip = this.contextMenuStrip1;
            this.GridServicios.Location = new System.Drawing.Point(0, 131);
            this.GridServicios.MainView = this.gridView1;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.GridServicios.Size = new System.Drawing.Size(982, 484);
            this.GridServicios.TabIndex = 32;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.GridServicios.Click += new System.EventHandler(this.GridServicios_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(167, 26);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar Todo.";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCodServicio,
            this.colDesServicio,
            this.colCodClt,
            this.colNombreClt,
            this.colFechaContrato,
            this.colFechaVencimiento,
            this.colPeriodoNombre,
            this.colEstado,
            this.colPrecio,
            this.colCantidad,
            this.colDescuento,
            this.colObservaciones,
            this.ColFormaPago,
            this.colServicioFk,
            this.colClienteFk,
            this.colAvisarRenovacion,
            this.colPeriodoFk,
            this.colEstadoServiciosFk,
            this.colFormaPagoFk,
            this.colPrecioFac,
            this.colTipo,
            this.colObra,
            this.colApartado,
            this.colPfac,
            this.coltiposer,
            this.colNumSerie,
            this.colcoddelega,
            this.coldelega,
            this.colcontacto,
            this.colcoddep,
            this.colnombredep,
            this.colemaildefecto,
            this.coltelefono1,
            this.colTelefono2,
            this.colbancodefecto,
            this.colprecioart,
            this.colpreciorenova,
            this.colpreciototal,
            this.colplazos,
            this.colimpfac,
            this.colprod,
            this.colproddes,
            this.colmovil,
            this.colemailser,
            this.colemalcliente,
            this.colfechaaviso,
            this.colrazon,
            this.colcifcliente,
            this.colpropietarionombre,
            this.colpropietariocodigo,
            this.colnumserieref,
            this.colreferencia,
            this.colbaja,
            this.colfabricacion,
            this.colfechaalta,
            this.colrefextin,
            this.colRepLeg,
            this.colIdFiscRepLeg});
            this.gridView1.GridControl = this.GridServicios;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colId
            // 
            this.colId.Caption = "Contrato";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 63;
            // 
            // colCodServicio
            // 
            this.colCodServicio.Caption = "Servicio";
            this.colCodServicio.FieldName = "CodServicio";
            this.colCodServicio.Name = "colCodServicio";
            this.colCodServicio.Visible = true;
            this.colCodServicio.VisibleIndex = 2;
            // 
            // colDesServicio
            // 
            this.colDesServicio.Caption = "Descripcion";
            this.colDesServicio.FieldName = "DesServicio";
            this.colDesServicio.Name = "colDesServicio";
            this.colDesServicio.Visible = true;
            this.colDesServicio.VisibleIndex = 3;
            this.colDesServicio.Width = 150;
            // 
            // colCodClt
            // 
            this.colCodClt.Caption = "Cliente";
            this.colCodClt.FieldName = "CodClt";
            this.colCodClt.Name = "colCodClt";
            this.colCodClt.Visible = true;
            this.colCodClt.VisibleIndex = 5;
            // 
            // colNombreClt
            // 
            this.colNombreClt.Caption = "Nombre Cliente";
            this.colNombreClt.FieldName = "NombreClt";
            this.colNombreClt.Name = "colNombreClt";
            this.colNombreClt.Visible = true;
            this.colNombreClt.VisibleIndex = 6;
            this.colNombreClt.Width = 150;
            // 
            // colFechaContrato
            // 
            this.colFechaContrato.Caption = "Ult.Renova";
            this.colFechaContrato.FieldName = "FechaContrato";
            this.colFechaContrato.Name = "colFechaContrato";
            this.colFechaContrato.Visible = true;
            this.colFechaContrato.VisibleIndex = 10;
            // 
            // colFechaVencimiento
            // 
            this.colFechaVencimiento.Caption = "Vto.Contrato";
            this.colFechaVencimiento.FieldName = "FechaVencimiento";
            this.colFechaVencimiento.Name = "colFechaVencimiento";
            this.colFechaVencimiento.Visible = true;
            this.colFechaVencimiento.VisibleIndex = 12;
            // 
            // colPeriodoNombre
            // 
            this.colPeriodoNombre.Caption = "Periodo";
            this.colPeriodoNombre.FieldName = "Periodo";
            this.colPeriodoNombre.Name = "colPeriodoNombre";
            this.colPeriodoNombre.Width = 62;
            // 
            // colEstado
            // 
            this.colEstado.Caption = "Estado";
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 14;
            this.colEstado.Width = 80;
            // 
            // colPrecio
            // 
            this.colPrecio.Caption = "Precio Especial";
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            // 
            // colCantidad
            // 
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            // 
            // colDescuento
            // 
            this.colDescuento.FieldName = "Descuento";
            this.colDescuento.Name = "colDescuento";
            // 
            // colObservaciones
            // 
            this.colObservaciones.FieldName = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            this.colObservaciones.Width = 48;
            // 
            // ColFormaPago
            // 
            this.ColFormaPago.Caption = "Forma Pago";
            this.ColFormaPago.Name = "ColFormaPago";
            this.ColFormaPago.Width = 51;
            // 
            // colServicioFk
            // 
            this.colServicioFk.FieldName = "ServicioFk";
            this.colServicioFk.Name = "colServicioFk";
            this.colServicioFk.Width = 48;
            // 
            // colClienteFk
            // 
            this.colClienteFk.FieldName = "ClienteFk";
            this.colClienteFk.Name = "colClienteFk";
            this.colClienteFk.Width = 48;
            // 
            // colAvisarRenovacion
            // 
            this.colAvisarRenovacion.FieldName = "AvisarRenovacion";
            this.colAvisarRenovacion.Name = "colAvisarRenovacion";
            this.colAvisarRenovacion.Width = 48;
            // 
            // colPeriodoFk
            // 
            this.colPeriodoFk.FieldName = "PeriodoFk";
            this.colPeriodoFk.Name = "colPeriodoFk";
            this.colPeriodoFk.Width = 48;
            // 
            // colEstadoServiciosFk
            // 
            this.colEstadoServiciosFk.FieldName = "EstadoServiciosFk";
            this.colEstadoServiciosFk.Name = "colEstadoServiciosFk";
            this.colEstadoServiciosFk.Width = 48;
            // 
            // colFormaPagoFk
            // 
            this.colFormaPagoFk.FieldName = "FormaPagoFk";
            this.colFormaPagoFk.Name = "colFormaPagoFk";
            this.colFormaPagoFk.Width = 48;
            // 
            // colPrecioFac
            // 
            this.colPrecioFac.FieldName = "PrecioFac";
            this.colPrecioFac.Name = "colPrecioFac";
            this.colPrecioFac.Width = 48;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Actividad";
            this.colTipo.FieldName = "Actividad";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 13;
            // 
            // colObra
            // 
            this.colObra.Caption = "Obra";
            this.colObra.FieldName = "Obra";
            this.colObra.Name = "colObra";
            this.colObra.Visible = true;
            this.colObra.VisibleIndex = 7;
            this.colObra.Width = 150;
            // 
            // colApartado
            // 
            this.colApartado.Caption = "Apartado";
            this.colApartado.FieldName = "Apartado";
            this.colApartado.Name = "colApartado";
            this.colApartado.Visible = true;
            this.colApartado.VisibleIndex = 8;
            this.colApartado.Width = 150;
            // 
            // colPfac
            // 
            this.colPfac.Caption = "P.Facturacion";
            this.colPfac.FieldName = "Pfac";
            this.colPfac.Name = "colPfac";
            this.colPfac.Visible = true;
            this.colPfac.VisibleIndex = 11;
            this.colPfac.Width = 100;
            // 
            // coltiposer
            // 
            this.coltiposer.Caption = "Tipo";
            this.coltiposer.FieldName = "Tipo";
            this.coltiposer.Name = "coltiposer";
            this.coltiposer.Visible = true;
            this.coltiposer.VisibleIndex = 4;
            // 
            // colNumSerie
            // 
            this.colNumSerie.Caption = "Numero Serie";
            this.colNumSerie.FieldName = "NumSerie";
            this.colNumSerie.Name = "colNumSerie";
            this.colNumSerie.Visible = true;
            this.colNumSerie.VisibleIndex = 1;
            this.colNumSerie.Width = 125;
            // 
            // colcoddelega
            // 
            this.colcoddelega.Caption = "Cod.Delega";
            this.colcoddelega.FieldName = "Coddelega";
            this.colcoddelega.Name = "colcoddelega";
            // 
            // coldelega
            // 
            this.coldelega.Caption = "Delegacion";
            this.coldelega.FieldName = "Delegacion";
            this.coldelega.Name = "coldelega";
            this.coldelega.Visible = true;
            this.coldelega.VisibleIndex = 9;
            // 
            // colcontacto
            // 
            this.colcontacto.Caption = "Contacto";
            this.colcontacto.FieldName = "Contacto";
            this.colcontacto.Name = "colcontacto";
            // 
            // colcoddep
            // 
            this.colcoddep.Caption = "Cod.Dependiente";
            this.colcoddep.FieldName = "Coddepen";
            this.colcoddep.Name = "colcoddep";
            // 
            // colnombredep
            // 
            this.colnombredep.Caption = "Dependiente";
            this.colnombredep.FieldName = "Depen";
            this.colnombredep.Name = "colnombredep";
            // 
            // colemaildefecto
            // 
            this.colemaildefecto.Caption = "Email Cliente Defecto";
            this.colemaildefecto.FieldName = "Emailclientedefecto";
            this.colemaildefecto.Name = "colemaildefecto";
            // 
            // coltelefono1
            // 
            this.coltelefono1.Caption = "Clt.Telefono1";
            this.coltelefono1.FieldName = "Telefono1";
            this.coltelefono1.Name = "coltelefono1";
            // 
            // colTelefono2
            // 
            this.colTelefono2.Caption = "Clt.Telefono2";
            this.colTelefono2.FieldName = "Telefono2";
            this.colTelefono2.Name = "colTelefono2";
            // 
            // colbancodefecto
            // 
            this.colbancodefecto.Caption = "Clt.Cuenta";
            this.colbancodefecto.FieldName = "colbancodefecto";
            this.colbancodefecto.Name = "colbancodefecto";
            this.colbancodefecto.UnboundExpression = "[bancoclienteiban]+ \'-\'+ [bancoclientecodigo]+ \'-\'+ [bancoclienteoficina]+ \'-\'+ [bancoclientedc]+ \'-\'+ [bancoclientecuenta]";
            this.colbancodefecto.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colprecioart
            // 
            this.colprecioart.Caption = "Precio Articulo";
            this.colprecioart.FieldName = "preciosinivaart";
            this.colprecioart.Name = "colprecioart";
            // 
            // colpreciorenova
            // 
            this.colpreciorenova.Caption = "Utiliza.PreArt";
            this.colpreciorenova.FieldName = "colpreciorenova";
            this.colpreciorenova.Name = "colpreciorenova";
            this.colpreciorenova.UnboundExpression = "Iif([preciorenova],\'SI\'  ,\'NO\' )";
            this.colpreciorenova.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colpreciototal
            // 
            this.colpreciototal.Caption = "Precio Servicio Total";
            this.colpreciototal.FieldName = "colpreciototal";
            this.colpreciototal.Name = "colpreciototal";
            this.colpreciototal.UnboundExpression = "Iif([preciorenova],Round(([preciosinivaart]-([preciosinivaart] * ([Descuento] / 100)))*[Cantidad],2 )  , Round(([Precio]-([Precio] * ([Descuento] / 100)))*[Cantidad], 2) )";
            this.colpreciototal.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colplazos
            // 
            this.colplazos.Caption = "Plazos";
            this.colplazos.FieldName = "Plazos";
            this.colplazos.Name = "colplazos";
            // 
            // colimpfac
            // 
            this.colimpfac.Caption = "Importe Facturacion";
            this.colimpfac.FieldName = "colimpfac";
            this.colimpfac.Name = "colimpfac";
            this.colimpfac.UnboundExpression = "Iif([preciorenova],Round((([preciosinivaart]-([preciosinivaart] * ([Descuento] / 100)))*[Cantidad]) / [Plazos],2 )  , Round((([Precio]-([Precio] * ([Descuento] / 100)))*[Cantidad]) / [Plazos], 2) )";
            this.colimpfac.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colprod
            // 
            this.colprod.Caption = "Cod.Producto";
            this.colprod.FieldName = "Codprod";
            this.colprod.Name = "colprod";
            // 
            // colproddes
            // 
            this.colproddes.Caption = "Prod.Descrip";
            this.colproddes.FieldName = "Proddes";
            this.colproddes.Name = "colproddes";
            // 
            // colmovil
            // 
            this.colmovil.Caption = "Clt.Movil";
            this.colmovil.FieldName = "Movil";
            this.colmovil.Name = "colmovil";
            // 
            // colemailser
            // 
            this.colemailser.Caption = "Email Servicio";
            this.colemailser.FieldName = "Emailservicio";
            this.colemailser.Name = "colemailser";
            // 
            // colemalcliente
            // 
            this.colemalcliente.Caption = "Email Ficha Cliente";
            this.colemalcliente.FieldName = "Emailcliente";
            this.colemalcliente.Name = "colemalcliente";
            // 
            // colfechaaviso
            // 
            this.colfechaaviso.Caption = "Fecha Aviso";
            this.colfechaaviso.FieldName = "Fechaaviso";
            this.colfechaaviso.Name = "colfechaaviso";
            // 
            // colrazon
            // 
            this.colrazon.Caption = "Razón Social";
            this.colrazon.FieldName = "Razon";
            this.colrazon.Name = "colrazon";
            // 
            // colcifcliente
            // 
            this.colcifcliente.Caption = "Identificación Fiscal";
            this.colcifcliente.FieldName = "Cif";
            this.colcifcliente.Name = "colcifcliente";
            // 
            // colpropietarionombre
            // 
            this.colpropietarionombre.Caption = "Nombre Propietario";
            this.colpropietarionombre.FieldName = "Nombrepropietario";
            this.colpropietarionombre.Name = "colpropietarionombre";
            // 
            // colpropietariocodigo
            // 
            this.colpropietariocodigo.Caption = "Código Propietario";
            this.colpropietariocodigo.FieldName = "Codpropietario";
            this.colpropietariocodigo.Name = "colpropietariocodigo";
            // 
            // colnumserieref
            // 
            this.colnumserieref.Caption = "Número Serie / Ref";
            this.colnumserieref.FieldName = "colnumserieref";
            this.colnumserieref.Name = "colnumserieref";
            this.colnumserieref.UnboundExpression = "Iif(IsNull([NumSerie]),[Referencia]  ,[NumSerie] )";
            this.colnumserieref.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colreferencia
            // 
            this.colreferencia.Caption = "Referencia";
            this.colreferencia.FieldName = "Referencia";
            this.colreferencia.Name = "colreferencia";
            // 
            // colbaja
            // 
            this.colbaja.Caption = "Baja";
            this.colbaja.FieldName = "Baja";
            this.colbaja.Name = "colbaja";
            // 
            // colfabricacion
            // 
            this.colfabricacion.Caption = "Fecha Fabricación";
            this.colfabricacion.FieldName = "Fabrica";
            this.colfabricacion.Name = "colfabricacion";
            // 
            // colfechaalta
            // 
            this.colfechaalta.Caption = "Fecha. Alta";
            this.colfechaalta.FieldName = "Falta";
            this.colfechaalta.Name = "colfechaalta";
            // 
            // colrefextin
            // 
            this.colrefextin.Caption = "Ref. Extintor";
            this.colrefextin.FieldName = "RefExtintor";
            this.colrefextin.Name = "colrefextin";
            // 
            // colRepLeg
            // 
            this.colRepLeg.Caption = "Repre. Legal";
            this.colRepLeg.FieldName = "RepLeg";
            this.colRepLeg.Name = "colRepLeg";
            // 
            // colIdFiscRepLeg
            // 
            this.colIdFiscRepLeg.Caption = "Ident. Fisc. Rep. Legal";
            this.colIdFiscRepLeg.FieldName = "IdFiscRepLeg";
            this.colIdFiscRepLeg.Name = "colIdFiscRepLeg";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // erpServiciosCollection1
            // 
            this.erpServiciosCollection1.AllowDelete = true;
            this.erpServiciosCollection1.AllowEdit = true;
            this.erpServiciosCollection1.AllowNew = true;
            this.erpServiciosCollection1.EnableHierarchicalBinding = true;
            this.erpServiciosCollection1.Filter = "";
            this.erpServiciosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpServiciosCollection1.Sort = "";
            // 
            // panelcliente
            // 
            this.panelcliente.Controls.Add(this.panelserie);
            this.panelcliente.Controls.Add(this.panelresto);
            this.panelcliente.Controls.Add(this.editfin);
            this.panelcliente.Controls.Add(lblVtoFinal);
            this.panelcliente.Controls.Add(this.editini);
            this.panelcliente.Controls.Add(lblVtoInicial);
            this.panelcliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelcliente.Location = new System.Drawing.Point(0, 33);
            this.panelcliente.Name = "panelcliente";
            this.panelcliente.Size = new System.Drawing.Size(985, 101);
            this.panelcliente.TabIndex = 50;
            // 
            // panelserie
            // 
            this.panelserie.Controls.Add(this.editNumSerie);
            this.panelserie.Controls.Add(this.bttBusqSerie);
            this.panelserie.Controls.Add(lblNumSerie);
            this.panelserie.Location = new System.Drawing.Point(154, 6);
            this.panelserie.Name = "panelserie";
            this.panelserie.Size = new System.Drawing.Size(136, 92);
            this.panelserie.TabIndex = 63;
            // 
            // editNumSerie
            // 
            this.editNumSerie.Location = new System.Drawing.Point(6, 57);
            this.editNumSerie.Name = "editNumSerie";
            this.editNumSerie.Properties.MaxLength = 50;
            this.editNumSerie.Size = new System.Drawing.Size(127, 20);
            this.editNumSerie.TabIndex = 58;
            this.editNumSerie.Validating += new System.ComponentModel.CancelEventHandler(this.editNumSerie_Validating);
            // 
            // bttBusqSerie
            // 
            this.bttBusqSerie.AutoSize = true;
            this.bttBusqSerie.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bttBusqSerie.CausesValidation = false;
            this.bttBusqSerie.Location = new System.Drawing.Point(104, 22);
            this.bttBusqSerie.Name = "bttBusqSerie";
            this.bttBusqSerie.Size = new System.Drawing.Size(29, 23);
            this.bttBusqSerie.TabIndex = 57;
            this.bttBusqSerie.TabStop = false;
            this.bttBusqSerie.Text = "...";
            this.bttBusqSerie.UseVisualStyleBackColor = true;
            this.bttBusqSerie.Click += new System.EventHandler(this.bttBusqSerie_Click);
            // 
            // panelresto
            // 
            this.panelresto.Controls.Add(lblClienteIni);
            this.panelresto.Controls.Add(this.btnAnadir);
            this.panelresto.Controls.Add(this.editcodserfin);
            this.panelresto.Controls.Add(this.editcodcltini);
            this.panelresto.Controls.Add(lblCodSerFin);
            this.panelresto.Controls.Add(lblClienteFin);
            this.panelresto.Controls.Add(this.editcodserini);
            this.panelresto.Controls.Add(this.editcodcltfin);
            this.panelresto.Controls.Add(lblCodSerIni);
            this.panelresto.Location = new System.Drawing.Point(293, 6);
            this.panelresto.Name = "panelresto";
            this.panelresto.Size = new System.Drawing.Size(352, 86);
            this.panelresto.TabIndex = 62;
            // 
            // btnAnadir
            // 
            this.btnAnadir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAnadir.Image = ((System.Drawing.Image)(galriVik.Properties.Resources._23));
            this.btnAnadir.Location = new System.Drawing.Point(306, 34);
            this.btnAnadir.Name = "btnAnadir";
            this.btnAnadir.Size = new System.Drawing.Size(33, 30);
            this.btnAnadir.TabIndex = 35;
            this.btnAnadir.UseVisualStyleBackColor = true;
            this.btnAnadir.Click += new System.EventHandler(this.btnAnadir_Click_1);
            // 
            // editcodserfin
            // 
            this.editcodserfin.Location = new System.Drawing.Point(213, 55);
            this.editcodserfin.Name = "editcodserfin";
            this.editcodserfin.Properties.Mask.EditMask = "[0-9]+";
            this.editcodserfin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcodserfin.Properties.MaxLength = 7;
            this.editcodserfin.Size = new System.Drawing.Size(74, 20);
            this.editcodserfin.TabIndex = 34;
            this.editcodserfin.Validating += new System.ComponentModel.CancelEventHandler(this.editcodserfin_Validating);
            // 
            // editcodcltini
            // 
            this.editcodcltini.Location = new System.Drawing.Point(65, 25);
            this.editcodcltini.Name = "editcodcltini";
            this.editcodcltini.Properties.MaxLength = 8;
            this.editcodcltini.Size = new System.Drawing.Size(74, 20);
            this.editcodcltini.TabIndex = 31;
            this.editcodcltini.Validating += new System.ComponentModel.CancelEventHandler(this.editcodcltini_Validating);
            // 
            // editcodserini
            // 
            this.editcodserini.Location = new System.Drawing.Point(213, 25);
            this.editcodserini.Name = "editcodserini";
            this.editcodserini.Properties.Mask.EditMask = "[0-9]+";
            this.editcodserini.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editcodserini.Properties.MaxLength = 7;
            this.editcodserini.Size = new System.Drawing.Size(74, 20);
            this.editcodserini.TabIndex = 33;
            this.editcodserini.Validating += new System.ComponentModel.CancelEventHandler(this.editcodserini_Validating);
            // 
            // editcodcltfin
            // 
            this.editcodcltfin.Location = new System.Drawing.Point(65, 55);
            this.editcodcltfin.Name = "editcodcltfin";
            this.editcodcltfin.Properties.MaxLength = 8;
            this.editcodcltfin.Size = new System.Drawing.Size(74, 20);
            this.editcodcltfin.TabIndex = 32;
            this.editcodcltfin.Validating += new System.ComponentModel.CancelEventHandler(this.editcodcltfin_Validating);
            // 
            // editfin
            // 
            this.editfin.Location = new System.Drawing.Point(77, 61);
            this.editfin.Mask = "00/00/0000";
            this.editfin.Name = "editfin";
            this.editfin.Size = new System.Drawing.Size(71, 21);
            this.editfin.TabIndex = 30;
            this.editfin.Validating += new System.ComponentModel.CancelEventHandler(this.editfin_Validating);
            // 
            // editini
            // 
            this.editini.Location = new System.Drawing.Point(77, 30);
            this.editini.Mask = "00/00/0000";
            this.editini.Name = "editini";
            this.editini.Size = new System.Drawing.Size(71, 21);
            this.editini.TabIndex = 29;
            this.editini.Validating += new System.ComponentModel.CancelEventHandler(this.editini_Validating);
            // 
            // FrmServiciosContratados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 657);
            this.Name = "FrmServiciosContratados";
            this.Text = "Servicios Contratados";
            this.Titulo = "Servicios Contratados";
            this.Load += new System.EventHandler(this.FrmServiciosContratados_Load);
            this.Shown += new System.EventHandler(this.FrmServiciosContratados_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmServiciosContratados_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_ServiciosBindingNavigator)).EndInit();
            this.eRP_ServiciosBindingNavigator.ResumeLayout(false);
            this.eRP_ServiciosBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.panelcliente.ResumeLayout(false);
            this.panelcliente.PerformLayout();
            this.panelserie.ResumeLayout(false);
            this.panelserie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editNumSerie.Properties)).EndInit();
            this.panelresto.ResumeLayout(false);
            this.panelresto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editcodserfin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodcltini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodserini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodcltfin.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingNavigator eRP_ServiciosBindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bRefrescar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private BusinessObjects.ErpServiciosCollection erpServiciosCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodServicio;
        private DevExpress.XtraGrid.Columns.GridColumn colDesServicio;
        private DevExpress.XtraGrid.Columns.GridColumn colCodClt;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreClt;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaContrato;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaVencimiento;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodoNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colDescuento;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn ColFormaPago;
        private DevExpress.XtraGrid.Columns.GridColumn colServicioFk;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteFk;
        private DevExpress.XtraGrid.Columns.GridColumn colAvisarRenovacion;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoServiciosFk;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaPagoFk;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioFac;
        private System.Windows.Forms.Panel panelcliente;
        private System.Windows.Forms.MaskedTextBox editfin;
        private System.Windows.Forms.MaskedTextBox editini;
        private System.Windows.Forms.Button btnAnadir;
        private DevExpress.XtraEditors.TextEdit editcodserfin;
        private DevExpress.XtraEditors.TextEdit editcodserini;
        private DevExpress.XtraEditors.TextEdit editcodcltini;
        private DevExpress.XtraEditors.TextEdit editcodcltfin;
        private System.Windows.Forms.ToolStripButton btnfactura;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colObra;
        private DevExpress.XtraGrid.Columns.GridColumn colApartado;
        private System.Windows.Forms.ToolStripButton btnGenerar;
        private DevExpress.XtraGrid.Columns.GridColumn colPfac;
        private DevExpress.XtraGrid.Columns.GridColumn coltiposer;
        private DevExpress.XtraGrid.Columns.GridColumn colNumSerie;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem guardarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalizarVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaConfiguraciones;
        private DevExpress.XtraGrid.Columns.GridColumn colcoddelega;
        private DevExpress.XtraGrid.Columns.GridColumn coldelega;
        private DevExpress.XtraGrid.Columns.GridColumn colcontacto;
        private DevExpress.XtraGrid.Columns.GridColumn colcoddep;
        private DevExpress.XtraGrid.Columns.GridColumn colnombredep;
        private DevExpress.XtraGrid.Columns.GridColumn colemaildefecto;
        private DevExpress.XtraGrid.Columns.GridColumn coltelefono1;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefono2;
        private DevExpress.XtraGrid.Columns.GridColumn colbancodefecto;
        private DevExpress.XtraGrid.Columns.GridColumn colprecioart;
        private DevExpress.XtraGrid.Columns.GridColumn colpreciorenova;
        private DevExpress.XtraGrid.Columns.GridColumn colpreciototal;
        private DevExpress.XtraGrid.Columns.GridColumn colplazos;
        private DevExpress.XtraGrid.Columns.GridColumn colimpfac;
        private DevExpress.XtraGrid.Columns.GridColumn colprod;
        private DevExpress.XtraGrid.Columns.GridColumn colproddes;
        private DevExpress.XtraGrid.Columns.GridColumn colmovil;
        private DevExpress.XtraGrid.Columns.GridColumn colemailser;
        private DevExpress.XtraGrid.Columns.GridColumn colemalcliente;
        private System.Windows.Forms.ToolStripButton btncuota;
        private System.Windows.Forms.Panel panelserie;
        private System.Windows.Forms.Panel panelresto;
        private System.Windows.Forms.Button bttBusqSerie;
        private DevExpress.XtraEditors.TextEdit editNumSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaaviso;
        private System.Windows.Forms.ToolStripButton tsBttFiltrar;
        private DevExpress.XtraGrid.Columns.GridColumn colrazon;
        private System.Windows.Forms.ToolStripButton bExcel;
        private System.Windows.Forms.ToolStripButton btnhoja;
        private System.Windows.Forms.ToolStripButton btncambiosglobales;
        private DevExpress.XtraGrid.Columns.GridColumn colcifcliente;
        private DevExpress.XtraGrid.Columns.GridColumn colpropietarionombre;
        private DevExpress.XtraGrid.Columns.GridColumn colpropietariocodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colnumserieref;
        private DevExpress.XtraGrid.Columns.GridColumn colreferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colbaja;
        private System.Windows.Forms.ToolStripButton btnimprimiretiquetas;
        private System.Windows.Forms.ToolStripButton btncambioextintores;
        private DevExpress.XtraGrid.Columns.GridColumn colfabricacion;
        private System.Windows.Forms.ToolStripButton btnasignarbanco;
        private DevExpress.XtraGrid.Columns.GridColumn colfechaalta;
        private System.Windows.Forms.ToolStripButton btncambiarserie;
        private DevExpress.XtraGrid.Columns.GridColumn colrefextin;
        private DevExpress.XtraGrid.Columns.GridColumn colRepLeg;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFiscRepLeg;
    }
}
