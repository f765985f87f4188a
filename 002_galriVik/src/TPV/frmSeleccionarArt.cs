/*
 * Shows a dialog listing several codes as radio options so the user can pick one. The constructor
 * turns each passed string into an option whose value is its array index. Clicking the button, or
 * pressing Enter in the list, reads the chosen option's text, keeps the part before the first '-'
 * in seleccionado and closes with OK.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

using TiendaNegocio;
using TiendaDatos;
using TiendaComun;

using DevExpress.XtraEditors;

namespace galriVik.TPV
{
    public class frmSeleccionarArt : ControlFormulario.FormBase
    {
        /// <summary>
        /// Only set when the user confirms, so it stays null if the dialog is closed another way.
        /// </summary>
        public String seleccionado;
        private DevExpress.XtraEditors.RadioGroup RgOpciones;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Set by Load so that the first KeyUp in the list after loading is ignored.
        /// </summary>
        bool para_tab = false;
        private System.ComponentModel.IContainer components = null;

        public frmSeleccionarArt()
        {
            InitializeComponent();
        }

        public frmSeleccionarArt(String[] lista_Cod)
        {
            InitializeComponent();

            RgOpciones.Properties.Items.Clear();
            // Each item's EditValue is its index, which lets the click handler look the item up by
            // position.
            Object[] indices = new Object[lista_Cod.Length];
            for (int xx = 0; xx < lista_Cod.Length; xx++)
                indices[xx] = xx;

            int aa = 0;
            foreach (String cod in lista_Cod)
            {
                RgOpciones.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(indices[aa], cod));
                aa++;
            }

            // An empty array fails here, because index 0 does not exist.
            RgOpciones.EditValue = indices[0];
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Example: the description "1234 - Camiseta" is split into "1234 " and " Camiseta",
            // and seleccionado becomes "1234".
            String[] s = RgOpciones.Properties.Items[int.Parse(RgOpciones.EditValue.ToString())].Description.Split('-');
            seleccionado = s[0].Trim();

            // When the form was opened with ShowDialog, setting DialogResult closes it.
            DialogResult = DialogResult.OK;
        }

        private void frmSeleccionarArt_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void frmSeleccionarArt_Shown(object sender, EventArgs e)
        {

        }

        private void RgOpciones_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !para_tab)
            {
                e.Handled = true;
                button1_Click(sender, new EventArgs());
            }

            // The flag is cleared after any key, so only that first key release is skipped.
            para_tab = false;
        }

        private void frmSeleccionarArt_Load(object sender, EventArgs e)
        {
            para_tab = true;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSeleccionarArt));
            this.RgOpciones = new DevExpress.XtraEditors.RadioGroup();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.button1 = new System.Windows.Forms.Button();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RgOpciones.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.RgOpciones);
            this.gradientPanel1.Size = new System.Drawing.Size(523, 248);
            this.gradientPanel1.Controls.SetChildIndex(this.RgOpciones, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(523, 33);
            this.lblTitulo.Text = "El código introducido lo comparten varios artículos";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(523, 248);
            // 
            // RgOpciones
            // 
            this.RgOpciones.Location = new System.Drawing.Point(3, 34);
            this.RgOpciones.Name = "RgOpciones";
            this.RgOpciones.Size = new System.Drawing.Size(517, 171);
            this.RgOpciones.TabIndex = 28;
            this.RgOpciones.KeyUp += new System.Windows.Forms.KeyEventHandler(this.RgOpciones_KeyUp);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(409, 211);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(91, 34);
            this.button1.TabIndex = 29;
            this.button1.Text = "Seleccionar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmSeleccionarArt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 248);
            this.Name = "frmSeleccionarArt";
            this.Text = "El código introducido lo comparten varios artículos";
            this.Titulo = "El código introducido lo comparten varios artículos";
            this.Load += new System.EventHandler(this.frmSeleccionarArt_Load);
            this.Shown += new System.EventHandler(this.frmSeleccionarArt_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSeleccionarArt_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RgOpciones.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
