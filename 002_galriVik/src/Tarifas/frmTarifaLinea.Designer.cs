namespace galriVik.Tarifas
{
    partial class frmTarifaLinea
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTarifaLinea));
            this.tValor = new System.Windows.Forms.TextBox();
            this.ERP_TARIFAS_DETALLE_BS = new System.Windows.Forms.BindingSource();
            this.label6 = new System.Windows.Forms.Label();
            this.tDescFamFin = new System.Windows.Forms.TextBox();
            this.tDescFamIni = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tCodFamFin = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tCodFamIni = new System.Windows.Forms.TextBox();
            this.tDescArtFin = new System.Windows.Forms.TextBox();
            this.tDescArtIni = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tCodArtFin = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tCodArtIni = new System.Windows.Forms.TextBox();
            this.Navigator = new System.Windows.Forms.BindingNavigator();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.tTarifa = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tPrecio = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tOperador = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tClase = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBoxtipo = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBoxcalculo = new System.Windows.Forms.ComboBox();
            this.comboBoxoperación = new System.Windows.Forms.ComboBox();
            this.descprovfin = new System.Windows.Forms.TextBox();
            this.descprovini = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tcodprovfin = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tcodprovini = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.edtorden = new System.Windows.Forms.NumericUpDown();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelRESUMEN = new System.Windows.Forms.Label();
            this.buttonhistorial = new System.Windows.Forms.Button();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_TARIFAS_DETALLE_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Navigator)).BeginInit();
            this.Navigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtorden)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.buttonhistorial);
            this.gradientPanel1.Controls.Add(this.panel3);
            this.gradientPanel1.Controls.Add(this.edtorden);
            this.gradientPanel1.Controls.Add(this.label18);
            this.gradientPanel1.Controls.Add(this.descprovfin);
            this.gradientPanel1.Controls.Add(this.descprovini);
            this.gradientPanel1.Controls.Add(this.label16);
            this.gradientPanel1.Controls.Add(this.tcodprovfin);
            this.gradientPanel1.Controls.Add(this.label17);
            this.gradientPanel1.Controls.Add(this.tcodprovini);
            this.gradientPanel1.Controls.Add(this.comboBoxoperación);
            this.gradientPanel1.Controls.Add(this.comboBoxcalculo);
            this.gradientPanel1.Controls.Add(this.label15);
            this.gradientPanel1.Controls.Add(this.comboBoxtipo);
            this.gradientPanel1.Controls.Add(this.label14);
            this.gradientPanel1.Controls.Add(this.label13);
            this.gradientPanel1.Controls.Add(this.label12);
            this.gradientPanel1.Controls.Add(this.label11);
            this.gradientPanel1.Controls.Add(this.label10);
            this.gradientPanel1.Controls.Add(this.label9);
            this.gradientPanel1.Controls.Add(this.tClase);
            this.gradientPanel1.Controls.Add(this.label7);
            this.gradientPanel1.Controls.Add(this.tOperador);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.tPrecio);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.tTarifa);
            this.gradientPanel1.Controls.Add(this.Navigator);
            this.gradientPanel1.Controls.Add(this.tValor);
            this.gradientPanel1.Controls.Add(this.label6);
            this.gradientPanel1.Controls.Add(this.tDescFamFin);
            this.gradientPanel1.Controls.Add(this.tDescFamIni);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.tCodFamFin);
            this.gradientPanel1.Controls.Add(this.label8);
            this.gradientPanel1.Controls.Add(this.tCodFamIni);
            this.gradientPanel1.Controls.Add(this.tDescArtFin);
            this.gradientPanel1.Controls.Add(this.tDescArtIni);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.tCodArtFin);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.tCodArtIni);
            this.gradientPanel1.Size = new System.Drawing.Size(869, 379);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.tCodArtIni, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodArtFin, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tDescArtIni, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tDescArtFin, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodFamIni, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label8, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodFamFin, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tDescFamIni, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tDescFamFin, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tValor, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.Navigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tTarifa, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tPrecio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tOperador, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tClase, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label9, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label10, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label11, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label12, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label13, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label14, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxtipo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label15, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxcalculo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxoperación, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tcodprovini, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label17, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tcodprovfin, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label16, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.descprovini, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.descprovfin, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label18, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtorden, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panel3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.buttonhistorial, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(869, 33);
            this.lblTitulo.Text = "Línea detalle de tarifa";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(869, 379);
            // 
            // tValor
            // 
            this.tValor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_TARIFAS_DETALLE_BS, "tarifadet_Valor", true));
            this.tValor.Location = new System.Drawing.Point(147, 174);
            this.tValor.Name = "tValor";
            this.tValor.Size = new System.Drawing.Size(74, 21);
            this.tValor.TabIndex = 10;
            this.tValor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tValor_KeyPress);
            this.tValor.Validating += new System.ComponentModel.CancelEventHandler(this.tValor_Validating);
            // 
            // ERP_TARIFAS_DETALLE_BS
            // 
            this.ERP_TARIFAS_DETALLE_BS.DataSource = typeof(TiendaDatos.TarifaPreciosDS.ERP_TARIFAS_DETTellaTow);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(56, 123);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 13);
            this.label6.TabIndex = 63;
            this.label6.Text = "Valor de cálculo:";
            // 
            // tDescFamFin
            // 
            this.tDescFamFin.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_TARIFAS_DETALLE_BS, "tarifadet_DescFamFin", true));
            this.tDescFamFin.Location = new System.Drawing.Point(597, 39);
            this.tDescFamFin.Name = "tDescFamFin";
            this.tDescFamFin.Size = new System.Drawing.Size(213, 21);
            this.tDescFamFin.TabIndex = 62;
            this.tDescFamFin.Tag = "I";
            // 
            // tDescFamIni
            // 
            this.tDescFamIni.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_TARIFAS_DETALLE_BS, "tarifadet_DescFamIni", true));
            this.tDescFamIni.Location = new System.Drawing.Point(229, 42);
            this.tDescFamIni.Name = "tDescFamIni";
            this.tDescFamIni.Size = new System.Drawing.Size(213, 21);
            this.tDescFamIni.TabIndex = 61;
            this.tDescFamIni.Tag = "I";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(463, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 59;
            this.label5.Text = "Fam. fin:";
            // 
            // tCodFamFin
            // 
            this.tCodFamFin.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_TARIFAS_DETALLE_BS, "tarifadet_CodFamFin", true));
            this.tCodFamFin.Location = new System.Drawing.Point(515, 40);
            this.tCodFamFin.Name = "tCodFamFin";
            this.tCodFamFin.Size = new System.Drawing.Size(76, 21);
            this.tCodFamFin.TabIndex = 2;
            this.tCodFamFin.Tag = "B";
            this.tCodFamFin.Validating += new System.ComponentModel.CancelEventHandler(this.tCodFamFin_Validating);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(96, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 13);
            this.label8.TabIndex = 57;
            this.label8.Text = "Fam. ini:";
            // 
            // tCodFamIni
            // 
            this.tCodFamIni.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_TARIFAS_DETALLE_BS, "tarifadet_CodFamIni", true));
            this.tCodFamIni.Location = new System.Drawing.Point(147, 42);
            this.tCodFamIni.Name = "tCodFamIni";
            this.tCodFamIni.Size = new System.Drawing.Size(74, 21);
            this.tCodFamIni.TabIndex = 1;
            this.tCodFamIni.Tag = "B";
            this.tCodFamIni.TextChanged += new System.EventHandler(this.tCodFamIni_TextChanged);
            this.tCodFamIni.Validating += new System.ComponentModel.CancelEventHandler(this.tCodFamIni_Validating);
            // 
            // tDescArtFin
            // 
            this.tDescArtFin.Location = new System.Drawing.Point(597, 67);
            this.tDescArtFin.Name = "tDescArtFin";
            this.tDescArtFin.Size = new System.Drawing.Size(213, 21);
            this.tDescArtFin.TabIndex = 56;
            this.tDescArtFin.Tag = "I";
            // 
            // tDescArtIni
            // 
            this.tDescArtIni.Location = new System.Drawing.Point(230, 67);
            this.tDescArtIni.Name = "tDescArtIni";
            this.tDescArtIni.Size = new System.Drawing.Size(213, 21);
            this.tDescArtIni.TabIndex = 55;
            this.tDescArtIni.Tag = "I";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(468, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 53;
            this.label4.Text = "Art. fin:";
            // 
            // tCodArtFin
            // 
            this.tCodArtFin.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_TARIFAS_DETALLE_BS, "tarifadet_CodProdFin", true));
            this.tCodArtFin.Location = new System.Drawing.Point(515, 67);
            this.tCodArtFin.Name = "tCodArtFin";
            this.tCodArtFin.Size = new System.Drawing.Size(76, 21);
            this.tCodArtFin.TabIndex = 4;
            this.tCodArtFin.Tag = "B";
            this.tCodArtFin.Validating += new System.ComponentModel.CancelEventHandler(this.tCodArtFin_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(101, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 51;
            this.label3.Text = "Art. ini:";
            // 
            // tCodArtIni
            // 
            this.tCodArtIni.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_TARIFAS_DETALLE_BS, "tarifadet_CodProdIni", true));
            this.tCodArtIni.Location = new System.Drawing.Point(148, 68);
            this.tCodArtIni.Name = "tCodArtIni";
            this.tCodArtIni.Size = new System.Drawing.Size(74, 21);
            this.tCodArtIni.TabIndex = 3;
            this.tCodArtIni.Tag = "B";
            this.tCodArtIni.Validating += new System.ComponentModel.CancelEventHandler(this.tCodArtIni_Validating);
            this.tCodArtIni.Validated += new System.EventHandler(this.tCodArtIni_Validated);
            // 
            // Navigator
            // 
            this.Navigator.AddNewItem = null;
            this.Navigator.CountItem = null;
            this.Navigator.DeleteItem = null;
            this.Navigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Navigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.toolStripSeparator1,
            this.bBuscar,
            this.toolStripSeparator2,
            this.bSalir});
            this.Navigator.Location = new System.Drawing.Point(0, 350);
            this.Navigator.MoveFirstItem = null;
            this.Navigator.MoveLastItem = null;
            this.Navigator.MoveNextItem = null;
            this.Navigator.MovePreviousItem = null;
            this.Navigator.Name = "Navigator";
            this.Navigator.PositionItem = null;
            this.Navigator.Size = new System.Drawing.Size(869, 29);
            this.Navigator.TabIndex = 68;
            this.Navigator.Text = "bindingNavigator1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource22.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(122, 26);
            this.bGuardar.Text = "F3 Guardar datos";
            this.bGuardar.ToolTipText = "F3";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.ToolTipText = "F3";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // tTarifa
            // 
            this.tTarifa.BackColor = System.Drawing.Color.White;
            this.tTarifa.Location = new System.Drawing.Point(147, 258);
            this.tTarifa.Name = "tTarifa";
            this.tTarifa.Size = new System.Drawing.Size(268, 21);
            this.tTarifa.TabIndex = 14;
            this.tTarifa.TabStop = false;
            this.tTarifa.Tag = "I";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(53, 261);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 70;
            this.label1.Text = "Tarifa generada:";
            // 
            // tPrecio
            // 
            this.tPrecio.BackColor = System.Drawing.Color.White;
            this.tPrecio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tPrecio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_TARIFAS_DETALLE_BS, "tarifadet_Precio", true));
            this.tPrecio.Location = new System.Drawing.Point(147, 120);
            this.tPrecio.Name = "tPrecio";
            this.tPrecio.ReadOnly = true;
            this.tPrecio.Size = new System.Drawing.Size(74, 21);
            this.tPrecio.TabIndex = 7;
            this.tPrecio.Tag = "B";
            this.tPrecio.Leave += new System.EventHandler(this.tPrecio_Leave);
            this.tPrecio.Validating += new System.ComponentModel.CancelEventHandler(this.tPrecio_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(447, 123);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(155, 13);
            this.label2.TabIndex = 73;
            this.label2.Text = " F5 para seleccionar otra tarifa";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // tOperador
            // 
            this.tOperador.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_TARIFAS_DETALLE_BS, "tarifadet_Operacion", true));
            this.tOperador.Location = new System.Drawing.Point(147, 147);
            this.tOperador.Name = "tOperador";
            this.tOperador.Size = new System.Drawing.Size(74, 21);
            this.tOperador.TabIndex = 9;
            this.tOperador.Tag = "";
            this.tOperador.Validating += new System.ComponentModel.CancelEventHandler(this.tOperador_Validating);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(227, 150);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 13);
            this.label7.TabIndex = 75;
            this.label7.Text = "+,-";
            // 
            // tClase
            // 
            this.tClase.BackColor = System.Drawing.Color.White;
            this.tClase.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tClase.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_TARIFAS_DETALLE_BS, "tarifadet_Clase", true));
            this.tClase.Location = new System.Drawing.Point(147, 201);
            this.tClase.Name = "tClase";
            this.tClase.ReadOnly = true;
            this.tClase.Size = new System.Drawing.Size(74, 21);
            this.tClase.TabIndex = 11;
            this.tClase.TabStop = false;
            this.tClase.Tag = "";
            this.tClase.Validating += new System.ComponentModel.CancelEventHandler(this.tClase_Validating);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(289, 155);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(512, 13);
            this.label9.TabIndex = 77;
            this.label9.Text = "MV (% sobre margen de beneficio), MC (% Márgen sobre Compra), € (Lineal), % (Dto. sobre precio final)";
            this.label9.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(84, 150);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 13);
            this.label10.TabIndex = 78;
            this.label10.Text = "Operador:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(106, 177);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 13);
            this.label11.TabIndex = 79;
            this.label11.Text = "Valor:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(81, 204);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 13);
            this.label12.TabIndex = 80;
            this.label12.Text = "Operación:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(227, 177);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 13);
            this.label13.TabIndex = 81;
            this.label13.Text = "Valor numérico";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(421, 261);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(245, 13);
            this.label14.TabIndex = 82;
            this.label14.Text = "Ej1: PC + 10 %MC --> D | Ej2: PC + 0,10 € --> R";
            // 
            // comboBoxtipo
            // 
            this.comboBoxtipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxtipo.FormattingEnabled = true;
            this.comboBoxtipo.Items.AddRange(new object[] {
            "Recalculo de Precio Final (R)",
            "Aplicado a Descuento Linea (D)"});
            this.comboBoxtipo.Location = new System.Drawing.Point(147, 228);
            this.comboBoxtipo.Name = "comboBoxtipo";
            this.comboBoxtipo.Size = new System.Drawing.Size(216, 21);
            this.comboBoxtipo.TabIndex = 13;
            this.comboBoxtipo.SelectedIndexChanged += new System.EventHandler(this.comboBoxtipo_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(60, 231);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 13);
            this.label15.TabIndex = 110;
            this.label15.Text = "Tipo operación:";
            // 
            // comboBoxcalculo
            // 
            this.comboBoxcalculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxcalculo.FormattingEnabled = true;
            this.comboBoxcalculo.Items.AddRange(new object[] {
            "Precio Compra Genérico ( PCG )",
            "Precio Última Compra Por Almacén ( PC )",
            "Precio Compra Medio Por Almacén ( PCM )",
            "Precio Compra Fijo ( PCF )",
            "Precio Venta 1 Sin Iva ( PVP1 )   ",
            "Precio Venta 2 Sin Iva ( PVP2 )  ",
            "Precio Venta 3 Sin Iva ( PVP3 )   ",
            "Precio Venta 4 Sin Iva ( PVP4 )  ",
            "Precio Venta 5 Sin Iva ( PVP5 )",
            "Precio Venta 6 Sin Iva ( PVP6 )  ",
            "Otra Tarifa"});
            this.comboBoxcalculo.Location = new System.Drawing.Point(230, 120);
            this.comboBoxcalculo.Name = "comboBoxcalculo";
            this.comboBoxcalculo.Size = new System.Drawing.Size(213, 21);
            this.comboBoxcalculo.TabIndex = 8;
            this.comboBoxcalculo.SelectedIndexChanged += new System.EventHandler(this.comboBoxcalculo_SelectedIndexChanged);
            // 
            // comboBoxoperación
            // 
            this.comboBoxoperación.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxoperación.FormattingEnabled = true;
            this.comboBoxoperación.Items.AddRange(new object[] {
            "% Sobre Margen Comercial (MV)",
            "% Margen Sobre Compras (MC)",
            "Lineal (€)",
            "Dto. Sobre Precio Final (%)"});
            this.comboBoxoperación.Location = new System.Drawing.Point(230, 201);
            this.comboBoxoperación.Name = "comboBoxoperación";
            this.comboBoxoperación.Size = new System.Drawing.Size(200, 21);
            this.comboBoxoperación.TabIndex = 12;
            this.comboBoxoperación.SelectedIndexChanged += new System.EventHandler(this.comboBoxoperación_SelectedIndexChanged);
            // 
            // descprovfin
            // 
            this.descprovfin.Location = new System.Drawing.Point(597, 95);
            this.descprovfin.Name = "descprovfin";
            this.descprovfin.Size = new System.Drawing.Size(213, 21);
            this.descprovfin.TabIndex = 116;
            this.descprovfin.Tag = "I";
            // 
            // descprovini
            // 
            this.descprovini.Location = new System.Drawing.Point(230, 94);
            this.descprovini.Name = "descprovini";
            this.descprovini.Size = new System.Drawing.Size(213, 21);
            this.descprovini.TabIndex = 115;
            this.descprovini.Tag = "I";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(461, 97);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(52, 13);
            this.label16.TabIndex = 114;
            this.label16.Text = "Prov. fin:";
            // 
            // tcodprovfin
            // 
            this.tcodprovfin.Location = new System.Drawing.Point(515, 94);
            this.tcodprovfin.Name = "tcodprovfin";
            this.tcodprovfin.Size = new System.Drawing.Size(76, 21);
            this.tcodprovfin.TabIndex = 6;
            this.tcodprovfin.Tag = "B";
            this.tcodprovfin.TextChanged += new System.EventHandler(this.tcodprovfin_TextChanged);
            this.tcodprovfin.Validating += new System.ComponentModel.CancelEventHandler(this.tcodprovfin_Validating);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(94, 97);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(50, 13);
            this.label17.TabIndex = 113;
            this.label17.Text = "Prov. ini:";
            // 
            // tcodprovini
            // 
            this.tcodprovini.Location = new System.Drawing.Point(148, 94);
            this.tcodprovini.Name = "tcodprovini";
            this.tcodprovini.Size = new System.Drawing.Size(73, 21);
            this.tcodprovini.TabIndex = 5;
            this.tcodprovini.Tag = "B";
            this.tcodprovini.Validating += new System.ComponentModel.CancelEventHandler(this.textBox4_Validating);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(52, 289);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(89, 13);
            this.label18.TabIndex = 117;
            this.label18.Text = "Orden Ejecución:";
            this.label18.Click += new System.EventHandler(this.label18_Click);
            // 
            // edtorden
            // 
            this.edtorden.Location = new System.Drawing.Point(147, 287);
            this.edtorden.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.edtorden.Name = "edtorden";
            this.edtorden.Size = new System.Drawing.Size(42, 21);
            this.edtorden.TabIndex = 15;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labelRESUMEN);
            this.panel3.Location = new System.Drawing.Point(195, 285);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(471, 62);
            this.panel3.TabIndex = 119;
            // 
            // labelRESUMEN
            // 
            this.labelRESUMEN.AutoSize = true;
            this.labelRESUMEN.Location = new System.Drawing.Point(14, 4);
            this.labelRESUMEN.Name = "labelRESUMEN";
            this.labelRESUMEN.Size = new System.Drawing.Size(0, 13);
            this.labelRESUMEN.TabIndex = 0;
            this.labelRESUMEN.Click += new System.EventHandler(this.label19_Click);
            // 
            // buttonhistorial
            // 
            this.buttonhistorial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonhistorial.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonhistorial.CausesValidation = false;
            this.buttonhistorial.Image = Resource22._1272916389_edit_list_icon22;
            this.buttonhistorial.Location = new System.Drawing.Point(307, 173);
            this.buttonhistorial.Margin = new System.Windows.Forms.Padding(0);
            this.buttonhistorial.Name = "buttonhistorial";
            this.buttonhistorial.Size = new System.Drawing.Size(22, 23);
            this.buttonhistorial.TabIndex = 120;
            this.buttonhistorial.TabStop = false;
            this.buttonhistorial.UseMnemonic = false;
            this.buttonhistorial.UseVisualStyleBackColor = true;
            this.buttonhistorial.Click += new System.EventHandler(this.buttonhistorial_Click);
            // 
            // frmTarifaLinea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.botonbusqueda = this.bBuscar;
            this.ClientSize = new System.Drawing.Size(869, 379);
            this.Name = "frmTarifaLinea";
            this.Text = "Línea detalle de tarifa";
            this.Titulo = "Línea detalle de tarifa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTarifaLinea_FormClosing);
            this.Load += new System.EventHandler(this.frmTarifaLinea_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmTarifaLinea_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_TARIFAS_DETALLE_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Navigator)).EndInit();
            this.Navigator.ResumeLayout(false);
            this.Navigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtorden)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox tValor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tDescFamFin;
        private System.Windows.Forms.TextBox tDescFamIni;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tCodFamFin;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tCodFamIni;
        private System.Windows.Forms.TextBox tDescArtFin;
        private System.Windows.Forms.TextBox tDescArtIni;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tCodArtFin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tCodArtIni;
        private System.Windows.Forms.BindingNavigator Navigator;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.BindingSource ERP_TARIFAS_DETALLE_BS;
        private System.Windows.Forms.TextBox tTarifa;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tClase;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tOperador;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tPrecio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboBoxtipo;
        private System.Windows.Forms.ComboBox comboBoxcalculo;
        private System.Windows.Forms.ComboBox comboBoxoperación;
        private System.Windows.Forms.TextBox descprovfin;
        private System.Windows.Forms.TextBox descprovini;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tcodprovfin;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tcodprovini;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown edtorden;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labelRESUMEN;
        private System.Windows.Forms.Button buttonhistorial;
    }
}
