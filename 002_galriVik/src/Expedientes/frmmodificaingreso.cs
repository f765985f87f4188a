/*
 * Shows a description, an amount, a quantity and a REAV flag, and hands edited values back through
 * the public fields importe, cantidad and es_reav. The constructor stores the incoming values, and
 * the Load handler copies them into the editors. Guardar reads them back and sets DialogResult.OK.
 * Cancelar sets DialogResult.Cancel and leaves the fields as passed in.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace galriVik.Expedientes
{
    public class frmmodificaingreso : ControlFormulario.FormBase
    {
        private ToolStrip botonera;
        private ToolStripButton btnguarda;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private CheckBox chkreav;
        private Label label3;
        private Label label2;
        private TextBox edtdescrip;
        private Label label1;
        private DevExpress.XtraEditors.TextEdit edtcantidad;
        private DevExpress.XtraEditors.TextEdit edtimporte;
        private string descripcion = "";
        public decimal importe = 0;
        public decimal cantidad = 0;
        public bool es_reav = false;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public frmmodificaingreso(string _descripcion, decimal _importe, decimal _cantidad, bool _es_reav)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Kept in fields until Load, when the controls exist and are filled.
            descripcion = _descripcion;
            importe = _importe;
            cantidad = _cantidad;
            es_reav = _es_reav;
        }
        private void frmmodificaingreso_Load(object sender, EventArgs e)
        {
            edtdescrip.Text = descripcion;
            edtimporte.EditValue = importe;
            edtcantidad.EditValue = cantidad;
            chkreav.Checked = es_reav;
        }

        private void btnguarda_Click(object sender, EventArgs e)
        {
            // Both numeric editors are disabled in the designer, so these parse the values shown
            // from Load. Only the check box is editable here.
            importe = decimal.Parse(edtimporte.Text);
            cantidad = decimal.Parse(edtcantidad.Text);
            es_reav = chkreav.Checked;
            // Setting DialogResult on a form shown with ShowDialog closes it. Callers should read
            // the fields only after OK.
            DialogResult = DialogResult.OK;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The numeric editors use the regex mask (\d*)|(\d+.\d{1,2}). It accepts plain digits, or
        /// digits followed by any one character and one or two digits, as in 12.50.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmmodificaingreso));
            this.botonera = new System.Windows.Forms.ToolStrip();
            this.btnguarda = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.edtdescrip = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chkreav = new System.Windows.Forms.CheckBox();
            this.edtimporte = new DevExpress.XtraEditors.TextEdit();
            this.edtcantidad = new DevExpress.XtraEditors.TextEdit();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            this.botonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtimporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcantidad.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.edtcantidad);
            this.gradientPanel1.Controls.Add(this.edtimporte);
            this.gradientPanel1.Controls.Add(this.chkreav);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.edtdescrip);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.botonera);
            this.gradientPanel1.Size = new System.Drawing.Size(800, 296);
            this.gradientPanel1.Controls.SetChildIndex(this.botonera, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdescrip, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.chkreav, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtimporte, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtcantidad, 0);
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
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(800, 296);
            // 
            // botonera
            // 
            this.botonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.botonera.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.botonera.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnguarda,
            this.toolStripSeparator1,
            this.bSalir});
            this.botonera.Location = new System.Drawing.Point(0, 269);
            this.botonera.Name = "botonera";
            this.botonera.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.botonera.Size = new System.Drawing.Size(800, 27);
            this.botonera.TabIndex = 89;
            this.botonera.Text = "toolStrip1";
            // 
            // btnguarda
            // 
            this.btnguarda.Image = global::galriVik.Resource22._1272919876_document_file_g38055_green_icon_2_22;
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
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 90;
            this.label1.Text = "Descripción :";
            // 
            // edtdescrip
            // 
            this.edtdescrip.Enabled = false;
            this.edtdescrip.Location = new System.Drawing.Point(111, 71);
            this.edtdescrip.Name = "edtdescrip";
            this.edtdescrip.Size = new System.Drawing.Size(315, 21);
            this.edtdescrip.TabIndex = 91;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(37, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 92;
            this.label2.Text = "Importe :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 178);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 93;
            this.label3.Text = "Cantidad :";
            // 
            // chkreav
            // 
            this.chkreav.AutoSize = true;
            this.chkreav.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkreav.Location = new System.Drawing.Point(40, 215);
            this.chkreav.Name = "chkreav";
            this.chkreav.Size = new System.Drawing.Size(66, 17);
            this.chkreav.TabIndex = 94;
            this.chkreav.Text = "Es REAV";
            this.chkreav.UseVisualStyleBackColor = true;
            // 
            // edtimporte
            // 
            this.edtimporte.Enabled = false;
            this.edtimporte.Location = new System.Drawing.Point(111, 119);
            this.edtimporte.Margin = new System.Windows.Forms.Padding(2);
            this.edtimporte.Name = "edtimporte";
            this.edtimporte.Properties.Mask.EditMask = "(\\d*)|(\\d+.\\d{1,2})";
            this.edtimporte.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtimporte.Size = new System.Drawing.Size(129, 20);
            this.edtimporte.TabIndex = 95;
            // 
            // edtcantidad
            // 
            this.edtcantidad.Enabled = false;
            this.edtcantidad.Location = new System.Drawing.Point(111, 175);
            this.edtcantidad.Margin = new System.Windows.Forms.Padding(2);
            this.edtcantidad.Name = "edtcantidad";
            this.edtcantidad.Properties.Mask.EditMask = "(\\d*)|(\\d+.\\d{1,2})";
            this.edtcantidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtcantidad.Size = new System.Drawing.Size(129, 20);
            this.edtcantidad.TabIndex = 96;
            // 
            // frmmodificaingreso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 296);
            this.Name = "frmmodificaingreso";
            this.Text = "Texto";
            this.Load += new System.EventHandler(this.frmmodificaingreso_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            this.botonera.ResumeLayout(false);
            this.botonera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtimporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtcantidad.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
