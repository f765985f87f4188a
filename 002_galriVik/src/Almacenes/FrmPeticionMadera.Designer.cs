namespace galriVik.Almacenes
{
    using System;
    using System.Windows.Forms;
    
    
    public partial class FrmPeticionMadera : ControlFormulario.FormBase
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPeticionMadera));
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colcantgenera = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colestadotex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelcabecera = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.editobservacion = new System.Windows.Forms.TextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpPeticionAlmacenCollection1 = new BusinessObjects.ErpPeticionAlmacenCollection();
            this.editnomalm = new System.Windows.Forms.TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.paneltraspaso = new System.Windows.Forms.Panel();
            this.edtinomalmdes = new System.Windows.Forms.TextBox();
            this.editalmdestino = new System.Windows.Forms.TextBox();
            this.edtinomalmor = new System.Windows.Forms.TextBox();
            this.edtalmorigen = new System.Windows.Forms.TextBox();
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.edtdepalm = new System.Windows.Forms.TextBox();
            this.editdoc = new System.Windows.Forms.TextBox();
            this.tCodAlmacen = new System.Windows.Forms.TextBox();
            this.comboBoxTipo = new System.Windows.Forms.ComboBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.tAlmacen = new System.Windows.Forms.TextBox();
            this.ERP_MODULOS_NAV = new System.Windows.Forms.BindingNavigator(this.components);
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnasignarobra = new System.Windows.Forms.ToolStripButton();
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
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sinSelecciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.erpVistaPeticionesLineasCollection1 = new BusinessObjects.ErpVistaPeticionesLineasCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPeticionLineaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeticionLineaPetFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeticionLineaProdFk = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.bNuevoDetalle = new System.Windows.Forms.ToolStripButton();
            this.bEliminarDetalle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.Btnsalidapaquete = new System.Windows.Forms.ToolStripButton();
            this.btntraspasapaquete = new System.Windows.Forms.ToolStripButton();
            this.btnpiezasregistradas = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label2;
            label4 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            this.panelcabecera.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.paneltraspaso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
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
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(48, 70);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(51, 13);
            label4.TabIndex = 221;
            label4.Text = "Almacén:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(8, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(86, 13);
            label1.TabIndex = 236;
            label1.Text = "Almacén Origen:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(298, 10);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(90, 13);
            label3.TabIndex = 239;
            label3.Text = "Almacén Destino:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(282, 35);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(68, 13);
            label2.TabIndex = 53;
            label2.Text = "Comentarios:";
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.ERP_MODULOS_NAV);
            this.gradientPanel1.Controls.Add(this.panelcabecera);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 598);
            this.gradientPanel1.Controls.SetChildIndex(this.panelcabecera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_MODULOS_NAV, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(1008, 33);
            this.lblTitulo.Text = "Movimientos de Almacén";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 598);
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
            this.colcantgenera.Caption = "Cantidad";
            this.colcantgenera.ColumnEdit = this.repositoryItemTextEdit3;
            this.colcantgenera.FieldName = "PeticionLineaCantidadGenera";
            this.colcantgenera.Name = "colcantgenera";
            this.colcantgenera.OptionsColumn.AllowEdit = false;
            this.colcantgenera.OptionsColumn.ReadOnly = true;
            this.colcantgenera.Visible = true;
            this.colcantgenera.VisibleIndex = 4;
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
            this.colestadotex.UnboundExpression = "Iif([PeticionLineaEstado]  == 0,\'\',Iif([PeticionLineaEstado]  == 1,\'Añadido a Ce" +
    "sta de Compra\'  ,\'Finalizada Compra\' ) )";
            this.colestadotex.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // panelcabecera
            // 
            this.panelcabecera.Controls.Add(this.groupBox5);
            this.panelcabecera.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelcabecera.Location = new System.Drawing.Point(0, 33);
            this.panelcabecera.Name = "panelcabecera";
            this.panelcabecera.Size = new System.Drawing.Size(1008, 162);
            this.panelcabecera.TabIndex = 28;
            this.panelcabecera.TabStop = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.editobservacion);
            this.groupBox5.Controls.Add(this.editnomalm);
            this.groupBox5.Controls.Add(this.labelControl6);
            this.groupBox5.Controls.Add(this.paneltraspaso);
            this.groupBox5.Controls.Add(this.dateEdit2);
            this.groupBox5.Controls.Add(this.labelControl1);
            this.groupBox5.Controls.Add(label2);
            this.groupBox5.Controls.Add(this.labelControl9);
            this.groupBox5.Controls.Add(this.edtdepalm);
            this.groupBox5.Controls.Add(label4);
            this.groupBox5.Controls.Add(this.editdoc);
            this.groupBox5.Controls.Add(this.tCodAlmacen);
            this.groupBox5.Controls.Add(this.comboBoxTipo);
            this.groupBox5.Controls.Add(this.labelControl8);
            this.groupBox5.Controls.Add(this.tAlmacen);
            this.groupBox5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.Location = new System.Drawing.Point(15, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(981, 144);
            this.groupBox5.TabIndex = 33;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Datos Documento";
            // 
            // editobservacion
            // 
            this.editobservacion.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PeticionObservacion", true));
            this.editobservacion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editobservacion.Location = new System.Drawing.Point(356, 32);
            this.editobservacion.MaxLength = 50;
            this.editobservacion.Name = "editobservacion";
            this.editobservacion.Size = new System.Drawing.Size(492, 21);
            this.editobservacion.TabIndex = 2;
            this.editobservacion.Tag = "";
            this.editobservacion.TextChanged += new System.EventHandler(this.editobservacion_TextChanged);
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
            // editnomalm
            // 
            this.editnomalm.Location = new System.Drawing.Point(519, 103);
            this.editnomalm.Name = "editnomalm";
            this.editnomalm.Size = new System.Drawing.Size(166, 21);
            this.editnomalm.TabIndex = 226;
            this.editnomalm.TabStop = false;
            this.editnomalm.Tag = "I";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(26, 105);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(76, 13);
            this.labelControl6.TabIndex = 228;
            this.labelControl6.Text = "Documento : ";
            // 
            // paneltraspaso
            // 
            this.paneltraspaso.Controls.Add(this.edtinomalmdes);
            this.paneltraspaso.Controls.Add(label3);
            this.paneltraspaso.Controls.Add(this.editalmdestino);
            this.paneltraspaso.Controls.Add(this.edtinomalmor);
            this.paneltraspaso.Controls.Add(label1);
            this.paneltraspaso.Controls.Add(this.edtalmorigen);
            this.paneltraspaso.Location = new System.Drawing.Point(10, 61);
            this.paneltraspaso.Name = "paneltraspaso";
            this.paneltraspaso.Size = new System.Drawing.Size(639, 28);
            this.paneltraspaso.TabIndex = 4;
            // 
            // edtinomalmdes
            // 
            this.edtinomalmdes.Location = new System.Drawing.Point(431, 6);
            this.edtinomalmdes.MaxLength = 50;
            this.edtinomalmdes.Name = "edtinomalmdes";
            this.edtinomalmdes.Size = new System.Drawing.Size(173, 21);
            this.edtinomalmdes.TabIndex = 240;
            this.edtinomalmdes.Tag = "I";
            // 
            // editalmdestino
            // 
            this.editalmdestino.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PeticionAlmDestino", true));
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
            this.edtinomalmor.Location = new System.Drawing.Point(133, 6);
            this.edtinomalmor.MaxLength = 50;
            this.edtinomalmor.Name = "edtinomalmor";
            this.edtinomalmor.Size = new System.Drawing.Size(156, 21);
            this.edtinomalmor.TabIndex = 237;
            this.edtinomalmor.Tag = "I";
            // 
            // edtalmorigen
            // 
            this.edtalmorigen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PeticionAlmOrigen", true));
            this.edtalmorigen.Location = new System.Drawing.Point(97, 6);
            this.edtalmorigen.MaxLength = 50;
            this.edtalmorigen.Name = "edtalmorigen";
            this.edtalmorigen.Size = new System.Drawing.Size(31, 21);
            this.edtalmorigen.TabIndex = 235;
            this.edtalmorigen.Tag = "B";
            this.edtalmorigen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtalmorigen_KeyUp);
            this.edtalmorigen.Validating += new System.ComponentModel.CancelEventHandler(this.edtalmorigen_Validating);
            // 
            // dateEdit2
            // 
            this.dateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PeticionFechaGenera", true));
            this.dateEdit2.EditValue = null;
            this.dateEdit2.Enabled = false;
            this.dateEdit2.Location = new System.Drawing.Point(307, 103);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.dateEdit2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dateEdit2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.dateEdit2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateEdit2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.dateEdit2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit2.Size = new System.Drawing.Size(91, 20);
            this.dateEdit2.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(220, 105);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(81, 13);
            this.labelControl1.TabIndex = 172;
            this.labelControl1.Text = "F. Generación : ";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(404, 106);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(75, 13);
            this.labelControl9.TabIndex = 224;
            this.labelControl9.Text = "Generado Por: ";
            // 
            // edtdepalm
            // 
            this.edtdepalm.Location = new System.Drawing.Point(485, 103);
            this.edtdepalm.MaxLength = 10;
            this.edtdepalm.Name = "edtdepalm";
            this.edtdepalm.Size = new System.Drawing.Size(28, 21);
            this.edtdepalm.TabIndex = 225;
            this.edtdepalm.Tag = "I";
            // 
            // editdoc
            // 
            this.editdoc.Location = new System.Drawing.Point(107, 102);
            this.editdoc.Name = "editdoc";
            this.editdoc.Size = new System.Drawing.Size(106, 21);
            this.editdoc.TabIndex = 227;
            this.editdoc.TabStop = false;
            this.editdoc.Tag = "I";
            // 
            // tCodAlmacen
            // 
            this.tCodAlmacen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PeticionAlmOrigen", true));
            this.tCodAlmacen.Location = new System.Drawing.Point(105, 67);
            this.tCodAlmacen.MaxLength = 50;
            this.tCodAlmacen.Name = "tCodAlmacen";
            this.tCodAlmacen.Size = new System.Drawing.Size(31, 21);
            this.tCodAlmacen.TabIndex = 4;
            this.tCodAlmacen.Tag = "B";
            this.tCodAlmacen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tCodAlmacen_KeyUp);
            this.tCodAlmacen.Layout += new System.Windows.Forms.LayoutEventHandler(this.tCodAlmacen_Layout);
            this.tCodAlmacen.Validating += new System.ComponentModel.CancelEventHandler(this.tCodAlmacen_Validating);
            // 
            // comboBoxTipo
            // 
            this.comboBoxTipo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "PeticionTipoMovFk", true));
            this.comboBoxTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipo.FormattingEnabled = true;
            this.comboBoxTipo.Items.AddRange(new object[] {
            "Costo Asignado",
            "Último Costo"});
            this.comboBoxTipo.Location = new System.Drawing.Point(105, 31);
            this.comboBoxTipo.Name = "comboBoxTipo";
            this.comboBoxTipo.Size = new System.Drawing.Size(171, 21);
            this.comboBoxTipo.TabIndex = 231;
            this.comboBoxTipo.TabStop = false;
            this.comboBoxTipo.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipo_SelectedIndexChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(68, 35);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(31, 13);
            this.labelControl8.TabIndex = 232;
            this.labelControl8.Text = "Tipo:";
            // 
            // tAlmacen
            // 
            this.tAlmacen.Location = new System.Drawing.Point(142, 67);
            this.tAlmacen.MaxLength = 50;
            this.tAlmacen.Name = "tAlmacen";
            this.tAlmacen.Size = new System.Drawing.Size(169, 21);
            this.tAlmacen.TabIndex = 222;
            this.tAlmacen.Tag = "I";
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
            this.btnasignarobra,
            this.toolStripSeparator1,
            this.bExcel,
            this.btnimp,
            this.toolStripDropDownButton1,
            this.btnventana,
            this.bSalir});
            this.ERP_MODULOS_NAV.Location = new System.Drawing.Point(0, 559);
            this.ERP_MODULOS_NAV.MoveFirstItem = null;
            this.ERP_MODULOS_NAV.MoveLastItem = null;
            this.ERP_MODULOS_NAV.MoveNextItem = null;
            this.ERP_MODULOS_NAV.MovePreviousItem = null;
            this.ERP_MODULOS_NAV.Name = "ERP_MODULOS_NAV";
            this.ERP_MODULOS_NAV.PositionItem = null;
            this.ERP_MODULOS_NAV.Size = new System.Drawing.Size(1008, 39);
            this.ERP_MODULOS_NAV.TabIndex = 52;
            this.ERP_MODULOS_NAV.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Resource32.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.RightToLeftAutoMirrorImage = true;
            this.bGuardar.Size = new System.Drawing.Size(172, 36);
            this.bGuardar.Text = "F3 Generar Movimientos";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // btnasignarobra
            // 
            this.btnasignarobra.Image = global::galriVik.Resource32.document_open;
            this.btnasignarobra.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnasignarobra.Name = "btnasignarobra";
            this.btnasignarobra.RightToLeftAutoMirrorImage = true;
            this.btnasignarobra.Size = new System.Drawing.Size(207, 36);
            this.btnasignarobra.Text = "Registrar Movimientos en Obra";
            this.btnasignarobra.Click += new System.EventHandler(this.btnasignarobra_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // bExcel
            // 
            this.bExcel.Image = global::galriVik.Resource32.x_office_spreadsheet;
            this.bExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bExcel.Name = "bExcel";
            this.bExcel.Size = new System.Drawing.Size(92, 36);
            this.bExcel.Text = "Exp.Excel";
            this.bExcel.Click += new System.EventHandler(this.bExcel_Click);
            // 
            // btnimp
            // 
            this.btnimp.Image = global::galriVik.Resource32.document_print;
            this.btnimp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnimp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnimp.Name = "btnimp";
            this.btnimp.Size = new System.Drawing.Size(92, 36);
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
            // btnventana
            // 
            this.btnventana.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maximizarVentanaToolStripMenuItem,
            this.restauratarVentanaToolStripMenuItem});
            this.btnventana.Image = global::galriVik.Resource22.video_display;
            this.btnventana.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnventana.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnventana.Name = "btnventana";
            this.btnventana.Size = new System.Drawing.Size(147, 36);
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
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource32.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.RightToLeftAutoMirrorImage = true;
            this.bSalir.Size = new System.Drawing.Size(88, 36);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 195);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(15, 5, 15, 15);
            this.panel3.Size = new System.Drawing.Size(1008, 364);
            this.panel3.TabIndex = 53;
            this.panel3.TabStop = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gridControl);
            this.groupBox1.Controls.Add(this.toolStrip2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(15, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(15, 5, 15, 5);
            this.groupBox1.Size = new System.Drawing.Size(978, 344);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Movimientos Solicitados";
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl.DataSource = this.bindingSource2;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(15, 58);
            this.gridControl.MainView = this.gridView1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4});
            this.gridControl.Size = new System.Drawing.Size(948, 281);
            this.gridControl.TabIndex = 32;
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl.Click += new System.EventHandler(this.gridControl_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodoToolStripMenuItem,
            this.sinSelecciónToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(192, 48);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Modificar Comentario";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
            // 
            // sinSelecciónToolStripMenuItem
            // 
            this.sinSelecciónToolStripMenuItem.Name = "sinSelecciónToolStripMenuItem";
            this.sinSelecciónToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.sinSelecciónToolStripMenuItem.Text = "Sin Selección";
            this.sinSelecciónToolStripMenuItem.Click += new System.EventHandler(this.sinSelecciónToolStripMenuItem_Click);
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataSource = this.erpVistaPeticionesLineasCollection1;
            this.bindingSource2.CurrentChanged += new System.EventHandler(this.bindingSource2_CurrentChanged);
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
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPeticionLineaId,
            this.colPeticionLineaPetFk,
            this.colPeticionLineaProdFk,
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
            this.colubica,
            this.colstockdestino,
            this.colclasdestino,
            this.colnomclasdes,
            this.colestado,
            this.colestadotex,
            this.coltotal});
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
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
            this.colPeticionLineaComentario.Width = 263;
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
            this.colCodproducto.Width = 110;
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
            this.colDescripcionprod.Width = 231;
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
            this.colStockreal.Width = 77;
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
            this.coltiponombre.UnboundExpression = "Iif([PeticionLineaTipo] == 0,\'Entrada\' ,Iif([PeticionLineaTipo] == 1, \'Salida\' ,\'" +
    "Traspaso\' ) )";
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
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevoDetalle,
            this.bEliminarDetalle,
            this.toolStripSeparator4,
            this.Btnsalidapaquete,
            this.btntraspasapaquete,
            this.btnpiezasregistradas});
            this.toolStrip2.Location = new System.Drawing.Point(15, 19);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(948, 39);
            this.toolStrip2.TabIndex = 8;
            this.toolStrip2.TabStop = true;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // bNuevoDetalle
            // 
            this.bNuevoDetalle.Image = global::galriVik.Resource22.list_add;
            this.bNuevoDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevoDetalle.Name = "bNuevoDetalle";
            this.bNuevoDetalle.RightToLeftAutoMirrorImage = true;
            this.bNuevoDetalle.Size = new System.Drawing.Size(157, 36);
            this.bNuevoDetalle.Text = "F10 Nuevo Movimiento";
            this.bNuevoDetalle.ToolTipText = "F10";
            this.bNuevoDetalle.Click += new System.EventHandler(this.bNuevoDetalle_Click);
            // 
            // bEliminarDetalle
            // 
            this.bEliminarDetalle.Image = global::galriVik.Resource22.process_stop;
            this.bEliminarDetalle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEliminarDetalle.Name = "bEliminarDetalle";
            this.bEliminarDetalle.RightToLeftAutoMirrorImage = true;
            this.bEliminarDetalle.Size = new System.Drawing.Size(122, 36);
            this.bEliminarDetalle.Text = "F9 Eliminar Linea";
            this.bEliminarDetalle.Click += new System.EventHandler(this.bEliminarDetalle_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // Btnsalidapaquete
            // 
            this.Btnsalidapaquete.Image = global::galriVik.Resource32.package_x_generic;
            this.Btnsalidapaquete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btnsalidapaquete.Name = "Btnsalidapaquete";
            this.Btnsalidapaquete.Size = new System.Drawing.Size(120, 36);
            this.Btnsalidapaquete.Text = "Salida Paquete";
            this.Btnsalidapaquete.Visible = false;
            this.Btnsalidapaquete.Click += new System.EventHandler(this.Btnsalidapaquete_Click);
            // 
            // btntraspasapaquete
            // 
            this.btntraspasapaquete.Image = global::galriVik.Resource32.gantt;
            this.btntraspasapaquete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btntraspasapaquete.Name = "btntraspasapaquete";
            this.btntraspasapaquete.Size = new System.Drawing.Size(134, 36);
            this.btntraspasapaquete.Text = "Traspaso Paquete";
            this.btntraspasapaquete.Visible = false;
            this.btntraspasapaquete.Click += new System.EventHandler(this.btntraspasapaquete_Click);
            // 
            // btnpiezasregistradas
            // 
            this.btnpiezasregistradas.Image = global::galriVik.Resource32.accessories_text_editor;
            this.btnpiezasregistradas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnpiezasregistradas.Name = "btnpiezasregistradas";
            this.btnpiezasregistradas.Size = new System.Drawing.Size(138, 36);
            this.btnpiezasregistradas.Text = "Piezas Registradas";
            this.btnpiezasregistradas.Visible = false;
            this.btnpiezasregistradas.Click += new System.EventHandler(this.btnpiezasregistradas_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Archivos Excell (*.xls)|*.xls|Archivos Excell (*.xlsx)|*.xlsx";
            // 
            // FrmPeticionMadera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 598);
            this.Name = "FrmPeticionMadera";
            this.Text = "Movimientos de Almacén";
            this.Titulo = "Movimientos de Almacén";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPeticionMadera_FormClosing);
            this.Load += new System.EventHandler(this.FrmPeticionMadera_Load);
            this.Shown += new System.EventHandler(this.FrmPeticionMadera_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmPeticionMadera_KeyUp);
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
            this.paneltraspaso.ResumeLayout(false);
            this.paneltraspaso.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_MODULOS_NAV)).EndInit();
            this.ERP_MODULOS_NAV.ResumeLayout(false);
            this.ERP_MODULOS_NAV.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
