namespace galriVik.Contratos
{
    partial class frmOpciones
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpciones));
            this.rbDefecto = new System.Windows.Forms.RadioButton();
            this.rbDiaFijo = new System.Windows.Forms.RadioButton();
            this.rbUltimo = new System.Windows.Forms.RadioButton();
            this.rbManual = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.dtFecha = new System.Windows.Forms.DateTimePicker();
            this.lstFechas = new System.Windows.Forms.ListBox();
            this.bAñadir = new System.Windows.Forms.Button();
            this.bBorrar = new System.Windows.Forms.Button();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.tDia = new System.Windows.Forms.MaskedTextBox();
            this.lblNumRecibos = new System.Windows.Forms.Label();
            this.panManual = new System.Windows.Forms.Panel();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).BeginInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.SuspendLayout();
            this.panManual.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.panManual);
            this.gradientPanel1.Controls.Add(this.lblNumRecibos);
            this.gradientPanel1.Controls.Add(this.tDia);
            this.gradientPanel1.Controls.Add(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator);
            this.gradientPanel1.Controls.Add(this.rbManual);
            this.gradientPanel1.Controls.Add(this.rbUltimo);
            this.gradientPanel1.Controls.Add(this.rbDiaFijo);
            this.gradientPanel1.Controls.Add(this.rbDefecto);
            this.gradientPanel1.Size = new System.Drawing.Size(345, 402);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.rbDefecto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.rbDiaFijo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.rbUltimo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.rbManual, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tDia, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.lblNumRecibos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.panManual, 0);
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
            this.lblTitulo.Size = new System.Drawing.Size(345, 33);
            this.lblTitulo.Text = "Opciones de generación de recibos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(345, 402);
            // 
            // rbDefecto
            // 
            this.rbDefecto.AutoSize = true;
            this.rbDefecto.Checked = true;
            this.rbDefecto.Location = new System.Drawing.Point(23, 49);
            this.rbDefecto.Name = "rbDefecto";
            this.rbDefecto.Size = new System.Drawing.Size(217, 17);
            this.rbDefecto.TabIndex = 28;
            this.rbDefecto.TabStop = true;
            this.rbDefecto.Text = "Según condiciones actuales del contrato";
            this.rbDefecto.UseVisualStyleBackColor = true;
            // 
            // rbDiaFijo
            // 
            this.rbDiaFijo.AutoSize = true;
            this.rbDiaFijo.Location = new System.Drawing.Point(23, 82);
            this.rbDiaFijo.Name = "rbDiaFijo";
            this.rbDiaFijo.Size = new System.Drawing.Size(125, 17);
            this.rbDiaFijo.TabIndex = 29;
            this.rbDiaFijo.Text = "Dia fijo de cada mes:";
            this.rbDiaFijo.UseVisualStyleBackColor = true;
            // 
            // rbUltimo
            // 
            this.rbUltimo.AutoSize = true;
            this.rbUltimo.Location = new System.Drawing.Point(23, 115);
            this.rbUltimo.Name = "rbUltimo";
            this.rbUltimo.Size = new System.Drawing.Size(144, 17);
            this.rbUltimo.TabIndex = 31;
            this.rbUltimo.Text = "El último dia de cada mes";
            this.rbUltimo.UseVisualStyleBackColor = true;
            // 
            // rbManual
            // 
            this.rbManual.AutoSize = true;
            this.rbManual.Location = new System.Drawing.Point(23, 148);
            this.rbManual.Name = "rbManual";
            this.rbManual.Size = new System.Drawing.Size(213, 17);
            this.rbManual.TabIndex = 32;
            this.rbManual.Text = "Lista manual (Recibos a generar:         )";
            this.rbManual.UseVisualStyleBackColor = true;
            this.rbManual.CheckedChanged += new System.EventHandler(this.rbManual_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "Fecha:";
            // 
            // dtFecha
            // 
            this.dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFecha.Location = new System.Drawing.Point(77, 1);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Size = new System.Drawing.Size(102, 21);
            this.dtFecha.TabIndex = 34;
            // 
            // lstFechas
            // 
            this.lstFechas.FormattingEnabled = true;
            this.lstFechas.Location = new System.Drawing.Point(77, 28);
            this.lstFechas.Name = "lstFechas";
            this.lstFechas.Size = new System.Drawing.Size(102, 160);
            this.lstFechas.TabIndex = 35;
            // 
            // bAñadir
            // 
            this.bAñadir.Location = new System.Drawing.Point(185, 0);
            this.bAñadir.Name = "bAñadir";
            this.bAñadir.Size = new System.Drawing.Size(75, 23);
            this.bAñadir.TabIndex = 36;
            this.bAñadir.Text = "Añadir";
            this.bAñadir.UseVisualStyleBackColor = true;
            this.bAñadir.Click += new System.EventHandler(this.bAñadir_Click);
            // 
            // bBorrar
            // 
            this.bBorrar.Location = new System.Drawing.Point(185, 29);
            this.bBorrar.Name = "bBorrar";
            this.bBorrar.Size = new System.Drawing.Size(75, 23);
            this.bBorrar.TabIndex = 37;
            this.bBorrar.Text = "Borrar";
            this.bBorrar.UseVisualStyleBackColor = true;
            this.bBorrar.Click += new System.EventHandler(this.bBorrar_Click);
            // 
            // albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator
            // 
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.AddNewItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.CountItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.DeleteItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.toolStripSeparator1,
            this.bSalir});
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Location = new System.Drawing.Point(0, 373);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveFirstItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveLastItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MoveNextItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.MovePreviousItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Name = "albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator";
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PositionItem = null;
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.Size = new System.Drawing.Size(345, 29);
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
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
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
            // 
            // tDia
            // 
            this.tDia.Location = new System.Drawing.Point(154, 79);
            this.tDia.Mask = "00";
            this.tDia.Name = "tDia";
            this.tDia.Size = new System.Drawing.Size(27, 21);
            this.tDia.TabIndex = 75;
            // 
            // lblNumRecibos
            // 
            this.lblNumRecibos.AutoSize = true;
            this.lblNumRecibos.BackColor = System.Drawing.Color.Red;
            this.lblNumRecibos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNumRecibos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumRecibos.ForeColor = System.Drawing.Color.White;
            this.lblNumRecibos.Location = new System.Drawing.Point(200, 149);
            this.lblNumRecibos.Name = "lblNumRecibos";
            this.lblNumRecibos.Size = new System.Drawing.Size(16, 15);
            this.lblNumRecibos.TabIndex = 76;
            this.lblNumRecibos.Text = "1";
            // 
            // panManual
            // 
            this.panManual.Controls.Add(this.bBorrar);
            this.panManual.Controls.Add(this.bAñadir);
            this.panManual.Controls.Add(this.lstFechas);
            this.panManual.Controls.Add(this.dtFecha);
            this.panManual.Controls.Add(this.label1);
            this.panManual.Location = new System.Drawing.Point(40, 169);
            this.panManual.Name = "panManual";
            this.panManual.Size = new System.Drawing.Size(283, 198);
            this.panManual.TabIndex = 77;
            // 
            // frmOpciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 402);
            this.Name = "frmOpciones";
            this.Text = "";
            this.Titulo = "Opciones de generación de recibos";
            this.Load += new System.EventHandler(this.frmOpciones_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator)).EndInit();
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.ResumeLayout(false);
            this.albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator.PerformLayout();
            this.panManual.ResumeLayout(false);
            this.panManual.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton rbUltimo;
        private System.Windows.Forms.RadioButton rbDiaFijo;
        private System.Windows.Forms.RadioButton rbDefecto;
        private System.Windows.Forms.Button bBorrar;
        private System.Windows.Forms.Button bAñadir;
        private System.Windows.Forms.ListBox lstFechas;
        private System.Windows.Forms.DateTimePicker dtFecha;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbManual;
        private System.Windows.Forms.MaskedTextBox tDia;
        private System.Windows.Forms.BindingNavigator albaranClienteDS_ERP_ALBARAN_CLIENTE_LINEASRowBindingNavigator;
        private System.Windows.Forms.ToolStripButton bAceptar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.Label lblNumRecibos;
        private System.Windows.Forms.Panel panManual;
    }
}
