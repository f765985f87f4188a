namespace galriVik.Expedientes
{
    partial class frmfacturaventas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmfacturaventas));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radio2 = new System.Windows.Forms.RadioButton();
            this.radio1 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radio4 = new System.Windows.Forms.RadioButton();
            this.radio3 = new System.Windows.Forms.RadioButton();
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnguarda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.erpExpedientesCollection1 = new BusinessObjects.ErpExpedientesCollection();
            this.erpExpedientesSaldosCollection1 = new BusinessObjects.ErpExpedientesSaldosCollection();
            this.cmbseries = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.botonera.SuspendLayout();
            this.SuspendLayout();
            //
            // gradientPanel1
            //
            this.gradientPanel1.Controls.Add(this.cmbseries);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Controls.Add(this.groupBox2);
            this.gradientPanel1.Controls.Add(this.groupBox1);
            this.gradientPanel1.Size = new System.Drawing.Size(546, 377);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.groupBox2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbseries, 0);
            //
            // lblTitulo
            //
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(546, 33);
            this.lblTitulo.Text = "Facturar ventas de expedientes";
            //
            // pannel3
            //
            this.pannel3.Size = new System.Drawing.Size(546, 377);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.radio2);
            this.groupBox1.Controls.Add(this.radio1);
            this.groupBox1.Location = new System.Drawing.Point(130, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(291, 92);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Agrupación de Facturas";
            //
            // radio2
            //
            this.radio2.AutoSize = true;
            this.radio2.Location = new System.Drawing.Point(6, 58);
            this.radio2.Name = "radio2";
            this.radio2.Size = new System.Drawing.Size(273, 17);
            this.radio2.TabIndex = 1;
            this.radio2.Text = "Una factura por Plataforma agrupando Expedientes";
            this.radio2.UseVisualStyleBackColor = true;
            //
            // radio1
            //
            this.radio1.AutoSize = true;
            this.radio1.Checked = true;
            this.radio1.Location = new System.Drawing.Point(6, 20);
            this.radio1.Name = "radio1";
            this.radio1.Size = new System.Drawing.Size(214, 17);
            this.radio1.TabIndex = 0;
            this.radio1.TabStop = true;
            this.radio1.Text = "Una factura por expediente/Plataforma";
            this.radio1.UseVisualStyleBackColor = true;
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.radio4);
            this.groupBox2.Controls.Add(this.radio3);
            this.groupBox2.Location = new System.Drawing.Point(130, 158);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(291, 92);
            this.groupBox2.TabIndex = 29;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Agrupación de Líneas";
            //
            // radio4
            //
            this.radio4.AutoSize = true;
            this.radio4.Location = new System.Drawing.Point(6, 58);
            this.radio4.Name = "radio4";
            this.radio4.Size = new System.Drawing.Size(118, 17);
            this.radio4.TabIndex = 1;
            this.radio4.Text = "Desglosar las líneas";
            this.radio4.UseVisualStyleBackColor = true;
            //
            // radio3
            //
            this.radio3.AutoSize = true;
            this.radio3.Checked = true;
            this.radio3.Location = new System.Drawing.Point(6, 20);
            this.radio3.Name = "radio3";
            this.radio3.Size = new System.Drawing.Size(176, 17);
            this.radio3.TabIndex = 0;
            this.radio3.TabStop = true;
            this.radio3.Text = "Una línea agrupando las ventas";
            this.radio3.UseVisualStyleBackColor = true;
            //
            // botonera
            //
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnguarda,
            this.toolStripSeparator1,
            this.bSalir});
            this.botonera.Location = new System.Drawing.Point(0, 350);
            this.botonera.Name = "botonera";
            this.botonera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.botonera.Size = new System.Drawing.Size(546, 27);
            this.botonera.TabIndex = 98;
            this.botonera.Text = "toolStrip1";
            //
            // btnguarda
            //
            this.btnguarda.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnguarda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnguarda.Name = "btnguarda";
            this.btnguarda.Size = new System.Drawing.Size(76, 24);
            this.btnguarda.Text = "Procesar";
            this.btnguarda.Click += new System.EventHandler(this.btnguarda_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            //
            // bSalir
            //
            this.bSalir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bSalir.Image = global::galriVik.Resource22.system_log_out;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(53, 24);
            this.bSalir.Text = "Salir";
            this.bSalir.ToolTipText = "F3";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            //
            // erpExpedientesCollection1
            //
            this.erpExpedientesCollection1.AllowDelete = true;
            this.erpExpedientesCollection1.AllowEdit = true;
            this.erpExpedientesCollection1.AllowNew = true;
            this.erpExpedientesCollection1.EnableHierarchicalBinding = true;
            this.erpExpedientesCollection1.Filter = "";
            this.erpExpedientesCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpExpedientesCollection1.Sort = "";
            //
            // erpExpedientesSaldosCollection1
            //
            this.erpExpedientesSaldosCollection1.AllowDelete = true;
            this.erpExpedientesSaldosCollection1.AllowEdit = true;
            this.erpExpedientesSaldosCollection1.AllowNew = true;
            this.erpExpedientesSaldosCollection1.EnableHierarchicalBinding = true;
            this.erpExpedientesSaldosCollection1.Filter = "";
            this.erpExpedientesSaldosCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpExpedientesSaldosCollection1.Sort = "";
            //
            // cmbseries
            //
            this.cmbseries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbseries.FormattingEnabled = true;
            this.cmbseries.Location = new System.Drawing.Point(220, 273);
            this.cmbseries.Name = "cmbseries";
            this.cmbseries.Size = new System.Drawing.Size(201, 21);
            this.cmbseries.TabIndex = 100;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(84, 276);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 13);
            this.label2.TabIndex = 99;
            this.label2.Text = "Serie de los documentos :";
            //
            // frmfacturaventas
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 377);
            this.Name = "frmfacturaventas";
            this.Text = "Facturar ventas de expedientes";
            this.Titulo = "Facturar ventas de expedientes";
            this.Load += new System.EventHandler(this.frmfacturaventas_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radio4;
        private System.Windows.Forms.RadioButton radio3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radio2;
        private System.Windows.Forms.RadioButton radio1;
        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnguarda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private BusinessObjects.ErpExpedientesCollection erpExpedientesCollection1;
        private BusinessObjects.ErpExpedientesSaldosCollection erpExpedientesSaldosCollection1;
        private System.Collections.Generic.List<int> id_expedientes = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<string> Cod_Series = new System.Collections.Generic.List<string>();
        private System.Windows.Forms.ComboBox cmbseries;
        private System.Windows.Forms.Label label2;
        //leemos las ip que genera el excell y la plataforma tanto a tarifa 

        private System.Collections.Generic.List<string> lips = new System.Collections.Generic.List<string>();
        private System.Collections.Generic.List<int> id_plat_ip = new System.Collections.Generic.List<int>();
        private System.Collections.Generic.List<TiendaComun.Enumerados.plataformas> lista_plat = new System.Collections.Generic.List<TiendaComun.Enumerados.plataformas>();
    }
}
