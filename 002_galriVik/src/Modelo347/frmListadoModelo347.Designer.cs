namespace galriVik.Modelo347
{
    partial class frmListadoModelo347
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoModelo347));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ControlRejilla = new DevExpress.XtraGrid.GridControl();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.VistaRejilla = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdentFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ERP_OBRAS_BindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label4 = new System.Windows.Forms.Label();
            this.btnGenerar = new DevExpress.XtraEditors.SimpleButton();
            this.checkTodas = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tejercicio = new System.Windows.Forms.TextBox();
            this.cmbplantillas = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkedListBoxControl1 = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbccopia = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtImporte = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).BeginInit();
            this.ERP_OBRAS_BindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkTodas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbccopia.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.txtImporte);
            this.gradientPanel1.Controls.Add(this.ControlRejilla);
            this.gradientPanel1.Controls.Add(this.cmbccopia);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.ERP_OBRAS_BindingNavigator);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.btnGenerar);
            this.gradientPanel1.Controls.Add(this.checkTodas);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.tejercicio);
            this.gradientPanel1.Controls.Add(this.cmbplantillas);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.checkedListBoxControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(858, 692);
            this.gradientPanel1.Controls.SetChildIndex(this.checkedListBoxControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbplantillas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tejercicio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.checkTodas, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnGenerar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ERP_OBRAS_BindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbccopia, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ControlRejilla, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtImporte, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(858, 33);
            this.lblTitulo.Text = "Listado de clientes obligados al modelo de operaciones de terceros";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(858, 692);
            // 
            // ControlRejilla
            // 
            this.ControlRejilla.DataSource = this.bindingSource2;
            this.ControlRejilla.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ControlRejilla.Location = new System.Drawing.Point(0, 303);
            this.ControlRejilla.MainView = this.VistaRejilla;
            this.ControlRejilla.MinimumSize = new System.Drawing.Size(858, 200);
            this.ControlRejilla.Name = "ControlRejilla";
            this.ControlRejilla.Size = new System.Drawing.Size(858, 350);
            this.ControlRejilla.TabIndex = 77;
            this.ControlRejilla.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.VistaRejilla});
            // 
            // VistaRejilla
            // 
            this.VistaRejilla.Appearance.FocusedRow.BackColor = System.Drawing.Color.Lavender;
            this.VistaRejilla.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.VistaRejilla.Appearance.FocusedRow.Options.UseBackColor = true;
            this.VistaRejilla.Appearance.FocusedRow.Options.UseForeColor = true;
            this.VistaRejilla.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.VistaRejilla.Appearance.HeaderPanel.Options.UseFont = true;
            this.VistaRejilla.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.VistaRejilla.Appearance.Row.Options.UseFont = true;
            this.VistaRejilla.Appearance.SelectedRow.BackColor = System.Drawing.Color.Lavender;
            this.VistaRejilla.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.VistaRejilla.Appearance.SelectedRow.Options.UseBackColor = true;
            this.VistaRejilla.Appearance.SelectedRow.Options.UseForeColor = true;
            this.VistaRejilla.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdentFiscal,
            this.colNombre,
            this.colT1,
            this.colT2,
            this.colT3,
            this.colT4,
            this.colTotal,
            this.colEmail,
            this.colId});
            this.VistaRejilla.GridControl = this.ControlRejilla;
            this.VistaRejilla.Name = "VistaRejilla";
            this.VistaRejilla.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.VistaRejilla.OptionsBehavior.Editable = false;
            this.VistaRejilla.OptionsBehavior.ReadOnly = true;
            this.VistaRejilla.OptionsCustomization.AllowRowSizing = true;
            this.VistaRejilla.OptionsDetail.EnableMasterViewMode = false;
            this.VistaRejilla.OptionsLayout.Columns.StoreAllOptions = true;
            this.VistaRejilla.OptionsLayout.Columns.StoreAppearance = true;
            this.VistaRejilla.OptionsSelection.MultiSelect = true;
            this.VistaRejilla.OptionsView.ColumnAutoWidth = false;
            this.VistaRejilla.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.VistaRejilla.OptionsView.ShowGroupPanel = false;
            this.VistaRejilla.DoubleClick += new System.EventHandler(this.VistaRejilla_DoubleClick);
            // 
            // colIdentFiscal
            // 
            this.colIdentFiscal.Caption = "CIF";
            this.colIdentFiscal.FieldName = "CIF";
            this.colIdentFiscal.Name = "colIdentFiscal";
            this.colIdentFiscal.Visible = true;
            this.colIdentFiscal.VisibleIndex = 0;
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Nombre";
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 1;
            this.colNombre.Width = 120;
            // 
            // colT1
            // 
            this.colT1.Caption = "Primer Trimestre";
            this.colT1.DisplayFormat.FormatString = "c2";
            this.colT1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colT1.FieldName = "Pri_Trim";
            this.colT1.Name = "colT1";
            this.colT1.Visible = true;
            this.colT1.VisibleIndex = 2;
            this.colT1.Width = 90;
            // 
            // colT2
            // 
            this.colT2.Caption = "Segundo Trimestre";
            this.colT2.DisplayFormat.FormatString = "c2";
            this.colT2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colT2.FieldName = "Seg_Trim";
            this.colT2.Name = "colT2";
            this.colT2.Visible = true;
            this.colT2.VisibleIndex = 3;
            this.colT2.Width = 90;
            // 
            // colT3
            // 
            this.colT3.Caption = "Tercer Trimestre";
            this.colT3.DisplayFormat.FormatString = "c2";
            this.colT3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colT3.FieldName = "Ter_Trim";
            this.colT3.Name = "colT3";
            this.colT3.Visible = true;
            this.colT3.VisibleIndex = 4;
            this.colT3.Width = 90;
            // 
            // colT4
            // 
            this.colT4.Caption = "Cuarto Trimestre";
            this.colT4.DisplayFormat.FormatString = "c2";
            this.colT4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colT4.FieldName = "Cua_Trim";
            this.colT4.Name = "colT4";
            this.colT4.Visible = true;
            this.colT4.VisibleIndex = 5;
            this.colT4.Width = 90;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Importe Total";
            this.colTotal.DisplayFormat.FormatString = "c2";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Importe_Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 6;
            this.colTotal.Width = 90;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "Email";
            this.colEmail.FieldName = "Correo";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 7;
            this.colEmail.Width = 100;
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // ERP_OBRAS_BindingNavigator
            // 
            this.ERP_OBRAS_BindingNavigator.AddNewItem = null;
            this.ERP_OBRAS_BindingNavigator.CountItem = null;
            this.ERP_OBRAS_BindingNavigator.DeleteItem = null;
            this.ERP_OBRAS_BindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ERP_OBRAS_BindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton4,
            this.toolStripSeparator3,
            this.toolStripButton5,
            this.toolStripSeparator2,
            this.toolStripButton1,
            this.toolStripSeparator4,
            this.toolStripButton6,
            this.toolStripButton3});
            this.ERP_OBRAS_BindingNavigator.Location = new System.Drawing.Point(0, 653);
            this.ERP_OBRAS_BindingNavigator.MoveFirstItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveLastItem = null;
            this.ERP_OBRAS_BindingNavigator.MoveNextItem = null;
            this.ERP_OBRAS_BindingNavigator.MovePreviousItem = null;
            this.ERP_OBRAS_BindingNavigator.Name = "ERP_OBRAS_BindingNavigator";
            this.ERP_OBRAS_BindingNavigator.PositionItem = null;
            this.ERP_OBRAS_BindingNavigator.Size = new System.Drawing.Size(858, 39);
            this.ERP_OBRAS_BindingNavigator.TabIndex = 81;
            this.ERP_OBRAS_BindingNavigator.Text = "Eliminar Factura";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(125, 36);
            this.toolStripButton2.Text = "Guardar Cambios";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(40, 39);
            this.toolStripSeparator1.Visible = false;
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton3.Image = Resource32.system_log_out;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(65, 36);
            this.toolStripButton3.Text = "Cerrar";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripCerrar_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = Resource22.edit_select_all;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(104, 36);
            this.toolStripButton4.Text = "Marcar Todos";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripSelectAll_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(40, 39);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = Resource22.format_justify_fill;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(123, 36);
            this.toolStripButton5.Text = "Desmarcar Todos";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripClearSelection_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(40, 39);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource32.internet_web_browser;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(129, 36);
            this.toolStripButton1.Text = "Enviar Campaña";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripEnvio_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = Resource32.x_office_spreadsheet;
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(107, 36);
            this.toolStripButton6.Text = "Exportar Excel";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripExportarExcel_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(375, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 101;
            this.label4.Text = "Importe :";
            // 
            // btnGenerar
            // 
            this.btnGenerar.Location = new System.Drawing.Point(392, 128);
            this.btnGenerar.Name = "btnGenerar";
            this.btnGenerar.Size = new System.Drawing.Size(93, 23);
            this.btnGenerar.TabIndex = 99;
            this.btnGenerar.Text = "Generar Listado";
            this.btnGenerar.Click += new System.EventHandler(this.btnGenerar_Click);
            // 
            // checkTodas
            // 
            this.checkTodas.EditValue = true;
            this.checkTodas.Location = new System.Drawing.Point(66, 41);
            this.checkTodas.Name = "checkTodas";
            this.checkTodas.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.checkTodas.Properties.Appearance.Options.UseFont = true;
            this.checkTodas.Properties.Caption = "Todas";
            this.checkTodas.Size = new System.Drawing.Size(75, 19);
            this.checkTodas.TabIndex = 98;
            this.checkTodas.CheckedChanged += new System.EventHandler(this.checkTodas_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 96;
            this.label1.Text = "Series :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(375, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 92;
            this.label3.Text = "Ejercicio :";
            // 
            // tejercicio
            // 
            this.tejercicio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tejercicio.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tejercicio.Location = new System.Drawing.Point(448, 62);
            this.tejercicio.Name = "tejercicio";
            this.tejercicio.Size = new System.Drawing.Size(58, 21);
            this.tejercicio.TabIndex = 91;
            this.tejercicio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.soloNumeros_KeyPress);
            // 
            // cmbplantillas
            // 
            this.cmbplantillas.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbplantillas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbplantillas.FormattingEnabled = true;
            this.cmbplantillas.Location = new System.Drawing.Point(567, 209);
            this.cmbplantillas.Name = "cmbplantillas";
            this.cmbplantillas.Size = new System.Drawing.Size(267, 22);
            this.cmbplantillas.TabIndex = 79;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(496, 213);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "Plantilla :";
            // 
            // checkedListBoxControl1
            // 
            this.checkedListBoxControl1.CheckOnClick = true;
            this.checkedListBoxControl1.Location = new System.Drawing.Point(66, 65);
            this.checkedListBoxControl1.Name = "checkedListBoxControl1";
            this.checkedListBoxControl1.Size = new System.Drawing.Size(279, 216);
            this.checkedListBoxControl1.TabIndex = 102;
            this.checkedListBoxControl1.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.checkedListBoxControl1_ItemCheck);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(472, 242);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 103;
            this.label5.Text = "Enviar Copia :";
            // 
            // cmbccopia
            // 
            this.cmbccopia.EditValue = "";
            this.cmbccopia.Location = new System.Drawing.Point(567, 239);
            this.cmbccopia.Name = "cmbccopia";
            this.cmbccopia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbccopia.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(0, "Principal"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(1, "Secundario"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(2, "Administradores"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(3, "Otros")});
            this.cmbccopia.Size = new System.Drawing.Size(267, 20);
            this.cmbccopia.TabIndex = 104;
            // 
            // txtImporte
            // 
            appearance1.BorderColor = System.Drawing.Color.DimGray;
            appearance1.TextHAlignAsString = "Right";
            this.txtImporte.Appearance = appearance1;
            this.txtImporte.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.txtImporte.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            this.txtImporte.InputMask = "{LOC}nn,nnn,nnn.nn";
            this.txtImporte.Location = new System.Drawing.Point(448, 89);
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.PromptChar = ' ';
            this.txtImporte.Size = new System.Drawing.Size(90, 21);
            this.txtImporte.TabIndex = 105;
            this.txtImporte.Text = "3.006,05";
            this.txtImporte.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.AutoSize = false;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(40, 39);
            // 
            // frmListadoModelo347
            // 
            this._cambiatitulo = false;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(858, 692);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmListadoModelo347.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "frmListadoModelo347";
            this.Titulo = "Listado de clientes obligados al modelo de operaciones de terceros";
            this.Load += new System.EventHandler(this.FrmListadoModelo347_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VistaRejilla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_OBRAS_BindingNavigator)).EndInit();
            this.ERP_OBRAS_BindingNavigator.ResumeLayout(false);
            this.ERP_OBRAS_BindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkTodas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbccopia.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private BusinessObjects.ErpCampanyasCollection erpCampanyasCollection1;
        private DevExpress.XtraGrid.GridControl ControlRejilla;
        private DevExpress.XtraGrid.Views.Grid.GridView VistaRejilla;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.ComboBox cmbplantillas;
        private System.Windows.Forms.BindingNavigator ERP_OBRAS_BindingNavigator;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentFiscal;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colT1;
        private DevExpress.XtraGrid.Columns.GridColumn colT2;
        private DevExpress.XtraGrid.Columns.GridColumn colT3;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colT4;
        private System.Windows.Forms.BindingSource bindingSource2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tejercicio;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.CheckEdit checkTodas;
        private DevExpress.XtraEditors.SimpleButton btnGenerar;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl1;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbccopia;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtImporte;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    }
}
