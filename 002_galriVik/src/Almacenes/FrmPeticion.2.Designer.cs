namespace galriVik.Almacenes
{
    partial class FrmPeticion
    {
        #region Codigo generado por el Diseñador de Windows Forms

        /// <summary>
        /// Metodo necesario para admitir el Disenador. No se puede modificar
        /// el contenido del metodo con el editor de codigo.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPeticion));
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label5;
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition6 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition7 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition8 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition9 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition10 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition11 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colPeticionLineaCantidadValidada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colcantgenera = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colcantentrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colestadotex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelcabecera = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpPeticionAlmacenCollection1 = new BusinessObjects.ErpPeticionAlmacenCollection();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.editestado = new System.Windows.Forms.TextBox();
            this.groupBoxalmacen = new System.Windows.Forms.GroupBox();
            this.editnomalm = new System.Windows.Forms.TextBox();
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.edtdepalm = new System.Windows.Forms.TextBox();
            this.editdoc = new System.Windows.Forms.TextBox();
            this.groupBoxSolicitante = new System.Windows.Forms.GroupBox();
            this.editobservacion = new System.Windows.Forms.TextBox();
            this.edtnombredep = new System.Windows.Forms.TextBox();
            this.paneltraspaso = new System.Windows.Forms.Panel();
            this.paneltransitorio = new System.Windows.Forms.Panel();
            this.editnomtransitorio = new System.Windows.Forms.TextBox();
            this.edtalmtransitorio = new System.Windows.Forms.TextBox();
            this.edtinomalmdes = new System.Windows.Forms.TextBox();
            this.editalmdestino = new System.Windows.Forms.TextBox();
            this.edtinomalmor = new System.Windows.Forms.TextBox();
            this.edtalmorigen = new System.Windows.Forms.TextBox();
            this.editcoddep = new System.Windows.Forms.TextBox();
            this.tAgente = new System.Windows.Forms.TextBox();
            this.edtdepar = new DevExpress.XtraEditors.ButtonEdit();
            this.edtfechaini = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.tCodAlmacen = new System.Windows.Forms.TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tAlmacen = new System.Windows.Forms.TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxTipo = new System.Windows.Forms.ComboBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.groupBoxvalidador = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.editdepres = new System.Windows.Forms.TextBox();
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnvalida = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnGeneraObra = new System.Windows.Forms.ToolStripButton();
            this.btnmovtrasito = new System.Windows.Forms.ToolStripButton();
            this.btnresolver = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bExcel = new System.Windows.Forms.ToolStripButton();
            this.btnimp = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.guardarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalizarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaConfiguraciones = new System.Windows.Forms.ToolStripMenuItem();
            this.desactivarVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnventana = new System.Windows.Forms.ToolStripDropDownButton();
            this.maximizarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restauratarVentanaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnGestDoc = new System.Windows.Forms.ToolStripButton();
            this.btnpeticionesnoresueltas = new System.Windows.Forms.ToolStripButton();
            this.btnimpexcell = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblimporta2 = new System.Windows.Forms.Label();
            this.lblimporta1 = new System.Windows.Forms.Label();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sinSelecciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.añadirAComparaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitarDeCestaDeCompraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirEtiquetasSeleccionadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaPeticionesLineasCollection1 = new BusinessObjects.ErpVistaPeticionesLineasCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPeticionLineaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeticionLineaPetFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeticionLineaProdFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeticionLineaCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPeticionLineaComentario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeticionLineaCoste = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodproveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRazonprov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodproducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripcionprod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClascodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClasnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockreal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltiponombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colubica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstockdestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colclasdestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnomclasdes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colestado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.bNuevoDetalle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bEliminarDetalle = new System.Windows.Forms.ToolStripButton();
            this.bPlantilla = new System.Windows.Forms.ToolStripButton();
            this.btngeneratodo = new System.Windows.Forms.ToolStripButton();
            this.btnentregado = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnImpListProd = new System.Windows.Forms.ToolStripButton();
            label4 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            this.panelcabecera.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.groupBoxalmacen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).BeginInit();
            this.groupBoxSolicitante.SuspendLayout();
            this.paneltraspaso.SuspendLayout();
            this.paneltransitorio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaini.Properties.CalendarTimeProperties)).BeginInit();
            this.groupBoxvalidador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).BeginInit();
            this.ERP_MODULOS_NAV.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Controls.Add(this.panelcabecera);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 581);
            this.gradientPanel1.Controls.SetChildIndex(this.panelcabecera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Petición de Almacén";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 581);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            label4.Location = new System.Drawing.Point(6, 79);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(51, 13);
            label4.TabIndex = 221;
            label4.Text = "Almacén:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            label1.Location = new System.Drawing.Point(8, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(86, 13);
            label1.TabIndex = 236;
            label1.Text = "Almacén Origen:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            label3.Location = new System.Drawing.Point(298, 10);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(90, 13);
            label3.TabIndex = 239;
            label3.Text = "Almacén Destino:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(231, 53);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(71, 13);
            label2.TabIndex = 53;
            label2.Text = "Comentarios:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            label5.Location = new System.Drawing.Point(3, 7);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(105, 13);
            label5.TabIndex = 242;
            label5.Text = "Almacén Transitorio:";
            // 
            // colPeticionLineaCantidadValidada
            // 
            this.colPeticionLineaCantidadValidada.Caption = "Cant. Validada";
            this.colPeticionLineaCantidadValidada.ColumnEdit = this.repositoryItemTextEdit2;
            this.colPeticionLineaCantidadValidada.FieldName = "PeticionLineaCantidadValidada";
            this.colPeticionLineaCantidadValidada.Name = "colPeticionLineaCantidadValidada";
            this.colPeticionLineaCantidadValidada.Visible = true;
            this.colPeticionLineaCantidadValidada.VisibleIndex = 6;
            this.colPeticionLineaCantidadValidada.Width = 92;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.DisplayFormat.FormatString = "n4";
            this.repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.EditFormat.FormatString = "n4";
            this.repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit2.Mask.EditMask = "n4";
            this.repositoryItemTextEdit2.Mask.IgnoreMaskBlank = false;
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Mask.PlaceHolder = '0';
            this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colcantgenera
            // 
            this.colcantgenera.Caption = "Cant. a Generar";
            this.colcantgenera.ColumnEdit = this.repositoryItemTextEdit3;
            this.colcantgenera.FieldName = "PeticionLineaCantidadGenera";
            this.colcantgenera.Name = "colcantgenera";
            this.colcantgenera.Visible = true;
            this.colcantgenera.VisibleIndex = 7;
            this.colcantgenera.Width = 89;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.DisplayFormat.FormatString = "n4";
            this.repositoryItemTextEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit3.EditFormat.FormatString = "n4";
            this.repositoryItemTextEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit3.Mask.EditMask = "n4";
            this.repositoryItemTextEdit3.Mask.IgnoreMaskBlank = false;
            this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit3.Mask.PlaceHolder = '0';
            this.repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // colcantentrega
            // 
            this.colcantentrega.Caption = "Cant. Entregada";
            this.colcantentrega.ColumnEdit = this.repositoryItemTextEdit4;
            this.colcantentrega.FieldName = "PeticionLineaCantidadEntrega";
            this.colcantentrega.Name = "colcantentrega";
            this.colcantentrega.Visible = true;
            this.colcantentrega.VisibleIndex = 8;
            this.colcantentrega.Width = 87;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.DisplayFormat.FormatString = "n4";
            this.repositoryItemTextEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit4.EditFormat.FormatString = "n4";
            this.repositoryItemTextEdit4.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit4.Mask.EditMask = "n4";
            this.repositoryItemTextEdit4.Mask.IgnoreMaskBlank = false;
            this.repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit4.Mask.PlaceHolder = '0';
            this.repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // colestadotex
            // 
            this.colestadotex.Caption = "Estado";
            this.colestadotex.FieldName = "colestadotex";
            this.colestadotex.Name = "colestadotex";
            this.colestadotex.OptionsColumn.AllowEdit = false;
            this.colestadotex.OptionsColumn.AllowFocus = false;
            this.colestadotex.OptionsColumn.ReadOnly = true;
            this.colestadotex.UnboundExpression = "Iif([PeticionLineaEstado]  == 0,\'\',Iif([PeticionLineaEstado]  == 1,\'Añadido a Ces" +
    "ta de Compra\'  ,\'Finalizada Compra\' ) )";
            this.colestadotex.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // panelcabecera
            // 
            this.panelcabecera.Controls.Add(this.groupBox5);
            this.panelcabecera.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelcabecera.Location = new System.Drawing.Point(0, 33);
            this.panelcabecera.Name = "panelcabecera";
            this.panelcabecera.Size = new System.Drawing.Size(1008, 225);
            this.panelcabecera.TabIndex = 28;
            this.panelcabecera.TabStop = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.labelControl11);
            this.groupBox5.Controls.Add(this.textBox2);
            this.groupBox5.Controls.Add(this.labelControl6);
            this.groupBox5.Controls.Add(this.labelControl10);
            this.groupBox5.Controls.Add(this.editestado);
            this.groupBox5.Controls.Add(this.groupBoxalmacen);
            this.groupBox5.Controls.Add(this.editdoc);
            this.groupBox5.Controls.Add(this.groupBoxSolicitante);
            this.groupBox5.Controls.Add(this.groupBoxvalidador);
            this.groupBox5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox5.Location = new System.Drawing.Point(15, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(981, 215);
            this.groupBox5.TabIndex = 33;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Datos Petición";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl11.Location = new System.Drawing.Point(20, 20);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(76, 13);
            this.labelControl11.TabIndex = 240;
            this.labelControl11.Text = "Núm. Petición: ";
            // 
            // textBox2
            // 
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PeticionId", true));
            this.textBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textBox2.Location = new System.Drawing.Point(102, 17);
            this.textBox2.Name = "textBox2";
            this.textBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox2.Size = new System.Drawing.Size(112, 21);
            this.textBox2.TabIndex = 239;
            this.textBox2.TabStop = false;
            this.textBox2.Tag = "I";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpPeticionAlmacenCollection1;
            // 
            // erpPeticionAlmacenCollection1
            // 
            this.erpPeticionAlmacenCollection1.AllowDelete = true;
            this.erpPeticionAlmacenCollection1.AllowEdit = true;
            this.erpPeticionAlmacenCollection1.AllowNew = true;
            this.erpPeticionAlmacenCollection1.EnableHierarchicalBinding = true;
            this.erpPeticionAlmacenCollection1.Filter = "";
            this.erpPeticionAlmacenCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpPeticionAlmacenCollection1.Sort = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl6.Location = new System.Drawing.Point(215, 20);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(76, 13);
            this.labelControl6.TabIndex = 228;
            this.labelControl6.Text = "Documento : ";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl10.Location = new System.Drawing.Point(415, 20);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(47, 13);
            this.labelControl10.TabIndex = 238;
            this.labelControl10.Text = "Estado: ";
            // 
            // editestado
            // 
            this.editestado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editestado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.editestado.Location = new System.Drawing.Point(468, 17);
            this.editestado.Name = "editestado";
            this.editestado.Size = new System.Drawing.Size(120, 21);
            this.editestado.TabIndex = 234;
            this.editestado.TabStop = false;
            this.editestado.Tag = "I";
            // 
            // groupBoxalmacen
            // 
            this.groupBoxalmacen.Controls.Add(this.editnomalm);
            this.groupBoxalmacen.Controls.Add(this.dateEdit2);
            this.groupBoxalmacen.Controls.Add(this.labelControl1);
            this.groupBoxalmacen.Controls.Add(this.labelControl9);
            this.groupBoxalmacen.Controls.Add(this.edtdepalm);
            this.groupBoxalmacen.Location = new System.Drawing.Point(502, 154);
            this.groupBoxalmacen.Name = "groupBoxalmacen";
            this.groupBoxalmacen.Size = new System.Drawing.Size(467, 53);
            this.groupBoxalmacen.TabIndex = 233;
            this.groupBoxalmacen.TabStop = false;
            this.groupBoxalmacen.Text = "Datos Responsable Almacén";
            // 
            // editnomalm
            // 
            this.editnomalm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editnomalm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.editnomalm.Location = new System.Drawing.Point(295, 20);
            this.editnomalm.Name = "editnomalm";
            this.editnomalm.Size = new System.Drawing.Size(166, 21);
            this.editnomalm.TabIndex = 226;
            this.editnomalm.TabStop = false;
            this.editnomalm.Tag = "I";
            // 
            // dateEdit2
            // 
            this.dateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PeticionFechaGenera", true));
            this.dateEdit2.EditValue = null;
            this.dateEdit2.Enabled = false;
            this.dateEdit2.Location = new System.Drawing.Point(83, 20);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.dateEdit2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dateEdit2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.dateEdit2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateEdit2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.dateEdit2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateEdit2.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.dateEdit2.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dateEdit2.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dateEdit2.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.dateEdit2.Properties.AutoHeight = false;
            this.dateEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit2.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.dateEdit2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dateEdit2.Size = new System.Drawing.Size(91, 21);
            this.dateEdit2.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Location = new System.Drawing.Point(-6, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(92, 13);
            this.labelControl1.TabIndex = 172;
            this.labelControl1.Text = "F. Generación : ";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl9.Location = new System.Drawing.Point(180, 23);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(75, 13);
            this.labelControl9.TabIndex = 224;
            this.labelControl9.Text = "Generado Por: ";
            // 
            // edtdepalm
            // 
            this.edtdepalm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtdepalm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtdepalm.Location = new System.Drawing.Point(261, 20);
            this.edtdepalm.MaxLength = 10;
            this.edtdepalm.Name = "edtdepalm";
            this.edtdepalm.Size = new System.Drawing.Size(28, 21);
            this.edtdepalm.TabIndex = 225;
            this.edtdepalm.Tag = "I";
            // 
            // editdoc
            // 
            this.editdoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editdoc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.editdoc.Location = new System.Drawing.Point(297, 17);
            this.editdoc.Name = "editdoc";
            this.editdoc.Size = new System.Drawing.Size(112, 21);
            this.editdoc.TabIndex = 227;
            this.editdoc.TabStop = false;
            this.editdoc.Tag = "I";
            // 
            // groupBoxSolicitante
            // 
            this.groupBoxSolicitante.Controls.Add(this.editobservacion);
            this.groupBoxSolicitante.Controls.Add(this.edtnombredep);
            this.groupBoxSolicitante.Controls.Add(this.paneltraspaso);
            this.groupBoxSolicitante.Controls.Add(this.editcoddep);
            this.groupBoxSolicitante.Controls.Add(label2);
            this.groupBoxSolicitante.Controls.Add(this.tAgente);
            this.groupBoxSolicitante.Controls.Add(this.edtdepar);
            this.groupBoxSolicitante.Controls.Add(this.edtfechaini);
            this.groupBoxSolicitante.Controls.Add(label4);
            this.groupBoxSolicitante.Controls.Add(this.labelControl4);
            this.groupBoxSolicitante.Controls.Add(this.tCodAlmacen);
            this.groupBoxSolicitante.Controls.Add(this.labelControl3);
            this.groupBoxSolicitante.Controls.Add(this.tAlmacen);
            this.groupBoxSolicitante.Controls.Add(this.labelControl2);
            this.groupBoxSolicitante.Controls.Add(this.comboBoxTipo);
            this.groupBoxSolicitante.Controls.Add(this.labelControl8);
            this.groupBoxSolicitante.Location = new System.Drawing.Point(15, 44);
            this.groupBoxSolicitante.Name = "groupBoxSolicitante";
            this.groupBoxSolicitante.Size = new System.Drawing.Size(954, 107);
            this.groupBoxSolicitante.TabIndex = 231;
            this.groupBoxSolicitante.TabStop = false;
            this.groupBoxSolicitante.Text = "Datos Solicitante";
            // 
            // editobservacion
            // 
            this.editobservacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editobservacion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PeticionObservacion", true));
            this.editobservacion.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.editobservacion.Location = new System.Drawing.Point(305, 50);
            this.editobservacion.MaxLength = 50;
            this.editobservacion.Name = "editobservacion";
            this.editobservacion.Size = new System.Drawing.Size(635, 21);
            this.editobservacion.TabIndex = 2;
            this.editobservacion.Tag = "";
            // 
            // edtnombredep
            // 
            this.edtnombredep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtnombredep.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtnombredep.Location = new System.Drawing.Point(708, 19);
            this.edtnombredep.Name = "edtnombredep";
            this.edtnombredep.Size = new System.Drawing.Size(232, 21);
            this.edtnombredep.TabIndex = 240;
            this.edtnombredep.TabStop = false;
            this.edtnombredep.Tag = "I";
            // 
            // paneltraspaso
            // 
            this.paneltraspaso.Controls.Add(this.paneltransitorio);
            this.paneltraspaso.Controls.Add(this.edtinomalmdes);
            this.paneltraspaso.Controls.Add(label3);
            this.paneltraspaso.Controls.Add(this.editalmdestino);
            this.paneltraspaso.Controls.Add(this.edtinomalmor);
            this.paneltraspaso.Controls.Add(label1);
            this.paneltraspaso.Controls.Add(this.edtalmorigen);
            this.paneltraspaso.Location = new System.Drawing.Point(6, 72);
            this.paneltraspaso.Name = "paneltraspaso";
            this.paneltraspaso.Size = new System.Drawing.Size(942, 28);
            this.paneltraspaso.TabIndex = 4;
            // 
            // paneltransitorio
            // 
            this.paneltransitorio.Controls.Add(this.editnomtransitorio);
            this.paneltransitorio.Controls.Add(label5);
            this.paneltransitorio.Controls.Add(this.edtalmtransitorio);
            this.paneltransitorio.Location = new System.Drawing.Point(610, 0);
            this.paneltransitorio.Name = "paneltransitorio";
            this.paneltransitorio.Size = new System.Drawing.Size(324, 27);
            this.paneltransitorio.TabIndex = 241;
            // 
            // editnomtransitorio
            // 
            this.editnomtransitorio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editnomtransitorio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.editnomtransitorio.Location = new System.Drawing.Point(151, 3);
            this.editnomtransitorio.MaxLength = 50;
            this.editnomtransitorio.Name = "editnomtransitorio";
            this.editnomtransitorio.Size = new System.Drawing.Size(173, 21);
            this.editnomtransitorio.TabIndex = 243;
            this.editnomtransitorio.Tag = "I";
            // 
            // edtalmtransitorio
            // 
            this.edtalmtransitorio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtalmtransitorio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PeticionAlmTransitorio", true));
            this.edtalmtransitorio.Enabled = false;
            this.edtalmtransitorio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtalmtransitorio.Location = new System.Drawing.Point(114, 3);
            this.edtalmtransitorio.MaxLength = 50;
            this.edtalmtransitorio.Name = "edtalmtransitorio";
            this.edtalmtransitorio.Size = new System.Drawing.Size(31, 21);
            this.edtalmtransitorio.TabIndex = 241;
            this.edtalmtransitorio.Tag = "B";
            this.edtalmtransitorio.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtalmtransitorio_KeyUp);
            this.edtalmtransitorio.Validating += new System.ComponentModel.CancelEventHandler(this.edtalmtransitorio_Validating);
            // 
            // edtinomalmdes
            // 
            this.edtinomalmdes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtinomalmdes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtinomalmdes.Location = new System.Drawing.Point(431, 6);
            this.edtinomalmdes.MaxLength = 50;
            this.edtinomalmdes.Name = "edtinomalmdes";
            this.edtinomalmdes.Size = new System.Drawing.Size(173, 21);
            this.edtinomalmdes.TabIndex = 240;
            this.edtinomalmdes.Tag = "I";
            // 
            // editalmdestino
            // 
            this.editalmdestino.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editalmdestino.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PeticionAlmDestino", true));
            this.editalmdestino.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.editalmdestino.Location = new System.Drawing.Point(394, 6);
            this.editalmdestino.MaxLength = 50;
            this.editalmdestino.Name = "editalmdestino";
            this.editalmdestino.Size = new System.Drawing.Size(31, 21);
            this.editalmdestino.TabIndex = 238;
            this.editalmdestino.Tag = "B";
            this.editalmdestino.KeyUp += new System.Windows.Forms.KeyEventHandler(this.editalmdestino_KeyUp);
            this.editalmdestino.Validating += new System.ComponentModel.CancelEventHandler(this.editalmdestino_Validating);
            this.editalmdestino.Validated += new System.EventHandler(this.editalmdestino_Validated);
            // 
            // edtinomalmor
            // 
            this.edtinomalmor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtinomalmor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtinomalmor.Location = new System.Drawing.Point(136, 6);
            this.edtinomalmor.MaxLength = 50;
            this.edtinomalmor.Name = "edtinomalmor";
            this.edtinomalmor.Size = new System.Drawing.Size(156, 21);
            this.edtinomalmor.TabIndex = 237;
            this.edtinomalmor.Tag = "I";
            // 
            // edtalmorigen
            // 
            this.edtalmorigen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtalmorigen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PeticionAlmOrigen", true));
            this.edtalmorigen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtalmorigen.Location = new System.Drawing.Point(99, 6);
            this.edtalmorigen.MaxLength = 50;
            this.edtalmorigen.Name = "edtalmorigen";
            this.edtalmorigen.Size = new System.Drawing.Size(31, 21);
            this.edtalmorigen.TabIndex = 235;
            this.edtalmorigen.Tag = "B";
            this.edtalmorigen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtalmorigen_KeyUp);
            this.edtalmorigen.Validating += new System.ComponentModel.CancelEventHandler(this.edtalmorigen_Validating);
            // 
            // editcoddep
            // 
            this.editcoddep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editcoddep.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.editcoddep.Location = new System.Drawing.Point(231, 19);
            this.editcoddep.Name = "editcoddep";
            this.editcoddep.Size = new System.Drawing.Size(44, 21);
            this.editcoddep.TabIndex = 231;
            this.editcoddep.TabStop = false;
            this.editcoddep.Tag = "I";
            // 
            // tAgente
            // 
            this.tAgente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAgente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tAgente.Location = new System.Drawing.Point(281, 19);
            this.tAgente.Name = "tAgente";
            this.tAgente.Size = new System.Drawing.Size(180, 21);
            this.tAgente.TabIndex = 226;
            this.tAgente.TabStop = false;
            this.tAgente.Tag = "I";
            // 
            // edtdepar
            // 
            this.edtdepar.Location = new System.Drawing.Point(596, 20);
            this.edtdepar.Name = "edtdepar";
            this.edtdepar.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtdepar.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtdepar.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtdepar.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtdepar.Properties.AutoHeight = false;
            this.edtdepar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtdepar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtdepar.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtdepar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtdepar.Size = new System.Drawing.Size(106, 21);
            this.edtdepar.TabIndex = 1;
            this.edtdepar.Tag = "B";
            this.edtdepar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdepar_ButtonClick);
            this.edtdepar.Validating += new System.ComponentModel.CancelEventHandler(this.edtdepar_Validating);
            // 
            // edtfechaini
            // 
            this.edtfechaini.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PeticionFechaDependiente", true));
            this.edtfechaini.EditValue = null;
            this.edtfechaini.Enabled = false;
            this.edtfechaini.Location = new System.Drawing.Point(55, 20);
            this.edtfechaini.Name = "edtfechaini";
            this.edtfechaini.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtfechaini.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtfechaini.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.edtfechaini.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtfechaini.Properties.AppearanceDisabled.Options.UseFont = true;
            this.edtfechaini.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtfechaini.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtfechaini.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtfechaini.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtfechaini.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtfechaini.Properties.AutoHeight = false;
            this.edtfechaini.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtfechaini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtfechaini.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtfechaini.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtfechaini.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtfechaini.Size = new System.Drawing.Size(88, 21);
            this.edtfechaini.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.Location = new System.Drawing.Point(9, 23);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 13);
            this.labelControl4.TabIndex = 172;
            this.labelControl4.Text = "Fecha : ";
            // 
            // tCodAlmacen
            // 
            this.tCodAlmacen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tCodAlmacen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PeticionAlmOrigen", true));
            this.tCodAlmacen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tCodAlmacen.Location = new System.Drawing.Point(63, 76);
            this.tCodAlmacen.MaxLength = 50;
            this.tCodAlmacen.Name = "tCodAlmacen";
            this.tCodAlmacen.Size = new System.Drawing.Size(31, 21);
            this.tCodAlmacen.TabIndex = 4;
            this.tCodAlmacen.Tag = "B";
            this.tCodAlmacen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tCodAlmacen_KeyUp);
            this.tCodAlmacen.Layout += new System.Windows.Forms.LayoutEventHandler(this.tCodAlmacen_Layout);
            this.tCodAlmacen.Validating += new System.ComponentModel.CancelEventHandler(this.tCodAlmacen_Validating);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl3.Location = new System.Drawing.Point(467, 23);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(123, 14);
            this.labelControl3.TabIndex = 227;
            this.labelControl3.Text = "Departamento Solicitud:";
            // 
            // tAlmacen
            // 
            this.tAlmacen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tAlmacen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tAlmacen.Location = new System.Drawing.Point(100, 76);
            this.tAlmacen.MaxLength = 50;
            this.tAlmacen.Name = "tAlmacen";
            this.tAlmacen.Size = new System.Drawing.Size(169, 21);
            this.tAlmacen.TabIndex = 222;
            this.tAlmacen.Tag = "I";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Location = new System.Drawing.Point(149, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(76, 13);
            this.labelControl2.TabIndex = 224;
            this.labelControl2.Text = "Solicitado Por : ";
            // 
            // comboBoxTipo
            // 
            this.comboBoxTipo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "PeticionTipoMovFk", true));
            this.comboBoxTipo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipo.FormattingEnabled = true;
            this.comboBoxTipo.Items.AddRange(new object[] {
            "Costo Asignado",
            "Último Costo"});
            this.comboBoxTipo.Location = new System.Drawing.Point(54, 49);
            this.comboBoxTipo.Name = "comboBoxTipo";
            this.comboBoxTipo.Size = new System.Drawing.Size(171, 22);
            this.comboBoxTipo.TabIndex = 231;
            this.comboBoxTipo.TabStop = false;
            this.comboBoxTipo.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipo_SelectedIndexChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl8.Location = new System.Drawing.Point(17, 53);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(31, 13);
            this.labelControl8.TabIndex = 232;
            this.labelControl8.Text = "Tipo:";
            // 
            // groupBoxvalidador
            // 
            this.groupBoxvalidador.Controls.Add(this.textBox1);
            this.groupBoxvalidador.Controls.Add(this.dateEdit1);
            this.groupBoxvalidador.Controls.Add(this.labelControl5);
            this.groupBoxvalidador.Controls.Add(this.labelControl7);
            this.groupBoxvalidador.Controls.Add(this.editdepres);
            this.groupBoxvalidador.Location = new System.Drawing.Point(15, 155);
            this.groupBoxvalidador.Name = "groupBoxvalidador";
            this.groupBoxvalidador.Size = new System.Drawing.Size(475, 53);
            this.groupBoxvalidador.TabIndex = 232;
            this.groupBoxvalidador.TabStop = false;
            this.groupBoxvalidador.Text = "Datos Responsable Departamento";
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.textBox1.Location = new System.Drawing.Point(302, 21);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(164, 21);
            this.textBox1.TabIndex = 226;
            this.textBox1.TabStop = false;
            this.textBox1.Tag = "I";
            // 
            // dateEdit1
            // 
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PeticionFechaValida", true));
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Enabled = false;
            this.dateEdit1.Location = new System.Drawing.Point(87, 20);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.dateEdit1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dateEdit1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.dateEdit1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateEdit1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.dateEdit1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateEdit1.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.dateEdit1.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dateEdit1.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dateEdit1.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.dateEdit1.Properties.AutoHeight = false;
            this.dateEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.dateEdit1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dateEdit1.Size = new System.Drawing.Size(98, 21);
            this.dateEdit1.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl5.Location = new System.Drawing.Point(-1, 24);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(82, 13);
            this.labelControl5.TabIndex = 172;
            this.labelControl5.Text = "F. Validación : ";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl7.Location = new System.Drawing.Point(191, 24);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(67, 13);
            this.labelControl7.TabIndex = 224;
            this.labelControl7.Text = "Validado Por: ";
            // 
            // editdepres
            // 
            this.editdepres.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editdepres.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.editdepres.Location = new System.Drawing.Point(264, 21);
            this.editdepres.MaxLength = 10;
            this.editdepres.Name = "editdepres";
            this.editdepres.Size = new System.Drawing.Size(32, 21);
            this.editdepres.TabIndex = 225;
            this.editdepres.Tag = "I";
            // 
            // ERP_MODULOS_NAV
            // 
            this.ERP_MODULOS_NAV.AddNewItem = null;
            this.ERP_MODULOS_NAV.CountItem = null;
            this.ERP_MODULOS_NAV.DeleteItem = null;
            this.ERP_MODULOS_NAV.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_MODULOS_NAV.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator2,
            this.btnvalida,
            this.btncancela,
            this.toolStripSeparator5,
            this.BtnGeneraObra,
            this.btnmovtrasito,
            this.btnresolver,
            this.toolStripSeparator1,
            this.bExcel,
            this.btnImpListProd,
            this.btnimp,
            this.toolStripDropDownButton1,
            this.btnventana,
            this.btnGestDoc,
            this.btnpeticionesnoresueltas,
            this.btnimpexcell,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 552);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(1008, 29);
            this.ERP_MODULOS_NAV.TabIndex = 52;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Resource32.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(136, 26);
            this.bGuardar.Text = "F3 Guardar Petición";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // btnvalida
            // 
            this.btnvalida.Image = global::galriVik.Resource32.x_office_document_template;
            this.btnvalida.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnvalida.Name = "btnvalida";
            this.btnvalida.RightToLeftAutoMirrorImage = true;
            this.btnvalida.Size = new System.Drawing.Size(114, 26);
            this.btnvalida.Text = "Validar Petición";
            this.btnvalida.Click += new System.EventHandler(this.btnvalida_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = global::galriVik.Resource22.process_stop;
            this.btncancela.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncancela.Name = "btncancela";
            this.btncancela.RightToLeftAutoMirrorImage = true;
            this.btncancela.Size = new System.Drawing.Size(123, 26);
            this.btncancela.Text = "Cancelar Petición";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click_1);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // BtnGeneraObra
            // 
            this.BtnGeneraObra.Image = global::galriVik.Resource22.applications_development;
            this.BtnGeneraObra.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnGeneraObra.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnGeneraObra.Name = "BtnGeneraObra";
            this.BtnGeneraObra.Size = new System.Drawing.Size(147, 26);
            this.BtnGeneraObra.Text = "Generar Movimientos";
            this.BtnGeneraObra.Click += new System.EventHandler(this.BtnGeneraObra_Click);
            // 
            // btnmovtrasito
            // 
            this.btnmovtrasito.Image = global::galriVik.Resource32.package_x_generic;
            this.btnmovtrasito.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnmovtrasito.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmovtrasito.Name = "btnmovtrasito";
            this.btnmovtrasito.Size = new System.Drawing.Size(210, 26);
            this.btnmovtrasito.Text = "Generar Movimientos Transitorios";
            this.btnmovtrasito.Click += new System.EventHandler(this.btnmovtrasito_Click);
            // 
            // btnresolver
            // 
            this.btnresolver.Image = global::galriVik.Resource32.accessories_text_editor;
            this.btnresolver.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnresolver.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnresolver.Name = "btnresolver";
            this.btnresolver.Size = new System.Drawing.Size(130, 26);
            this.btnresolver.Text = "Confirmar Entrega";
            this.btnresolver.Click += new System.EventHandler(this.btnresolver_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Resource22.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(82, 26);
            this.bExcel.Text = "Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // btnimp
            // 
            this.btnimp.Image = global::galriVik.Resource22.document_print;
            this.btnimp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimp.Name = "btnimp";
            this.btnimp.Size = new System.Drawing.Size(82, 26);
            this.btnimp.Text = " Imprimir";
            this.btnimp.Click += new System.EventHandler(this.btnimp_Click);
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
            // 
            // desactivarVistaToolStripMenuItem
            // 
            this.desactivarVistaToolStripMenuItem.Name = "desactivarVistaToolStripMenuItem";
            this.desactivarVistaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.desactivarVistaToolStripMenuItem.Text = "Desactivar vista";
            this.desactivarVistaToolStripMenuItem.Click += new System.EventHandler(this.desactivarVistaToolStripMenuItem_Click);
            // 
            // btnventana
            // 
            this.btnventana.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.btnventana.Image = global::galriVik.Resource22.video_display;
            this.btnventana.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnventana.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnventana.Name = "btnventana";
            this.btnventana.Size = new System.Drawing.Size(137, 26);
            this.btnventana.Text = "Opciones Ventana";
            // 
            // maximizarVentanaToolStripMenuItem
            // 
            this.maximizarVentanaToolStripMenuItem.Name = "maximizarVentanaToolStripMenuItem";
            this.maximizarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.maximizarVentanaToolStripMenuItem.Text = "Maximizar Ventana";
            this.maximizarVentanaToolStripMenuItem.Click += new System.EventHandler(this.maximizarVentanaToolStripMenuItem_Click);
            // 
            // restauratarVentanaToolStripMenuItem
            // 
            this.restauratarVentanaToolStripMenuItem.Name = "restauratarVentanaToolStripMenuItem";
            this.restauratarVentanaToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.restauratarVentanaToolStripMenuItem.Text = "Restaurar Ventana";
            this.restauratarVentanaToolStripMenuItem.Click += new System.EventHandler(this.restauratarVentanaToolStripMenuItem_Click);
            // 
            // btnGestDoc
            // 
            this.btnGestDoc.Image = global::galriVik.Resource22.document_open;
            this.btnGestDoc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnGestDoc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGestDoc.Name = "btnGestDoc";
            this.btnGestDoc.Size = new System.Drawing.Size(162, 26);
            this.btnGestDoc.Tag = "";
            this.btnGestDoc.Text = "Gest. Documentos Asoc.";
            this.btnGestDoc.Click += new System.EventHandler(this.btnGestDoc_Click);
            // 
            // btnpeticionesnoresueltas
            // 
            this.btnpeticionesnoresueltas.Image = global::galriVik.Resource22.document_open;
            this.btnpeticionesnoresueltas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpeticionesnoresueltas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnpeticionesnoresueltas.Name = "btnpeticionesnoresueltas";
            this.btnpeticionesnoresueltas.Size = new System.Drawing.Size(239, 26);
            this.btnpeticionesnoresueltas.Text = "Crear Petición Con Líneas No Resueltas";
            this.btnpeticionesnoresueltas.Click += new System.EventHandler(this.btnpeticionesnoresueltas_Click);
            // 
            // btnimpexcell
            // 
            this.btnimpexcell.Image = global::galriVik.Properties.Resources.excel_icon;
            this.btnimpexcell.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimpexcell.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimpexcell.Name = "btnimpexcell";
            this.btnimpexcell.Size = new System.Drawing.Size(146, 26);
            this.btnimpexcell.Text = "Importar desde Excell";
            this.btnimpexcell.Click += new System.EventHandler(this.btnimpexcell_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource32.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 258);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(15, 5, 15, 15);
            this.panel3.Size = new System.Drawing.Size(1008, 294);
            this.panel3.TabIndex = 53;
            this.panel3.TabStop = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblimporta2);
            this.groupBox1.Controls.Add(this.lblimporta1);
            this.groupBox1.Controls.Add(this.gridControl);
            this.groupBox1.Controls.Add(this.toolStrip2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(15, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.groupBox1.Size = new System.Drawing.Size(978, 274);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Movimientos Solicitados";
            // 
            // lblimporta2
            // 
            this.lblimporta2.AutoSize = true;
            this.lblimporta2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblimporta2.Location = new System.Drawing.Point(839, 37);
            this.lblimporta2.Name = "lblimporta2";
            this.lblimporta2.Size = new System.Drawing.Size(44, 13);
            this.lblimporta2.TabIndex = 34;
            this.lblimporta2.Text = "Vacíos :";
            this.lblimporta2.Visible = false;
            // 
            // lblimporta1
            // 
            this.lblimporta1.AutoSize = true;
            this.lblimporta1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblimporta1.Location = new System.Drawing.Point(839, 19);
            this.lblimporta1.Name = "lblimporta1";
            this.lblimporta1.Size = new System.Drawing.Size(69, 13);
            this.lblimporta1.TabIndex = 33;
            this.lblimporta1.Text = "Importados :";
            this.lblimporta1.Visible = false;
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl.DataSource = this.bindingSource2;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(15, 53);
            this.gridControl.MainView = this.gridView1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4});
            this.gridControl.Size = new System.Drawing.Size(948, 216);
            this.gridControl.TabIndex = 32;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl.Click += new System.EventHandler(this.gridControl_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTToolStripMenuItem,
            this.sinSelecciónToolStripMenuItem,
            this.seleccionarTodoToolStripMenuItem,
            this.añadirAComparaToolStripMenuItem,
            this.quitarDeCestaDeCompraToolStripMenuItem,
            this.imprimirEtiquetasSeleccionadosToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(250, 136);
            // 
            // seleccionarTToolStripMenuItem
            // 
            this.seleccionarTToolStripMenuItem.Name = "seleccionarTToolStripMenuItem";
            this.seleccionarTToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.seleccionarTToolStripMenuItem.Text = "Seleccionar Todos.";
            this.seleccionarTToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTToolStripMenuItem_Click);
            // 
            // sinSelecciónToolStripMenuItem
            // 
            this.sinSelecciónToolStripMenuItem.Name = "sinSelecciónToolStripMenuItem";
            this.sinSelecciónToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.sinSelecciónToolStripMenuItem.Text = "Sin Selección";
            this.sinSelecciónToolStripMenuItem.Click += new System.EventHandler(this.sinSelecciónToolStripMenuItem_Click);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Modificar Comentario";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
            // 
            // añadirAComparaToolStripMenuItem
            // 
            this.añadirAComparaToolStripMenuItem.Enabled = false;
            this.añadirAComparaToolStripMenuItem.Name = "añadirAComparaToolStripMenuItem";
            this.añadirAComparaToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.añadirAComparaToolStripMenuItem.Text = "Añadir a Cesta  de  Compra";
            this.añadirAComparaToolStripMenuItem.Click += new System.EventHandler(this.añadirAComparaToolStripMenuItem_Click);
            // 
            // quitarDeCestaDeCompraToolStripMenuItem
            // 
            this.quitarDeCestaDeCompraToolStripMenuItem.Enabled = false;
            this.quitarDeCestaDeCompraToolStripMenuItem.Name = "quitarDeCestaDeCompraToolStripMenuItem";
            this.quitarDeCestaDeCompraToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.quitarDeCestaDeCompraToolStripMenuItem.Text = "Quitar de Cesta de Compra";
            this.quitarDeCestaDeCompraToolStripMenuItem.Click += new System.EventHandler(this.quitarDeCestaDeCompraToolStripMenuItem_Click);
            // 
            // imprimirEtiquetasSeleccionadosToolStripMenuItem
            // 
            this.imprimirEtiquetasSeleccionadosToolStripMenuItem.Name = "imprimirEtiquetasSeleccionadosToolStripMenuItem";
            this.imprimirEtiquetasSeleccionadosToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
            this.imprimirEtiquetasSeleccionadosToolStripMenuItem.Text = "Imprimir Etiquetas Seleccionados";
            this.imprimirEtiquetasSeleccionadosToolStripMenuItem.Click += new System.EventHandler(this.imprimirEtiquetasSeleccionadosToolStripMenuItem_Click);
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataSource = this.erpVistaPeticionesLineasCollection1;
            // 
            // erpVistaPeticionesLineasCollection1
            // 
            this.erpVistaPeticionesLineasCollection1.AllowDelete = true;
            this.erpVistaPeticionesLineasCollection1.AllowEdit = true;
            this.erpVistaPeticionesLineasCollection1.AllowNew = true;
            this.erpVistaPeticionesLineasCollection1.EnableHierarchicalBinding = true;
            this.erpVistaPeticionesLineasCollection1.Filter = "";
            this.erpVistaPeticionesLineasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpVistaPeticionesLineasCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPeticionLineaId,
            this.colPeticionLineaPetFk,
            this.colPeticionLineaProdFk,
            this.colPeticionLineaCantidad,
            this.colPeticionLineaCantidadValidada,
            this.colPeticionLineaComentario,
            this.colPeticionLineaCoste,
            this.colSeccion,
            this.colCodproveedor,
            this.colRazonprov,
            this.colCodproducto,
            this.colDescripcionprod,
            this.colWeb,
            this.colClascodigo,
            this.colClasnombre,
            this.colStockreal,
            this.coltipo,
            this.coltiponombre,
            this.colcantgenera,
            this.colcantentrega,
            this.colubica,
            this.colstockdestino,
            this.colclasdestino,
            this.colnomclasdes,
            this.colestado,
            this.colestadotex,
            this.coltotal});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.Appearance.Options.UseForeColor = true;
            styleFormatCondition1.Column = this.colPeticionLineaCantidadValidada;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[PeticionLineaCantidadValidada]  == 0";
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition2.Appearance.ForeColor = System.Drawing.Color.Green;
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.Appearance.Options.UseForeColor = true;
            styleFormatCondition2.Column = this.colPeticionLineaCantidadValidada;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[PeticionLineaCantidad] == [PeticionLineaCantidadValidada]";
            styleFormatCondition3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition3.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition3.Appearance.Options.UseFont = true;
            styleFormatCondition3.Appearance.Options.UseForeColor = true;
            styleFormatCondition3.Column = this.colPeticionLineaCantidadValidada;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "[PeticionLineaCantidadValidada] != 0  And [PeticionLineaCantidadValidada] != [Pe" +
    "ticionLineaCantidad]";
            styleFormatCondition4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition4.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition4.Appearance.Options.UseFont = true;
            styleFormatCondition4.Appearance.Options.UseForeColor = true;
            styleFormatCondition4.Column = this.colcantgenera;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition4.Expression = "[PeticionLineaCantidadGenera] == 0";
            styleFormatCondition5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition5.Appearance.ForeColor = System.Drawing.Color.Green;
            styleFormatCondition5.Appearance.Options.UseFont = true;
            styleFormatCondition5.Appearance.Options.UseForeColor = true;
            styleFormatCondition5.Column = this.colcantgenera;
            styleFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition5.Expression = "[PeticionLineaCantidadValidada] == [PeticionLineaCantidadGenera]";
            styleFormatCondition6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition6.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition6.Appearance.Options.UseFont = true;
            styleFormatCondition6.Appearance.Options.UseForeColor = true;
            styleFormatCondition6.Column = this.colcantgenera;
            styleFormatCondition6.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition6.Expression = "[PeticionLineaCantidadGenera] != 0  And [PeticionLineaCantidadGenera] != [Peticio" +
    "nLineaCantidadValidada]";
            styleFormatCondition7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition7.Appearance.ForeColor = System.Drawing.Color.Red;
            styleFormatCondition7.Appearance.Options.UseFont = true;
            styleFormatCondition7.Appearance.Options.UseForeColor = true;
            styleFormatCondition7.Column = this.colcantentrega;
            styleFormatCondition7.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition7.Expression = "[PeticionLineaCantidadEntrega] == 0";
            styleFormatCondition8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition8.Appearance.ForeColor = System.Drawing.Color.Green;
            styleFormatCondition8.Appearance.Options.UseFont = true;
            styleFormatCondition8.Appearance.Options.UseForeColor = true;
            styleFormatCondition8.Column = this.colcantentrega;
            styleFormatCondition8.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition8.Expression = "[PeticionLineaCantidadGenera] == [PeticionLineaCantidadEntrega]";
            styleFormatCondition9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition9.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition9.Appearance.Options.UseFont = true;
            styleFormatCondition9.Appearance.Options.UseForeColor = true;
            styleFormatCondition9.Column = this.colcantentrega;
            styleFormatCondition9.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition9.Expression = "[PeticionLineaCantidadEntrega] != 0  And [PeticionLineaCantidadGenera] !=[Petici" +
    "onLineaCantidadEntrega]";
            styleFormatCondition10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition10.Appearance.ForeColor = System.Drawing.Color.Blue;
            styleFormatCondition10.Appearance.Options.UseFont = true;
            styleFormatCondition10.Appearance.Options.UseForeColor = true;
            styleFormatCondition10.Column = this.colestadotex;
            styleFormatCondition10.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition10.Expression = "[PeticionLineaEstado] == 1";
            styleFormatCondition11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            styleFormatCondition11.Appearance.ForeColor = System.Drawing.Color.Green;
            styleFormatCondition11.Appearance.Options.UseFont = true;
            styleFormatCondition11.Appearance.Options.UseForeColor = true;
            styleFormatCondition11.Column = this.colestadotex;
            styleFormatCondition11.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition11.Expression = "[PeticionLineaEstado] == 2";
            this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3,
            styleFormatCondition4,
            styleFormatCondition5,
            styleFormatCondition6,
            styleFormatCondition7,
            styleFormatCondition8,
            styleFormatCondition9,
            styleFormatCondition10,
            styleFormatCondition11});
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView1.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colPeticionLineaId
            // 
            this.colPeticionLineaId.Caption = "id";
            this.colPeticionLineaId.FieldName = "PeticionLineaId";
            this.colPeticionLineaId.Name = "colPeticionLineaId";
            this.colPeticionLineaId.OptionsColumn.AllowEdit = false;
            this.colPeticionLineaId.OptionsColumn.AllowFocus = false;
            this.colPeticionLineaId.OptionsColumn.ReadOnly = true;
            // 
            // colPeticionLineaPetFk
            // 
            this.colPeticionLineaPetFk.Caption = "idpet";
            this.colPeticionLineaPetFk.FieldName = "PeticionLineaPetFk";
            this.colPeticionLineaPetFk.Name = "colPeticionLineaPetFk";
            this.colPeticionLineaPetFk.OptionsColumn.AllowEdit = false;
            this.colPeticionLineaPetFk.OptionsColumn.AllowFocus = false;
            this.colPeticionLineaPetFk.OptionsColumn.ReadOnly = true;
            // 
            // colPeticionLineaProdFk
            // 
            this.colPeticionLineaProdFk.Caption = "idprod";
            this.colPeticionLineaProdFk.FieldName = "PeticionLineaProdFk";
            this.colPeticionLineaProdFk.Name = "colPeticionLineaProdFk";
            this.colPeticionLineaProdFk.OptionsColumn.AllowEdit = false;
            this.colPeticionLineaProdFk.OptionsColumn.AllowFocus = false;
            this.colPeticionLineaProdFk.OptionsColumn.ReadOnly = true;
            // 
            // colPeticionLineaCantidad
            // 
            this.colPeticionLineaCantidad.Caption = "Cant. Solicitada";
            this.colPeticionLineaCantidad.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPeticionLineaCantidad.FieldName = "PeticionLineaCantidad";
            this.colPeticionLineaCantidad.Name = "colPeticionLineaCantidad";
            this.colPeticionLineaCantidad.Visible = true;
            this.colPeticionLineaCantidad.VisibleIndex = 5;
            this.colPeticionLineaCantidad.Width = 89;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "n4";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "n4";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Mask.EditMask = "n4";
            this.repositoryItemTextEdit1.Mask.IgnoreMaskBlank = false;
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Mask.PlaceHolder = '0';
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colPeticionLineaComentario
            // 
            this.colPeticionLineaComentario.Caption = "Comentario";
            this.colPeticionLineaComentario.FieldName = "PeticionLineaComentario";
            this.colPeticionLineaComentario.Name = "colPeticionLineaComentario";
            this.colPeticionLineaComentario.OptionsColumn.AllowEdit = false;
            this.colPeticionLineaComentario.OptionsColumn.AllowFocus = false;
            this.colPeticionLineaComentario.OptionsColumn.ReadOnly = true;
            this.colPeticionLineaComentario.Visible = true;
            this.colPeticionLineaComentario.VisibleIndex = 3;
            this.colPeticionLineaComentario.Width = 141;
            // 
            // colPeticionLineaCoste
            // 
            this.colPeticionLineaCoste.Caption = "Precio Compra";
            this.colPeticionLineaCoste.FieldName = "PeticionLineaCoste";
            this.colPeticionLineaCoste.Name = "colPeticionLineaCoste";
            this.colPeticionLineaCoste.OptionsColumn.AllowEdit = false;
            this.colPeticionLineaCoste.OptionsColumn.AllowFocus = false;
            this.colPeticionLineaCoste.OptionsColumn.ReadOnly = true;
            // 
            // colSeccion
            // 
            this.colSeccion.Caption = "Sección";
            this.colSeccion.FieldName = "Seccion";
            this.colSeccion.Name = "colSeccion";
            this.colSeccion.OptionsColumn.AllowEdit = false;
            this.colSeccion.OptionsColumn.AllowFocus = false;
            this.colSeccion.OptionsColumn.ReadOnly = true;
            this.colSeccion.Width = 86;
            // 
            // colCodproveedor
            // 
            this.colCodproveedor.Caption = "Cod. Prov";
            this.colCodproveedor.FieldName = "Codproveedor";
            this.colCodproveedor.Name = "colCodproveedor";
            this.colCodproveedor.OptionsColumn.AllowEdit = false;
            this.colCodproveedor.OptionsColumn.AllowFocus = false;
            this.colCodproveedor.OptionsColumn.ReadOnly = true;
            this.colCodproveedor.Width = 70;
            // 
            // colRazonprov
            // 
            this.colRazonprov.Caption = "Razon";
            this.colRazonprov.FieldName = "Razonprov";
            this.colRazonprov.Name = "colRazonprov";
            this.colRazonprov.OptionsColumn.AllowEdit = false;
            this.colRazonprov.OptionsColumn.AllowFocus = false;
            this.colRazonprov.OptionsColumn.ReadOnly = true;
            // 
            // colCodproducto
            // 
            this.colCodproducto.Caption = "Cod. Prod";
            this.colCodproducto.FieldName = "Codproducto";
            this.colCodproducto.Name = "colCodproducto";
            this.colCodproducto.OptionsColumn.AllowEdit = false;
            this.colCodproducto.OptionsColumn.AllowFocus = false;
            this.colCodproducto.OptionsColumn.ReadOnly = true;
            this.colCodproducto.Visible = true;
            this.colCodproducto.VisibleIndex = 0;
            // 
            // colDescripcionprod
            // 
            this.colDescripcionprod.Caption = "Descripción";
            this.colDescripcionprod.FieldName = "Descripcionprod";
            this.colDescripcionprod.Name = "colDescripcionprod";
            this.colDescripcionprod.OptionsColumn.AllowEdit = false;
            this.colDescripcionprod.OptionsColumn.AllowFocus = false;
            this.colDescripcionprod.OptionsColumn.ReadOnly = true;
            this.colDescripcionprod.Visible = true;
            this.colDescripcionprod.VisibleIndex = 1;
            this.colDescripcionprod.Width = 195;
            // 
            // colWeb
            // 
            this.colWeb.Caption = "Web";
            this.colWeb.FieldName = "Web";
            this.colWeb.Name = "colWeb";
            this.colWeb.OptionsColumn.AllowEdit = false;
            this.colWeb.OptionsColumn.AllowFocus = false;
            this.colWeb.OptionsColumn.ReadOnly = true;
            // 
            // colClascodigo
            // 
            this.colClascodigo.Caption = "Cod. Clas";
            this.colClascodigo.FieldName = "Clascodigo";
            this.colClascodigo.Name = "colClascodigo";
            this.colClascodigo.OptionsColumn.AllowEdit = false;
            this.colClascodigo.OptionsColumn.AllowFocus = false;
            this.colClascodigo.OptionsColumn.ReadOnly = true;
            // 
            // colClasnombre
            // 
            this.colClasnombre.Caption = "Clas. Nombre";
            this.colClasnombre.FieldName = "Clasnombre";
            this.colClasnombre.Name = "colClasnombre";
            this.colClasnombre.OptionsColumn.AllowEdit = false;
            this.colClasnombre.OptionsColumn.AllowFocus = false;
            this.colClasnombre.OptionsColumn.ReadOnly = true;
            // 
            // colStockreal
            // 
            this.colStockreal.Caption = "Stock Origen";
            this.colStockreal.FieldName = "Stockreal";
            this.colStockreal.Name = "colStockreal";
            this.colStockreal.OptionsColumn.AllowEdit = false;
            this.colStockreal.OptionsColumn.AllowFocus = false;
            this.colStockreal.OptionsColumn.ReadOnly = true;
            this.colStockreal.Visible = true;
            this.colStockreal.VisibleIndex = 4;
            this.colStockreal.Width = 80;
            // 
            // coltipo
            // 
            this.coltipo.Caption = "tipo";
            this.coltipo.FieldName = "PeticionLineaTipo";
            this.coltipo.Name = "coltipo";
            this.coltipo.OptionsColumn.AllowEdit = false;
            this.coltipo.OptionsColumn.AllowFocus = false;
            this.coltipo.OptionsColumn.ReadOnly = true;
            // 
            // coltiponombre
            // 
            this.coltiponombre.Caption = "Operación";
            this.coltiponombre.FieldName = "coltiponombre";
            this.coltiponombre.Name = "coltiponombre";
            this.coltiponombre.OptionsColumn.AllowEdit = false;
            this.coltiponombre.OptionsColumn.AllowFocus = false;
            this.coltiponombre.OptionsColumn.ReadOnly = true;
            this.coltiponombre.UnboundExpression = "Iif([PeticionLineaTipo] == 0,\'Entrada\' ,Iif([PeticionLineaTipo] == 1, \'Salida\' " +
    ",\'Traspaso\' ) )";
            this.coltiponombre.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.coltiponombre.Visible = true;
            this.coltiponombre.VisibleIndex = 2;
            // 
            // colubica
            // 
            this.colubica.Caption = "Ubicación";
            this.colubica.FieldName = "ProductoDescCorta";
            this.colubica.Name = "colubica";
            this.colubica.OptionsColumn.AllowEdit = false;
            this.colubica.OptionsColumn.AllowFocus = false;
            this.colubica.OptionsColumn.ReadOnly = true;
            // 
            // colstockdestino
            // 
            this.colstockdestino.Caption = "Stock Destino";
            this.colstockdestino.FieldName = "Stockdestino";
            this.colstockdestino.Name = "colstockdestino";
            this.colstockdestino.OptionsColumn.AllowEdit = false;
            this.colstockdestino.OptionsColumn.AllowFocus = false;
            this.colstockdestino.OptionsColumn.ReadOnly = true;
            // 
            // colclasdestino
            // 
            this.colclasdestino.Caption = "Cod. Clas. Destino";
            this.colclasdestino.FieldName = "Clascodigodes";
            this.colclasdestino.Name = "colclasdestino";
            this.colclasdestino.OptionsColumn.AllowEdit = false;
            this.colclasdestino.OptionsColumn.AllowFocus = false;
            this.colclasdestino.OptionsColumn.ReadOnly = true;
            // 
            // colnomclasdes
            // 
            this.colnomclasdes.Caption = "Nom. Clas. Destino";
            this.colnomclasdes.FieldName = "Clasnombredes";
            this.colnomclasdes.Name = "colnomclasdes";
            this.colnomclasdes.OptionsColumn.AllowEdit = false;
            this.colnomclasdes.OptionsColumn.AllowFocus = false;
            this.colnomclasdes.OptionsColumn.ReadOnly = true;
            // 
            // colestado
            // 
            this.colestado.Caption = "EstadoFK";
            this.colestado.FieldName = "PeticionLineaEstado";
            this.colestado.Name = "colestado";
            this.colestado.OptionsColumn.AllowEdit = false;
            this.colestado.OptionsColumn.AllowFocus = false;
            this.colestado.OptionsColumn.ReadOnly = true;
            // 
            // coltotal
            // 
            this.coltotal.Caption = "Total Costo";
            this.coltotal.DisplayFormat.FormatString = "n2";
            this.coltotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coltotal.FieldName = "coltotal";
            this.coltotal.Name = "coltotal";
            this.coltotal.UnboundExpression = "[PeticionLineaCantidadGenera] * [PeticionLineaCoste]";
            this.coltotal.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevoDetalle,
            this.toolStripSeparator4,
            this.bEliminarDetalle,
            this.bPlantilla,
            this.btngeneratodo,
            this.btnentregado});
            this.toolStrip2.Location = new System.Drawing.Point(15, 19);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.ShowItemToolTips = false;
            this.toolStrip2.Size = new System.Drawing.Size(948, 34);
            this.toolStrip2.TabIndex = 8;
            this.toolStrip2.TabStop = true;
            this.toolStrip2.Text = "toolStrip2";
            this.toolStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip2_ItemClicked);
            // 
            // bNuevoDetalle
            // 
            this.bNuevoDetalle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.bNuevoDetalle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bNuevoDetalle.Image = global::galriVik.Resource22.list_add;
            this.bNuevoDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevoDetalle.Name = "bNuevoDetalle";
            this.bNuevoDetalle.RightToLeftAutoMirrorImage = true;
            this.bNuevoDetalle.Size = new System.Drawing.Size(161, 31);
            this.bNuevoDetalle.Tag = 256;
            this.bNuevoDetalle.Text = "F10 Nuevo Movimiento";
            this.bNuevoDetalle.ToolTipText = "F10";
            this.bNuevoDetalle.Click += new System.EventHandler(this.bNuevoDetalle_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 34);
            this.toolStripSeparator4.Tag = 256;
            // 
            // bEliminarDetalle
            // 
            this.bEliminarDetalle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.bEliminarDetalle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bEliminarDetalle.Image = global::galriVik.Resource22.process_stop;
            this.bEliminarDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEliminarDetalle.Name = "bEliminarDetalle";
            this.bEliminarDetalle.RightToLeftAutoMirrorImage = true;
            this.bEliminarDetalle.Size = new System.Drawing.Size(125, 31);
            this.bEliminarDetalle.Tag = 256;
            this.bEliminarDetalle.Text = "F9 Eliminar Linea";
            this.bEliminarDetalle.Click += new System.EventHandler(this.bEliminarDetalle_Click);
            // 
            // bPlantilla
            // 
            this.bPlantilla.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.bPlantilla.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bPlantilla.Image = global::galriVik.Resource22.aceptar;
            this.bPlantilla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bPlantilla.Name = "bPlantilla";
            this.bPlantilla.RightToLeftAutoMirrorImage = true;
            this.bPlantilla.Size = new System.Drawing.Size(103, 31);
            this.bPlantilla.Tag = 256;
            this.bPlantilla.Text = "Validar Todo";
            this.bPlantilla.Click += new System.EventHandler(this.bPlantilla_Click);
            // 
            // btngeneratodo
            // 
            this.btngeneratodo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.btngeneratodo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btngeneratodo.Image = global::galriVik.Resource22.edit_paste;
            this.btngeneratodo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btngeneratodo.Name = "btngeneratodo";
            this.btngeneratodo.RightToLeftAutoMirrorImage = true;
            this.btngeneratodo.Size = new System.Drawing.Size(110, 31);
            this.btngeneratodo.Tag = 256;
            this.btngeneratodo.Text = "Generar Todo";
            this.btngeneratodo.Click += new System.EventHandler(this.btngeneratodo_Click);
            // 
            // btnentregado
            // 
            this.btnentregado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.btnentregado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnentregado.Image = global::galriVik.Resource22._1272915333_reports_icon22;
            this.btnentregado.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnentregado.Name = "btnentregado";
            this.btnentregado.RightToLeftAutoMirrorImage = true;
            this.btnentregado.Size = new System.Drawing.Size(122, 31);
            this.btnentregado.Tag = 256;
            this.btnentregado.Text = "Entregado Todo";
            this.btnentregado.Click += new System.EventHandler(this.btnentregado_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Archivos Excell (*.xls)|*.xls|Archivos Excell (*.xlsx)|*.xlsx";
            // 
            // btnImpListProd
            // 
            this.btnImpListProd.Image = global::galriVik.Resource22.document_print;
            this.btnImpListProd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnImpListProd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImpListProd.Name = "btnImpListProd";
            this.btnImpListProd.Size = new System.Drawing.Size(180, 26);
            this.btnImpListProd.Text = " Imprimir Listado Productos";
            this.btnImpListProd.Click += new System.EventHandler(this.btnImpListProd_Click);
            // 
            // FrmPeticion
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 581);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmPeticion.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "FrmPeticion";
            this.Text = "Petición de Almacén";
            this.Titulo = "Petición de Almacén";
            this.Load += new System.EventHandler(this.FrmPeticion_Load);
            this.Shown += new System.EventHandler(this.FrmPeticion_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmPeticion_KeyUp);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            this.panelcabecera.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.groupBoxalmacen.ResumeLayout(false);
            this.groupBoxalmacen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            this.groupBoxSolicitante.ResumeLayout(false);
            this.groupBoxSolicitante.PerformLayout();
            this.paneltraspaso.ResumeLayout(false);
            this.paneltraspaso.PerformLayout();
            this.paneltransitorio.ResumeLayout(false);
            this.paneltransitorio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtdepar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaini.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfechaini.Properties)).EndInit();
            this.groupBoxvalidador.ResumeLayout(false);
            this.groupBoxvalidador.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
