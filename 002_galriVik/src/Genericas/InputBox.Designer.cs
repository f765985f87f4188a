namespace galriVik.Genericas {
    using System;
    
    
    public partial class InputBox : ControlFormulario.FormBase {
        
        
        private System.Windows.Forms.Label lblEtiqueta;
        
        private System.Windows.Forms.TextBox txtResultado;
        
        private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;

        private System.Windows.Forms.ToolStripButton bAceptar;
        
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        
        private System.Windows.Forms.ToolStripButton bSalir;

        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        
        private System.Windows.Forms.Panel PanelOpciones;
        
        private System.Windows.Forms.ComboBox cmbcampos;
        
        private System.Windows.Forms.Label label1;
        
        private System.Windows.Forms.RadioButton rcontenido;
        
        private System.Windows.Forms.RadioButton rcomienza;
        
        private System.Windows.Forms.RadioButton rexacta;
        
        private System.Windows.Forms.Label label2;
        
        private System.Windows.Forms.Button button1;
        
        private System.Windows.Forms.Panel panelNormal;
        
        private System.Windows.Forms.Label labelTituloArt;
        
        private System.Windows.Forms.TextBox edtresultart;
        
        private System.Windows.Forms.Panel panelPrincipal;
        
        private System.Windows.Forms.ToolStripButton btnnuevo;
        
        private System.Windows.Forms.Button btnefectivo;

        private System.Windows.Forms.CheckBox checkBoxtodosalamcenes;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputBox));
            this.lblEtiqueta = new System.Windows.Forms.Label();
            this.txtResultado = new System.Windows.Forms.TextBox();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.btnnuevo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.PanelOpciones = new System.Windows.Forms.Panel();
            this.labelTituloArt = new System.Windows.Forms.Label();
            this.edtresultart = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.rcontenido = new System.Windows.Forms.RadioButton();
            this.rcomienza = new System.Windows.Forms.RadioButton();
            this.rexacta = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbcampos = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelNormal = new System.Windows.Forms.Panel();
            this.btnefectivo = new System.Windows.Forms.Button();
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.checkBoxtodosalamcenes = new System.Windows.Forms.CheckBox();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.PanelOpciones.SuspendLayout();
            this.panelNormal.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panelNormal);
            this.gradientPanel1.Controls.Add(this.PanelOpciones);
            this.gradientPanel1.Controls.Add(this.panelPrincipal);
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(364, 107);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelPrincipal, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.PanelOpciones, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panelNormal, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191))))); //color del Formulario
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184))))); //color del Formulario 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(364, 33);
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(364, 107);
            // 
            // lblEtiqueta
            // 
            this.lblEtiqueta.AutoSize = true;
            this.lblEtiqueta.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblEtiqueta.Location = new System.Drawing.Point(9, 15);
            this.lblEtiqueta.Name = "lblEtiqueta";
            this.lblEtiqueta.Size = new System.Drawing.Size(35, 13);
            this.lblEtiqueta.TabIndex = 0;
            this.lblEtiqueta.Text = "label1";
            // 
            // txtResultado
            // 
            this.txtResultado.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtResultado.Location = new System.Drawing.Point(21, 33);
            this.txtResultado.MaxLength = 50;
            this.txtResultado.Name = "txtResultado";
            this.txtResultado.ForeColor = System.Drawing.Color.Navy;
            this.txtResultado.Size = new System.Drawing.Size(283, 21);
            this.txtResultado.TabIndex = 1;
            this.txtResultado.Enter += new System.EventHandler(this.SeleccionTexto);
            this.txtResultado.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtResultado_KeyPress);
            this.txtResultado.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtResultado_KeyUp);
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
            // 
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.btnnuevo,
            this.toolStripSeparator1,
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 78);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(364, 29);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.TabIndex = 74;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Text = "bindingNavigator1";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = global::galriVik.Resource22.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.Size = new System.Drawing.Size(89, 26);
            this.bAceptar.Text = "F3 Aceptar";
            this.bAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnnuevo
            // 
            this.btnnuevo.Image = global::galriVik.Resource22.list_add;
            this.btnnuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnnuevo.Name = "btnnuevo";
            this.btnnuevo.Size = new System.Drawing.Size(89, 26);
            this.btnnuevo.Text = "F10 Nuevo";
            this.btnnuevo.Visible = false;
            this.btnnuevo.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // PanelOpciones
            // 
            this.PanelOpciones.Controls.Add(this.checkBoxtodosalamcenes);
            this.PanelOpciones.Controls.Add(this.labelTituloArt);
            this.PanelOpciones.Controls.Add(this.edtresultart);
            this.PanelOpciones.Controls.Add(this.button1);
            this.PanelOpciones.Controls.Add(this.rcontenido);
            this.PanelOpciones.Controls.Add(this.rcomienza);
            this.PanelOpciones.Controls.Add(this.rexacta);
            this.PanelOpciones.Controls.Add(this.label2);
            this.PanelOpciones.Controls.Add(this.cmbcampos);
            this.PanelOpciones.Controls.Add(this.label1);
            this.PanelOpciones.Location = new System.Drawing.Point(1, 119);
            this.PanelOpciones.Name = "PanelOpciones";
            this.PanelOpciones.Size = new System.Drawing.Size(360, 183);
            this.PanelOpciones.TabIndex = 75;
            this.PanelOpciones.Visible = false;
            // 
            // labelTituloArt
            // 
            this.labelTituloArt.AutoSize = true;
            this.labelTituloArt.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelTituloArt.Location = new System.Drawing.Point(10, 90);
            this.labelTituloArt.Name = "labelTituloArt";
            this.labelTituloArt.Size = new System.Drawing.Size(35, 13);
            this.labelTituloArt.TabIndex = 59;
            this.labelTituloArt.Text = "label1";
            // 
            // edtresultart
            // 
            this.edtresultart.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.edtresultart.Location = new System.Drawing.Point(13, 106);
            this.edtresultart.MaxLength = 50;
            this.edtresultart.Name = "edtresultart";
            this.edtresultart.ForeColor = System.Drawing.Color.Navy;
            this.edtresultart.Size = new System.Drawing.Size(313, 21);
            this.edtresultart.TabIndex = 60;
            this.edtresultart.Enter += new System.EventHandler(this.SeleccionTexto);
            this.edtresultart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtresultart_KeyPress);
            this.edtresultart.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtresultart_KeyUp);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.button1.Image = global::galriVik.Resource16.aceptar16;
            this.button1.Location = new System.Drawing.Point(296, 16);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(30, 23);
            this.button1.TabIndex = 58;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // rcontenido
            // 
            this.rcontenido.AutoSize = true;
            this.rcontenido.Checked = true;
            this.rcontenido.Location = new System.Drawing.Point(250, 66);
            this.rcontenido.Name = "rcontenido";
            this.rcontenido.Size = new System.Drawing.Size(101, 17);
            this.rcontenido.TabIndex = 5;
            this.rcontenido.TabStop = true;
            this.rcontenido.Text = "Contenido En...";
            this.rcontenido.UseVisualStyleBackColor = true;
            // 
            // rcomienza
            // 
            this.rcomienza.AutoSize = true;
            this.rcomienza.Location = new System.Drawing.Point(129, 66);
            this.rcomienza.Name = "rcomienza";
            this.rcomienza.Size = new System.Drawing.Size(102, 17);
            this.rcomienza.TabIndex = 4;
            this.rcomienza.Text = "Comienza por...";
            this.rcomienza.UseVisualStyleBackColor = true;
            // 
            // rexacta
            // 
            this.rexacta.AutoSize = true;
            this.rexacta.Location = new System.Drawing.Point(16, 66);
            this.rexacta.Name = "rexacta";
            this.rexacta.Size = new System.Drawing.Size(93, 17);
            this.rexacta.TabIndex = 3;
            this.rexacta.Text = "Coinci. Exacta";
            this.rexacta.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label2.Location = new System.Drawing.Point(9, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Buscar como.. :";
            // 
            // cmbcampos
            // 
            this.cmbcampos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbcampos.FormattingEnabled = true;
            this.cmbcampos.Location = new System.Drawing.Point(97, 16);
            this.cmbcampos.Name = "cmbcampos";
            this.cmbcampos.Size = new System.Drawing.Size(193, 21);
            this.cmbcampos.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point(22, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Busca Por.. :";
            // 
            // panelNormal
            // 
            this.panelNormal.Controls.Add(this.btnefectivo);
            this.panelNormal.Controls.Add(this.txtResultado);
            this.panelNormal.Controls.Add(this.lblEtiqueta);
            this.panelNormal.Location = new System.Drawing.Point(0, 34);
            this.panelNormal.Name = "panelNormal";
            this.panelNormal.Size = new System.Drawing.Size(364, 79);
            this.panelNormal.TabIndex = 76;
            this.panelNormal.Visible = false;
            // 
            // btnefectivo
            // 
            this.btnefectivo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnefectivo.BackgroundImage")));
            this.btnefectivo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnefectivo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnefectivo.Location = new System.Drawing.Point(305, 25);
            this.btnefectivo.Name = "btnefectivo";
            this.btnefectivo.Size = new System.Drawing.Size(47, 35);
            this.btnefectivo.TabIndex = 2;
            this.btnefectivo.UseVisualStyleBackColor = true;
            this.btnefectivo.Click += new System.EventHandler(this.btnefectivo_Click);
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.AutoSize = true;
            this.panelPrincipal.Location = new System.Drawing.Point(3, 39);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(0, 0);
            this.panelPrincipal.TabIndex = 2;
            // 
            // checkBoxtodosalamcenes
            // 
            this.checkBoxtodosalamcenes.AutoSize = true;
            this.checkBoxtodosalamcenes.Location = new System.Drawing.Point(11, 151);
            this.checkBoxtodosalamcenes.Name = "checkBoxtodosalamcenes";
            this.checkBoxtodosalamcenes.Size = new System.Drawing.Size(193, 17);
            this.checkBoxtodosalamcenes.TabIndex = 62;
            this.checkBoxtodosalamcenes.Text = "Mostrar Stock de Todos Almacenes";
            this.checkBoxtodosalamcenes.UseVisualStyleBackColor = true;
            // 
            // InputBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(364, 107);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputBox";
            this.Text = "Texto";
            this.Activated += new System.EventHandler(this.InputBox_Activated);
            this.Load += new System.EventHandler(this.InputBox_Load);
            this.Shown += new System.EventHandler(this.InputBox_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.InputBox_KeyUp);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.InputBox_PreviewKeyDown);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.PanelOpciones.ResumeLayout(false);
            this.PanelOpciones.PerformLayout();
            this.panelNormal.ResumeLayout(false);
            this.panelNormal.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
