namespace galriVik.Impuestos
{
    partial class frmGenLiquidaREAV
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGenLiquidaREAV));
            this.cmbejercicio = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbtrimestre = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.BaseReAV = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.edtrecibidas = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.edtdiferencia = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.edtbaseIvaREAV = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.ImpIVareav = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.edtApagarREAV = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.edtIntracomu = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.edtrepercutidogeneral = new DevExpress.XtraEditors.TextEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.edttotalrepercutido = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.edttotalsoportado = new DevExpress.XtraEditors.TextEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.edtapagar = new DevExpress.XtraEditors.TextEdit();
            this.eRP_FACTURA_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnGeneraLiquida = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.label21 = new System.Windows.Forms.Label();
            this.edtbaserecibidas = new DevExpress.XtraEditors.TextEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.edtbasegeneral = new DevExpress.XtraEditors.TextEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.edtivarecibidas = new DevExpress.XtraEditors.TextEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.edtbaseacreedores = new DevExpress.XtraEditors.TextEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.edtbaseintra = new DevExpress.XtraEditors.TextEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BaseReAV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtrecibidas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdiferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtbaseIvaREAV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImpIVareav.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtApagarREAV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIntracomu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtrepercutidogeneral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edttotalrepercutido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edttotalsoportado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtapagar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtbaserecibidas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtbasegeneral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtivarecibidas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtbaseacreedores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtbaseintra.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_FACTURA_CLIENTEBindingNavigator);
            this.gradientPanel1.Controls.Add(this.flowLayoutPanel1);
            this.gradientPanel1.Controls.Add(this.cmbejercicio);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.cmbtrimestre);
            this.gradientPanel1.Size = new System.Drawing.Size(678, 603);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbtrimestre, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbejercicio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FACTURA_CLIENTEBindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(678, 33);
            this.lblTitulo.Text = "Generar Liquidación";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(678, 603);
            // 
            // cmbejercicio
            // 
            this.cmbejercicio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbejercicio.FormattingEnabled = true;
            this.cmbejercicio.Location = new System.Drawing.Point(132, 111);
            this.cmbejercicio.Name = "cmbejercicio";
            this.cmbejercicio.Size = new System.Drawing.Size(89, 21);
            this.cmbejercicio.TabIndex = 36;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(43, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 35;
            this.label2.Text = "Ejercicio :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(43, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "Trimestre :";
            // 
            // cmbtrimestre
            // 
            this.cmbtrimestre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtrimestre.FormattingEnabled = true;
            this.cmbtrimestre.Items.AddRange(new object[] {
            "Primer Trimestre",
            "Segundo Trimestre",
            "Tercer Trimestre",
            "Cuarto Trimestre"});
            this.cmbtrimestre.Location = new System.Drawing.Point(132, 62);
            this.cmbtrimestre.Name = "cmbtrimestre";
            this.cmbtrimestre.Size = new System.Drawing.Size(165, 21);
            this.cmbtrimestre.TabIndex = 33;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.label5);
            this.flowLayoutPanel1.Controls.Add(this.label15);
            this.flowLayoutPanel1.Controls.Add(this.label4);
            this.flowLayoutPanel1.Controls.Add(this.BaseReAV);
            this.flowLayoutPanel1.Controls.Add(this.label7);
            this.flowLayoutPanel1.Controls.Add(this.label6);
            this.flowLayoutPanel1.Controls.Add(this.label21);
            this.flowLayoutPanel1.Controls.Add(this.edtbaserecibidas);
            this.flowLayoutPanel1.Controls.Add(this.label25);
            this.flowLayoutPanel1.Controls.Add(this.edtivarecibidas);
            this.flowLayoutPanel1.Controls.Add(this.edtrecibidas);
            this.flowLayoutPanel1.Controls.Add(this.label8);
            this.flowLayoutPanel1.Controls.Add(this.label9);
            this.flowLayoutPanel1.Controls.Add(this.edtdiferencia);
            this.flowLayoutPanel1.Controls.Add(this.label10);
            this.flowLayoutPanel1.Controls.Add(this.edtbaseIvaREAV);
            this.flowLayoutPanel1.Controls.Add(this.label11);
            this.flowLayoutPanel1.Controls.Add(this.ImpIVareav);
            this.flowLayoutPanel1.Controls.Add(this.label13);
            this.flowLayoutPanel1.Controls.Add(this.label14);
            this.flowLayoutPanel1.Controls.Add(this.label12);
            this.flowLayoutPanel1.Controls.Add(this.edtApagarREAV);
            this.flowLayoutPanel1.Controls.Add(this.label16);
            this.flowLayoutPanel1.Controls.Add(this.label27);
            this.flowLayoutPanel1.Controls.Add(this.edtbaseintra);
            this.flowLayoutPanel1.Controls.Add(this.label28);
            this.flowLayoutPanel1.Controls.Add(this.edtIntracomu);
            this.flowLayoutPanel1.Controls.Add(this.label17);
            this.flowLayoutPanel1.Controls.Add(this.label23);
            this.flowLayoutPanel1.Controls.Add(this.edtbasegeneral);
            this.flowLayoutPanel1.Controls.Add(this.label24);
            this.flowLayoutPanel1.Controls.Add(this.edtrepercutidogeneral);
            this.flowLayoutPanel1.Controls.Add(this.label18);
            this.flowLayoutPanel1.Controls.Add(this.edttotalrepercutido);
            this.flowLayoutPanel1.Controls.Add(this.label19);
            this.flowLayoutPanel1.Controls.Add(this.label22);
            this.flowLayoutPanel1.Controls.Add(this.edtbaseacreedores);
            this.flowLayoutPanel1.Controls.Add(this.label26);
            this.flowLayoutPanel1.Controls.Add(this.edttotalsoportado);
            this.flowLayoutPanel1.Controls.Add(this.label20);
            this.flowLayoutPanel1.Controls.Add(this.edtapagar);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 157);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(647, 402);
            this.flowLayoutPanel1.TabIndex = 37;
            this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.label3, true);
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 13);
            this.label3.TabIndex = 41;
            this.label3.Text = "Cálculo modelo de IVA";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.label5, true);
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(3, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 13);
            this.label5.TabIndex = 43;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.label15, true);
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(3, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(112, 13);
            this.label15.TabIndex = 57;
            this.label15.Text = "IVA Régimen REAV";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(420, 13);
            this.label4.TabIndex = 42;
            this.label4.Text = "Facturas Emitidas REAV (Base Imponible)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BaseReAV
            // 
            this.BaseReAV.EditValue = "0,00 €";
            this.flowLayoutPanel1.SetFlowBreak(this.BaseReAV, true);
            this.BaseReAV.Location = new System.Drawing.Point(429, 42);
            this.BaseReAV.Name = "BaseReAV";
            this.BaseReAV.Properties.Appearance.Options.UseTextOptions = true;
            this.BaseReAV.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BaseReAV.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BaseReAV.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BaseReAV.Properties.Mask.EditMask = "c2";
            this.BaseReAV.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BaseReAV.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.BaseReAV.Properties.ReadOnly = true;
            this.BaseReAV.Size = new System.Drawing.Size(100, 20);
            this.BaseReAV.TabIndex = 49;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.label7, true);
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(3, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 13);
            this.label7.TabIndex = 45;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(3, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(132, 13);
            this.label6.TabIndex = 44;
            this.label6.Text = "Total Facturas Recibidas ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtrecibidas
            // 
            this.edtrecibidas.EditValue = "0,00 €";
            this.flowLayoutPanel1.SetFlowBreak(this.edtrecibidas, true);
            this.edtrecibidas.Location = new System.Drawing.Point(429, 81);
            this.edtrecibidas.Name = "edtrecibidas";
            this.edtrecibidas.Properties.Appearance.Options.UseTextOptions = true;
            this.edtrecibidas.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtrecibidas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtrecibidas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtrecibidas.Properties.Mask.EditMask = "c2";
            this.edtrecibidas.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtrecibidas.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtrecibidas.Properties.ReadOnly = true;
            this.edtrecibidas.Size = new System.Drawing.Size(100, 20);
            this.edtrecibidas.TabIndex = 48;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(3, 104);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(420, 13);
            this.label8.TabIndex = 46;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(3, 117);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(420, 13);
            this.label9.TabIndex = 47;
            this.label9.Text = "Diferencia Facturas Emitidas-Recibidas";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtdiferencia
            // 
            this.edtdiferencia.EditValue = "0,00 €";
            this.flowLayoutPanel1.SetFlowBreak(this.edtdiferencia, true);
            this.edtdiferencia.Location = new System.Drawing.Point(429, 120);
            this.edtdiferencia.Name = "edtdiferencia";
            this.edtdiferencia.Properties.Appearance.Options.UseTextOptions = true;
            this.edtdiferencia.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtdiferencia.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtdiferencia.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtdiferencia.Properties.Mask.EditMask = "c2";
            this.edtdiferencia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtdiferencia.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtdiferencia.Properties.ReadOnly = true;
            this.edtdiferencia.Size = new System.Drawing.Size(100, 20);
            this.edtdiferencia.TabIndex = 15;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(3, 143);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(420, 13);
            this.label10.TabIndex = 50;
            this.label10.Text = "Base Imponible";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtbaseIvaREAV
            // 
            this.edtbaseIvaREAV.EditValue = "0,00 €";
            this.flowLayoutPanel1.SetFlowBreak(this.edtbaseIvaREAV, true);
            this.edtbaseIvaREAV.Location = new System.Drawing.Point(429, 146);
            this.edtbaseIvaREAV.Name = "edtbaseIvaREAV";
            this.edtbaseIvaREAV.Properties.Appearance.Options.UseTextOptions = true;
            this.edtbaseIvaREAV.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtbaseIvaREAV.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtbaseIvaREAV.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtbaseIvaREAV.Properties.Mask.EditMask = "c2";
            this.edtbaseIvaREAV.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtbaseIvaREAV.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtbaseIvaREAV.Properties.ReadOnly = true;
            this.edtbaseIvaREAV.Size = new System.Drawing.Size(100, 20);
            this.edtbaseIvaREAV.TabIndex = 51;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(3, 169);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(420, 13);
            this.label11.TabIndex = 52;
            this.label11.Text = "21 % IVA";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ImpIVareav
            // 
            this.ImpIVareav.EditValue = "0,00 €";
            this.flowLayoutPanel1.SetFlowBreak(this.ImpIVareav, true);
            this.ImpIVareav.Location = new System.Drawing.Point(429, 172);
            this.ImpIVareav.Name = "ImpIVareav";
            this.ImpIVareav.Properties.Appearance.Options.UseTextOptions = true;
            this.ImpIVareav.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ImpIVareav.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ImpIVareav.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ImpIVareav.Properties.Mask.EditMask = "c2";
            this.ImpIVareav.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ImpIVareav.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ImpIVareav.Properties.ReadOnly = true;
            this.ImpIVareav.Size = new System.Drawing.Size(100, 20);
            this.ImpIVareav.TabIndex = 53;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.label13, true);
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(3, 195);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(0, 13);
            this.label13.TabIndex = 55;
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.flowLayoutPanel1.SetFlowBreak(this.label14, true);
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(3, 208);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(76, 13);
            this.label14.TabIndex = 56;
            this.label14.Text = "Cálculo Final";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(3, 221);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(420, 13);
            this.label12.TabIndex = 58;
            this.label12.Text = "IVA a pagar en regimen REAV (0 si la diferencia<0)";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtApagarREAV
            // 
            this.edtApagarREAV.EditValue = "0,00 €";
            this.flowLayoutPanel1.SetFlowBreak(this.edtApagarREAV, true);
            this.edtApagarREAV.Location = new System.Drawing.Point(429, 224);
            this.edtApagarREAV.Name = "edtApagarREAV";
            this.edtApagarREAV.Properties.Appearance.Options.UseTextOptions = true;
            this.edtApagarREAV.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtApagarREAV.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtApagarREAV.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtApagarREAV.Properties.Mask.EditMask = "c2";
            this.edtApagarREAV.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtApagarREAV.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtApagarREAV.Properties.ReadOnly = true;
            this.edtApagarREAV.Size = new System.Drawing.Size(100, 20);
            this.edtApagarREAV.TabIndex = 59;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(3, 247);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(184, 13);
            this.label16.TabIndex = 60;
            this.label16.Text = "IVA Repercutido Intracomunitario";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtIntracomu
            // 
            this.edtIntracomu.EditValue = "0,00 €";
            this.flowLayoutPanel1.SetFlowBreak(this.edtIntracomu, true);
            this.edtIntracomu.Location = new System.Drawing.Point(429, 250);
            this.edtIntracomu.Name = "edtIntracomu";
            this.edtIntracomu.Properties.Appearance.Options.UseTextOptions = true;
            this.edtIntracomu.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtIntracomu.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIntracomu.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIntracomu.Properties.Mask.EditMask = "c2";
            this.edtIntracomu.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtIntracomu.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtIntracomu.Properties.ReadOnly = true;
            this.edtIntracomu.Size = new System.Drawing.Size(100, 20);
            this.edtIntracomu.TabIndex = 61;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(3, 273);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(184, 13);
            this.label17.TabIndex = 62;
            this.label17.Text = "IVA Repercutido régimen general";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtrepercutidogeneral
            // 
            this.edtrepercutidogeneral.EditValue = "0,00 €";
            this.flowLayoutPanel1.SetFlowBreak(this.edtrepercutidogeneral, true);
            this.edtrepercutidogeneral.Location = new System.Drawing.Point(429, 276);
            this.edtrepercutidogeneral.Name = "edtrepercutidogeneral";
            this.edtrepercutidogeneral.Properties.Appearance.Options.UseTextOptions = true;
            this.edtrepercutidogeneral.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtrepercutidogeneral.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtrepercutidogeneral.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtrepercutidogeneral.Properties.Mask.EditMask = "c2";
            this.edtrepercutidogeneral.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtrepercutidogeneral.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtrepercutidogeneral.Properties.ReadOnly = true;
            this.edtrepercutidogeneral.Size = new System.Drawing.Size(100, 20);
            this.edtrepercutidogeneral.TabIndex = 63;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(3, 299);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(420, 13);
            this.label18.TabIndex = 64;
            this.label18.Text = "IVA Total Repercutido";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edttotalrepercutido
            // 
            this.edttotalrepercutido.EditValue = "0,00 €";
            this.flowLayoutPanel1.SetFlowBreak(this.edttotalrepercutido, true);
            this.edttotalrepercutido.Location = new System.Drawing.Point(429, 302);
            this.edttotalrepercutido.Name = "edttotalrepercutido";
            this.edttotalrepercutido.Properties.Appearance.Options.UseTextOptions = true;
            this.edttotalrepercutido.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edttotalrepercutido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edttotalrepercutido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edttotalrepercutido.Properties.Mask.EditMask = "c2";
            this.edttotalrepercutido.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edttotalrepercutido.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edttotalrepercutido.Properties.ReadOnly = true;
            this.edttotalrepercutido.Size = new System.Drawing.Size(100, 20);
            this.edttotalrepercutido.TabIndex = 65;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(3, 325);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(184, 13);
            this.label19.TabIndex = 66;
            this.label19.Text = "IVA Soportado Acreedores";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edttotalsoportado
            // 
            this.edttotalsoportado.EditValue = "0,00 €";
            this.flowLayoutPanel1.SetFlowBreak(this.edttotalsoportado, true);
            this.edttotalsoportado.Location = new System.Drawing.Point(429, 328);
            this.edttotalsoportado.Name = "edttotalsoportado";
            this.edttotalsoportado.Properties.Appearance.Options.UseTextOptions = true;
            this.edttotalsoportado.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edttotalsoportado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edttotalsoportado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edttotalsoportado.Properties.Mask.EditMask = "c2";
            this.edttotalsoportado.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edttotalsoportado.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edttotalsoportado.Properties.ReadOnly = true;
            this.edttotalsoportado.Size = new System.Drawing.Size(100, 20);
            this.edttotalsoportado.TabIndex = 67;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(3, 351);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(420, 13);
            this.label20.TabIndex = 68;
            this.label20.Text = "IVA A PAGAR (Total Repercutido-Total Soportado)";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtapagar
            // 
            this.edtapagar.EditValue = "0,00 €";
            this.flowLayoutPanel1.SetFlowBreak(this.edtapagar, true);
            this.edtapagar.Location = new System.Drawing.Point(429, 354);
            this.edtapagar.Name = "edtapagar";
            this.edtapagar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtapagar.Properties.Appearance.Options.UseFont = true;
            this.edtapagar.Properties.Appearance.Options.UseTextOptions = true;
            this.edtapagar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtapagar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtapagar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtapagar.Properties.Mask.EditMask = "c2";
            this.edtapagar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtapagar.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtapagar.Properties.ReadOnly = true;
            this.edtapagar.Size = new System.Drawing.Size(100, 20);
            this.edtapagar.TabIndex = 69;
            // 
            // eRP_FACTURA_CLIENTEBindingNavigator
            // 
            this.eRP_FACTURA_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGeneraLiquida,
            this.toolStripButton1});
            this.eRP_FACTURA_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 578);
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Name = "eRP_FACTURA_CLIENTEBindingNavigator";
            this.eRP_FACTURA_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Size = new System.Drawing.Size(678, 25);
            this.eRP_FACTURA_CLIENTEBindingNavigator.TabIndex = 40;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Text = "Eliminar Factura";
            // 
            // btnGeneraLiquida
            // 
            this.btnGeneraLiquida.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnGeneraLiquida.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGeneraLiquida.Name = "btnGeneraLiquida";
            this.btnGeneraLiquida.Size = new System.Drawing.Size(68, 22);
            this.btnGeneraLiquida.Text = "Aceptar";
            this.btnGeneraLiquida.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGeneraLiquida.Click += new System.EventHandler(this.btnGeneraLiquida_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Resource32.emblem_unreadable;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton1.Text = "Cancelar";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(141, 78);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(69, 13);
            this.label21.TabIndex = 70;
            this.label21.Text = "Base :";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtbaserecibidas
            // 
            this.edtbaserecibidas.EditValue = "0,00 €";
            this.edtbaserecibidas.Location = new System.Drawing.Point(216, 81);
            this.edtbaserecibidas.Name = "edtbaserecibidas";
            this.edtbaserecibidas.Properties.Appearance.Options.UseTextOptions = true;
            this.edtbaserecibidas.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtbaserecibidas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtbaserecibidas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtbaserecibidas.Properties.Mask.EditMask = "c2";
            this.edtbaserecibidas.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtbaserecibidas.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtbaserecibidas.Properties.ReadOnly = true;
            this.edtbaserecibidas.Size = new System.Drawing.Size(91, 20);
            this.edtbaserecibidas.TabIndex = 71;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(193, 273);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(92, 13);
            this.label23.TabIndex = 73;
            this.label23.Text = "Base :";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtbasegeneral
            // 
            this.edtbasegeneral.EditValue = "0,00 €";
            this.edtbasegeneral.Location = new System.Drawing.Point(291, 276);
            this.edtbasegeneral.Name = "edtbasegeneral";
            this.edtbasegeneral.Properties.Appearance.Options.UseTextOptions = true;
            this.edtbasegeneral.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtbasegeneral.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtbasegeneral.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtbasegeneral.Properties.Mask.EditMask = "c2";
            this.edtbasegeneral.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtbasegeneral.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtbasegeneral.Properties.ReadOnly = true;
            this.edtbasegeneral.Size = new System.Drawing.Size(100, 20);
            this.edtbasegeneral.TabIndex = 74;
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(397, 273);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(26, 13);
            this.label24.TabIndex = 75;
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(313, 78);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(32, 13);
            this.label25.TabIndex = 76;
            this.label25.Text = "IVA :";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtivarecibidas
            // 
            this.edtivarecibidas.EditValue = "0,00 €";
            this.edtivarecibidas.Location = new System.Drawing.Point(351, 81);
            this.edtivarecibidas.Name = "edtivarecibidas";
            this.edtivarecibidas.Properties.Appearance.Options.UseTextOptions = true;
            this.edtivarecibidas.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtivarecibidas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtivarecibidas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtivarecibidas.Properties.Mask.EditMask = "c2";
            this.edtivarecibidas.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtivarecibidas.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtivarecibidas.Properties.ReadOnly = true;
            this.edtivarecibidas.Size = new System.Drawing.Size(72, 20);
            this.edtivarecibidas.TabIndex = 77;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(193, 325);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(92, 13);
            this.label22.TabIndex = 78;
            this.label22.Text = "Base :";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtbaseacreedores
            // 
            this.edtbaseacreedores.EditValue = "0,00 €";
            this.edtbaseacreedores.Location = new System.Drawing.Point(291, 328);
            this.edtbaseacreedores.Name = "edtbaseacreedores";
            this.edtbaseacreedores.Properties.Appearance.Options.UseTextOptions = true;
            this.edtbaseacreedores.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtbaseacreedores.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtbaseacreedores.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtbaseacreedores.Properties.Mask.EditMask = "c2";
            this.edtbaseacreedores.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtbaseacreedores.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtbaseacreedores.Properties.ReadOnly = true;
            this.edtbaseacreedores.Size = new System.Drawing.Size(100, 20);
            this.edtbaseacreedores.TabIndex = 79;
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(397, 325);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(26, 13);
            this.label26.TabIndex = 80;
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(193, 247);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(92, 13);
            this.label27.TabIndex = 81;
            this.label27.Text = "Base :";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edtbaseintra
            // 
            this.edtbaseintra.EditValue = "0,00 €";
            this.edtbaseintra.Location = new System.Drawing.Point(291, 250);
            this.edtbaseintra.Name = "edtbaseintra";
            this.edtbaseintra.Properties.Appearance.Options.UseTextOptions = true;
            this.edtbaseintra.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtbaseintra.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtbaseintra.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtbaseintra.Properties.Mask.EditMask = "c2";
            this.edtbaseintra.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtbaseintra.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtbaseintra.Properties.ReadOnly = true;
            this.edtbaseintra.Size = new System.Drawing.Size(100, 20);
            this.edtbaseintra.TabIndex = 82;
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(397, 247);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(26, 13);
            this.label28.TabIndex = 83;
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmGenLiquidaREAV
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 603);
            this.Name = "frmGenLiquidaREAV";
            this.Text = "Texto";
            this.Titulo = "Generar Liquidación";
            this.Load += new System.EventHandler(this.frmGenLiquidaREAV_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BaseReAV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtrecibidas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtdiferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtbaseIvaREAV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImpIVareav.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtApagarREAV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIntracomu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtrepercutidogeneral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edttotalrepercutido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edttotalsoportado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtapagar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).EndInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_FACTURA_CLIENTEBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtbaserecibidas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtbasegeneral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtivarecibidas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtbaseacreedores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtbaseintra.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ComboBox cmbejercicio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbtrimestre;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit BaseReAV;
        private DevExpress.XtraEditors.TextEdit edtrecibidas;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.TextEdit edtdiferencia;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit edtbaseIvaREAV;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.TextEdit ImpIVareav;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.TextEdit edtApagarREAV;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.TextEdit edtIntracomu;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.TextEdit edtrepercutidogeneral;
        private System.Windows.Forms.BindingNavigator eRP_FACTURA_CLIENTEBindingNavigator;
        private System.Windows.Forms.ToolStripButton btnGeneraLiquida;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.TextEdit edttotalrepercutido;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.TextEdit edttotalsoportado;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.TextEdit edtapagar;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.TextEdit edtbaserecibidas;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraEditors.TextEdit edtbasegeneral;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.TextEdit edtivarecibidas;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.TextEdit edtbaseacreedores;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private DevExpress.XtraEditors.TextEdit edtbaseintra;
        private System.Windows.Forms.Label label28;
    }
}
