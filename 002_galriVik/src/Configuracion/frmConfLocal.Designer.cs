namespace galriVik.Configuracion
{
    partial class frmConfLocal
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
            this.lblservidor = new System.Windows.Forms.Label();
            this.txtservidor = new System.Windows.Forms.TextBox();
            this.lblusuario = new System.Windows.Forms.Label();
            this.txtusuario = new System.Windows.Forms.TextBox();
            this.lblpassword = new System.Windows.Forms.Label();
            this.txtpassword = new System.Windows.Forms.TextBox();
            this.chkautentificacionsql = new System.Windows.Forms.CheckBox();
            this.lblrutaservidor = new System.Windows.Forms.Label();
            this.txtrutaservidor = new System.Windows.Forms.TextBox();
            this.lblrutainformes = new System.Windows.Forms.Label();
            this.txtrutainformes = new System.Windows.Forms.TextBox();
            this.lblrutadoc = new System.Windows.Forms.Label();
            this.txtrutadoc = new System.Windows.Forms.TextBox();
            this.bAceptar = new System.Windows.Forms.Button();
            this.bCancelar = new System.Windows.Forms.Button();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.lblservidor);
            this.gradientPanel1.Controls.Add(this.txtservidor);
            this.gradientPanel1.Controls.Add(this.lblusuario);
            this.gradientPanel1.Controls.Add(this.txtusuario);
            this.gradientPanel1.Controls.Add(this.lblpassword);
            this.gradientPanel1.Controls.Add(this.txtpassword);
            this.gradientPanel1.Controls.Add(this.chkautentificacionsql);
            this.gradientPanel1.Controls.Add(this.lblrutaservidor);
            this.gradientPanel1.Controls.Add(this.txtrutaservidor);
            this.gradientPanel1.Controls.Add(this.lblrutainformes);
            this.gradientPanel1.Controls.Add(this.txtrutainformes);
            this.gradientPanel1.Controls.Add(this.lblrutadoc);
            this.gradientPanel1.Controls.Add(this.txtrutadoc);
            this.gradientPanel1.Controls.Add(this.bAceptar);
            this.gradientPanel1.Controls.Add(this.bCancelar);
            this.gradientPanel1.Size = new System.Drawing.Size(400, 291);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Size = new System.Drawing.Size(400, 33);
            this.lblTitulo.Text = "Configuración local";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(400, 291);
            // 
            // lblservidor
            // 
            this.lblservidor.AutoSize = true;
            this.lblservidor.Location = new System.Drawing.Point(20, 20);
            this.lblservidor.Name = "lblservidor";
            this.lblservidor.Size = new System.Drawing.Size(100, 13);
            this.lblservidor.TabIndex = 0;
            this.lblservidor.Text = "Servidor SQL:";
            // 
            // txtservidor
            // 
            this.txtservidor.Location = new System.Drawing.Point(130, 17);
            this.txtservidor.Name = "txtservidor";
            this.txtservidor.Size = new System.Drawing.Size(250, 21);
            this.txtservidor.TabIndex = 1;
            // 
            // lblusuario
            // 
            this.lblusuario.AutoSize = true;
            this.lblusuario.Location = new System.Drawing.Point(20, 52);
            this.lblusuario.Name = "lblusuario";
            this.lblusuario.Size = new System.Drawing.Size(100, 13);
            this.lblusuario.TabIndex = 2;
            this.lblusuario.Text = "Usuario SQL:";
            // 
            // txtusuario
            // 
            this.txtusuario.Location = new System.Drawing.Point(130, 49);
            this.txtusuario.Name = "txtusuario";
            this.txtusuario.Size = new System.Drawing.Size(250, 21);
            this.txtusuario.TabIndex = 3;
            // 
            // lblpassword
            // 
            this.lblpassword.AutoSize = true;
            this.lblpassword.Location = new System.Drawing.Point(20, 84);
            this.lblpassword.Name = "lblpassword";
            this.lblpassword.Size = new System.Drawing.Size(100, 13);
            this.lblpassword.TabIndex = 4;
            this.lblpassword.Text = "Contraseña SQL:";
            // 
            // txtpassword
            // 
            this.txtpassword.Location = new System.Drawing.Point(130, 81);
            this.txtpassword.Name = "txtpassword";
            this.txtpassword.PasswordChar = '*';
            this.txtpassword.Size = new System.Drawing.Size(250, 21);
            this.txtpassword.TabIndex = 5;
            // 
            // chkautentificacionsql
            // 
            this.chkautentificacionsql.AutoSize = true;
            this.chkautentificacionsql.Location = new System.Drawing.Point(130, 113);
            this.chkautentificacionsql.Name = "chkautentificacionsql";
            this.chkautentificacionsql.Size = new System.Drawing.Size(160, 17);
            this.chkautentificacionsql.TabIndex = 6;
            this.chkautentificacionsql.Text = "Autentificación SQL";
            this.chkautentificacionsql.UseVisualStyleBackColor = true;
            // 
            // lblrutaservidor
            // 
            this.lblrutaservidor.AutoSize = true;
            this.lblrutaservidor.Location = new System.Drawing.Point(20, 148);
            this.lblrutaservidor.Name = "lblrutaservidor";
            this.lblrutaservidor.Size = new System.Drawing.Size(100, 13);
            this.lblrutaservidor.TabIndex = 7;
            this.lblrutaservidor.Text = "Ruta servidor:";
            // 
            // txtrutaservidor
            // 
            this.txtrutaservidor.Location = new System.Drawing.Point(130, 145);
            this.txtrutaservidor.Name = "txtrutaservidor";
            this.txtrutaservidor.Size = new System.Drawing.Size(250, 21);
            this.txtrutaservidor.TabIndex = 8;
            // 
            // lblrutainformes
            // 
            this.lblrutainformes.AutoSize = true;
            this.lblrutainformes.Location = new System.Drawing.Point(20, 180);
            this.lblrutainformes.Name = "lblrutainformes";
            this.lblrutainformes.Size = new System.Drawing.Size(100, 13);
            this.lblrutainformes.TabIndex = 9;
            this.lblrutainformes.Text = "Ruta informes:";
            // 
            // txtrutainformes
            // 
            this.txtrutainformes.Location = new System.Drawing.Point(130, 177);
            this.txtrutainformes.Name = "txtrutainformes";
            this.txtrutainformes.Size = new System.Drawing.Size(250, 21);
            this.txtrutainformes.TabIndex = 10;
            // 
            // lblrutadoc
            // 
            this.lblrutadoc.AutoSize = true;
            this.lblrutadoc.Location = new System.Drawing.Point(20, 212);
            this.lblrutadoc.Name = "lblrutadoc";
            this.lblrutadoc.Size = new System.Drawing.Size(100, 13);
            this.lblrutadoc.TabIndex = 11;
            this.lblrutadoc.Text = "Ruta documentos:";
            // 
            // txtrutadoc
            // 
            this.txtrutadoc.Location = new System.Drawing.Point(130, 209);
            this.txtrutadoc.Name = "txtrutadoc";
            this.txtrutadoc.Size = new System.Drawing.Size(250, 21);
            this.txtrutadoc.TabIndex = 12;
            // 
            // bAceptar
            // 
            this.bAceptar.Location = new System.Drawing.Point(200, 246);
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(85, 28);
            this.bAceptar.TabIndex = 13;
            this.bAceptar.Text = "Aceptar";
            this.bAceptar.UseVisualStyleBackColor = true;
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // bCancelar
            // 
            this.bCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancelar.Location = new System.Drawing.Point(295, 246);
            this.bCancelar.Name = "bCancelar";
            this.bCancelar.Size = new System.Drawing.Size(85, 28);
            this.bCancelar.TabIndex = 14;
            this.bCancelar.Text = "Cancelar";
            this.bCancelar.UseVisualStyleBackColor = true;
            this.bCancelar.Click += new System.EventHandler(this.bCancelar_Click);
            // 
            // frmConfLocal
            // 
            this.AcceptButton = this.bAceptar;
            this.CancelButton = this.bCancelar;
            this.ClientSize = new System.Drawing.Size(400, 324);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfLocal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuración local";
            this.Load += new System.EventHandler(this.frmConfLocal_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblservidor;
        private System.Windows.Forms.TextBox txtservidor;
        private System.Windows.Forms.Label lblusuario;
        private System.Windows.Forms.TextBox txtusuario;
        private System.Windows.Forms.Label lblpassword;
        private System.Windows.Forms.TextBox txtpassword;
        private System.Windows.Forms.CheckBox chkautentificacionsql;
        private System.Windows.Forms.Label lblrutaservidor;
        private System.Windows.Forms.TextBox txtrutaservidor;
        private System.Windows.Forms.Label lblrutainformes;
        private System.Windows.Forms.TextBox txtrutainformes;
        private System.Windows.Forms.Label lblrutadoc;
        private System.Windows.Forms.TextBox txtrutadoc;
        private System.Windows.Forms.Button bAceptar;
        private System.Windows.Forms.Button bCancelar;
    }
}
