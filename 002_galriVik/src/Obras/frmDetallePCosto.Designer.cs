namespace galriVik.Obras
{
    partial class frmDetallePCosto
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetallePCosto));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.tCodModulo = new System.Windows.Forms.TextBox();
            this.tModulo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tPCosto = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tUDS = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tPorcCert = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tDUDS = new System.Windows.Forms.TextBox();
            this.ERP_PLANTILLACOSTO_BS = new System.Windows.Forms.BindingSource(this.components);
            this.plantillaCostoDS1 = new TiendaDatos.PlantillaCostoDS();
            this.tDDesc = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tDPorc = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dgDetalle = new System.Windows.Forms.DataGridView();
            this.pcostodetalleunidadDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pcostodetalledescripcionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pcostodetalleporcDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pcostodetalletotalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bNuevo = new System.Windows.Forms.ToolStripButton();
            this.bGuardar = new System.Windows.Forms.ToolStripButton();
            this.bEliminar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.label8 = new System.Windows.Forms.Label();
            this.tTotal = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panDatos = new System.Windows.Forms.Panel();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PLANTILLACOSTO_BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plantillaCostoDS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetalle)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panDatos.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.label8);
            this.gradientPanel1.Controls.Add(this.toolStrip1);
            this.gradientPanel1.Controls.Add(this.dgDetalle);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.tPorcCert);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.tUDS);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.tPCosto);
            this.gradientPanel1.Controls.Add(this.tModulo);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.tCodModulo);
            this.gradientPanel1.Controls.Add(this.panDatos);
            this.gradientPanel1.Size = new System.Drawing.Size(892, 357);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.panDatos, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tCodModulo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tModulo, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tPCosto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tUDS, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.tPorcCert, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.dgDetalle, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.toolStrip1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label8, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new System.Drawing.Size(892, 33);
            this.lblTitulo.Text = "Detalle de línea";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(892, 357);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Módulo:";
            // 
            // tCodModulo
            // 
            this.tCodModulo.Location = new System.Drawing.Point(63, 46);
            this.tCodModulo.Name = "tCodModulo";
            this.tCodModulo.Size = new System.Drawing.Size(60, 21);
            this.tCodModulo.TabIndex = 29;
            this.tCodModulo.Tag = "I";
            // 
            // tModulo
            // 
            this.tModulo.Location = new System.Drawing.Point(129, 46);
            this.tModulo.Name = "tModulo";
            this.tModulo.Size = new System.Drawing.Size(274, 21);
            this.tModulo.TabIndex = 30;
            this.tModulo.Tag = "I";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(410, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "P.Costo:";
            // 
            // tPCosto
            // 
            this.tPCosto.Location = new System.Drawing.Point(461, 46);
            this.tPCosto.Name = "tPCosto";
            this.tPCosto.Size = new System.Drawing.Size(60, 21);
            this.tPCosto.TabIndex = 32;
            this.tPCosto.Tag = "I";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(529, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 33;
            this.label3.Text = "UDS.:";
            // 
            // tUDS
            // 
            this.tUDS.Location = new System.Drawing.Point(580, 46);
            this.tUDS.Name = "tUDS";
            this.tUDS.Size = new System.Drawing.Size(60, 21);
            this.tUDS.TabIndex = 34;
            this.tUDS.Tag = "I";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(653, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 35;
            this.label4.Text = "% Cert.:";
            // 
            // tPorcCert
            // 
            this.tPorcCert.Location = new System.Drawing.Point(704, 46);
            this.tPorcCert.Name = "tPorcCert";
            this.tPorcCert.Size = new System.Drawing.Size(60, 21);
            this.tPorcCert.TabIndex = 36;
            this.tPorcCert.Tag = "I";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(2, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 37;
            this.label5.Text = "UDS.:";
            // 
            // tDUDS
            // 
            this.tDUDS.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_PLANTILLACOSTO_BS, "pcosto_detalle_unidad", true));
            this.tDUDS.Location = new System.Drawing.Point(43, 1);
            this.tDUDS.Name = "tDUDS";
            this.tDUDS.Size = new System.Drawing.Size(60, 21);
            this.tDUDS.TabIndex = 0;
            this.tDUDS.Validating += new System.ComponentModel.CancelEventHandler(this.tDUDS_Validating);
            // 
            // ERP_PLANTILLACOSTO_BS
            // 
            this.ERP_PLANTILLACOSTO_BS.DataMember = "ERP_PLANTILLA_COSTO_DETALLE";
            this.ERP_PLANTILLACOSTO_BS.DataSource = this.plantillaCostoDS1;
            // 
            // plantillaCostoDS1
            // 
            this.plantillaCostoDS1.DataSetName = "PlantillaCostoDS";
            this.plantillaCostoDS1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tDDesc
            // 
            this.tDDesc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_PLANTILLACOSTO_BS, "pcosto_detalle_descripcion", true));
            this.tDDesc.Location = new System.Drawing.Point(181, 1);
            this.tDDesc.Name = "tDDesc";
            this.tDDesc.Size = new System.Drawing.Size(320, 21);
            this.tDDesc.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(110, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 39;
            this.label6.Text = "Descripción:";
            // 
            // tDPorc
            // 
            this.tDPorc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_PLANTILLACOSTO_BS, "pcosto_detalle_porc", true));
            this.tDPorc.Location = new System.Drawing.Point(560, 1);
            this.tDPorc.Name = "tDPorc";
            this.tDPorc.Size = new System.Drawing.Size(60, 21);
            this.tDPorc.TabIndex = 2;
            this.tDPorc.Validating += new System.ComponentModel.CancelEventHandler(this.tDPorc_Validating);
            this.tDPorc.Validated += new System.EventHandler(this.tDPorc_Validated);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(509, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 41;
            this.label7.Text = "% Cert.:";
            // 
            // dgDetalle
            // 
            this.dgDetalle.AllowUserToAddRows = false;
            this.dgDetalle.AllowUserToDeleteRows = false;
            this.dgDetalle.AutoGenerateColumns = false;
            this.dgDetalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDetalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pcostodetalleunidadDataGridViewTextBoxColumn,
            this.pcostodetalledescripcionDataGridViewTextBoxColumn,
            this.pcostodetalleporcDataGridViewTextBoxColumn,
            this.pcostodetalletotalDataGridViewTextBoxColumn});
            this.dgDetalle.DataSource = this.ERP_PLANTILLACOSTO_BS;
            this.dgDetalle.Location = new System.Drawing.Point(15, 123);
            this.dgDetalle.Name = "dgDetalle";
            this.dgDetalle.Size = new System.Drawing.Size(848, 190);
            this.dgDetalle.TabIndex = 43;
            this.dgDetalle.DoubleClick += new System.EventHandler(this.dgDetalle_DoubleClick);
            // 
            // pcostodetalleunidadDataGridViewTextBoxColumn
            // 
            this.pcostodetalleunidadDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.pcostodetalleunidadDataGridViewTextBoxColumn.DataPropertyName = "pcosto_detalle_unidad";
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.pcostodetalleunidadDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.pcostodetalleunidadDataGridViewTextBoxColumn.HeaderText = "UDS.";
            this.pcostodetalleunidadDataGridViewTextBoxColumn.Name = "pcostodetalleunidadDataGridViewTextBoxColumn";
            this.pcostodetalleunidadDataGridViewTextBoxColumn.Width = 56;
            // 
            // pcostodetalledescripcionDataGridViewTextBoxColumn
            // 
            this.pcostodetalledescripcionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.pcostodetalledescripcionDataGridViewTextBoxColumn.DataPropertyName = "pcosto_detalle_descripcion";
            this.pcostodetalledescripcionDataGridViewTextBoxColumn.HeaderText = "Descripción";
            this.pcostodetalledescripcionDataGridViewTextBoxColumn.Name = "pcostodetalledescripcionDataGridViewTextBoxColumn";
            // 
            // pcostodetalleporcDataGridViewTextBoxColumn
            // 
            this.pcostodetalleporcDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.pcostodetalleporcDataGridViewTextBoxColumn.DataPropertyName = "pcosto_detalle_porc";
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.pcostodetalleporcDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.pcostodetalleporcDataGridViewTextBoxColumn.HeaderText = "% Cert.";
            this.pcostodetalleporcDataGridViewTextBoxColumn.Name = "pcostodetalleporcDataGridViewTextBoxColumn";
            this.pcostodetalleporcDataGridViewTextBoxColumn.Width = 71;
            // 
            // pcostodetalletotalDataGridViewTextBoxColumn
            // 
            this.pcostodetalletotalDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.pcostodetalletotalDataGridViewTextBoxColumn.DataPropertyName = "pcosto_detalle_total";
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.pcostodetalletotalDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.pcostodetalletotalDataGridViewTextBoxColumn.HeaderText = "Total";
            this.pcostodetalletotalDataGridViewTextBoxColumn.Name = "pcostodetalletotalDataGridViewTextBoxColumn";
            this.pcostodetalletotalDataGridViewTextBoxColumn.Width = 56;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNuevo,
            this.bGuardar,
            this.bEliminar,
            this.toolStripSeparator1,
            this.bSalir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 328);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(892, 29);
            this.toolStrip1.TabIndex = 44;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bNuevo
            // 
            this.bNuevo.Image = global::galriVik.Resource22.document_new;
            this.bNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bNuevo.Name = "bNuevo";
            this.bNuevo.Size = new System.Drawing.Size(128, 26);
            this.bNuevo.Text = "F10 Nuevo Detalle";
            this.bNuevo.Click += new System.EventHandler(this.bNuevo_Click);
            // 
            // bGuardar
            // 
            this.bGuardar.Image = global::galriVik.Resource22.media_floppy;
            this.bGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bGuardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bGuardar.Name = "bGuardar";
            this.bGuardar.Size = new System.Drawing.Size(129, 26);
            this.bGuardar.Text = "F3 Guardar Detalle";
            this.bGuardar.Click += new System.EventHandler(this.bGuardar_Click);
            // 
            // bEliminar
            // 
            this.bEliminar.Image = global::galriVik.Resource22.process_stop;
            this.bEliminar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bEliminar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bEliminar.Name = "bEliminar";
            this.bEliminar.Size = new System.Drawing.Size(130, 26);
            this.bEliminar.Text = "F9 Eliminar Detalle";
            this.bEliminar.Click += new System.EventHandler(this.bEliminar_Click);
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
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 107);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 45;
            this.label8.Text = "Detalle:";
            // 
            // tTotal
            // 
            this.tTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ERP_PLANTILLACOSTO_BS, "pcosto_detalle_total", true));
            this.tTotal.Location = new System.Drawing.Point(684, 1);
            this.tTotal.Name = "tTotal";
            this.tTotal.Size = new System.Drawing.Size(60, 21);
            this.tTotal.TabIndex = 47;
            this.tTotal.Tag = "I";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(648, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 48;
            this.label9.Text = "Total:";
            // 
            // panDatos
            // 
            this.panDatos.Controls.Add(this.tTotal);
            this.panDatos.Controls.Add(this.label9);
            this.panDatos.Controls.Add(this.tDPorc);
            this.panDatos.Controls.Add(this.label7);
            this.panDatos.Controls.Add(this.tDDesc);
            this.panDatos.Controls.Add(this.label6);
            this.panDatos.Controls.Add(this.tDUDS);
            this.panDatos.Controls.Add(this.label5);
            this.panDatos.Enabled = false;
            this.panDatos.Location = new System.Drawing.Point(20, 72);
            this.panDatos.Name = "panDatos";
            this.panDatos.Size = new System.Drawing.Size(844, 24);
            this.panDatos.TabIndex = 49;
            // 
            // frmDetallePCosto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 357);
            this.Name = "frmDetallePCosto";
            this.Text = "Plantilla de Costo";
            this.Titulo = "Detalle de línea";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDetallePCosto_FormClosing);
            this.Load += new System.EventHandler(this.frmDetallePCosto_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDetallePCosto_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ERP_PLANTILLACOSTO_BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plantillaCostoDS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetalle)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panDatos.ResumeLayout(false);
            this.panDatos.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox tModulo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tCodModulo;
        private System.Windows.Forms.TextBox tDUDS;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tPorcCert;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tUDS;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tPCosto;
        private System.Windows.Forms.DataGridView dgDetalle;
        private System.Windows.Forms.TextBox tDPorc;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tDDesc;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton bNuevo;
        private System.Windows.Forms.ToolStripButton bGuardar;
        private System.Windows.Forms.ToolStripButton bEliminar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.DataGridViewTextBoxColumn pcostodetalleunidadDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pcostodetalledescripcionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pcostodetalleporcDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pcostodetalletotalDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource ERP_PLANTILLACOSTO_BS;
        private TiendaDatos.PlantillaCostoDS plantillaCostoDS1;
        private System.Windows.Forms.TextBox tTotal;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panDatos;
    }
}
