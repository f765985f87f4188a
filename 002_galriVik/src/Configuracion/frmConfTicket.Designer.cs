namespace galriVik.Configuracion
{
    partial class frmConfTicket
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfTicket));
            this.label76 = new System.Windows.Forms.Label();
            this.txtpie = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.lblmuestraletra = new System.Windows.Forms.Label();
            this.txtanchoticket = new System.Windows.Forms.TextBox();
            this.lblfuente = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.btnseleccionarfuente = new System.Windows.Forms.Button();
            this.txtanchodescripcion = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.txtanchoimagen = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtaltoimagen = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bAplicar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.selectorfuente = new System.Windows.Forms.FontDialog();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.label76);
            this.gradientPanel1.Controls.Add(this.txtpie);
            this.gradientPanel1.Controls.Add(this.label75);
            this.gradientPanel1.Controls.Add(this.label74);
            this.gradientPanel1.Controls.Add(this.label73);
            this.gradientPanel1.Controls.Add(this.label72);
            this.gradientPanel1.Controls.Add(this.label41);
            this.gradientPanel1.Controls.Add(this.lblmuestraletra);
            this.gradientPanel1.Controls.Add(this.txtanchoticket);
            this.gradientPanel1.Controls.Add(this.lblfuente);
            this.gradientPanel1.Controls.Add(this.label40);
            this.gradientPanel1.Controls.Add(this.btnseleccionarfuente);
            this.gradientPanel1.Controls.Add(this.txtanchodescripcion);
            this.gradientPanel1.Controls.Add(this.label52);
            this.gradientPanel1.Controls.Add(this.label39);
            this.gradientPanel1.Controls.Add(this.txtanchoimagen);
            this.gradientPanel1.Controls.Add(this.label38);
            this.gradientPanel1.Controls.Add(this.txtaltoimagen);
            this.gradientPanel1.Controls.Add(this.label43);
            this.gradientPanel1.Controls.Add(this.label45);
            this.gradientPanel1.Controls.Add(this.label49);
            this.gradientPanel1.Controls.Add(this.label46);
            this.gradientPanel1.Controls.Add(this.label48);
            this.gradientPanel1.Size = new System.Drawing.Size(350, 288);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.label48, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label46, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label49, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label45, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label43, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtaltoimagen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label38, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtanchoimagen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label39, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label52, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtanchodescripcion, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnseleccionarfuente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label40, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblfuente, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtanchoticket, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblmuestraletra, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label41, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label72, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label73, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label74, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label75, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.txtpie, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label76, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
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
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(350, 33);
            this.lblTitulo.Text = "Configuración impresora de tickets";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(350, 288);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.ForeColor = System.Drawing.Color.Red;
            this.label76.Location = new System.Drawing.Point(16, 42);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(12, 13);
            this.label76.TabIndex = 193;
            this.label76.Text = "*";
            // 
            // txtpie
            // 
            this.txtpie.Location = new System.Drawing.Point(29, 65);
            this.txtpie.Multiline = true;
            this.txtpie.Name = "txtpie";
            this.txtpie.Size = new System.Drawing.Size(151, 63);
            this.txtpie.TabIndex = 171;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.ForeColor = System.Drawing.Color.Red;
            this.label75.Location = new System.Drawing.Point(181, 141);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(12, 13);
            this.label75.TabIndex = 192;
            this.label75.Text = "*";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.ForeColor = System.Drawing.Color.Red;
            this.label74.Location = new System.Drawing.Point(181, 115);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(12, 13);
            this.label74.TabIndex = 191;
            this.label74.Text = "*";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.ForeColor = System.Drawing.Color.Red;
            this.label73.Location = new System.Drawing.Point(181, 89);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(12, 13);
            this.label73.TabIndex = 190;
            this.label73.Text = "*";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.ForeColor = System.Drawing.Color.Red;
            this.label72.Location = new System.Drawing.Point(181, 65);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(12, 13);
            this.label72.TabIndex = 189;
            this.label72.Text = "*";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(29, 42);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(299, 13);
            this.label41.TabIndex = 177;
            this.label41.Text = "Pie: (Use el caracter '|' (AltGr + 1) como separador de lineas:";
            // 
            // lblmuestraletra
            // 
            this.lblmuestraletra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblmuestraletra.Location = new System.Drawing.Point(29, 188);
            this.lblmuestraletra.Name = "lblmuestraletra";
            this.lblmuestraletra.Size = new System.Drawing.Size(192, 34);
            this.lblmuestraletra.TabIndex = 188;
            this.lblmuestraletra.Text = "AaBbYyZz";
            this.lblmuestraletra.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtanchoticket
            // 
            this.txtanchoticket.Location = new System.Drawing.Point(271, 112);
            this.txtanchoticket.Name = "txtanchoticket";
            this.txtanchoticket.Size = new System.Drawing.Size(25, 21);
            this.txtanchoticket.TabIndex = 174;
            // 
            // lblfuente
            // 
            this.lblfuente.AutoSize = true;
            this.lblfuente.Location = new System.Drawing.Point(136, 167);
            this.lblfuente.Name = "lblfuente";
            this.lblfuente.Size = new System.Drawing.Size(95, 13);
            this.lblfuente.TabIndex = 187;
            this.lblfuente.Text = "Lucida Console (8)";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(191, 115);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(40, 13);
            this.label40.TabIndex = 178;
            this.label40.Text = "Ancho ";
            // 
            // btnseleccionarfuente
            // 
            this.btnseleccionarfuente.Location = new System.Drawing.Point(227, 187);
            this.btnseleccionarfuente.Name = "btnseleccionarfuente";
            this.btnseleccionarfuente.Size = new System.Drawing.Size(100, 35);
            this.btnseleccionarfuente.TabIndex = 176;
            this.btnseleccionarfuente.Text = "F8 Cambiar Fuente";
            this.btnseleccionarfuente.UseVisualStyleBackColor = true;
            this.btnseleccionarfuente.Click += new System.EventHandler(this.btnseleccionarfuente_Click);
            // 
            // txtanchodescripcion
            // 
            this.txtanchodescripcion.Location = new System.Drawing.Point(271, 138);
            this.txtanchodescripcion.Name = "txtanchodescripcion";
            this.txtanchodescripcion.Size = new System.Drawing.Size(25, 21);
            this.txtanchodescripcion.TabIndex = 175;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(29, 167);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(102, 13);
            this.label52.TabIndex = 186;
            this.label52.Text = "Fuente monospace:";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(191, 141);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(65, 13);
            this.label39.TabIndex = 179;
            this.label39.Text = "Descripción:";
            // 
            // txtanchoimagen
            // 
            this.txtanchoimagen.Location = new System.Drawing.Point(271, 60);
            this.txtanchoimagen.Name = "txtanchoimagen";
            this.txtanchoimagen.Size = new System.Drawing.Size(25, 21);
            this.txtanchoimagen.TabIndex = 172;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(191, 63);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(80, 13);
            this.label38.TabIndex = 180;
            this.label38.Text = "Ancho Imagen:";
            // 
            // txtaltoimagen
            // 
            this.txtaltoimagen.Location = new System.Drawing.Point(271, 86);
            this.txtaltoimagen.Name = "txtaltoimagen";
            this.txtaltoimagen.Size = new System.Drawing.Size(25, 21);
            this.txtaltoimagen.TabIndex = 173;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(191, 89);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(69, 13);
            this.label43.TabIndex = 181;
            this.label43.Text = "Alto Imagen:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(302, 63);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(25, 13);
            this.label45.TabIndex = 182;
            this.label45.Text = "pix.";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(302, 141);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(26, 13);
            this.label49.TabIndex = 185;
            this.label49.Text = "car.";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(302, 89);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(25, 13);
            this.label46.TabIndex = 183;
            this.label46.Text = "pix.";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(302, 115);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(26, 13);
            this.label48.TabIndex = 184;
            this.label48.Text = "car.";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAplicar,
            this.toolStripSeparator1,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 259);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(350, 29);
            this.toolStrip1.TabIndex = 202;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bAplicar
            // 
            this.bAplicar.Image = Resource22.media_floppy;
            this.bAplicar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAplicar.Name = "bAplicar";
            this.bAplicar.Size = new System.Drawing.Size(167, 26);
            this.bAplicar.Text = "F3 Guardar configuración";
            this.bAplicar.Click += new System.EventHandler(this.bAplicar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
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
            // frmConfTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 288);
            this.Name = "frmConfTicket";
            this.Text = "";
            this.Titulo = "Configuración impresora de tickets";
            this.Load += new System.EventHandler(this.frmConfTicket_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmConfTicket_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox txtpie;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label lblmuestraletra;
        private System.Windows.Forms.TextBox txtanchoticket;
        private System.Windows.Forms.Label lblfuente;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Button btnseleccionarfuente;
        private System.Windows.Forms.TextBox txtanchodescripcion;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtanchoimagen;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtaltoimagen;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bAplicar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.FontDialog selectorfuente;
    }
}
