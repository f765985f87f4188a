namespace galriVik.Fabricacion
{
    partial class frmescandalloaddproceso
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmescandalloaddproceso));
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label4;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ProclblError = new Infragistics.Win.Misc.UltraLabel();
            this.ProcCantidadTiempo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ProcDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ProcOrden = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ProcFaseNum = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProcCantidadTiempo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcOrden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcFaseNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.radioGroup1);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.ProclblError);
            this.gradientPanel1.Controls.Add(label3);
            this.gradientPanel1.Controls.Add(this.ProcCantidadTiempo);
            this.gradientPanel1.Controls.Add(this.ProcDescripcion);
            this.gradientPanel1.Controls.Add(label2);
            this.gradientPanel1.Controls.Add(label1);
            this.gradientPanel1.Controls.Add(this.ProcOrden);
            this.gradientPanel1.Controls.Add(label4);
            this.gradientPanel1.Controls.Add(this.ProcFaseNum);
            this.gradientPanel1.Size = new System.Drawing.Size(377, 257);
            this.gradientPanel1.Controls.SetChildIndex(this.ProcFaseNum, 0);
            this.gradientPanel1.Controls.SetChildIndex(label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ProcOrden, 0);
            this.gradientPanel1.Controls.SetChildIndex(label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ProcDescripcion, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ProcCantidadTiempo, 0);
            this.gradientPanel1.Controls.SetChildIndex(label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ProclblError, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.radioGroup1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(377, 33);
            this.lblTitulo.Text = "Nuevo proceso / editar";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(377, 257);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(30, 143);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(45, 13);
            label3.TabIndex = 53;
            label3.Text = "Tiempo:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(26, 105);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(49, 13);
            label2.TabIndex = 50;
            label2.Text = "Proceso:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(34, 77);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(41, 13);
            label1.TabIndex = 48;
            label1.Text = "Orden:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(13, 49);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(62, 13);
            label4.TabIndex = 46;
            label4.Text = "Fase Núm.:";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bGuardar,
            this.bSalir,
            this.toolStripSeparator1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 222);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(377, 35);
            this.toolStrip1.TabIndex = 56;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bGuardar
            // 
            this.bGuardar.Image = Resource22.media_floppy;
            this.bGuardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(84, 32);
            this.bGuardar.Text = "F3 Guardar";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.system_log_out;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(69, 32);
            this.bSalir.Text = "Esc Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // ProclblError
            // 
            appearance1.ForeColor = System.Drawing.Color.Red;
            appearance1.TextHAlignAsString = "Center";
            this.ProclblError.Appearance = appearance1;
            this.ProclblError.Location = new System.Drawing.Point(81, 183);
            this.ProclblError.Name = "ProclblError";
            this.ProclblError.Size = new System.Drawing.Size(222, 18);
            this.ProclblError.TabIndex = 55;
            this.ProclblError.Text = "Errores detectados, revise los datos";
            this.ProclblError.Visible = false;
            // 
            // ProcCantidadTiempo
            // 
            appearance2.TextHAlignAsString = "Right";
            this.ProcCantidadTiempo.Appearance = appearance2;
            this.ProcCantidadTiempo.FormatString = "";
            this.ProcCantidadTiempo.Location = new System.Drawing.Point(81, 139);
            this.ProcCantidadTiempo.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludePromptChars;
            this.ProcCantidadTiempo.Name = "ProcCantidadTiempo";
            this.ProcCantidadTiempo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ProcCantidadTiempo.PromptChar = ' ';
            this.ProcCantidadTiempo.Size = new System.Drawing.Size(102, 22);
            this.ProcCantidadTiempo.TabIndex = 52;
            this.ProcCantidadTiempo.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ProcCantidadTiempo.Tag = "";
            this.ProcCantidadTiempo.Value = new decimal(new int[] {
            34,
            0,
            0,
            0});
            // 
            // ProcDescripcion
            // 
            this.ProcDescripcion.Location = new System.Drawing.Point(81, 101);
            this.ProcDescripcion.Name = "ProcDescripcion";
            this.ProcDescripcion.Size = new System.Drawing.Size(228, 22);
            this.ProcDescripcion.TabIndex = 51;
            this.ProcDescripcion.Tag = "";
            this.ProcDescripcion.Text = "Descripción proceso";
            // 
            // ProcOrden
            // 
            appearance3.TextHAlignAsString = "Right";
            this.ProcOrden.Appearance = appearance3;
            this.ProcOrden.Location = new System.Drawing.Point(81, 73);
            this.ProcOrden.MaskInput = "nnn";
            this.ProcOrden.Name = "ProcOrden";
            this.ProcOrden.PromptChar = ' ';
            this.ProcOrden.Size = new System.Drawing.Size(50, 22);
            this.ProcOrden.TabIndex = 47;
            this.ProcOrden.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ProcOrden.TabStop = false;
            this.ProcOrden.Tag = "";
            // 
            // ProcFaseNum
            // 
            appearance4.TextHAlignAsString = "Right";
            this.ProcFaseNum.Appearance = appearance4;
            this.ProcFaseNum.Location = new System.Drawing.Point(81, 45);
            this.ProcFaseNum.MaskInput = "nnn";
            this.ProcFaseNum.Name = "ProcFaseNum";
            this.ProcFaseNum.PromptChar = ' ';
            this.ProcFaseNum.Size = new System.Drawing.Size(50, 22);
            this.ProcFaseNum.TabIndex = 45;
            this.ProcFaseNum.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ProcFaseNum.TabStop = false;
            this.ProcFaseNum.Tag = "I";
            // 
            // radioGroup1
            // 
            this.radioGroup1.EditValue = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.radioGroup1.Location = new System.Drawing.Point(189, 129);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(new decimal(new int[] {
                        86400,
                        0,
                        0,
                        0}), "&Días"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(new decimal(new int[] {
                        3600,
                        0,
                        0,
                        0}), "&Horas"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(new decimal(new int[] {
                        60,
                        0,
                        0,
                        0}), "&Minutos"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(new decimal(new int[] {
                        1,
                        0,
                        0,
                        0}), "&Segundos")});
            this.radioGroup1.Size = new System.Drawing.Size(149, 42);
            this.radioGroup1.TabIndex = 57;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // frmescandalloaddproceso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(377, 257);
            this.Name = "frmescandalloaddproceso";
            this.Titulo = "Nuevo proceso / editar";
            this.Load += new System.EventHandler(this.frmescandalloaddproceso_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmescandalloaddproceso_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProcCantidadTiempo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcOrden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcFaseNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Infragistics.Win.Misc.UltraLabel ProclblError;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ProcCantidadTiempo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ProcDescripcion;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ProcOrden;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ProcFaseNum;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
    }
}
