namespace galriVik.CRM {
    partial class frmCanjePuntos {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCodigoTarjeta = new DevExpress.XtraEditors.TextEdit();
            this.txtTitularTarjeta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblPuntosDisponibles = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.txtCodigoProducto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtValorPuntos = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.chkConfirmar = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoTarjeta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitularTarjeta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorPuntos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirmar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.labelControl1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Century Gothic", 10.5F);
            this.labelControl1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.labelControl1.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.labelControl1.Appearance.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(581, 34);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "Canjear puntos";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 360);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(581, 25);
            this.toolStrip1.TabIndex = 21;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(69, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(139, 13);
            this.labelControl2.TabIndex = 22;
            this.labelControl2.Text = "Seleccione tarjeta de cliente:";
            // 
            // txtCodigoTarjeta
            // 
            this.txtCodigoTarjeta.EnterMoveNextControl = true;
            this.txtCodigoTarjeta.Location = new System.Drawing.Point(107, 73);
            this.txtCodigoTarjeta.Name = "txtCodigoTarjeta";
            this.txtCodigoTarjeta.Size = new System.Drawing.Size(64, 20);
            this.txtCodigoTarjeta.TabIndex = 23;
            this.txtCodigoTarjeta.Enter += new System.EventHandler(this.txtCodigoTarjeta_Enter);
            this.txtCodigoTarjeta.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCodigoTarjeta_KeyUp);
            // 
            // txtTitularTarjeta
            // 
            this.txtTitularTarjeta.Location = new System.Drawing.Point(177, 73);
            this.txtTitularTarjeta.Name = "txtTitularTarjeta";
            this.txtTitularTarjeta.Properties.ReadOnly = true;
            this.txtTitularTarjeta.Size = new System.Drawing.Size(385, 20);
            this.txtTitularTarjeta.TabIndex = 24;
            this.txtTitularTarjeta.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(69, 118);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(92, 13);
            this.labelControl3.TabIndex = 25;
            this.labelControl3.Text = "Puntos disponibles:";
            // 
            // lblPuntosDisponibles
            // 
            this.lblPuntosDisponibles.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPuntosDisponibles.Appearance.Options.UseFont = true;
            this.lblPuntosDisponibles.Location = new System.Drawing.Point(177, 99);
            this.lblPuntosDisponibles.Name = "lblPuntosDisponibles";
            this.lblPuntosDisponibles.Size = new System.Drawing.Size(17, 39);
            this.lblPuntosDisponibles.TabIndex = 26;
            this.lblPuntosDisponibles.Text = "0";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(69, 144);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(212, 13);
            this.labelControl5.TabIndex = 27;
            this.labelControl5.Text = "Introduzca el código del producto a canjear:";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(177, 163);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(385, 20);
            this.textEdit1.TabIndex = 29;
            this.textEdit1.TabStop = false;
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.EnterMoveNextControl = true;
            this.txtCodigoProducto.Location = new System.Drawing.Point(107, 163);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.Size = new System.Drawing.Size(64, 20);
            this.txtCodigoProducto.TabIndex = 28;
            this.txtCodigoProducto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyUp);
            this.txtCodigoProducto.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigoProducto_Validating);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(69, 199);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(208, 13);
            this.labelControl6.TabIndex = 30;
            this.labelControl6.Text = "Introduzca el valor en puntos del producto:";
            // 
            // txtValorPuntos
            // 
            this.txtValorPuntos.EnterMoveNextControl = true;
            this.txtValorPuntos.Location = new System.Drawing.Point(107, 219);
            this.txtValorPuntos.Name = "txtValorPuntos";
            this.txtValorPuntos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorPuntos.Properties.Appearance.Options.UseFont = true;
            this.txtValorPuntos.Properties.Mask.EditMask = "d0";
            this.txtValorPuntos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValorPuntos.Size = new System.Drawing.Size(101, 45);
            this.txtValorPuntos.TabIndex = 31;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(23, 54);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(20, 29);
            this.labelControl7.TabIndex = 32;
            this.labelControl7.Text = "1.";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(23, 144);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(20, 29);
            this.labelControl8.TabIndex = 33;
            this.labelControl8.Text = "2.";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(23, 199);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(20, 29);
            this.labelControl9.TabIndex = 34;
            this.labelControl9.Text = "3.";
            this.labelControl9.Click += new System.EventHandler(this.labelControl9_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(23, 282);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(20, 29);
            this.labelControl10.TabIndex = 35;
            this.labelControl10.Text = "4.";
            // 
            // chkConfirmar
            // 
            this.chkConfirmar.Location = new System.Drawing.Point(105, 301);
            this.chkConfirmar.Name = "chkConfirmar";
            this.chkConfirmar.Properties.Caption = "Confirmar el canje";
            this.chkConfirmar.Size = new System.Drawing.Size(125, 19);
            this.chkConfirmar.TabIndex = 36;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(69, 282);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(276, 13);
            this.labelControl11.TabIndex = 37;
            this.labelControl11.Text = "Confirme el canje de puntos marcando la siguiente casilla:";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::galriVik.Resource22.aceptar;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(184, 22);
            this.toolStripButton1.Text = "F3 Efectuar el canje de puntos";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::galriVik.Resource22.process_stop;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(128, 22);
            this.toolStripButton2.Text = "Esc Salir sin canjear";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // frmCanjePuntos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 385);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.chkConfirmar);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txtValorPuntos);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.txtCodigoProducto);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.lblPuntosDisponibles);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtTitularTarjeta);
            this.Controls.Add(this.txtCodigoTarjeta);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.Name = "frmCanjePuntos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCanjePuntos";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCanjePuntos_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCanjePuntos_KeyUp);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoTarjeta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitularTarjeta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorPuntos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirmar.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtCodigoTarjeta;
        private DevExpress.XtraEditors.TextEdit txtTitularTarjeta;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblPuntosDisponibles;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit txtCodigoProducto;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtValorPuntos;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private DevExpress.XtraEditors.CheckEdit chkConfirmar;
        private DevExpress.XtraEditors.LabelControl labelControl11;
    }
}
