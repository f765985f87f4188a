namespace galriVik.AlbaranCliente
{
    partial class importarAlbaranesConf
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(importarAlbaranesConf));
            this.listBoxControl1 = new DevExpress.XtraEditors.ListBoxControl();
            this.listBoxControl2 = new DevExpress.XtraEditors.ListBoxControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxControl3 = new DevExpress.XtraEditors.ListBoxControl();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl3)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.simpleButton3);
            this.gradientPanel1.Controls.Add(this.simpleButton1);
            this.gradientPanel1.Controls.Add(this.simpleButton4);
            this.gradientPanel1.Controls.Add(this.simpleButton7);
            this.gradientPanel1.Controls.Add(this.listBoxControl3);
            this.gradientPanel1.Controls.Add(this.simpleButton2);
            this.gradientPanel1.Controls.Add(this.listBoxControl2);
            this.gradientPanel1.Controls.Add(this.listBoxControl1);
            this.gradientPanel1.Size = new System.Drawing.Size(985, 495);
            this.gradientPanel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.listBoxControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.simpleButton2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.listBoxControl3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.simpleButton7, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.simpleButton4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.simpleButton1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.simpleButton3, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(47)))), ((int)(((byte)(108)))));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImageAlign = true;
            this.lblTitulo.Size = new System.Drawing.Size(985, 33);
            this.lblTitulo.Text = "Configuracón de importación";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(985, 495);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Location = new System.Drawing.Point(12, 72);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new System.Drawing.Size(256, 238);
            this.listBoxControl1.TabIndex = 28;
            // 
            // listBoxControl2
            // 
            this.listBoxControl2.Location = new System.Drawing.Point(274, 72);
            this.listBoxControl2.Name = "listBoxControl2";
            this.listBoxControl2.Size = new System.Drawing.Size(256, 238);
            this.listBoxControl2.TabIndex = 29;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Options.UseTextOptions = true;
            this.simpleButton2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton2.Location = new System.Drawing.Point(71, 326);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(437, 31);
            this.simpleButton2.TabIndex = 30;
            this.simpleButton2.TabStop = false;
            this.simpleButton2.Text = "Asociar campos seleccionados ( | )";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // listBoxControl3
            // 
            this.listBoxControl3.Location = new System.Drawing.Point(548, 72);
            this.listBoxControl3.Name = "listBoxControl3";
            this.listBoxControl3.Size = new System.Drawing.Size(434, 238);
            this.listBoxControl3.TabIndex = 31;
            // 
            // simpleButton7
            // 
            this.simpleButton7.Location = new System.Drawing.Point(548, 326);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(215, 31);
            this.simpleButton7.TabIndex = 38;
            this.simpleButton7.TabStop = false;
            this.simpleButton7.Text = "Eliminar seleccionado";
            this.simpleButton7.Click += new System.EventHandler(this.simpleButton7_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(767, 326);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(215, 31);
            this.simpleButton4.TabIndex = 40;
            this.simpleButton4.TabStop = false;
            this.simpleButton4.Text = "Guardar Asignacion";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton1.Location = new System.Drawing.Point(71, 363);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(437, 31);
            this.simpleButton1.TabIndex = 41;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Text = "Asociar campos NIF/CIF ( * )";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.Options.UseTextOptions = true;
            this.simpleButton3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton3.Location = new System.Drawing.Point(71, 400);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(437, 31);
            this.simpleButton3.TabIndex = 42;
            this.simpleButton3.TabStop = false;
            this.simpleButton3.Text = "Seleccionar campo identificativo del albarán";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // importarAlbaranesConf
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 495);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("importarAlbaranesConf.IconOptions.Icon")));
            this.IconOptions.ShowIcon = false;
            this.Name = "importarAlbaranesConf";
            this.Text = "Configuración de importación";
            this.Titulo = "Configuracón de importación";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cerrarFormulario);
            this.Load += new System.EventHandler(this.importarAlbaranesConf_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
    }
}
