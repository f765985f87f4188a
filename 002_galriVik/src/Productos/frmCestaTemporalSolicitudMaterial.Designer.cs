namespace galriVik.Productos
{
    partial class frmCestaTemporalSolicitudMaterial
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCestaTemporalSolicitudMaterial));
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.Btnadd = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnedita = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.BtnSave = new System.Windows.Forms.ToolStripButton();
            this.btnaceptar = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.panelarticulo = new System.Windows.Forms.Panel();
            this.lblformato = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtobserva = new System.Windows.Forms.TextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.tmpSolicitudesMaterialCollection1 = new BusinessObjects.TmpSolicitudesMaterialCollection();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtcant = new System.Windows.Forms.NumericUpDown();
            this.cmbalmacen = new System.Windows.Forms.ComboBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.edtcodarti = new DevExpress.XtraEditors.ButtonEdit();
            this.edtdescarti = new System.Windows.Forms.TextBox();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescAlmacen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.seleccionarTodoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eliminarSeleccionadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cambiarAlmacénSeleccionadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cambiarObservaciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.panelarticulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodarti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Controls.Add(this.panelarticulo);
            this.gradientPanel1.Controls.Add(this.bindingNavigator1);
            this.gradientPanel1.Size = new System.Drawing.Size(1008, 730);
            this.gradientPanel1.Controls.SetChildIndex(this.bindingNavigator1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelarticulo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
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
            this.lblTitulo.Text = "Cesta temporal de necesidades de material";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(1008, 730);
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.BackColor = System.Drawing.Color.White;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Btnadd,
            this.bSalir,
            this.toolStripSeparator3,
            this.btnedita,
            this.toolStripSeparator2,
            this.BtnDel,
            this.toolStripSeparator1,
            this.BtnSave,
            this.btnaceptar,
            this.btncancela,
            this.toolStripButton1});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 701);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(1008, 29);
            this.bindingNavigator1.TabIndex = 53;
            this.bindingNavigator1.Text = "bindingNavigator1";
            // 
            // Btnadd
            // 
            this.Btnadd.Image = global::galriVik.Properties.Resources.list_add;
            this.Btnadd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Btnadd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Btnadd.Name = "Btnadd";
            this.Btnadd.Size = new System.Drawing.Size(68, 26);
            this.Btnadd.Text = "Añadir";
            this.Btnadd.Click += new System.EventHandler(this.Btnadd_Click);
            // 
            // bSalir
            // 
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // btnedita
            // 
            this.btnedita.Image = Resource22._1272916389_edit_list_icon22;
            this.btnedita.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnedita.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnedita.Name = "btnedita";
            this.btnedita.Size = new System.Drawing.Size(63, 26);
            this.btnedita.Text = "Editar";
            this.btnedita.Click += new System.EventHandler(this.btnedita_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // BtnDel
            // 
            this.BtnDel.Image = Resource22.list_remove;
            this.BtnDel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnDel.Name = "BtnDel";
            this.BtnDel.Size = new System.Drawing.Size(76, 26);
            this.BtnDel.Text = "Eliminar";
            this.BtnDel.Click += new System.EventHandler(this.BtnDel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // BtnSave
            // 
            this.BtnSave.Image = Resource22._1272914853_carton_open_box_icon22;
            this.BtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(153, 26);
            this.BtnSave.Text = "Realizar Solicitud firme";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnaceptar
            // 
            this.btnaceptar.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnaceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnaceptar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnaceptar.Name = "btnaceptar";
            this.btnaceptar.Size = new System.Drawing.Size(74, 26);
            this.btnaceptar.Text = "Aceptar";
            this.btnaceptar.Visible = false;
            this.btnaceptar.Click += new System.EventHandler(this.btnaceptar_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(77, 26);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Visible = false;
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.Image = Resource22.x_office_spreadsheet;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(104, 26);
            this.toolStripButton1.Text = "Exporta Excell";
            this.toolStripButton1.ToolTipText = "F3";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // panelarticulo
            // 
            this.panelarticulo.Controls.Add(this.lblformato);
            this.panelarticulo.Controls.Add(this.labelControl2);
            this.panelarticulo.Controls.Add(this.edtobserva);
            this.panelarticulo.Controls.Add(this.labelControl1);
            this.panelarticulo.Controls.Add(this.edtcant);
            this.panelarticulo.Controls.Add(this.cmbalmacen);
            this.panelarticulo.Controls.Add(this.labelControl17);
            this.panelarticulo.Controls.Add(this.labelControl11);
            this.panelarticulo.Controls.Add(this.edtcodarti);
            this.panelarticulo.Controls.Add(this.edtdescarti);
            this.panelarticulo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelarticulo.Location = new System.Drawing.Point(0, 652);
            this.panelarticulo.Name = "panelarticulo";
            this.panelarticulo.Size = new System.Drawing.Size(1008, 49);
            this.panelarticulo.TabIndex = 52;
            // 
            // lblformato
            // 
            this.lblformato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblformato.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblformato.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblformato.Appearance.Options.UseFont = true;
            this.lblformato.Appearance.Options.UseImageAlign = true;
            this.lblformato.Appearance.Options.UseTextOptions = true;
            this.lblformato.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblformato.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblformato.Location = new System.Drawing.Point(120, 6);
            this.lblformato.Name = "lblformato";
            this.lblformato.Size = new System.Drawing.Size(273, 13);
            this.lblformato.TabIndex = 245;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(673, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(91, 13);
            this.labelControl2.TabIndex = 107;
            this.labelControl2.Text = "Observaciones";
            // 
            // edtobserva
            // 
            this.edtobserva.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtobserva.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Observaciones", true));
            this.edtobserva.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtobserva.Location = new System.Drawing.Point(675, 22);
            this.edtobserva.Name = "edtobserva";
            this.edtobserva.Size = new System.Drawing.Size(307, 21);
            this.edtobserva.TabIndex = 106;
            this.edtobserva.Tag = "";
            this.edtobserva.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtobserva_KeyUp);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.tmpSolicitudesMaterialCollection1;
            this.bindingSource1.CurrentChanged += new System.EventHandler(this.bindingSource1_CurrentChanged);
            this.bindingSource1.PositionChanged += new System.EventHandler(this.bindingSource1_PositionChanged);
            // 
            // tmpSolicitudesMaterialCollection1
            // 
            this.tmpSolicitudesMaterialCollection1.AllowDelete = true;
            this.tmpSolicitudesMaterialCollection1.AllowEdit = true;
            this.tmpSolicitudesMaterialCollection1.AllowNew = true;
            this.tmpSolicitudesMaterialCollection1.EnableHierarchicalBinding = true;
            this.tmpSolicitudesMaterialCollection1.Filter = "";
            this.tmpSolicitudesMaterialCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.tmpSolicitudesMaterialCollection1.Sort = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(414, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 105;
            this.labelControl1.Text = "Cantidad ";
            // 
            // edtcant
            // 
            this.edtcant.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bindingSource1, "Cantidad", true));
            this.edtcant.DecimalPlaces = 4;
            this.edtcant.Location = new System.Drawing.Point(414, 23);
            this.edtcant.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.edtcant.Name = "edtcant";
            this.edtcant.Size = new System.Drawing.Size(93, 21);
            this.edtcant.TabIndex = 104;
            this.edtcant.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtcant_KeyUp);
            // 
            // cmbalmacen
            // 
            this.cmbalmacen.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbalmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbalmacen.FormattingEnabled = true;
            this.cmbalmacen.Location = new System.Drawing.Point(518, 23);
            this.cmbalmacen.Name = "cmbalmacen";
            this.cmbalmacen.Size = new System.Drawing.Size(151, 22);
            this.cmbalmacen.TabIndex = 102;
            this.cmbalmacen.TabStop = false;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(516, 6);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(56, 13);
            this.labelControl17.TabIndex = 101;
            this.labelControl17.Text = "Almacén";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(12, 6);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(85, 13);
            this.labelControl11.TabIndex = 99;
            this.labelControl11.Text = "Artículo";
            // 
            // edtcodarti
            // 
            this.edtcodarti.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CodArticulo", true));
            this.edtcodarti.Location = new System.Drawing.Point(12, 23);
            this.edtcodarti.Name = "edtcodarti";
            this.edtcodarti.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.edtcodarti.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.edtcodarti.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtcodarti.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtcodarti.Properties.AutoHeight = false;
            this.edtcodarti.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtcodarti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtcodarti.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.edtcodarti.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.edtcodarti.Size = new System.Drawing.Size(102, 21);
            this.edtcodarti.TabIndex = 98;
            this.edtcodarti.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtcodarti_ButtonClick);
            this.edtcodarti.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtcodarti_KeyUp);
            this.edtcodarti.Validated += new System.EventHandler(this.edtcodarti_Validated);
            // 
            // edtdescarti
            // 
            this.edtdescarti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtdescarti.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DescArticulo", true));
            this.edtdescarti.Enabled = false;
            this.edtdescarti.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtdescarti.Location = new System.Drawing.Point(120, 23);
            this.edtdescarti.Name = "edtdescarti";
            this.edtdescarti.Size = new System.Drawing.Size(288, 21);
            this.edtdescarti.TabIndex = 100;
            this.edtdescarti.Tag = "I";
            // 
            // ControlRejilla
            // 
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
            this.ControlRejilla.Size = new System.Drawing.Size(1008, 619);
            this.ControlRejilla.TabIndex = 78;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colIdUsuario,
            this.colIdArticulo,
            this.colCodArticulo,
            this.colDescArticulo,
            this.colCantidad,
            this.colAlmacen,
            this.colDescAlmacen,
            this.colObservaciones});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsFilter.UseNewCustomFilterDialog = true;
            this.VistaRejilla.OptionsSelection.MultiSelect = true;
            this.VistaRejilla.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.VistaRejilla.OptionsView.ShowAutoFilterRow = true;
            this.VistaRejilla.OptionsView.ShowFooter = true;
            this.VistaRejilla.OptionsView.ShowGroupPanel = false;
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
            // colIdArticulo
            // 
            this.colIdArticulo.FieldName = "IdArticulo";
            this.colIdArticulo.Name = "colIdArticulo";
            // 
            // colCodArticulo
            // 
            this.colCodArticulo.Caption = "Cod. Artículo";
            this.colCodArticulo.FieldName = "CodArticulo";
            this.colCodArticulo.Name = "colCodArticulo";
            this.colCodArticulo.Visible = true;
            this.colCodArticulo.VisibleIndex = 0;
            this.colCodArticulo.Width = 112;
            // 
            // colDescArticulo
            // 
            this.colDescArticulo.Caption = "Descripción";
            this.colDescArticulo.FieldName = "DescArticulo";
            this.colDescArticulo.Name = "colDescArticulo";
            this.colDescArticulo.Visible = true;
            this.colDescArticulo.VisibleIndex = 1;
            this.colDescArticulo.Width = 204;
            // 
            // colCantidad
            // 
            this.colCantidad.Caption = "Cantidad";
            this.colCantidad.DisplayFormat.FormatString = "n4";
            this.colCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCantidad.FieldName = "Cantidad";
            this.colCantidad.Name = "colCantidad";
            this.colCantidad.Visible = true;
            this.colCantidad.VisibleIndex = 2;
            this.colCantidad.Width = 71;
            // 
            // colAlmacen
            // 
            this.colAlmacen.Caption = "Almacén";
            this.colAlmacen.FieldName = "Almacen";
            this.colAlmacen.Name = "colAlmacen";
            this.colAlmacen.Visible = true;
            this.colAlmacen.VisibleIndex = 3;
            this.colAlmacen.Width = 100;
            // 
            // colDescAlmacen
            // 
            this.colDescAlmacen.FieldName = "DescAlmacen";
            this.colDescAlmacen.Name = "colDescAlmacen";
            this.colDescAlmacen.Visible = true;
            this.colDescAlmacen.VisibleIndex = 4;
            this.colDescAlmacen.Width = 169;
            // 
            // colObservaciones
            // 
            this.colObservaciones.FieldName = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            this.colObservaciones.Visible = true;
            this.colObservaciones.VisibleIndex = 5;
            this.colObservaciones.Width = 268;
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
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seleccionarTodoToolStripMenuItem,
            this.eliminarSeleccionadosToolStripMenuItem,
            this.cambiarAlmacénSeleccionadosToolStripMenuItem,
            this.cambiarObservaciónToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(267, 114);
            // 
            // seleccionarTodoToolStripMenuItem
            // 
            this.seleccionarTodoToolStripMenuItem.Name = "seleccionarTodoToolStripMenuItem";
            this.seleccionarTodoToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.seleccionarTodoToolStripMenuItem.Text = "Seleccionar Todo.";
            this.seleccionarTodoToolStripMenuItem.Click += new System.EventHandler(this.seleccionarTodoToolStripMenuItem_Click);
            // 
            // eliminarSeleccionadosToolStripMenuItem
            // 
            this.eliminarSeleccionadosToolStripMenuItem.Name = "eliminarSeleccionadosToolStripMenuItem";
            this.eliminarSeleccionadosToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.eliminarSeleccionadosToolStripMenuItem.Text = "Eliminar Seleccionados.";
            this.eliminarSeleccionadosToolStripMenuItem.Click += new System.EventHandler(this.eliminarSeleccionadosToolStripMenuItem_Click);
            // 
            // cambiarAlmacénSeleccionadosToolStripMenuItem
            // 
            this.cambiarAlmacénSeleccionadosToolStripMenuItem.Name = "cambiarAlmacénSeleccionadosToolStripMenuItem";
            this.cambiarAlmacénSeleccionadosToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.cambiarAlmacénSeleccionadosToolStripMenuItem.Text = "Cambiar Almacén Seleccionados.";
            this.cambiarAlmacénSeleccionadosToolStripMenuItem.Click += new System.EventHandler(this.cambiarAlmacénSeleccionadosToolStripMenuItem_Click);
            // 
            // cambiarObservaciónToolStripMenuItem
            // 
            this.cambiarObservaciónToolStripMenuItem.Name = "cambiarObservaciónToolStripMenuItem";
            this.cambiarObservaciónToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.cambiarObservaciónToolStripMenuItem.Text = "Cambiar Observación Seleccionados";
            this.cambiarObservaciónToolStripMenuItem.Click += new System.EventHandler(this.cambiarObservaciónToolStripMenuItem_Click);
            // 
            // frmCestaTemporalSolicitudMaterial
            // 
            this._cambiatitulo = false;
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmCestaTemporalSolicitudMaterial.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmCestaTemporalSolicitudMaterial";
            this.Text = "Cesta de Necesidades";
            this.Titulo = "Cesta temporal de necesidades de material";
            this.Load += new System.EventHandler(this.frmCestaTemporalSolicitudMaterial_Load);
            this.Controls.SetChildIndex(this.pannel3, 0);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.panelarticulo.ResumeLayout(false);
            this.panelarticulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcodarti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripButton BtnDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton BtnSave;
        private System.Windows.Forms.Panel panelarticulo;
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private BusinessObjects.TmpSolicitudesMaterialCollection tmpSolicitudesMaterialCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colIdArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colAlmacen;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.NumericUpDown edtcant;
        private System.Windows.Forms.ComboBox cmbalmacen;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ButtonEdit edtcodarti;
        private System.Windows.Forms.TextBox edtdescarti;
        private DevExpress.XtraGrid.Columns.GridColumn colDescAlmacen;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.TextBox edtobserva;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private System.Windows.Forms.ToolStripButton Btnadd;
        private System.Windows.Forms.ToolStripButton btnaceptar;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.ToolStripButton btnedita;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraEditors.LabelControl lblformato;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem seleccionarTodoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eliminarSeleccionadosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cambiarAlmacénSeleccionadosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cambiarObservaciónToolStripMenuItem;
    }
}
