namespace galriVik.Expedientes
{
    partial class frmnuevoingreso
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmnuevoingreso));
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnguarda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.cmbplataforma = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtcantidad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtprecio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.teImporte = new DevExpress.XtraEditors.TextEdit();
            this.teDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.botonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtprecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescripcion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.cmbplataforma);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.labelControl5);
            this.gradientPanel1.Controls.Add(this.edtcantidad);
            this.gradientPanel1.Controls.Add(this.labelControl4);
            this.gradientPanel1.Controls.Add(this.edtprecio);
            this.gradientPanel1.Controls.Add(this.labelControl3);
            this.gradientPanel1.Controls.Add(this.teImporte);
            this.gradientPanel1.Controls.Add(this.teDescripcion);
            this.gradientPanel1.Controls.Add(this.labelControl2);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Size = new System.Drawing.Size(756, 138);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.teDescripcion, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.teImporte, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtprecio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcantidad, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.labelControl5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.cmbplataforma, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(756, 33);
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(756, 138);
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnguarda,
            this.toolStripSeparator1,
            this.bSalir});
            this.botonera.Location = new System.Drawing.Point(0, 111);
            this.botonera.Name = "botonera";
            this.botonera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.botonera.Size = new System.Drawing.Size(756, 27);
            this.botonera.TabIndex = 89;
            this.botonera.Text = "toolStrip1";
            // 
            // btnguarda
            // 
            this.btnguarda.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnguarda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnguarda.Name = "btnguarda";
            this.btnguarda.Size = new System.Drawing.Size(73, 24);
            this.btnguarda.Text = "Guardar";
            this.btnguarda.Click += new System.EventHandler(this.btnguarda_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Properties.Resources.process_stop;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(77, 24);
            this.bSalir.Text = "Cancelar";
            this.bSalir.ToolTipText = "F3";
            // 
            // cmbplataforma
            // 
            this.cmbplataforma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbplataforma.FormattingEnabled = true;
            this.cmbplataforma.Location = new System.Drawing.Point(82, 79);
            this.cmbplataforma.Name = "cmbplataforma";
            this.cmbplataforma.Size = new System.Drawing.Size(332, 21);
            this.cmbplataforma.TabIndex = 119;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 118;
            this.label3.Text = "Plataforma :";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(487, 49);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(50, 13);
            this.labelControl5.TabIndex = 114;
            this.labelControl5.Text = "Cantidad :";
            // 
            // edtcantidad
            // 
            this.edtcantidad.Location = new System.Drawing.Point(541, 47);
            this.edtcantidad.Margin = new System.Windows.Forms.Padding(2);
            this.edtcantidad.Name = "edtcantidad";
            this.edtcantidad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtcantidad.Properties.Mask.EditMask = "(\\d*)|(\\d+.\\d{1,2})";
            this.edtcantidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtcantidad.Size = new System.Drawing.Size(49, 20);
            this.edtcantidad.TabIndex = 107;
            this.edtcantidad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtcantidad_KeyPress);
            this.edtcantidad.Validated += new System.EventHandler(this.edtcantidad_Validated);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(369, 50);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 13);
            this.labelControl4.TabIndex = 113;
            this.labelControl4.Text = "Precio :";
            // 
            // edtprecio
            // 
            this.edtprecio.Location = new System.Drawing.Point(415, 47);
            this.edtprecio.Margin = new System.Windows.Forms.Padding(2);
            this.edtprecio.Name = "edtprecio";
            this.edtprecio.Properties.DisplayFormat.FormatString = "C2";
            this.edtprecio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtprecio.Properties.Mask.EditMask = "(\\d*)|(\\d+.\\d{1,2})";
            this.edtprecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtprecio.Size = new System.Drawing.Size(56, 20);
            this.edtprecio.TabIndex = 106;
            this.edtprecio.EditValueChanged += new System.EventHandler(this.edtprecio_EditValueChanged);
            this.edtprecio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtprecio_KeyPress);
            this.edtprecio.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtprecio_KeyUp);
            this.edtprecio.Validated += new System.EventHandler(this.edtprecio_Validated);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(612, 49);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(42, 13);
            this.labelControl3.TabIndex = 112;
            this.labelControl3.Text = "Importe:";
            // 
            // teImporte
            // 
            this.teImporte.Location = new System.Drawing.Point(658, 47);
            this.teImporte.Margin = new System.Windows.Forms.Padding(2);
            this.teImporte.Name = "teImporte";
            this.teImporte.Properties.DisplayFormat.FormatString = "C2";
            this.teImporte.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teImporte.Properties.Mask.EditMask = "(\\d*)|(\\d+.\\d{1,2})";
            this.teImporte.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teImporte.Properties.ReadOnly = true;
            this.teImporte.Size = new System.Drawing.Size(75, 20);
            this.teImporte.TabIndex = 108;
            // 
            // teDescripcion
            // 
            this.teDescripcion.Location = new System.Drawing.Point(82, 47);
            this.teDescripcion.Margin = new System.Windows.Forms.Padding(2);
            this.teDescripcion.Name = "teDescripcion";
            this.teDescripcion.Size = new System.Drawing.Size(264, 20);
            this.teDescripcion.TabIndex = 105;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 50);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 110;
            this.labelControl2.Text = "Descripción:";
            // 
            // frmnuevoingreso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 138);
            this.Name = "frmnuevoingreso";
            this.Text = "Texto";
            this.Load += new System.EventHandler(this.frmnuevoingreso_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtcantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtprecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDescripcion.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStrip botonera;
        private System.Windows.Forms.ToolStripButton btnguarda;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;
        private System.Windows.Forms.ComboBox cmbplataforma;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit edtcantidad;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit edtprecio;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit teImporte;
        private DevExpress.XtraEditors.TextEdit teDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
