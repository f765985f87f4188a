/*
 * Shows a small modal dialog that asks for a date and a free-text description. The accept button
 * checks both, copies them into the public fields `fecha` and `desc`, and sets `DialogResult` to
 * OK. When the form is shown with `ShowDialog`, this closes it, and the caller reads the two
 * fields afterwards. Cancel only sets `DialogResult` to Cancel and leaves both fields as they
 * were.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.Obras
{
    public class frmDatosFase : ControlFormulario.FormBase
    {
        /// <summary>
        /// Written only when accept succeeds, as `ToShortDateString` output, so its format follows
        /// the current culture.
        /// </summary>
        public string fecha = "";
        public string desc = "";
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private TextBox tDescripcion;
        private Label label2;
        private Label label1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor tFecha;
        private System.ComponentModel.IContainer components = null;

        public frmDatosFase()
        {
            InitializeComponent();
        }

        private void frmDatosFase_Load(object sender, EventArgs e)
        {

        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The editor must hold a valid date and the description must not be empty; text made
            // only of spaces still passes.
            if (tFecha.IsDateValid && tDescripcion.Text != "")
            {
                fecha = tFecha.DateTime.ToShortDateString();
                desc = tDescripcion.Text;
                this.DialogResult = DialogResult.OK;
            }
            else
                mbox.msgbox("Indique fecha y descripción", false);

        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatosFase));
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            bSalir = new System.Windows.Forms.ToolStripButton();
            tFecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            tDescripcion = new System.Windows.Forms.TextBox();
            gradientPanel1.SuspendLayout();
            pannel3.SuspendLayout();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tFecha)).BeginInit();
            SuspendLayout();
            // 
            // gradientPanel1
            // 
            gradientPanel1.Controls.Add(tDescripcion);
            gradientPanel1.Controls.Add(label2);
            gradientPanel1.Controls.Add(toolStrip1);
            gradientPanel1.Controls.Add(label1);
            gradientPanel1.Controls.Add(tFecha);
            gradientPanel1.Size = new Size(292, 266);
            gradientPanel1.TabIndex = 28;
            gradientPanel1.Controls.SetChildIndex(tFecha, 0);
            gradientPanel1.Controls.SetChildIndex(label1, 0);
            gradientPanel1.Controls.SetChildIndex(toolStrip1, 0);
            gradientPanel1.Controls.SetChildIndex(label2, 0);
            gradientPanel1.Controls.SetChildIndex(tDescripcion, 0);
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblTitulo.Appearance.Image = galriVik.Properties.Resources.icono_tortatro1;
            lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblTitulo.Appearance.Options.UseBackColor = true;
            lblTitulo.Appearance.Options.UseFont = true;
            lblTitulo.Appearance.Options.UseForeColor = true;
            lblTitulo.Appearance.Options.UseImage = true;
            lblTitulo.Size = new Size(292, 33);
            lblTitulo.Text = "Datos de la fase";
            // 
            // pannel3
            // 
            pannel3.Size = new Size(292, 266);
            // 
            // toolStrip1
            // 
            toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {  toolStripButton1, toolStripSeparator1,  bSalir});
            toolStrip1.Location = new System.Drawing.Point(0, 237);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(292, 29);
            toolStrip1.TabIndex = 28;
            toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            toolStripButton1.Image = global::galriVik.Resource22.aceptar;
            toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(89, 26);
            toolStripButton1.Text = "F3 Aceptar";
            toolStripButton1.Click += toolStripButton1_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 29);
            // 
            // bSalir
            // 
            bSalir.Image = global::galriVik.Resource22.system_log_out;
            bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            bSalir.Name = "bSalir";
            bSalir.Size = new System.Drawing.Size(102, 26);
            bSalir.Text = "ESC Cancelar";
            bSalir.Click += bSalir_Click;
            // 
            // tFecha
            // 
            tFecha.Location = new System.Drawing.Point(67, 48);
            tFecha.Name = "tFecha";
            tFecha.Size = new System.Drawing.Size(94, 22);
            tFecha.TabIndex = 29;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 52);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(40, 13);
            label1.TabIndex = 30;
            label1.Text = "Fecha:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 75);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(65, 13);
            label2.TabIndex = 31;
            label2.Text = "Descripcion:";
            // 
            // tDescripcion
            // 
            tDescripcion.Location = new System.Drawing.Point(15, 91);
            tDescripcion.Multiline = true;
            tDescripcion.Name = "tDescripcion";
            tDescripcion.Size = new System.Drawing.Size(265, 134);
            tDescripcion.TabIndex = 32;
            // 
            // frmDatosFase
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new Size(292, 266);
            Name = "frmDatosFase";
            Text = "";
            Titulo = "Datos de la fase";
            Load += frmDatosFase_Load;
            gradientPanel1.ResumeLayout(false);
            gradientPanel1.PerformLayout();
            pannel3.ResumeLayout(false);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(tFecha)).EndInit();
            ResumeLayout(false);
        }
    }
}
