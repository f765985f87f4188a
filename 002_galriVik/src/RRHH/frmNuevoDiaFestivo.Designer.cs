namespace galriVik.RRHH
{
    partial class frmNuevoDiaFestivo
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNuevoDiaFestivo));
            this.edtdescripcion = new System.Windows.Forms.TextBox();
            this.edtfecha = new System.Windows.Forms.DateTimePicker();
            this.cmblocalidades = new System.Windows.Forms.ComboBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.btncancela = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.toolStrip2);
            this.gradientPanel1.Controls.Add(this.edtdescripcion);
            this.gradientPanel1.Controls.Add(this.edtfecha);
            this.gradientPanel1.Controls.Add(this.cmblocalidades);
            this.gradientPanel1.Size = new System.Drawing.Size(800, 192);
            this.gradientPanel1.Controls.SetChildIndex(this.cmblocalidades, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtfecha, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdescripcion, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(800, 33);
            this.lblTitulo.Text = "Nuevo Día Festivo";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(800, 192);
            // 
            // edtdescripcion
            // 
            this.edtdescripcion.Location = new System.Drawing.Point(212, 86);
            this.edtdescripcion.Name = "edtdescripcion";
            this.edtdescripcion.Size = new System.Drawing.Size(362, 21);
            this.edtdescripcion.TabIndex = 30;
            // 
            // edtfecha
            // 
            this.edtfecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtfecha.Location = new System.Drawing.Point(99, 86);
            this.edtfecha.Name = "edtfecha";
            this.edtfecha.Size = new System.Drawing.Size(107, 21);
            this.edtfecha.TabIndex = 29;
            // 
            // cmblocalidades
            // 
            this.cmblocalidades.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmblocalidades.FormattingEnabled = true;
            this.cmblocalidades.Location = new System.Drawing.Point(580, 86);
            this.cmblocalidades.Name = "cmblocalidades";
            this.cmblocalidades.Size = new System.Drawing.Size(121, 21);
            this.cmblocalidades.TabIndex = 28;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.btncancela});
            this.toolStrip2.Location = new System.Drawing.Point(0, 167);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(800, 25);
            this.toolStrip2.TabIndex = 41;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(68, 22);
            this.btnacepta.Text = "Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // btncancela
            // 
            this.btncancela.Image = global::galriVik.Resource22.process_stop;
            this.btncancela.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btncancela.Name = "btncancela";
            this.btncancela.Size = new System.Drawing.Size(73, 22);
            this.btncancela.Text = "Cancelar";
            this.btncancela.Click += new System.EventHandler(this.btncancela_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(128, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "Fecha";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(357, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "Descripción";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(577, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 13);
            this.label3.TabIndex = 44;
            this.label3.Text = "Ciudad Almacén / Sucursal";
            // 
            // frmNuevoDiaFestivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 192);
            this.Name = "frmNuevoDiaFestivo";
            this.Text = "Nuevo Día Festivo";
            this.Titulo = "Nuevo Día Festivo";
            this.Load += new System.EventHandler(this.frmNuevoDiaFestivo_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox edtdescripcion;
        private System.Windows.Forms.DateTimePicker edtfecha;
        private System.Windows.Forms.ComboBox cmblocalidades;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnacepta;
        private System.Windows.Forms.ToolStripButton btncancela;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
