namespace galriVik.Servicios
{
    partial class FrmCambioExtintor
    {
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.TextEdit editeficacia;
        private DevExpress.XtraEditors.TextEdit editAgente;
        private System.Windows.Forms.MaskedTextBox editFfabrica;
        private DevExpress.XtraEditors.TextEdit editCapacidad;
        private DevExpress.XtraEditors.TextEdit editDesFabricante;
        private DevExpress.XtraEditors.TextEdit editServicio;
        private DevExpress.XtraEditors.TextEdit editNumSerie;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.TextEdit editapartadoactual;
        private DevExpress.XtraEditors.TextEdit editobraactual;
        private DevExpress.XtraEditors.TextEdit editnombrecltactual;
        private DevExpress.XtraEditors.TextEdit editcodcltactual;
        private DevExpress.XtraEditors.TextEdit editcontrato;
        private DevExpress.XtraEditors.TextEdit editnombreclt;
        private DevExpress.XtraEditors.TextEdit editcodclt;
        private System.Windows.Forms.ComboBox comboBoxApartado;
        private System.Windows.Forms.ComboBox comboBoxObra;
        private System.Windows.Forms.BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.ToolStripButton bBuscar;
        private DevExpress.XtraEditors.TextEdit edt_razon;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCambioExtintor));
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label29;
            System.Windows.Forms.Label label25;
            System.Windows.Forms.Label label23;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label24;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label caja_codigoLabel;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label28;
            System.Windows.Forms.Label label26;
            System.Windows.Forms.Label label6;
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.editeficacia = new DevExpress.XtraEditors.TextEdit();
            this.editAgente = new DevExpress.XtraEditors.TextEdit();
            this.editFfabrica = new System.Windows.Forms.MaskedTextBox();
            this.editCapacidad = new DevExpress.XtraEditors.TextEdit();
            this.editDesFabricante = new DevExpress.XtraEditors.TextEdit();
            this.editServicio = new DevExpress.XtraEditors.TextEdit();
            this.editNumSerie = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.editapartadoactual = new DevExpress.XtraEditors.TextEdit();
            this.editobraactual = new DevExpress.XtraEditors.TextEdit();
            this.editnombrecltactual = new DevExpress.XtraEditors.TextEdit();
            this.editcodcltactual = new DevExpress.XtraEditors.TextEdit();
            this.editcontrato = new DevExpress.XtraEditors.TextEdit();
            this.editnombreclt = new DevExpress.XtraEditors.TextEdit();
            this.editcodclt = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxApartado = new System.Windows.Forms.ComboBox();
            this.comboBoxObra = new System.Windows.Forms.ComboBox();
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.bBuscar = new System.Windows.Forms.ToolStripButton();
            this.edt_razon = new DevExpress.XtraEditors.TextEdit();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            caja_codigoLabel = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editeficacia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editAgente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCapacidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesFabricante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editNumSerie.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editapartadoactual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editobraactual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnombrecltactual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodcltactual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcontrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnombreclt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodclt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edt_razon.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.edt_razon);
            this.gradientPanel1.Controls.Add(label6);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Controls.Add(this.comboBoxApartado);
            this.gradientPanel1.Controls.Add(label28);
            this.gradientPanel1.Controls.Add(label26);
            this.gradientPanel1.Controls.Add(this.comboBoxObra);
            this.gradientPanel1.Controls.Add(label5);
            this.gradientPanel1.Controls.Add(this.editnombreclt);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.editcodclt);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Size = new System.Drawing.Size(787, 435);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editcodclt, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editnombreclt, 0);
            this.gradientPanel1.Controls.SetChildIndex(label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxObra, 0);
            this.gradientPanel1.Controls.SetChildIndex(label26, 0);
            this.gradientPanel1.Controls.SetChildIndex(label28, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.comboBoxApartado, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edt_razon, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(787, 33);
            this.lblTitulo.Text = "Cambiar Extintor de Cliente";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(787, 435);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(6, 84);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(48, 13);
            label4.TabIndex = 121;
            label4.Text = "Eficacia:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(443, 58);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(44, 13);
            label3.TabIndex = 120;
            label3.Text = "Agente:";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label29.ForeColor = System.Drawing.SystemColors.ControlText;
            label29.Location = new System.Drawing.Point(306, 58);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(54, 13);
            label29.TabIndex = 117;
            label29.Text = "F.Fabrica:";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label25.ForeColor = System.Drawing.SystemColors.ControlText;
            label25.Location = new System.Drawing.Point(519, 32);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(89, 13);
            label25.TabIndex = 115;
            label25.Text = "Capacidad ( Kg ):";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label23.ForeColor = System.Drawing.SystemColors.ControlText;
            label23.Location = new System.Drawing.Point(6, 57);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(60, 13);
            label23.TabIndex = 113;
            label23.Text = "Fabricante:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.ForeColor = System.Drawing.SystemColors.ControlText;
            label9.Location = new System.Drawing.Point(216, 32);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(45, 13);
            label9.TabIndex = 111;
            label9.Text = "Modelo:";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label24.ForeColor = System.Drawing.SystemColors.ControlText;
            label24.Location = new System.Drawing.Point(6, 31);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(74, 13);
            label24.TabIndex = 84;
            label24.Text = "Número Serie:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label8.ForeColor = System.Drawing.SystemColors.ControlText;
            label8.Location = new System.Drawing.Point(363, 54);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(53, 13);
            label8.TabIndex = 114;
            label8.Text = "Apartado:";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label7.ForeColor = System.Drawing.SystemColors.ControlText;
            label7.Location = new System.Drawing.Point(19, 54);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(33, 13);
            label7.TabIndex = 113;
            label7.Text = "Obra:";
            // 
            // caja_codigoLabel
            // 
            caja_codigoLabel.AutoSize = true;
            caja_codigoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            caja_codigoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            caja_codigoLabel.Location = new System.Drawing.Point(181, 28);
            caja_codigoLabel.Name = "caja_codigoLabel";
            caja_codigoLabel.Size = new System.Drawing.Size(42, 13);
            caja_codigoLabel.TabIndex = 110;
            caja_codigoLabel.Text = "Cliente:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.ForeColor = System.Drawing.SystemColors.ControlText;
            label10.Location = new System.Drawing.Point(19, 28);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(50, 13);
            label10.TabIndex = 98;
            label10.Text = "Contrato:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(152, 307);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(73, 13);
            label1.TabIndex = 125;
            label1.Text = "Razón Social:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(31, 307);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(42, 13);
            label2.TabIndex = 124;
            label2.Text = "Cliente:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(17, 278);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(157, 13);
            label5.TabIndex = 126;
            label5.Text = "Cambiar Extintor a Cliente:";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label28.ForeColor = System.Drawing.SystemColors.ControlText;
            label28.Location = new System.Drawing.Point(323, 336);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(53, 13);
            label28.TabIndex = 130;
            label28.Text = "Apartado:";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label26.ForeColor = System.Drawing.SystemColors.ControlText;
            label26.Location = new System.Drawing.Point(31, 336);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(33, 13);
            label26.TabIndex = 129;
            label26.Text = "Obra:";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.editeficacia);
            this.groupBox2.Controls.Add(label4);
            this.groupBox2.Controls.Add(label3);
            this.groupBox2.Controls.Add(this.editAgente);
            this.groupBox2.Controls.Add(this.editFfabrica);
            this.groupBox2.Controls.Add(label29);
            this.groupBox2.Controls.Add(this.editCapacidad);
            this.groupBox2.Controls.Add(label25);
            this.groupBox2.Controls.Add(label23);
            this.groupBox2.Controls.Add(this.editDesFabricante);
            this.groupBox2.Controls.Add(label9);
            this.groupBox2.Controls.Add(this.editServicio);
            this.groupBox2.Controls.Add(label24);
            this.groupBox2.Controls.Add(this.editNumSerie);
            this.groupBox2.Location = new System.Drawing.Point(22, 77);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(718, 119);
            this.groupBox2.TabIndex = 120;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos Extintor";
            // 
            // editeficacia
            // 
            this.editeficacia.Location = new System.Drawing.Point(86, 81);
            this.editeficacia.Name = "editeficacia";
            this.editeficacia.Properties.MaxLength = 250;
            this.editeficacia.Properties.ReadOnly = true;
            this.editeficacia.Size = new System.Drawing.Size(214, 20);
            this.editeficacia.TabIndex = 122;
            this.editeficacia.TabStop = false;
            // 
            // editAgente
            // 
            this.editAgente.Location = new System.Drawing.Point(493, 54);
            this.editAgente.Name = "editAgente";
            this.editAgente.Properties.MaxLength = 250;
            this.editAgente.Properties.ReadOnly = true;
            this.editAgente.Size = new System.Drawing.Size(206, 20);
            this.editAgente.TabIndex = 118;
            this.editAgente.TabStop = false;
            // 
            // editFfabrica
            // 
            this.editFfabrica.Location = new System.Drawing.Point(366, 54);
            this.editFfabrica.Mask = "00/00/0000";
            this.editFfabrica.Name = "editFfabrica";
            this.editFfabrica.ReadOnly = true;
            this.editFfabrica.Size = new System.Drawing.Size(71, 21);
            this.editFfabrica.TabIndex = 116;
            this.editFfabrica.TabStop = false;
            // 
            // editCapacidad
            // 
            this.editCapacidad.Location = new System.Drawing.Point(614, 28);
            this.editCapacidad.Name = "editCapacidad";
            this.editCapacidad.Properties.Mask.EditMask = "-?[0-9]+(,[0-9]+)?";
            this.editCapacidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.editCapacidad.Properties.ReadOnly = true;
            this.editCapacidad.Size = new System.Drawing.Size(85, 20);
            this.editCapacidad.TabIndex = 114;
            this.editCapacidad.TabStop = false;
            // 
            // editDesFabricante
            // 
            this.editDesFabricante.Location = new System.Drawing.Point(86, 54);
            this.editDesFabricante.Name = "editDesFabricante";
            this.editDesFabricante.Properties.MaxLength = 250;
            this.editDesFabricante.Properties.ReadOnly = true;
            this.editDesFabricante.Size = new System.Drawing.Size(214, 20);
            this.editDesFabricante.TabIndex = 112;
            this.editDesFabricante.TabStop = false;
            // 
            // editServicio
            // 
            this.editServicio.Location = new System.Drawing.Point(267, 29);
            this.editServicio.Name = "editServicio";
            this.editServicio.Properties.MaxLength = 250;
            this.editServicio.Properties.ReadOnly = true;
            this.editServicio.Size = new System.Drawing.Size(246, 20);
            this.editServicio.TabIndex = 110;
            this.editServicio.TabStop = false;
            // 
            // editNumSerie
            // 
            this.editNumSerie.Location = new System.Drawing.Point(86, 28);
            this.editNumSerie.Name = "editNumSerie";
            this.editNumSerie.Properties.MaxLength = 50;
            this.editNumSerie.Properties.ReadOnly = true;
            this.editNumSerie.Size = new System.Drawing.Size(124, 20);
            this.editNumSerie.TabIndex = 83;
            this.editNumSerie.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.editapartadoactual);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(label8);
            this.groupBox1.Controls.Add(this.editobraactual);
            this.groupBox1.Controls.Add(label7);
            this.groupBox1.Controls.Add(this.editnombrecltactual);
            this.groupBox1.Controls.Add(this.editcodcltactual);
            this.groupBox1.Controls.Add(caja_codigoLabel);
            this.groupBox1.Controls.Add(label10);
            this.groupBox1.Controls.Add(this.editcontrato);
            this.groupBox1.Location = new System.Drawing.Point(12, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(763, 220);
            this.groupBox1.TabIndex = 121;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos Contrato Actual";
            // 
            // editapartadoactual
            // 
            this.editapartadoactual.EditValue = "";
            this.editapartadoactual.Location = new System.Drawing.Point(422, 51);
            this.editapartadoactual.Name = "editapartadoactual";
            this.editapartadoactual.Properties.MaxLength = 250;
            this.editapartadoactual.Properties.ReadOnly = true;
            this.editapartadoactual.Size = new System.Drawing.Size(275, 20);
            this.editapartadoactual.TabIndex = 14;
            this.editapartadoactual.TabStop = false;
            // 
            // editobraactual
            // 
            this.editobraactual.EditValue = "";
            this.editobraactual.Location = new System.Drawing.Point(75, 51);
            this.editobraactual.Name = "editobraactual";
            this.editobraactual.Properties.MaxLength = 250;
            this.editobraactual.Properties.ReadOnly = true;
            this.editobraactual.Size = new System.Drawing.Size(275, 20);
            this.editobraactual.TabIndex = 13;
            this.editobraactual.TabStop = false;
            // 
            // editnombrecltactual
            // 
            this.editnombrecltactual.Location = new System.Drawing.Point(302, 25);
            this.editnombrecltactual.Name = "editnombrecltactual";
            this.editnombrecltactual.Properties.MaxLength = 250;
            this.editnombrecltactual.Properties.ReadOnly = true;
            this.editnombrecltactual.Size = new System.Drawing.Size(395, 20);
            this.editnombrecltactual.TabIndex = 12;
            this.editnombrecltactual.TabStop = false;
            // 
            // editcodcltactual
            // 
            this.editcodcltactual.Location = new System.Drawing.Point(229, 25);
            this.editcodcltactual.Name = "editcodcltactual";
            this.editcodcltactual.Properties.MaxLength = 50;
            this.editcodcltactual.Properties.ReadOnly = true;
            this.editcodcltactual.Size = new System.Drawing.Size(67, 20);
            this.editcodcltactual.TabIndex = 11;
            this.editcodcltactual.TabStop = false;
            // 
            // editcontrato
            // 
            this.editcontrato.Location = new System.Drawing.Point(75, 25);
            this.editcontrato.Name = "editcontrato";
            this.editcontrato.Properties.MaxLength = 50;
            this.editcontrato.Properties.ReadOnly = true;
            this.editcontrato.Size = new System.Drawing.Size(99, 20);
            this.editcontrato.TabIndex = 10;
            this.editcontrato.TabStop = false;
            // 
            // editnombreclt
            // 
            this.editnombreclt.Location = new System.Drawing.Point(527, 304);
            this.editnombreclt.Name = "editnombreclt";
            this.editnombreclt.Properties.MaxLength = 250;
            this.editnombreclt.Properties.ReadOnly = true;
            this.editnombreclt.Size = new System.Drawing.Size(242, 20);
            this.editnombreclt.TabIndex = 123;
            this.editnombreclt.TabStop = false;
            // 
            // editcodclt
            // 
            this.editcodclt.Location = new System.Drawing.Point(79, 304);
            this.editcodclt.Name = "editcodclt";
            this.editcodclt.Properties.MaxLength = 50;
            this.editcodclt.Size = new System.Drawing.Size(67, 20);
            this.editcodclt.TabIndex = 122;
            this.editcodclt.Enter += new System.EventHandler(this.editcodclt_Enter);
            this.editcodclt.Leave += new System.EventHandler(this.editcodclt_Leave);
            this.editcodclt.Validating += new System.ComponentModel.CancelEventHandler(this.editcodclt_Validating);
            // 
            // comboBoxApartado
            // 
            this.comboBoxApartado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxApartado.FormattingEnabled = true;
            this.comboBoxApartado.Location = new System.Drawing.Point(382, 333);
            this.comboBoxApartado.Name = "comboBoxApartado";
            this.comboBoxApartado.Size = new System.Drawing.Size(233, 21);
            this.comboBoxApartado.TabIndex = 128;
            // 
            // comboBoxObra
            // 
            this.comboBoxObra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxObra.FormattingEnabled = true;
            this.comboBoxObra.Location = new System.Drawing.Point(79, 333);
            this.comboBoxObra.Name = "comboBoxObra";
            this.comboBoxObra.Size = new System.Drawing.Size(238, 21);
            this.comboBoxObra.TabIndex = 127;
            this.comboBoxObra.SelectedIndexChanged += new System.EventHandler(this.comboBoxObra_SelectedIndexChanged);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.btncancela,
            this.bBuscar});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 410);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(787, 25);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 131;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 22);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // bBuscar
            // 
            this.bBuscar.Image = Resource22.system_search;
            this.bBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bBuscar.Name = "bBuscar";
            this.bBuscar.Size = new System.Drawing.Size(89, 26);
            this.bBuscar.Text = "F12 Buscar";
            this.bBuscar.Visible = false;
            this.bBuscar.Click += new System.EventHandler(this.bBuscar_Click);
            // 
            // edt_razon
            // 
            this.edt_razon.Location = new System.Drawing.Point(229, 304);
            this.edt_razon.Name = "edt_razon";
            this.edt_razon.Properties.MaxLength = 250;
            this.edt_razon.Properties.ReadOnly = true;
            this.edt_razon.Size = new System.Drawing.Size(242, 20);
            this.edt_razon.TabIndex = 132;
            this.edt_razon.TabStop = false;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(474, 307);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(47, 13);
            label6.TabIndex = 133;
            label6.Text = "Nombre:";
            // 
            // FrmCambioExtintor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(787, 435);
            this.Name = "FrmCambioExtintor";
            this.Text = "Cambiar Extintor de Cliente";
            this.Titulo = "Cambiar Extintor de Cliente";
            this.Load += new System.EventHandler(this.FrmCambioExtintor_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmCambioExtintor_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editeficacia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editAgente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editCapacidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editDesFabricante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editNumSerie.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editapartadoactual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editobraactual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnombrecltactual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodcltactual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcontrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editnombreclt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editcodclt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edt_razon.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
