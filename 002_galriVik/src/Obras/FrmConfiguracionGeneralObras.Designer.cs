namespace galriVik.Obras
{
    partial class FrmConfiguracionGeneralObras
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfiguracionGeneralObras));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxsolicitaobra = new System.Windows.Forms.CheckBox();
            this.checkBoxcontroldep = new System.Windows.Forms.CheckBox();
            this.comboBoxtipodesglose = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.edtnombregasto = new DevExpress.XtraEditors.TextEdit();
            this.edtgastocod = new DevExpress.XtraEditors.ButtonEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.edtdesTercero = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.edtCodArtTercero = new DevExpress.XtraEditors.ButtonEdit();
            this.edtdesgasto = new DevExpress.XtraEditors.TextEdit();
            this.edtdesmaq = new DevExpress.XtraEditors.TextEdit();
            this.edtdesemp = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxValoracion = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxEnlace = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.edtArtFinTercero = new DevExpress.XtraEditors.TextEdit();
            this.editArtIniTercero = new DevExpress.XtraEditors.TextEdit();
            this.edtArtFinGasto = new DevExpress.XtraEditors.TextEdit();
            this.editArtFinMaq = new DevExpress.XtraEditors.TextEdit();
            this.editArtFinManoObra = new DevExpress.XtraEditors.TextEdit();
            this.editArtIniGasto = new DevExpress.XtraEditors.TextEdit();
            this.edtArtIniMaq = new DevExpress.XtraEditors.TextEdit();
            this.edtArtIniManoObra = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.edtdesfamiliafintercero = new DevExpress.XtraEditors.TextEdit();
            this.edtdesfamilainiTercero = new DevExpress.XtraEditors.TextEdit();
            this.edtFamiliaFinTercero = new DevExpress.XtraEditors.TextEdit();
            this.edtFamiliaIniTercero = new DevExpress.XtraEditors.TextEdit();
            this.edtdesfamiliafingasto = new DevExpress.XtraEditors.TextEdit();
            this.edtdesfamilainiGasto = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.edtdesfamiliafinmaq = new DevExpress.XtraEditors.TextEdit();
            this.edtdesfamiliaIniMaq = new DevExpress.XtraEditors.TextEdit();
            this.edtFamiliaFinGasto = new DevExpress.XtraEditors.TextEdit();
            this.edtdesfamiliafinmanoobra = new DevExpress.XtraEditors.TextEdit();
            this.edtdesfamiliaInimanoObra = new DevExpress.XtraEditors.TextEdit();
            this.edtfamiliaFinMaq = new DevExpress.XtraEditors.TextEdit();
            this.edtFamiliaFinManoObra = new DevExpress.XtraEditors.TextEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.edtFamiliaIniGasto = new DevExpress.XtraEditors.TextEdit();
            this.edtFamiliaIniMaq = new DevExpress.XtraEditors.TextEdit();
            this.edtfamiliaIniManoObra = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.edtCodArtGasto = new DevExpress.XtraEditors.ButtonEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.edtCodArtMaq = new DevExpress.XtraEditors.ButtonEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.edtCodArtEmp = new DevExpress.XtraEditors.ButtonEdit();
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnguarda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.chkclasifica = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Label label25 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombregasto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtgastocod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesTercero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodArtTercero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesgasto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesmaq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesemp.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtArtFinTercero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editArtIniTercero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArtFinGasto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editArtFinMaq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editArtFinManoObra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editArtIniGasto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArtIniMaq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArtIniManoObra.Properties)).BeginInit();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesfamiliafintercero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesfamilainiTercero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFamiliaFinTercero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFamiliaIniTercero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesfamiliafingasto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesfamilainiGasto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesfamiliafinmaq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesfamiliaIniMaq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFamiliaFinGasto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesfamiliafinmanoobra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesfamiliaInimanoObra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfamiliaFinMaq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFamiliaFinManoObra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFamiliaIniGasto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFamiliaIniMaq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfamiliaIniManoObra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodArtGasto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodArtMaq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodArtEmp.Properties)).BeginInit();
            this.botonera.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Size = new System.Drawing.Size(796, 541);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(796, 33);
            this.lblTitulo.Text = "Configuración Obras";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(796, 541);
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label25.ForeColor = System.Drawing.SystemColors.ControlText;
            label25.Location = new System.Drawing.Point(8, 240);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(313, 13);
            label25.TabIndex = 134;
            label25.Text = "Obtener Previsto a Partir de Desglose de Presupuesto";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.chkclasifica);
            this.groupBox1.Controls.Add(this.checkBoxsolicitaobra);
            this.groupBox1.Controls.Add(this.checkBoxcontroldep);
            this.groupBox1.Controls.Add(this.comboBoxtipodesglose);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.edtnombregasto);
            this.groupBox1.Controls.Add(this.edtgastocod);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.edtdesTercero);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.edtCodArtTercero);
            this.groupBox1.Controls.Add(this.edtdesgasto);
            this.groupBox1.Controls.Add(this.edtdesmaq);
            this.groupBox1.Controls.Add(this.edtdesemp);
            this.groupBox1.Controls.Add(this.comboBoxValoracion);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.comboBoxEnlace);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(label25);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.groupBox15);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.edtCodArtGasto);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.edtCodArtMaq);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.edtCodArtEmp);
            this.groupBox1.Location = new System.Drawing.Point(12, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(772, 450);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parametros Generales";
            // 
            // checkBoxsolicitaobra
            // 
            this.checkBoxsolicitaobra.AutoSize = true;
            this.checkBoxsolicitaobra.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxsolicitaobra.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxsolicitaobra.Location = new System.Drawing.Point(327, 213);
            this.checkBoxsolicitaobra.Name = "checkBoxsolicitaobra";
            this.checkBoxsolicitaobra.Size = new System.Drawing.Size(275, 17);
            this.checkBoxsolicitaobra.TabIndex = 153;
            this.checkBoxsolicitaobra.TabStop = false;
            this.checkBoxsolicitaobra.Text = "Solicitar Obra en Recepción de Pedido de Proveedor";
            this.checkBoxsolicitaobra.UseVisualStyleBackColor = true;
            // 
            // checkBoxcontroldep
            // 
            this.checkBoxcontroldep.AutoSize = true;
            this.checkBoxcontroldep.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxcontroldep.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxcontroldep.Location = new System.Drawing.Point(327, 187);
            this.checkBoxcontroldep.Name = "checkBoxcontroldep";
            this.checkBoxcontroldep.Size = new System.Drawing.Size(152, 17);
            this.checkBoxcontroldep.TabIndex = 152;
            this.checkBoxcontroldep.TabStop = false;
            this.checkBoxcontroldep.Text = "Verificación Departamento";
            this.checkBoxcontroldep.UseVisualStyleBackColor = true;
            // 
            // comboBoxtipodesglose
            // 
            this.comboBoxtipodesglose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxtipodesglose.FormattingEnabled = true;
            this.comboBoxtipodesglose.Items.AddRange(new object[] {
            "Padre",
            "Articulos Componentes"});
            this.comboBoxtipodesglose.Location = new System.Drawing.Point(180, 210);
            this.comboBoxtipodesglose.Name = "comboBoxtipodesglose";
            this.comboBoxtipodesglose.Size = new System.Drawing.Size(141, 21);
            this.comboBoxtipodesglose.TabIndex = 150;
            this.comboBoxtipodesglose.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 213);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(161, 13);
            this.label12.TabIndex = 151;
            this.label12.Text = "Control Desglose Componentes:";
            // 
            // edtnombregasto
            // 
            this.edtnombregasto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtnombregasto.Location = new System.Drawing.Point(375, 131);
            this.edtnombregasto.Name = "edtnombregasto";
            this.edtnombregasto.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtnombregasto.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtnombregasto.Properties.MaxLength = 250;
            this.edtnombregasto.Properties.ReadOnly = true;
            this.edtnombregasto.Size = new System.Drawing.Size(377, 20);
            this.edtnombregasto.TabIndex = 149;
            this.edtnombregasto.TabStop = false;
            // 
            // edtgastocod
            // 
            this.edtgastocod.Location = new System.Drawing.Point(293, 131);
            this.edtgastocod.Name = "edtgastocod";
            this.edtgastocod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtgastocod.Size = new System.Drawing.Size(76, 20);
            this.edtgastocod.TabIndex = 5;
            this.edtgastocod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtgastocod_ButtonClick);
            this.edtgastocod.Validating += new System.ComponentModel.CancelEventHandler(this.edtgastocod_Validating);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 133);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(254, 13);
            this.label11.TabIndex = 147;
            this.label11.Text = "Código Gasto Para Imputar Facturas de Proveedor:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(25, 395);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 13);
            this.label10.TabIndex = 145;
            this.label10.Text = "Terceros:";
            // 
            // edtdesTercero
            // 
            this.edtdesTercero.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtdesTercero.Location = new System.Drawing.Point(293, 104);
            this.edtdesTercero.Name = "edtdesTercero";
            this.edtdesTercero.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtdesTercero.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtdesTercero.Properties.MaxLength = 250;
            this.edtdesTercero.Properties.ReadOnly = true;
            this.edtdesTercero.Size = new System.Drawing.Size(459, 20);
            this.edtdesTercero.TabIndex = 144;
            this.edtdesTercero.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 107);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(123, 13);
            this.label9.TabIndex = 143;
            this.label9.Text = "Código Artículo Tercero:";
            // 
            // edtCodArtTercero
            // 
            this.edtCodArtTercero.Location = new System.Drawing.Point(167, 104);
            this.edtCodArtTercero.Name = "edtCodArtTercero";
            this.edtCodArtTercero.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtCodArtTercero.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtCodArtTercero.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtCodArtTercero.Size = new System.Drawing.Size(120, 20);
            this.edtCodArtTercero.TabIndex = 4;
            this.edtCodArtTercero.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCodArtTercero_ButtonClick);
            this.edtCodArtTercero.Validating += new System.ComponentModel.CancelEventHandler(this.edtCodArtTercero_Validating);
            // 
            // edtdesgasto
            // 
            this.edtdesgasto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtdesgasto.Location = new System.Drawing.Point(293, 79);
            this.edtdesgasto.Name = "edtdesgasto";
            this.edtdesgasto.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtdesgasto.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtdesgasto.Properties.MaxLength = 250;
            this.edtdesgasto.Properties.ReadOnly = true;
            this.edtdesgasto.Size = new System.Drawing.Size(459, 20);
            this.edtdesgasto.TabIndex = 141;
            this.edtdesgasto.TabStop = false;
            // 
            // edtdesmaq
            // 
            this.edtdesmaq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtdesmaq.Location = new System.Drawing.Point(293, 53);
            this.edtdesmaq.Name = "edtdesmaq";
            this.edtdesmaq.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtdesmaq.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtdesmaq.Properties.MaxLength = 250;
            this.edtdesmaq.Properties.ReadOnly = true;
            this.edtdesmaq.Size = new System.Drawing.Size(459, 20);
            this.edtdesmaq.TabIndex = 140;
            this.edtdesmaq.TabStop = false;
            // 
            // edtdesemp
            // 
            this.edtdesemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtdesemp.Location = new System.Drawing.Point(293, 24);
            this.edtdesemp.Name = "edtdesemp";
            this.edtdesemp.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtdesemp.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtdesemp.Properties.MaxLength = 250;
            this.edtdesemp.Properties.ReadOnly = true;
            this.edtdesemp.Size = new System.Drawing.Size(459, 20);
            this.edtdesemp.TabIndex = 139;
            this.edtdesemp.TabStop = false;
            // 
            // comboBoxValoracion
            // 
            this.comboBoxValoracion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxValoracion.FormattingEnabled = true;
            this.comboBoxValoracion.Items.AddRange(new object[] {
            "Precio",
            "Costo",
            "Costo Medio"});
            this.comboBoxValoracion.Location = new System.Drawing.Point(180, 183);
            this.comboBoxValoracion.Name = "comboBoxValoracion";
            this.comboBoxValoracion.Size = new System.Drawing.Size(141, 21);
            this.comboBoxValoracion.TabIndex = 137;
            this.comboBoxValoracion.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 186);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(166, 13);
            this.label7.TabIndex = 138;
            this.label7.Text = "Valoración del Previsto en Obras:";
            // 
            // comboBoxEnlace
            // 
            this.comboBoxEnlace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEnlace.FormattingEnabled = true;
            this.comboBoxEnlace.Items.AddRange(new object[] {
            "No",
            "Si"});
            this.comboBoxEnlace.Location = new System.Drawing.Point(241, 157);
            this.comboBoxEnlace.Name = "comboBoxEnlace";
            this.comboBoxEnlace.Size = new System.Drawing.Size(80, 21);
            this.comboBoxEnlace.TabIndex = 19;
            this.comboBoxEnlace.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(227, 13);
            this.label5.TabIndex = 136;
            this.label5.Text = "Enlace Automático Entre Presupuesto y Obra:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.edtArtFinTercero);
            this.groupBox2.Controls.Add(this.editArtIniTercero);
            this.groupBox2.Controls.Add(this.edtArtFinGasto);
            this.groupBox2.Controls.Add(this.editArtFinMaq);
            this.groupBox2.Controls.Add(this.editArtFinManoObra);
            this.groupBox2.Controls.Add(this.editArtIniGasto);
            this.groupBox2.Controls.Add(this.edtArtIniMaq);
            this.groupBox2.Controls.Add(this.edtArtIniManoObra);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(461, 265);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(291, 159);
            this.groupBox2.TabIndex = 130;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Rango Artículo";
            // 
            // edtArtFinTercero
            // 
            this.edtArtFinTercero.Location = new System.Drawing.Point(153, 127);
            this.edtArtFinTercero.Name = "edtArtFinTercero";
            this.edtArtFinTercero.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtArtFinTercero.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtArtFinTercero.Properties.MaxLength = 50;
            this.edtArtFinTercero.Size = new System.Drawing.Size(120, 20);
            this.edtArtFinTercero.TabIndex = 166;
            this.edtArtFinTercero.Validating += new System.ComponentModel.CancelEventHandler(this.edtArtFinTercero_Validating);
            // 
            // editArtIniTercero
            // 
            this.editArtIniTercero.Location = new System.Drawing.Point(18, 128);
            this.editArtIniTercero.Name = "editArtIniTercero";
            this.editArtIniTercero.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.editArtIniTercero.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editArtIniTercero.Properties.MaxLength = 50;
            this.editArtIniTercero.Size = new System.Drawing.Size(120, 20);
            this.editArtIniTercero.TabIndex = 165;
            this.editArtIniTercero.Validating += new System.ComponentModel.CancelEventHandler(this.editArtIniTercero_Validating);
            // 
            // edtArtFinGasto
            // 
            this.edtArtFinGasto.Location = new System.Drawing.Point(153, 101);
            this.edtArtFinGasto.Name = "edtArtFinGasto";
            this.edtArtFinGasto.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtArtFinGasto.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtArtFinGasto.Properties.MaxLength = 50;
            this.edtArtFinGasto.Size = new System.Drawing.Size(120, 20);
            this.edtArtFinGasto.TabIndex = 164;
            this.edtArtFinGasto.Validating += new System.ComponentModel.CancelEventHandler(this.edtArtFinGasto_Validating);
            // 
            // editArtFinMaq
            // 
            this.editArtFinMaq.Location = new System.Drawing.Point(153, 75);
            this.editArtFinMaq.Name = "editArtFinMaq";
            this.editArtFinMaq.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.editArtFinMaq.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editArtFinMaq.Properties.MaxLength = 50;
            this.editArtFinMaq.Size = new System.Drawing.Size(120, 20);
            this.editArtFinMaq.TabIndex = 162;
            this.editArtFinMaq.Validating += new System.ComponentModel.CancelEventHandler(this.editArtFinMaq_Validating);
            // 
            // editArtFinManoObra
            // 
            this.editArtFinManoObra.Location = new System.Drawing.Point(153, 49);
            this.editArtFinManoObra.Name = "editArtFinManoObra";
            this.editArtFinManoObra.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.editArtFinManoObra.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editArtFinManoObra.Properties.MaxLength = 50;
            this.editArtFinManoObra.Size = new System.Drawing.Size(120, 20);
            this.editArtFinManoObra.TabIndex = 160;
            this.editArtFinManoObra.Validating += new System.ComponentModel.CancelEventHandler(this.editArtFinManoObra_Validating);
            // 
            // editArtIniGasto
            // 
            this.editArtIniGasto.Location = new System.Drawing.Point(18, 102);
            this.editArtIniGasto.Name = "editArtIniGasto";
            this.editArtIniGasto.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.editArtIniGasto.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editArtIniGasto.Properties.MaxLength = 50;
            this.editArtIniGasto.Size = new System.Drawing.Size(120, 20);
            this.editArtIniGasto.TabIndex = 163;
            this.editArtIniGasto.Validating += new System.ComponentModel.CancelEventHandler(this.editArtIniGasto_Validating);
            // 
            // edtArtIniMaq
            // 
            this.edtArtIniMaq.Location = new System.Drawing.Point(18, 75);
            this.edtArtIniMaq.Name = "edtArtIniMaq";
            this.edtArtIniMaq.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtArtIniMaq.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtArtIniMaq.Properties.MaxLength = 50;
            this.edtArtIniMaq.Size = new System.Drawing.Size(120, 20);
            this.edtArtIniMaq.TabIndex = 161;
            this.edtArtIniMaq.Validating += new System.ComponentModel.CancelEventHandler(this.edtArtIniMaq_Validating);
            // 
            // edtArtIniManoObra
            // 
            this.edtArtIniManoObra.Location = new System.Drawing.Point(18, 49);
            this.edtArtIniManoObra.Name = "edtArtIniManoObra";
            this.edtArtIniManoObra.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtArtIniManoObra.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtArtIniManoObra.Properties.MaxLength = 50;
            this.edtArtIniManoObra.Size = new System.Drawing.Size(120, 20);
            this.edtArtIniManoObra.TabIndex = 159;
            this.edtArtIniManoObra.Validating += new System.ComponentModel.CancelEventHandler(this.edtArtIniManoObra_Validating_1);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(150, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 13);
            this.label8.TabIndex = 158;
            this.label8.Text = "Artículo Final";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 13);
            this.label6.TabIndex = 140;
            this.label6.Text = "Artículo Inicial";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(33, 370);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(44, 13);
            this.label15.TabIndex = 132;
            this.label15.Text = "Gastos:";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.edtdesfamiliafintercero);
            this.groupBox15.Controls.Add(this.edtdesfamilainiTercero);
            this.groupBox15.Controls.Add(this.edtFamiliaFinTercero);
            this.groupBox15.Controls.Add(this.edtFamiliaIniTercero);
            this.groupBox15.Controls.Add(this.edtdesfamiliafingasto);
            this.groupBox15.Controls.Add(this.edtdesfamilainiGasto);
            this.groupBox15.Controls.Add(this.label4);
            this.groupBox15.Controls.Add(this.edtdesfamiliafinmaq);
            this.groupBox15.Controls.Add(this.edtdesfamiliaIniMaq);
            this.groupBox15.Controls.Add(this.edtFamiliaFinGasto);
            this.groupBox15.Controls.Add(this.edtdesfamiliafinmanoobra);
            this.groupBox15.Controls.Add(this.edtdesfamiliaInimanoObra);
            this.groupBox15.Controls.Add(this.edtfamiliaFinMaq);
            this.groupBox15.Controls.Add(this.edtFamiliaFinManoObra);
            this.groupBox15.Controls.Add(this.label20);
            this.groupBox15.Controls.Add(this.edtFamiliaIniGasto);
            this.groupBox15.Controls.Add(this.edtFamiliaIniMaq);
            this.groupBox15.Controls.Add(this.edtfamiliaIniManoObra);
            this.groupBox15.Location = new System.Drawing.Point(84, 265);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(371, 159);
            this.groupBox15.TabIndex = 129;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Rango Familia";
            // 
            // edtdesfamiliafintercero
            // 
            this.edtdesfamiliafintercero.Location = new System.Drawing.Point(223, 128);
            this.edtdesfamiliafintercero.Name = "edtdesfamiliafintercero";
            this.edtdesfamiliafintercero.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtdesfamiliafintercero.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtdesfamiliafintercero.Properties.MaxLength = 250;
            this.edtdesfamiliafintercero.Properties.ReadOnly = true;
            this.edtdesfamiliafintercero.Size = new System.Drawing.Size(134, 20);
            this.edtdesfamiliafintercero.TabIndex = 152;
            this.edtdesfamiliafintercero.TabStop = false;
            // 
            // edtdesfamilainiTercero
            // 
            this.edtdesfamilainiTercero.Location = new System.Drawing.Point(48, 127);
            this.edtdesfamilainiTercero.Name = "edtdesfamilainiTercero";
            this.edtdesfamilainiTercero.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtdesfamilainiTercero.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtdesfamilainiTercero.Properties.MaxLength = 250;
            this.edtdesfamilainiTercero.Properties.ReadOnly = true;
            this.edtdesfamilainiTercero.Size = new System.Drawing.Size(134, 20);
            this.edtdesfamilainiTercero.TabIndex = 150;
            this.edtdesfamilainiTercero.TabStop = false;
            // 
            // edtFamiliaFinTercero
            // 
            this.edtFamiliaFinTercero.Location = new System.Drawing.Point(193, 127);
            this.edtFamiliaFinTercero.Name = "edtFamiliaFinTercero";
            this.edtFamiliaFinTercero.Properties.Appearance.Options.UseTextOptions = true;
            this.edtFamiliaFinTercero.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtFamiliaFinTercero.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtFamiliaFinTercero.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtFamiliaFinTercero.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.edtFamiliaFinTercero.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtFamiliaFinTercero.Properties.DisplayFormat.FormatString = "n2";
            this.edtFamiliaFinTercero.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtFamiliaFinTercero.Properties.MaxLength = 50;
            this.edtFamiliaFinTercero.Size = new System.Drawing.Size(24, 20);
            this.edtFamiliaFinTercero.TabIndex = 151;
            this.edtFamiliaFinTercero.Validating += new System.ComponentModel.CancelEventHandler(this.edtFamiliaFinTercero_Validating);
            // 
            // edtFamiliaIniTercero
            // 
            this.edtFamiliaIniTercero.Location = new System.Drawing.Point(18, 127);
            this.edtFamiliaIniTercero.Name = "edtFamiliaIniTercero";
            this.edtFamiliaIniTercero.Properties.Appearance.Options.UseTextOptions = true;
            this.edtFamiliaIniTercero.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtFamiliaIniTercero.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtFamiliaIniTercero.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtFamiliaIniTercero.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.edtFamiliaIniTercero.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtFamiliaIniTercero.Properties.DisplayFormat.FormatString = "n2";
            this.edtFamiliaIniTercero.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtFamiliaIniTercero.Properties.MaxLength = 50;
            this.edtFamiliaIniTercero.Size = new System.Drawing.Size(24, 20);
            this.edtFamiliaIniTercero.TabIndex = 149;
            this.edtFamiliaIniTercero.Validating += new System.ComponentModel.CancelEventHandler(this.edtFamiliaIniTercero_Validating);
            // 
            // edtdesfamiliafingasto
            // 
            this.edtdesfamiliafingasto.Location = new System.Drawing.Point(223, 102);
            this.edtdesfamiliafingasto.Name = "edtdesfamiliafingasto";
            this.edtdesfamiliafingasto.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtdesfamiliafingasto.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtdesfamiliafingasto.Properties.MaxLength = 250;
            this.edtdesfamiliafingasto.Properties.ReadOnly = true;
            this.edtdesfamiliafingasto.Size = new System.Drawing.Size(134, 20);
            this.edtdesfamiliafingasto.TabIndex = 147;
            this.edtdesfamiliafingasto.TabStop = false;
            // 
            // edtdesfamilainiGasto
            // 
            this.edtdesfamilainiGasto.Location = new System.Drawing.Point(48, 101);
            this.edtdesfamilainiGasto.Name = "edtdesfamilainiGasto";
            this.edtdesfamilainiGasto.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtdesfamilainiGasto.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtdesfamilainiGasto.Properties.MaxLength = 250;
            this.edtdesfamilainiGasto.Properties.ReadOnly = true;
            this.edtdesfamilainiGasto.Size = new System.Drawing.Size(134, 20);
            this.edtdesfamilainiGasto.TabIndex = 146;
            this.edtdesfamilainiGasto.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(194, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 148;
            this.label4.Text = "Familia Final";
            // 
            // edtdesfamiliafinmaq
            // 
            this.edtdesfamiliafinmaq.Location = new System.Drawing.Point(223, 75);
            this.edtdesfamiliafinmaq.Name = "edtdesfamiliafinmaq";
            this.edtdesfamiliafinmaq.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtdesfamiliafinmaq.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtdesfamiliafinmaq.Properties.MaxLength = 250;
            this.edtdesfamiliafinmaq.Properties.ReadOnly = true;
            this.edtdesfamiliafinmaq.Size = new System.Drawing.Size(134, 20);
            this.edtdesfamiliafinmaq.TabIndex = 145;
            this.edtdesfamiliafinmaq.TabStop = false;
            // 
            // edtdesfamiliaIniMaq
            // 
            this.edtdesfamiliaIniMaq.Location = new System.Drawing.Point(48, 75);
            this.edtdesfamiliaIniMaq.Name = "edtdesfamiliaIniMaq";
            this.edtdesfamiliaIniMaq.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtdesfamiliaIniMaq.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtdesfamiliaIniMaq.Properties.MaxLength = 250;
            this.edtdesfamiliaIniMaq.Properties.ReadOnly = true;
            this.edtdesfamiliaIniMaq.Size = new System.Drawing.Size(134, 20);
            this.edtdesfamiliaIniMaq.TabIndex = 144;
            this.edtdesfamiliaIniMaq.TabStop = false;
            // 
            // edtFamiliaFinGasto
            // 
            this.edtFamiliaFinGasto.Location = new System.Drawing.Point(193, 101);
            this.edtFamiliaFinGasto.Name = "edtFamiliaFinGasto";
            this.edtFamiliaFinGasto.Properties.Appearance.Options.UseTextOptions = true;
            this.edtFamiliaFinGasto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtFamiliaFinGasto.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtFamiliaFinGasto.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtFamiliaFinGasto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.edtFamiliaFinGasto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtFamiliaFinGasto.Properties.DisplayFormat.FormatString = "n2";
            this.edtFamiliaFinGasto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtFamiliaFinGasto.Properties.MaxLength = 50;
            this.edtFamiliaFinGasto.Size = new System.Drawing.Size(24, 20);
            this.edtFamiliaFinGasto.TabIndex = 146;
            this.edtFamiliaFinGasto.Validating += new System.ComponentModel.CancelEventHandler(this.edtFamiliaFinGasto_Validating);
            // 
            // edtdesfamiliafinmanoobra
            // 
            this.edtdesfamiliafinmanoobra.Location = new System.Drawing.Point(223, 49);
            this.edtdesfamiliafinmanoobra.Name = "edtdesfamiliafinmanoobra";
            this.edtdesfamiliafinmanoobra.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtdesfamiliafinmanoobra.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtdesfamiliafinmanoobra.Properties.MaxLength = 250;
            this.edtdesfamiliafinmanoobra.Properties.ReadOnly = true;
            this.edtdesfamiliafinmanoobra.Size = new System.Drawing.Size(134, 20);
            this.edtdesfamiliafinmanoobra.TabIndex = 143;
            this.edtdesfamiliafinmanoobra.TabStop = false;
            // 
            // edtdesfamiliaInimanoObra
            // 
            this.edtdesfamiliaInimanoObra.Location = new System.Drawing.Point(48, 49);
            this.edtdesfamiliaInimanoObra.Name = "edtdesfamiliaInimanoObra";
            this.edtdesfamiliaInimanoObra.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtdesfamiliaInimanoObra.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtdesfamiliaInimanoObra.Properties.MaxLength = 250;
            this.edtdesfamiliaInimanoObra.Properties.ReadOnly = true;
            this.edtdesfamiliaInimanoObra.Size = new System.Drawing.Size(134, 20);
            this.edtdesfamiliaInimanoObra.TabIndex = 142;
            this.edtdesfamiliaInimanoObra.TabStop = false;
            // 
            // edtfamiliaFinMaq
            // 
            this.edtfamiliaFinMaq.Location = new System.Drawing.Point(193, 75);
            this.edtfamiliaFinMaq.Name = "edtfamiliaFinMaq";
            this.edtfamiliaFinMaq.Properties.Appearance.Options.UseTextOptions = true;
            this.edtfamiliaFinMaq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtfamiliaFinMaq.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtfamiliaFinMaq.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtfamiliaFinMaq.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.edtfamiliaFinMaq.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtfamiliaFinMaq.Properties.DisplayFormat.FormatString = "n2";
            this.edtfamiliaFinMaq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtfamiliaFinMaq.Properties.MaxLength = 50;
            this.edtfamiliaFinMaq.Size = new System.Drawing.Size(24, 20);
            this.edtfamiliaFinMaq.TabIndex = 142;
            this.edtfamiliaFinMaq.Validating += new System.ComponentModel.CancelEventHandler(this.edtfamiliaFinMaq_Validating);
            // 
            // edtFamiliaFinManoObra
            // 
            this.edtFamiliaFinManoObra.Location = new System.Drawing.Point(193, 49);
            this.edtFamiliaFinManoObra.Name = "edtFamiliaFinManoObra";
            this.edtFamiliaFinManoObra.Properties.Appearance.Options.UseTextOptions = true;
            this.edtFamiliaFinManoObra.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtFamiliaFinManoObra.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtFamiliaFinManoObra.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtFamiliaFinManoObra.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.edtFamiliaFinManoObra.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtFamiliaFinManoObra.Properties.DisplayFormat.FormatString = "n2";
            this.edtFamiliaFinManoObra.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtFamiliaFinManoObra.Properties.MaxLength = 50;
            this.edtFamiliaFinManoObra.Size = new System.Drawing.Size(24, 20);
            this.edtFamiliaFinManoObra.TabIndex = 138;
            this.edtFamiliaFinManoObra.Validating += new System.ComponentModel.CancelEventHandler(this.edtFamiliaFinManoObra_Validating);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(19, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(69, 13);
            this.label20.TabIndex = 140;
            this.label20.Text = "Familia Inicial";
            // 
            // edtFamiliaIniGasto
            // 
            this.edtFamiliaIniGasto.Location = new System.Drawing.Point(18, 101);
            this.edtFamiliaIniGasto.Name = "edtFamiliaIniGasto";
            this.edtFamiliaIniGasto.Properties.Appearance.Options.UseTextOptions = true;
            this.edtFamiliaIniGasto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtFamiliaIniGasto.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtFamiliaIniGasto.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtFamiliaIniGasto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.edtFamiliaIniGasto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtFamiliaIniGasto.Properties.DisplayFormat.FormatString = "n2";
            this.edtFamiliaIniGasto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtFamiliaIniGasto.Properties.MaxLength = 50;
            this.edtFamiliaIniGasto.Size = new System.Drawing.Size(24, 20);
            this.edtFamiliaIniGasto.TabIndex = 145;
            this.edtFamiliaIniGasto.Validating += new System.ComponentModel.CancelEventHandler(this.edtFamiliaIniGasto_Validating);
            // 
            // edtFamiliaIniMaq
            // 
            this.edtFamiliaIniMaq.Location = new System.Drawing.Point(18, 75);
            this.edtFamiliaIniMaq.Name = "edtFamiliaIniMaq";
            this.edtFamiliaIniMaq.Properties.Appearance.Options.UseTextOptions = true;
            this.edtFamiliaIniMaq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtFamiliaIniMaq.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtFamiliaIniMaq.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtFamiliaIniMaq.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.edtFamiliaIniMaq.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtFamiliaIniMaq.Properties.DisplayFormat.FormatString = "n2";
            this.edtFamiliaIniMaq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtFamiliaIniMaq.Properties.MaxLength = 50;
            this.edtFamiliaIniMaq.Size = new System.Drawing.Size(24, 20);
            this.edtFamiliaIniMaq.TabIndex = 141;
            this.edtFamiliaIniMaq.Validating += new System.ComponentModel.CancelEventHandler(this.edtFamiliaIniMaq_Validating);
            // 
            // edtfamiliaIniManoObra
            // 
            this.edtfamiliaIniManoObra.Location = new System.Drawing.Point(18, 49);
            this.edtfamiliaIniManoObra.Name = "edtfamiliaIniManoObra";
            this.edtfamiliaIniManoObra.Properties.Appearance.Options.UseTextOptions = true;
            this.edtfamiliaIniManoObra.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtfamiliaIniManoObra.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtfamiliaIniManoObra.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtfamiliaIniManoObra.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.edtfamiliaIniManoObra.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtfamiliaIniManoObra.Properties.DisplayFormat.FormatString = "n2";
            this.edtfamiliaIniManoObra.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtfamiliaIniManoObra.Properties.MaxLength = 50;
            this.edtfamiliaIniManoObra.Size = new System.Drawing.Size(24, 20);
            this.edtfamiliaIniManoObra.TabIndex = 137;
            this.edtfamiliaIniManoObra.Validating += new System.ComponentModel.CancelEventHandler(this.edtfamiliaIniManoObra_Validating);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(15, 343);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(63, 13);
            this.label19.TabIndex = 131;
            this.label19.Text = "Maquinaria:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(13, 317);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(64, 13);
            this.label21.TabIndex = 128;
            this.label21.Text = "Mano Obra:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Código Artículo Gastos:";
            // 
            // edtCodArtGasto
            // 
            this.edtCodArtGasto.Location = new System.Drawing.Point(167, 79);
            this.edtCodArtGasto.Name = "edtCodArtGasto";
            this.edtCodArtGasto.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtCodArtGasto.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtCodArtGasto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtCodArtGasto.Size = new System.Drawing.Size(120, 20);
            this.edtCodArtGasto.TabIndex = 3;
            this.edtCodArtGasto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCodArtGasto_ButtonClick);
            this.edtCodArtGasto.Validating += new System.ComponentModel.CancelEventHandler(this.edtCodArtGasto_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(138, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Código Artículo Maquinaria:";
            // 
            // edtCodArtMaq
            // 
            this.edtCodArtMaq.Location = new System.Drawing.Point(167, 53);
            this.edtCodArtMaq.Name = "edtCodArtMaq";
            this.edtCodArtMaq.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtCodArtMaq.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtCodArtMaq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtCodArtMaq.Size = new System.Drawing.Size(120, 20);
            this.edtCodArtMaq.TabIndex = 2;
            this.edtCodArtMaq.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCodArtMaq_ButtonClick);
            this.edtCodArtMaq.Validating += new System.ComponentModel.CancelEventHandler(this.edtCodArtMaq_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Código Artículo Mano de Obra:";
            // 
            // edtCodArtEmp
            // 
            this.edtCodArtEmp.Location = new System.Drawing.Point(167, 24);
            this.edtCodArtEmp.Name = "edtCodArtEmp";
            this.edtCodArtEmp.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.edtCodArtEmp.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtCodArtEmp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtCodArtEmp.Size = new System.Drawing.Size(120, 20);
            this.edtCodArtEmp.TabIndex = 1;
            this.edtCodArtEmp.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCodArtEmp_ButtonClick);
            this.edtCodArtEmp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtCodArtEmp_KeyUp);
            this.edtCodArtEmp.Validating += new System.ComponentModel.CancelEventHandler(this.edtCodArtEmp_Validating);
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnguarda,
            this.toolStripSeparator3,
            this.bBuscar,
            this.toolStripSeparator2,
            this.toolStripButton1});
            this.botonera.Location = new System.Drawing.Point(0, 512);
            this.botonera.Name = "botonera";
            this.botonera.Size = new System.Drawing.Size(796, 29);
            this.botonera.TabIndex = 34;
            this.botonera.Text = "toolStrip1";
            // 
            // btnguarda
            // 
            this.btnguarda.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnguarda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnguarda.Name = "btnguarda";
            this.btnguarda.Size = new System.Drawing.Size(69, 26);
            this.btnguarda.Text = "Guardar";
            this.btnguarda.Click += new System.EventHandler(this.btnguarda_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 29);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = galriVik.Properties.Resources.system_log_out;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 26);
            this.toolStripButton1.Text = "Salir";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // chkclasifica
            // 
            this.chkclasifica.AutoSize = true;
            this.chkclasifica.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkclasifica.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkclasifica.Location = new System.Drawing.Point(327, 161);
            this.chkclasifica.Name = "chkclasifica";
            this.chkclasifica.Size = new System.Drawing.Size(148, 17);
            this.chkclasifica.TabIndex = 154;
            this.chkclasifica.TabStop = false;
            this.chkclasifica.Text = "Clasificar Cargos de Obra";
            this.chkclasifica.UseVisualStyleBackColor = true;
            // 
            // FrmConfiguracionGeneralObras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 541);
            this.Name = "FrmConfiguracionGeneralObras";
            this.Text = "Configuración Obras";
            this.Titulo = "Configuración Obras";
            this.Load += new System.EventHandler(this.FrmConfiguracionGeneralObras_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmConfiguracionGeneralObras_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtnombregasto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtgastocod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesTercero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodArtTercero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesgasto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesmaq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesemp.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtArtFinTercero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editArtIniTercero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArtFinGasto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editArtFinMaq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editArtFinManoObra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editArtIniGasto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArtIniMaq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArtIniManoObra.Properties)).EndInit();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesfamiliafintercero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesfamilainiTercero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFamiliaFinTercero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFamiliaIniTercero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesfamiliafingasto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesfamilainiGasto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesfamiliafinmaq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesfamiliaIniMaq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFamiliaFinGasto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesfamiliafinmanoobra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdesfamiliaInimanoObra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfamiliaFinMaq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFamiliaFinManoObra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFamiliaIniGasto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFamiliaIniMaq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtfamiliaIniManoObra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodArtGasto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodArtMaq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodArtEmp.Properties)).EndInit();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnguarda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.ButtonEdit edtCodArtGasto;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.ButtonEdit edtCodArtMaq;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ButtonEdit edtCodArtEmp;
        private System.Windows.Forms.ComboBox comboBoxEnlace;
        private System.Windows.Forms.ComboBox comboBoxValoracion;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit edtFamiliaFinGasto;
        private DevExpress.XtraEditors.TextEdit edtfamiliaFinMaq;
        private DevExpress.XtraEditors.TextEdit edtFamiliaFinManoObra;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.TextEdit edtFamiliaIniGasto;
        private DevExpress.XtraEditors.TextEdit edtFamiliaIniMaq;
        private DevExpress.XtraEditors.TextEdit edtfamiliaIniManoObra;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.TextEdit edtArtFinGasto;
        private DevExpress.XtraEditors.TextEdit editArtFinMaq;
        private DevExpress.XtraEditors.TextEdit editArtFinManoObra;
        private DevExpress.XtraEditors.TextEdit editArtIniGasto;
        private DevExpress.XtraEditors.TextEdit edtArtIniMaq;
        private DevExpress.XtraEditors.TextEdit edtArtIniManoObra;
        private DevExpress.XtraEditors.TextEdit edtdesgasto;
        private DevExpress.XtraEditors.TextEdit edtdesmaq;
        private DevExpress.XtraEditors.TextEdit edtdesemp;
        private DevExpress.XtraEditors.TextEdit edtdesfamiliafingasto;
        private DevExpress.XtraEditors.TextEdit edtdesfamilainiGasto;
        private DevExpress.XtraEditors.TextEdit edtdesfamiliafinmaq;
        private DevExpress.XtraEditors.TextEdit edtdesfamiliaIniMaq;
        private DevExpress.XtraEditors.TextEdit edtdesfamiliafinmanoobra;
        private DevExpress.XtraEditors.TextEdit edtdesfamiliaInimanoObra;
        private DevExpress.XtraEditors.TextEdit edtdesTercero;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.ButtonEdit edtCodArtTercero;
        private DevExpress.XtraEditors.TextEdit edtArtFinTercero;
        private DevExpress.XtraEditors.TextEdit editArtIniTercero;
        private DevExpress.XtraEditors.TextEdit edtdesfamiliafintercero;
        private DevExpress.XtraEditors.TextEdit edtdesfamilainiTercero;
        private DevExpress.XtraEditors.TextEdit edtFamiliaFinTercero;
        private DevExpress.XtraEditors.TextEdit edtFamiliaIniTercero;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.TextEdit edtnombregasto;
        private DevExpress.XtraEditors.ButtonEdit edtgastocod;
        private System.Windows.Forms.ComboBox comboBoxtipodesglose;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox checkBoxcontroldep;
        private System.Windows.Forms.CheckBox checkBoxsolicitaobra;
        private System.Windows.Forms.CheckBox chkclasifica;
    }
}
