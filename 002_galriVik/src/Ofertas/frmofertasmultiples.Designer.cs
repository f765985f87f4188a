namespace galriVik.Ofertas
{
    partial class frmofertasmultiples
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmofertasmultiples));
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateffin = new System.Windows.Forms.DateTimePicker();
            this.datefini = new System.Windows.Forms.DateTimePicker();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.button1 = new System.Windows.Forms.Button();
            this.edtfijo = new DevExpress.XtraEditors.TextEdit();
            this.edtporcentaje = new DevExpress.XtraEditors.TextEdit();
            this.radiofijo = new System.Windows.Forms.RadioButton();
            this.radioporcentaje = new System.Windows.Forms.RadioButton();
            this.edtprecio = new System.Windows.Forms.TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtdesc = new System.Windows.Forms.TextBox();
            this.edtcodproducto = new DevExpress.XtraEditors.ButtonEdit();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpTmpOfertasMultiplesCollection1 = new BusinessObjects.ErpTmpOfertasMultiplesCollection();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescripción = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPorcentaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFijo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombreTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkBoxnobloque = new System.Windows.Forms.CheckBox();
            this.colnobloque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtfijo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtporcentaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodproducto.Properties)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.gridControl1);
            this.gradientPanel1.Controls.Add(this.panel4);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Size = new System.Drawing.Size(1064, 515);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.gridControl1, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(1064, 33);
            this.lblTitulo.Text = "Creación de Ofertas Múltiples";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1064, 515);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labelControl2);
            this.panel3.Controls.Add(this.dateffin);
            this.panel3.Controls.Add(this.datefini);
            this.panel3.Controls.Add(this.labelControl1);
            this.panel3.Controls.Add(this.labelControl6);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 33);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1064, 75);
            this.panel3.TabIndex = 28;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 59);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(237, 13);
            this.labelControl2.TabIndex = 22;
            this.labelControl2.Text = "Listado de artículos a incluir en las ofertas";
            // 
            // dateffin
            // 
            this.dateffin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateffin.Location = new System.Drawing.Point(375, 17);
            this.dateffin.Name = "dateffin";
            this.dateffin.Size = new System.Drawing.Size(91, 21);
            this.dateffin.TabIndex = 21;
            // 
            // datefini
            // 
            this.datefini.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datefini.Location = new System.Drawing.Point(134, 17);
            this.datefini.Name = "datefini";
            this.datefini.Size = new System.Drawing.Size(91, 21);
            this.datefini.TabIndex = 20;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(280, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 13);
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Text = "Oferta desde :";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(32, 23);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(79, 13);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "Oferta desde :";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.checkBoxnobloque);
            this.panel4.Controls.Add(this.labelControl5);
            this.panel4.Controls.Add(this.labelControl4);
            this.panel4.Controls.Add(this.button1);
            this.panel4.Controls.Add(this.edtfijo);
            this.panel4.Controls.Add(this.edtporcentaje);
            this.panel4.Controls.Add(this.radiofijo);
            this.panel4.Controls.Add(this.radioporcentaje);
            this.panel4.Controls.Add(this.edtprecio);
            this.panel4.Controls.Add(this.labelControl3);
            this.panel4.Controls.Add(this.edtdesc);
            this.panel4.Controls.Add(this.edtcodproducto);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 429);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1064, 57);
            this.panel4.TabIndex = 29;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(493, 8);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 13);
            this.labelControl5.TabIndex = 27;
            this.labelControl5.Text = "PVP1";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(195, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(54, 13);
            this.labelControl4.TabIndex = 26;
            this.labelControl4.Text = "Descripción";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.button1.Image = Resource22.list_add;
            this.button1.Location = new System.Drawing.Point(995, 15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(38, 35);
            this.button1.TabIndex = 11;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // edtfijo
            // 
            this.edtfijo.Location = new System.Drawing.Point(571, 29);
            this.edtfijo.Name = "edtfijo";
            this.edtfijo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.edtfijo.Properties.Appearance.Options.UseFont = true;
            this.edtfijo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtfijo.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtfijo.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtfijo.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtfijo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
            this.edtfijo.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtfijo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtfijo.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtfijo.Properties.AutoHeight = false;
            this.edtfijo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtfijo.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtfijo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtfijo.Size = new System.Drawing.Size(100, 21);
            this.edtfijo.TabIndex = 9;
            // 
            // edtporcentaje
            // 
            this.edtporcentaje.Enabled = false;
            this.edtporcentaje.Location = new System.Drawing.Point(709, 29);
            this.edtporcentaje.Name = "edtporcentaje";
            this.edtporcentaje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.edtporcentaje.Properties.Appearance.Options.UseFont = true;
            this.edtporcentaje.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtporcentaje.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtporcentaje.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtporcentaje.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtporcentaje.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(245)))), ((int)(((byte)(235)))));
            this.edtporcentaje.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.DimGray;
            this.edtporcentaje.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtporcentaje.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtporcentaje.Properties.AutoHeight = false;
            this.edtporcentaje.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtporcentaje.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtporcentaje.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtporcentaje.Size = new System.Drawing.Size(100, 21);
            this.edtporcentaje.TabIndex = 10;
            // 
            // radiofijo
            // 
            this.radiofijo.AutoSize = true;
            this.radiofijo.Checked = true;
            this.radiofijo.Location = new System.Drawing.Point(571, 6);
            this.radiofijo.Name = "radiofijo";
            this.radiofijo.Size = new System.Drawing.Size(74, 17);
            this.radiofijo.TabIndex = 22;
            this.radiofijo.TabStop = true;
            this.radiofijo.Text = "Precio Fijo";
            this.radiofijo.UseVisualStyleBackColor = true;
            this.radiofijo.CheckedChanged += new System.EventHandler(this.radiofijo_CheckedChanged);
            // 
            // radioporcentaje
            // 
            this.radioporcentaje.AutoSize = true;
            this.radioporcentaje.Location = new System.Drawing.Point(709, 6);
            this.radioporcentaje.Name = "radioporcentaje";
            this.radioporcentaje.Size = new System.Drawing.Size(90, 17);
            this.radioporcentaje.TabIndex = 21;
            this.radioporcentaje.Text = "% Descuento";
            this.radioporcentaje.UseVisualStyleBackColor = true;
            this.radioporcentaje.CheckedChanged += new System.EventHandler(this.radioporcentaje_CheckedChanged);
            // 
            // edtprecio
            // 
            this.edtprecio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtprecio.Enabled = false;
            this.edtprecio.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.edtprecio.Location = new System.Drawing.Point(472, 29);
            this.edtprecio.Name = "edtprecio";
            this.edtprecio.Size = new System.Drawing.Size(68, 21);
            this.edtprecio.TabIndex = 20;
            this.edtprecio.Tag = "I";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(8, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(77, 13);
            this.labelControl3.TabIndex = 19;
            this.labelControl3.Text = "Cod. Artículo :";
            // 
            // edtdesc
            // 
            this.edtdesc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtdesc.Enabled = false;
            this.edtdesc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.edtdesc.Location = new System.Drawing.Point(193, 29);
            this.edtdesc.Name = "edtdesc";
            this.edtdesc.Size = new System.Drawing.Size(273, 21);
            this.edtdesc.TabIndex = 8;
            this.edtdesc.Tag = "I";
            // 
            // edtcodproducto
            // 
            this.edtcodproducto.Location = new System.Drawing.Point(91, 29);
            this.edtcodproducto.Name = "edtcodproducto";
            this.edtcodproducto.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtcodproducto.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtcodproducto.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtcodproducto.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtcodproducto.Properties.AutoHeight = false;
            this.edtcodproducto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtcodproducto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtcodproducto.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtcodproducto.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtcodproducto.Size = new System.Drawing.Size(96, 21);
            this.edtcodproducto.TabIndex = 7;
            this.edtcodproducto.Tag = "B";
            this.edtcodproducto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtdepar_ButtonClick);
            this.edtcodproducto.Validated += new System.EventHandler(this.edtcodproducto_Validated);
            this.edtcodproducto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtcodproducto_KeyUp);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 486);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1064, 29);
            this.toolStrip1.TabIndex = 30;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource22.process_stop;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(101, 26);
            this.toolStripButton1.Text = "Eliminar Línea";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem
            // 
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.Image = Resource22.media_floppy;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.Size = new System.Drawing.Size(115, 26);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.Text = "Generar Ofertas";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.ToolTipText = "F3";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem.Click += new System.EventHandler(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem_Click);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 108);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1064, 321);
            this.gridControl1.TabIndex = 31;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpTmpOfertasMultiplesCollection1;
            // 
            // erpTmpOfertasMultiplesCollection1
            // 
            this.erpTmpOfertasMultiplesCollection1.AllowDelete = true;
            this.erpTmpOfertasMultiplesCollection1.AllowEdit = true;
            this.erpTmpOfertasMultiplesCollection1.AllowNew = true;
            this.erpTmpOfertasMultiplesCollection1.EnableHierarchicalBinding = true;
            this.erpTmpOfertasMultiplesCollection1.Filter = "";
            this.erpTmpOfertasMultiplesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpTmpOfertasMultiplesCollection1.Sort = "";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colIdUsuario,
            this.colCodArticulo,
            this.colDescripción,
            this.colTipo,
            this.colPorcentaje,
            this.colFijo,
            this.colnombreTipo,
            this.colnobloque});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colIdUsuario
            // 
            this.colIdUsuario.FieldName = "IdUsuario";
            this.colIdUsuario.Name = "colIdUsuario";
            // 
            // colCodArticulo
            // 
            this.colCodArticulo.FieldName = "CodArticulo";
            this.colCodArticulo.Name = "colCodArticulo";
            this.colCodArticulo.Visible = true;
            this.colCodArticulo.VisibleIndex = 0;
            this.colCodArticulo.Width = 101;
            // 
            // colDescripción
            // 
            this.colDescripción.FieldName = "Descripción";
            this.colDescripción.Name = "colDescripción";
            this.colDescripción.Visible = true;
            this.colDescripción.VisibleIndex = 1;
            this.colDescripción.Width = 287;
            // 
            // colTipo
            // 
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            // 
            // colPorcentaje
            // 
            this.colPorcentaje.FieldName = "Porcentaje";
            this.colPorcentaje.Name = "colPorcentaje";
            this.colPorcentaje.Visible = true;
            this.colPorcentaje.VisibleIndex = 3;
            this.colPorcentaje.Width = 227;
            // 
            // colFijo
            // 
            this.colFijo.DisplayFormat.FormatString = "C2";
            this.colFijo.FieldName = "Fijo";
            this.colFijo.Name = "colFijo";
            this.colFijo.Visible = true;
            this.colFijo.VisibleIndex = 4;
            this.colFijo.Width = 198;
            // 
            // colnombreTipo
            // 
            this.colnombreTipo.Caption = "Tipo";
            this.colnombreTipo.FieldName = "nombretipo";
            this.colnombreTipo.Name = "colnombreTipo";
            this.colnombreTipo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colnombreTipo.Visible = true;
            this.colnombreTipo.VisibleIndex = 2;
            this.colnombreTipo.Width = 138;
            // 
            // checkBoxnobloque
            // 
            this.checkBoxnobloque.AutoSize = true;
            this.checkBoxnobloque.Location = new System.Drawing.Point(819, 30);
            this.checkBoxnobloque.Name = "checkBoxnobloque";
            this.checkBoxnobloque.Size = new System.Drawing.Size(166, 17);
            this.checkBoxnobloque.TabIndex = 99;
            this.checkBoxnobloque.Text = "No Aplicar oferta por bloques";
            this.checkBoxnobloque.UseVisualStyleBackColor = true;
            // 
            // colnobloque
            // 
            this.colnobloque.AppearanceCell.Options.UseTextOptions = true;
            this.colnobloque.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colnobloque.Caption = "No Bloque";
            this.colnobloque.FieldName = "NoBloque";
            this.colnobloque.Name = "colnobloque";
            this.colnobloque.Visible = true;
            this.colnobloque.VisibleIndex = 5;
            this.colnobloque.Width = 94;
            // 
            // frmofertasmultiples
            // 
            this._cambiatitulo = false;
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1064, 515);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmofertasmultiples.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmofertasmultiples";
            this.Titulo = "Creación de Ofertas Múltiples";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmofertasmultiples_FormClosing);
            this.Load += new System.EventHandler(this.frmofertasmultiples_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtfijo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtporcentaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodproducto.Properties)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.DateTimePicker dateffin;
        private System.Windows.Forms.DateTimePicker datefini;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigatorSaveItem;
        private System.Windows.Forms.ToolStripButton bSalir;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.TextBox edtdesc;
        private DevExpress.XtraEditors.ButtonEdit edtcodproducto;
        private System.Windows.Forms.RadioButton radiofijo;
        private System.Windows.Forms.RadioButton radioporcentaje;
        private System.Windows.Forms.TextBox edtprecio;
        private DevExpress.XtraEditors.TextEdit edtfijo;
        private DevExpress.XtraEditors.TextEdit edtporcentaje;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.ErpTmpOfertasMultiplesCollection erpTmpOfertasMultiplesCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colCodArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescripción;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colPorcentaje;
        private DevExpress.XtraGrid.Columns.GridColumn colFijo;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraGrid.Columns.GridColumn colnombreTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colnobloque;
        private System.Windows.Forms.CheckBox checkBoxnobloque;
    }
}
