    namespace galriVik.Facturas
    {
        public class frmDetalleFactura : ControlFormulario.FormBase
        {
            /// <summary>
            /// Required designer variable.
            /// </summary>
            private System.ComponentModel.IContainer components = null;

            public frmDetalleFactura()
            {
                base._decimales = TiendaComun.EmpresaData.DECIMALES;
                InitializeComponent();
            }

            private void frmDetalleFactura_Load(object sender, System.EventArgs e)
            {
            }

            # region "Codigo Generado por el Disenyador de Win Forms"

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

            /// <summary>
            /// Required method for Designer support - do not modify
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetalleFactura));
                System.Windows.Forms.Label factura_NumLabel;
                System.Windows.Forms.Label factura_SerieLabel;
                System.Windows.Forms.Label factura_FechaLabel;
                System.Windows.Forms.Label factura_CodClienteLabel;
                System.Windows.Forms.Label factura_BaseImpLabel;
                System.Windows.Forms.Label factura_IVALabel;
                System.Windows.Forms.Label factura_RELabel;
                System.Windows.Forms.Label factura_ImporteLabel;
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
                this.groupBox1 = new System.Windows.Forms.GroupBox();
                this.factura_clirazonSocialTextBox = new System.Windows.Forms.TextBox();
                this.factClienteDS_ERP_FACTURA_CLIENTERowBindingSource = new System.Windows.Forms.BindingSource(this.components);
                this.factura_CodClienteTextBox = new System.Windows.Forms.TextBox();
                this.factura_FechaDateTimePicker = new System.Windows.Forms.DateTimePicker();
                this.factura_SerieTextBox = new System.Windows.Forms.TextBox();
                this.factura_NumTextBox = new System.Windows.Forms.TextBox();
                this.factClienteDS_ERP_FACTURA_CLIENTERowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
                this.tabControl1 = new System.Windows.Forms.TabControl();
                this.tabPage1 = new System.Windows.Forms.TabPage();
                this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView = new System.Windows.Forms.DataGridView();
                this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
                this.tabPage2 = new System.Windows.Forms.TabPage();
                this.factura_BaseImpTextBox = new System.Windows.Forms.TextBox();
                this.factura_IVATextBox = new System.Windows.Forms.TextBox();
                this.factura_RETextBox = new System.Windows.Forms.TextBox();
                this.factura_ImporteTextBox = new System.Windows.Forms.TextBox();
                factura_NumLabel = new System.Windows.Forms.Label();
                factura_SerieLabel = new System.Windows.Forms.Label();
                factura_FechaLabel = new System.Windows.Forms.Label();
                factura_CodClienteLabel = new System.Windows.Forms.Label();
                factura_BaseImpLabel = new System.Windows.Forms.Label();
                factura_IVALabel = new System.Windows.Forms.Label();
                factura_RELabel = new System.Windows.Forms.Label();
                factura_ImporteLabel = new System.Windows.Forms.Label();
                this.pannel3.SuspendLayout();
                this.groupBox1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.factClienteDS_ERP_FACTURA_CLIENTERowBindingSource)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.factClienteDS_ERP_FACTURA_CLIENTERowBindingNavigator)).BeginInit();
                this.tabControl1.SuspendLayout();
                this.tabPage1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableBindingSource)).BeginInit();
                this.SuspendLayout();
                // 
                // gradientPanel1
                // 
                this.gradientPanel1.Size = new System.Drawing.Size(789, 482);
                // 
                // lblTitulo
                // 
                this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
                this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
                this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
                this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.lblTitulo.Appearance.Options.UseBackColor = true;
                this.lblTitulo.Appearance.Options.UseFont = true;
                this.lblTitulo.Appearance.Options.UseImage = true;
                this.lblTitulo.Size = new System.Drawing.Size(789, 33);
                // 
                // pannel3
                // 
                this.pannel3.Location = new System.Drawing.Point(0, 25);
                this.pannel3.Size = new System.Drawing.Size(789, 482);
                // 
                // factura_NumLabel
                // 
                factura_NumLabel.AutoSize = true;
                factura_NumLabel.Location = new System.Drawing.Point(6, 22);
                factura_NumLabel.Name = "factura_NumLabel";
                factura_NumLabel.Size = new System.Drawing.Size(48, 13);
                factura_NumLabel.TabIndex = 0;
                factura_NumLabel.Text = "Número:";
                // 
                // factura_SerieLabel
                // 
                factura_SerieLabel.AutoSize = true;
                factura_SerieLabel.Location = new System.Drawing.Point(127, 22);
                factura_SerieLabel.Name = "factura_SerieLabel";
                factura_SerieLabel.Size = new System.Drawing.Size(35, 13);
                factura_SerieLabel.TabIndex = 2;
                factura_SerieLabel.Text = "Serie:";
                // 
                // factura_FechaLabel
                // 
                factura_FechaLabel.AutoSize = true;
                factura_FechaLabel.Location = new System.Drawing.Point(240, 22);
                factura_FechaLabel.Name = "factura_FechaLabel";
                factura_FechaLabel.Size = new System.Drawing.Size(40, 13);
                factura_FechaLabel.TabIndex = 4;
                factura_FechaLabel.Text = "Fecha:";
                // 
                // factura_CodClienteLabel
                // 
                factura_CodClienteLabel.AutoSize = true;
                factura_CodClienteLabel.Location = new System.Drawing.Point(11, 49);
                factura_CodClienteLabel.Name = "factura_CodClienteLabel";
                factura_CodClienteLabel.Size = new System.Drawing.Size(44, 13);
                factura_CodClienteLabel.TabIndex = 6;
                factura_CodClienteLabel.Text = "Cliente:";
                // 
                // factura_BaseImpLabel
                // 
                factura_BaseImpLabel.AutoSize = true;
                factura_BaseImpLabel.Location = new System.Drawing.Point(525, 390);
                factura_BaseImpLabel.Name = "factura_BaseImpLabel";
                factura_BaseImpLabel.Size = new System.Drawing.Size(83, 13);
                factura_BaseImpLabel.TabIndex = 3;
                factura_BaseImpLabel.Text = "Base Imponible:";
                // 
                // factura_IVALabel
                // 
                factura_IVALabel.AutoSize = true;
                factura_IVALabel.Location = new System.Drawing.Point(549, 415);
                factura_IVALabel.Name = "factura_IVALabel";
                factura_IVALabel.Size = new System.Drawing.Size(60, 13);
                factura_IVALabel.TabIndex = 5;
                factura_IVALabel.Text = "Cuota IVA:";
                // 
                // factura_RELabel
                // 
                factura_RELabel.AutoSize = true;
                factura_RELabel.Location = new System.Drawing.Point(551, 440);
                factura_RELabel.Name = "factura_RELabel";
                factura_RELabel.Size = new System.Drawing.Size(56, 13);
                factura_RELabel.TabIndex = 7;
                factura_RELabel.Text = "Cuota RE:";
                // 
                // factura_ImporteLabel
                // 
                factura_ImporteLabel.AutoSize = true;
                factura_ImporteLabel.Location = new System.Drawing.Point(562, 465);
                factura_ImporteLabel.Name = "factura_ImporteLabel";
                factura_ImporteLabel.Size = new System.Drawing.Size(49, 13);
                factura_ImporteLabel.TabIndex = 9;
                factura_ImporteLabel.Text = "Importe:";
                // 
                // groupBox1
                // 
                this.groupBox1.Controls.Add(this.factura_clirazonSocialTextBox);
                this.groupBox1.Controls.Add(factura_CodClienteLabel);
                this.groupBox1.Controls.Add(this.factura_CodClienteTextBox);
                this.groupBox1.Controls.Add(factura_FechaLabel);
                this.groupBox1.Controls.Add(this.factura_FechaDateTimePicker);
                this.groupBox1.Controls.Add(factura_SerieLabel);
                this.groupBox1.Controls.Add(this.factura_SerieTextBox);
                this.groupBox1.Controls.Add(factura_NumLabel);
                this.groupBox1.Controls.Add(this.factura_NumTextBox);
                this.groupBox1.Location = new System.Drawing.Point(12, 28);
                this.groupBox1.Name = "groupBox1";
                this.groupBox1.Size = new System.Drawing.Size(704, 77);
                this.groupBox1.TabIndex = 0;
                this.groupBox1.TabStop = false;
                this.groupBox1.Text = "Datos Generales";
                // 
                // factura_clirazonSocialTextBox
                // 
                this.factura_clirazonSocialTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.factClienteDS_ERP_FACTURA_CLIENTERowBindingSource, "factura_clirazonSocial", true));
                this.factura_clirazonSocialTextBox.Location = new System.Drawing.Point(130, 45);
                this.factura_clirazonSocialTextBox.Name = "factura_clirazonSocialTextBox";
                this.factura_clirazonSocialTextBox.Size = new System.Drawing.Size(545, 21);
                this.factura_clirazonSocialTextBox.TabIndex = 9;
                // 
                // factClienteDS_ERP_FACTURA_CLIENTERowBindingSource
                // 
                this.factClienteDS_ERP_FACTURA_CLIENTERowBindingSource.DataSource = typeof(TiendaDatos.FactClienteDS.ERP_FACTURA_CLIENTERow);
                // 
                // factura_CodClienteTextBox
                // 
                this.factura_CodClienteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.factClienteDS_ERP_FACTURA_CLIENTERowBindingSource, "factura_CodCliente", true));
                this.factura_CodClienteTextBox.Location = new System.Drawing.Point(59, 45);
                this.factura_CodClienteTextBox.Name = "factura_CodClienteTextBox";
                this.factura_CodClienteTextBox.Size = new System.Drawing.Size(62, 21);
                this.factura_CodClienteTextBox.TabIndex = 7;
                // 
                // factura_FechaDateTimePicker
                // 
                this.factura_FechaDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.factClienteDS_ERP_FACTURA_CLIENTERowBindingSource, "factura_Fecha", true));
                this.factura_FechaDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.factClienteDS_ERP_FACTURA_CLIENTERowBindingSource, "factura_Fecha", true));
                this.factura_FechaDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
                this.factura_FechaDateTimePicker.Location = new System.Drawing.Point(286, 18);
                this.factura_FechaDateTimePicker.Name = "factura_FechaDateTimePicker";
                this.factura_FechaDateTimePicker.Size = new System.Drawing.Size(100, 21);
                this.factura_FechaDateTimePicker.TabIndex = 5;
                // 
                // factura_SerieTextBox
                // 
                this.factura_SerieTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.factClienteDS_ERP_FACTURA_CLIENTERowBindingSource, "factura_Serie", true));
                this.factura_SerieTextBox.Location = new System.Drawing.Point(167, 19);
                this.factura_SerieTextBox.Name = "factura_SerieTextBox";
                this.factura_SerieTextBox.Size = new System.Drawing.Size(58, 21);
                this.factura_SerieTextBox.TabIndex = 3;
                // 
                // factura_NumTextBox
                // 
                this.factura_NumTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.factClienteDS_ERP_FACTURA_CLIENTERowBindingSource, "factura_Num", true));
                this.factura_NumTextBox.Location = new System.Drawing.Point(59, 19);
                this.factura_NumTextBox.Name = "factura_NumTextBox";
                this.factura_NumTextBox.Size = new System.Drawing.Size(62, 21);
                this.factura_NumTextBox.TabIndex = 1;
                // 
                // factClienteDS_ERP_FACTURA_CLIENTERowBindingNavigator
                // 
                this.factClienteDS_ERP_FACTURA_CLIENTERowBindingNavigator.AddNewItem = null;
                this.factClienteDS_ERP_FACTURA_CLIENTERowBindingNavigator.BindingSource = this.factClienteDS_ERP_FACTURA_CLIENTERowBindingSource;
                this.factClienteDS_ERP_FACTURA_CLIENTERowBindingNavigator.CountItem = null;
                this.factClienteDS_ERP_FACTURA_CLIENTERowBindingNavigator.DeleteItem = null;
                this.factClienteDS_ERP_FACTURA_CLIENTERowBindingNavigator.Location = new System.Drawing.Point(0, 0);
                this.factClienteDS_ERP_FACTURA_CLIENTERowBindingNavigator.MoveFirstItem = null;
                this.factClienteDS_ERP_FACTURA_CLIENTERowBindingNavigator.MoveLastItem = null;
                this.factClienteDS_ERP_FACTURA_CLIENTERowBindingNavigator.MoveNextItem = null;
                this.factClienteDS_ERP_FACTURA_CLIENTERowBindingNavigator.MovePreviousItem = null;
                this.factClienteDS_ERP_FACTURA_CLIENTERowBindingNavigator.Name = "factClienteDS_ERP_FACTURA_CLIENTERowBindingNavigator";
                this.factClienteDS_ERP_FACTURA_CLIENTERowBindingNavigator.PositionItem = null;
                this.factClienteDS_ERP_FACTURA_CLIENTERowBindingNavigator.Size = new System.Drawing.Size(789, 25);
                this.factClienteDS_ERP_FACTURA_CLIENTERowBindingNavigator.TabIndex = 1;
                this.factClienteDS_ERP_FACTURA_CLIENTERowBindingNavigator.Text = "bindingNavigator1";
                // 
                // tabControl1
                // 
                this.tabControl1.Controls.Add(this.tabPage1);
                this.tabControl1.Controls.Add(this.tabPage2);
                this.tabControl1.Location = new System.Drawing.Point(12, 111);
                this.tabControl1.Name = "tabControl1";
                this.tabControl1.SelectedIndex = 0;
                this.tabControl1.Size = new System.Drawing.Size(704, 275);
                this.tabControl1.TabIndex = 2;
                // 
                // tabPage1
                // 
                this.tabPage1.AutoScroll = true;
                this.tabPage1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView);
                this.tabPage1.Location = new System.Drawing.Point(4, 22);
                this.tabPage1.Name = "tabPage1";
                this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
                this.tabPage1.Size = new System.Drawing.Size(696, 249);
                this.tabPage1.TabIndex = 0;
                this.tabPage1.Text = "tabPage1";
                this.tabPage1.UseVisualStyleBackColor = true;
                // 
                // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView
                // 
                this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView.AllowUserToAddRows = false;
                this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView.AllowUserToDeleteRows = false;
                this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView.AllowUserToOrderColumns = true;
                this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView.AllowUserToResizeRows = false;
                this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView.AutoGenerateColumns = false;
                this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
                this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14});
                this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView.DataSource = this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableBindingSource;
                this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
                this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView.Location = new System.Drawing.Point(3, 3);
                this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView.MultiSelect = false;
                this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView";
                this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView.ReadOnly = true;
                this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
                this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView.Size = new System.Drawing.Size(690, 243);
                this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView.TabIndex = 0;
                // 
                // dataGridViewTextBoxColumn23
                // 
                this.dataGridViewTextBoxColumn23.DataPropertyName = "AlbCliLinea_CodAlmacen";
                this.dataGridViewTextBoxColumn23.HeaderText = "Cod Almacen";
                this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
                this.dataGridViewTextBoxColumn23.ReadOnly = true;
                this.dataGridViewTextBoxColumn23.Width = 94;
                // 
                // dataGridViewTextBoxColumn3
                // 
                this.dataGridViewTextBoxColumn3.DataPropertyName = "AlbCliLinea_CodArticulo";
                this.dataGridViewTextBoxColumn3.HeaderText = "Cod Articulo";
                this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
                this.dataGridViewTextBoxColumn3.ReadOnly = true;
                this.dataGridViewTextBoxColumn3.Width = 90;
                // 
                // dataGridViewTextBoxColumn26
                // 
                this.dataGridViewTextBoxColumn26.DataPropertyName = "AlbCliLinea_prodDescripcion";
                this.dataGridViewTextBoxColumn26.HeaderText = "Articulo";
                this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
                this.dataGridViewTextBoxColumn26.ReadOnly = true;
                this.dataGridViewTextBoxColumn26.Width = 68;
                // 
                // dataGridViewTextBoxColumn11
                // 
                this.dataGridViewTextBoxColumn11.DataPropertyName = "AlbCliLinea_Cantidad";
                dataGridViewCellStyle3.Format = "N2";
                dataGridViewCellStyle3.NullValue = null;
                this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle3;
                this.dataGridViewTextBoxColumn11.HeaderText = "Uds";
                this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
                this.dataGridViewTextBoxColumn11.ReadOnly = true;
                this.dataGridViewTextBoxColumn11.Width = 50;
                // 
                // dataGridViewTextBoxColumn10
                // 
                this.dataGridViewTextBoxColumn10.DataPropertyName = "AlbCliLinea_Precio";
                this.dataGridViewTextBoxColumn10.HeaderText = "Precio";
                this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
                this.dataGridViewTextBoxColumn10.ReadOnly = true;
                this.dataGridViewTextBoxColumn10.Width = 61;
                // 
                // dataGridViewTextBoxColumn12
                // 
                this.dataGridViewTextBoxColumn12.DataPropertyName = "AlbCliLinea_PorcDto";
                dataGridViewCellStyle4.Format = "N2";
                dataGridViewCellStyle4.NullValue = null;
                this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle4;
                this.dataGridViewTextBoxColumn12.HeaderText = "Porc Dto";
                this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
                this.dataGridViewTextBoxColumn12.ReadOnly = true;
                this.dataGridViewTextBoxColumn12.Width = 73;
                // 
                // dataGridViewTextBoxColumn16
                // 
                this.dataGridViewTextBoxColumn16.DataPropertyName = "AlbCliLinea_DctoLineal";
                dataGridViewCellStyle5.Format = "C2";
                dataGridViewCellStyle5.NullValue = null;
                this.dataGridViewTextBoxColumn16.DefaultCellStyle = dataGridViewCellStyle5;
                this.dataGridViewTextBoxColumn16.HeaderText = "Dcto Lineal";
                this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
                this.dataGridViewTextBoxColumn16.ReadOnly = true;
                this.dataGridViewTextBoxColumn16.Width = 84;
                // 
                // dataGridViewTextBoxColumn13
                // 
                this.dataGridViewTextBoxColumn13.DataPropertyName = "AlbCliLinea_PorcIVA";
                dataGridViewCellStyle6.Format = "N2";
                dataGridViewCellStyle6.NullValue = null;
                this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle6;
                this.dataGridViewTextBoxColumn13.HeaderText = "Porc IVA";
                this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
                this.dataGridViewTextBoxColumn13.ReadOnly = true;
                this.dataGridViewTextBoxColumn13.Width = 73;
                // 
                // dataGridViewTextBoxColumn14
                // 
                this.dataGridViewTextBoxColumn14.DataPropertyName = "AlbCliLinea_Total";
                dataGridViewCellStyle7.Format = "C2";
                dataGridViewCellStyle7.NullValue = null;
                this.dataGridViewTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle7;
                this.dataGridViewTextBoxColumn14.HeaderText = "Total";
                this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
                this.dataGridViewTextBoxColumn14.ReadOnly = true;
                this.dataGridViewTextBoxColumn14.Width = 56;
                // 
                // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableBindingSource
                // 
                this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableBindingSource.DataSource = typeof(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASDataTable);
                // 
                // tabPage2
                // 
                this.tabPage2.Location = new System.Drawing.Point(4, 22);
                this.tabPage2.Name = "tabPage2";
                this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
                this.tabPage2.Size = new System.Drawing.Size(696, 249);
                this.tabPage2.TabIndex = 1;
                this.tabPage2.Text = "tabPage2";
                this.tabPage2.UseVisualStyleBackColor = true;
                // 
                // factura_BaseImpTextBox
                // 
                this.factura_BaseImpTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.factClienteDS_ERP_FACTURA_CLIENTERowBindingSource, "factura_BaseImp", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
                this.factura_BaseImpTextBox.Location = new System.Drawing.Point(613, 386);
                this.factura_BaseImpTextBox.Name = "factura_BaseImpTextBox";
                this.factura_BaseImpTextBox.Size = new System.Drawing.Size(100, 21);
                this.factura_BaseImpTextBox.TabIndex = 4;
                // 
                // factura_IVATextBox
                // 
                this.factura_IVATextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.factClienteDS_ERP_FACTURA_CLIENTERowBindingSource, "factura_IVA", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
                this.factura_IVATextBox.Location = new System.Drawing.Point(613, 411);
                this.factura_IVATextBox.Name = "factura_IVATextBox";
                this.factura_IVATextBox.Size = new System.Drawing.Size(100, 21);
                this.factura_IVATextBox.TabIndex = 6;
                // 
                // factura_RETextBox
                // 
                this.factura_RETextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.factClienteDS_ERP_FACTURA_CLIENTERowBindingSource, "factura_RE", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
                this.factura_RETextBox.Location = new System.Drawing.Point(613, 436);
                this.factura_RETextBox.Name = "factura_RETextBox";
                this.factura_RETextBox.Size = new System.Drawing.Size(100, 21);
                this.factura_RETextBox.TabIndex = 8;
                // 
                // factura_ImporteTextBox
                // 
                this.factura_ImporteTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.factClienteDS_ERP_FACTURA_CLIENTERowBindingSource, "factura_Importe", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
                this.factura_ImporteTextBox.Location = new System.Drawing.Point(613, 461);
                this.factura_ImporteTextBox.Name = "factura_ImporteTextBox";
                this.factura_ImporteTextBox.Size = new System.Drawing.Size(100, 21);
                this.factura_ImporteTextBox.TabIndex = 10;
                // 
                // frmDetalleFactura
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(789, 507);
                this.Controls.Add(factura_ImporteLabel);
                this.Controls.Add(this.factura_ImporteTextBox);
                this.Controls.Add(factura_RELabel);
                this.Controls.Add(this.factura_RETextBox);
                this.Controls.Add(factura_IVALabel);
                this.Controls.Add(this.factura_IVATextBox);
                this.Controls.Add(factura_BaseImpLabel);
                this.Controls.Add(this.factura_BaseImpTextBox);
                this.Controls.Add(this.tabControl1);
                this.Controls.Add(this.factClienteDS_ERP_FACTURA_CLIENTERowBindingNavigator);
                this.Controls.Add(this.groupBox1);
                this.Name = "frmDetalleFactura";
                this.Text = "Detalle Factura";
                this.Load += new System.EventHandler(this.frmDetalleFactura_Load);
                this.Controls.SetChildIndex(this.groupBox1, 0);
                this.Controls.SetChildIndex(this.factClienteDS_ERP_FACTURA_CLIENTERowBindingNavigator, 0);
                this.Controls.SetChildIndex(this.tabControl1, 0);
                this.Controls.SetChildIndex(this.factura_BaseImpTextBox, 0);
                this.Controls.SetChildIndex(factura_BaseImpLabel, 0);
                this.Controls.SetChildIndex(this.factura_IVATextBox, 0);
                this.Controls.SetChildIndex(factura_IVALabel, 0);
                this.Controls.SetChildIndex(this.factura_RETextBox, 0);
                this.Controls.SetChildIndex(factura_RELabel, 0);
                this.Controls.SetChildIndex(this.factura_ImporteTextBox, 0);
                this.Controls.SetChildIndex(factura_ImporteLabel, 0);
                this.Controls.SetChildIndex(this.pannel3, 0);
                this.pannel3.ResumeLayout(false);
                this.groupBox1.ResumeLayout(false);
                this.groupBox1.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.factClienteDS_ERP_FACTURA_CLIENTERowBindingSource)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.factClienteDS_ERP_FACTURA_CLIENTERowBindingNavigator)).EndInit();
                this.tabControl1.ResumeLayout(false);
                this.tabPage1.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableBindingSource)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();

            }

            #endregion

            private System.Windows.Forms.GroupBox groupBox1;
            private System.Windows.Forms.TextBox factura_NumTextBox;
            private System.Windows.Forms.BindingSource factClienteDS_ERP_FACTURA_CLIENTERowBindingSource;
            private System.Windows.Forms.BindingNavigator factClienteDS_ERP_FACTURA_CLIENTERowBindingNavigator;
            private System.Windows.Forms.DateTimePicker factura_FechaDateTimePicker;
            private System.Windows.Forms.TextBox factura_SerieTextBox;
            private System.Windows.Forms.TextBox factura_CodClienteTextBox;
            private System.Windows.Forms.TextBox factura_clirazonSocialTextBox;
            private System.Windows.Forms.TabControl tabControl1;
            private System.Windows.Forms.TabPage tabPage1;
            private System.Windows.Forms.TabPage tabPage2;
            private System.Windows.Forms.DataGridView albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableDataGridView;
            private System.Windows.Forms.BindingSource albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASDataTableBindingSource;
            private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
            private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
            private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
            private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
            private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
            private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
            private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
            private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
            private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
            private System.Windows.Forms.TextBox factura_BaseImpTextBox;
            private System.Windows.Forms.TextBox factura_IVATextBox;
            private System.Windows.Forms.TextBox factura_RETextBox;
            private System.Windows.Forms.TextBox factura_ImporteTextBox;
        }
    }
