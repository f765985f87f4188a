namespace galriVik.Facturas
{
    public partial class frmpreviofacturae : ControlFormulario.FormBase
    {

        //Control overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmpreviofacturae));
            this.lblistadofac = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bRuta = new System.Windows.Forms.Button();
            this.edtdirdestino = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dlgDir = new System.Windows.Forms.FolderBrowserDialog();
            this.dlgFich = new System.Windows.Forms.OpenFileDialog();
            this.chkfirmar = new System.Windows.Forms.CheckBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bAplicar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.button1 = new System.Windows.Forms.Button();
            this.edtarchivofirma = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tPass = new System.Windows.Forms.TextBox();
            this.cbSubirFactura = new System.Windows.Forms.CheckBox();
            this.tbMail = new System.Windows.Forms.TextBox();
            this.lbmail = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.tbMail);
            this.gradientPanel1.Controls.Add(this.lbmail);
            this.gradientPanel1.Controls.Add(this.cbSubirFactura);
            this.gradientPanel1.Controls.Add(this.tPass);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.edtarchivofirma);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.chkfirmar);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.bRuta);
            this.gradientPanel1.Controls.Add(this.edtdirdestino);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.lblistadofac);
            this.gradientPanel1.Size = new System.Drawing.Size(338, 552);
            this.gradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientPanel1_Paint);
            this.gradientPanel1.Controls.SetChildIndex(this.lblistadofac, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdirdestino, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.bRuta, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkfirmar, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtarchivofirma, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tPass, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cbSubirFactura, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lbmail, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tbMail, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(338, 33);
            this.lblTitulo.Text = "Generar Facturas Electrónicas";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(338, 552);
            // 
            // lblistadofac
            // 
            this.lblistadofac.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.lblistadofac.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblistadofac.FormattingEnabled = true;
            this.lblistadofac.ItemHeight = 16;
            this.lblistadofac.Location = new System.Drawing.Point(12, 63);
            this.lblistadofac.Name = "lblistadofac";
            this.lblistadofac.Size = new System.Drawing.Size(314, 212);
            this.lblistadofac.TabIndex = 28;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(295, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Listado de facturas para generar electrónicamente";
            // 
            // bRuta
            // 
            this.bRuta.Image = global::galriVik.Resource22.system_search;
            this.bRuta.Location = new System.Drawing.Point(297, 298);
            this.bRuta.Name = "bRuta";
            this.bRuta.Size = new System.Drawing.Size(29, 23);
            this.bRuta.TabIndex = 110;
            this.bRuta.UseVisualStyleBackColor = true;
            this.bRuta.Click += new System.EventHandler(this.bRuta_Click);
            // 
            // edtdirdestino
            // 
            this.edtdirdestino.Location = new System.Drawing.Point(8, 298);
            this.edtdirdestino.Name = "edtdirdestino";
            this.edtdirdestino.Size = new System.Drawing.Size(283, 21);
            this.edtdirdestino.TabIndex = 109;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(12, 282);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(201, 13);
            this.label2.TabIndex = 111;
            this.label2.Text = "Carpeta de destino de los archivos";
            // 
            // dlgFich
            // 
            this.dlgFich.Filter = "Archivos .exe|*.exe|Todos los archivos|*.*";
            // 
            // chkfirmar
            // 
            this.chkfirmar.AutoSize = true;
            this.chkfirmar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkfirmar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkfirmar.Location = new System.Drawing.Point(8, 336);
            this.chkfirmar.Name = "chkfirmar";
            this.chkfirmar.Size = new System.Drawing.Size(236, 17);
            this.chkfirmar.TabIndex = 112;
            this.chkfirmar.Text = "Firmar electrónicamente los archivos";
            this.chkfirmar.UseVisualStyleBackColor = true;
            this.chkfirmar.CheckedChanged += new System.EventHandler(this.chkfirmar_CheckedChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAplicar,
            this.toolStripSeparator1,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 523);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(338, 29);
            this.toolStrip1.TabIndex = 202;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bAplicar
            // 
            this.bAplicar.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.bAplicar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAplicar.Name = "bAplicar";
            this.bAplicar.Size = new System.Drawing.Size(123, 26);
            this.bAplicar.Text = "Generar Archivos";
            this.bAplicar.Click += new System.EventHandler(this.bAplicar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(58, 26);
            this.bSalir.Text = "Salir ";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Image = global::galriVik.Resource22.system_search;
            this.button1.Location = new System.Drawing.Point(297, 375);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(29, 23);
            this.button1.TabIndex = 204;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // edtarchivofirma
            // 
            this.edtarchivofirma.Enabled = false;
            this.edtarchivofirma.Location = new System.Drawing.Point(8, 375);
            this.edtarchivofirma.Name = "edtarchivofirma";
            this.edtarchivofirma.Size = new System.Drawing.Size(283, 21);
            this.edtarchivofirma.TabIndex = 203;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(9, 359);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(206, 13);
            this.label3.TabIndex = 205;
            this.label3.Text = "Seleccionar Archivo de firma digital";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(9, 411);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(167, 13);
            this.label4.TabIndex = 206;
            this.label4.Text = "Contraseña archivo de firma";
            // 
            // tPass
            // 
            this.tPass.Enabled = false;
            this.tPass.Location = new System.Drawing.Point(177, 408);
            this.tPass.Name = "tPass";
            this.tPass.PasswordChar = '*';
            this.tPass.Size = new System.Drawing.Size(149, 21);
            this.tPass.TabIndex = 207;
            // 
            // cbSubirFactura
            // 
            this.cbSubirFactura.AutoSize = true;
            this.cbSubirFactura.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbSubirFactura.Enabled = false;
            this.cbSubirFactura.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cbSubirFactura.Location = new System.Drawing.Point(8, 445);
            this.cbSubirFactura.Name = "cbSubirFactura";
            this.cbSubirFactura.Size = new System.Drawing.Size(270, 17);
            this.cbSubirFactura.TabIndex = 208;
            this.cbSubirFactura.Text = "Subir factura electrónica automáticamente";
            this.cbSubirFactura.UseVisualStyleBackColor = true;
            this.cbSubirFactura.Visible = false;
            this.cbSubirFactura.CheckedChanged += new System.EventHandler(this.cbSubirFactura_CheckedChanged);
            // 
            // tbMail
            // 
            this.tbMail.Enabled = false;
            this.tbMail.Location = new System.Drawing.Point(130, 468);
            this.tbMail.Name = "tbMail";
            this.tbMail.Size = new System.Drawing.Size(196, 21);
            this.tbMail.TabIndex = 210;
            this.tbMail.Visible = false;
            // 
            // lbmail
            // 
            this.lbmail.AutoSize = true;
            this.lbmail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbmail.Location = new System.Drawing.Point(9, 471);
            this.lbmail.Name = "lbmail";
            this.lbmail.Size = new System.Drawing.Size(115, 13);
            this.lbmail.TabIndex = 209;
            this.lbmail.Text = "Mail de notificación";
            this.lbmail.Visible = false;
            // 
            // frmpreviofacturae
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(338, 552);
            this.Name = "frmpreviofacturae";
            this.Titulo = "Generar Facturas Electrónicas";
            this.Load += new System.EventHandler(this.frmpreviofacturae_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.ListBox lblistadofac;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Button bRuta;
        internal System.Windows.Forms.TextBox edtdirdestino;
        internal System.Windows.Forms.FolderBrowserDialog dlgDir;
        internal System.Windows.Forms.OpenFileDialog dlgFich;
        internal System.Windows.Forms.CheckBox chkfirmar;
        internal System.Windows.Forms.ToolStrip toolStrip1;
        internal System.Windows.Forms.ToolStripButton bAplicar;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        internal System.Windows.Forms.ToolStripButton bSalir;
        internal System.Windows.Forms.Button button1;
        internal System.Windows.Forms.TextBox edtarchivofirma;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox tPass;
        internal System.Windows.Forms.TextBox tbMail;
        internal System.Windows.Forms.Label lbmail;
        internal System.Windows.Forms.CheckBox cbSubirFactura;

        private System.Collections.Generic.List<int> Ids_Facturas = new System.Collections.Generic.List<int>();
        BusinessObjects.ErpFacturasEmitidas factura = new BusinessObjects.ErpFacturasEmitidas();
    }
}
