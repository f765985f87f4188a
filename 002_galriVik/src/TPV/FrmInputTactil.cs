/*
 * Shows a modal touch-screen prompt with a caption and a prefilled text box, and hands the edited
 * text back to the caller. The caller shows it with ShowDialog and reads the public valor field
 * when the result is OK. Aceptar or Return copies the box text into valor and returns OK. Salir or
 * Escape closes without copying. An optional on-screen keyboard dialog can replace the box text,
 * and setting sin_teclado before the form loads hides its button.
 */
using ControlFormulario;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.TPV
{
    public class FrmInputTactil : FormBase
    {
        private System.Windows.Forms.Button button2;
        private DevExpress.XtraEditors.TextEdit edtdescrip;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.BindingNavigator eRP_OPORTUNIDADBindingNavigator;
        private System.Windows.Forms.ToolStripButton bNueva;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bSalir;

        /// <summary>
        /// Stays empty until the user accepts, because the constructor's valor parameter only fills
        /// the text box and never this field.
        /// </summary>
        public String valor = "";
        /// <summary>
        /// Read only in the Load handler, so it must be set between construction and ShowDialog to
        /// take effect.
        /// </summary>
        public Boolean sin_teclado = false;
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        public FrmInputTactil(string titulo, string descripcion, string valor)
        {

            InitializeComponent();
            this.Text = titulo;
            base.Titulo = titulo;
            this.label3.Text = descripcion;
            this.edtdescrip.Text = valor;

        }
        #endregion

        #region Teclado
        private void button2_Click(object sender, System.EventArgs e)
        {
            galriVik.Genericas.FrmTeclado f = new galriVik.Genericas.FrmTeclado(this.edtdescrip.Text.Trim());


            // Only an OK result from the keyboard dialog replaces the text, and any other result
            // leaves the box unchanged.
            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.edtdescrip.Text = f.cadena;
            }


            f.Dispose();
        }
        #endregion

        #region Nueva
        private void bNueva_Click(object sender, System.EventArgs e)
        {
            valor = edtdescrip.Text;
            // Setting DialogResult closes a modal form, so the caller's ShowDialog returns OK with
            // valor already filled.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion

        #region Salir
        private void bSalir_Click(object sender, System.EventArgs e)
        {
            // Closing a modal form this way gives Cancel to ShowDialog and leaves valor as it was.
            this.Close();
        }
        #endregion

        private void FrmInputTactil_Load(object sender, EventArgs e)
        {
            if (sin_teclado) { button2.Visible = false; }
        }

        private void FrmInputTactil_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }

        }

        private void edtdescrip_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                e.Handled = true;
                // Goes through the same accept path, so Return and the Aceptar button give the
                // same result.
                this.bNueva_Click(sender, new EventArgs());

            }
        }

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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInputTactil));
            this.button2 = new System.Windows.Forms.Button();
            this.edtdescrip = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.eRP_OPORTUNIDADBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bNueva = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtdescrip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).BeginInit();
            this.eRP_OPORTUNIDADBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.eRP_OPORTUNIDADBindingNavigator);
            this.gradientPanel1.Controls.Add(this.button2);
            this.gradientPanel1.Controls.Add(this.edtdescrip);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Size = new System.Drawing.Size(637, 253);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtdescrip, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_OPORTUNIDADBindingNavigator, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(637, 33);
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(637, 253);
            // 
            // button2
            // 
            this.button2.Image = Resource32.input_keyboard;
            this.button2.Location = new System.Drawing.Point(523, 102);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(55, 54);
            this.button2.TabIndex = 177;
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // edtdescrip
            // 
            this.edtdescrip.EditValue = "";
            this.edtdescrip.Location = new System.Drawing.Point(64, 118);
            this.edtdescrip.Name = "edtdescrip";
            this.edtdescrip.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtdescrip.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.edtdescrip.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.edtdescrip.Properties.Appearance.Options.UseBackColor = true;
            this.edtdescrip.Properties.Appearance.Options.UseFont = true;
            this.edtdescrip.Properties.Appearance.Options.UseForeColor = true;
            this.edtdescrip.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.edtdescrip.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.edtdescrip.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.edtdescrip.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.edtdescrip.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.edtdescrip.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.edtdescrip.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.edtdescrip.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.edtdescrip.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtdescrip.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtdescrip.Size = new System.Drawing.Size(453, 22);
            this.edtdescrip.TabIndex = 1;
            this.edtdescrip.Tag = "";
            this.edtdescrip.KeyUp += new KeyEventHandler(edtdescrip_KeyUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(21, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 17);
            this.label3.TabIndex = 175;
            this.label3.Text = "Descrip";
            // 
            // eRP_OPORTUNIDADBindingNavigator
            // 
            this.eRP_OPORTUNIDADBindingNavigator.AddNewItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.CountItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.DeleteItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_OPORTUNIDADBindingNavigator.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.eRP_OPORTUNIDADBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bNueva,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_OPORTUNIDADBindingNavigator.Location = new System.Drawing.Point(0, 199);
            this.eRP_OPORTUNIDADBindingNavigator.MoveFirstItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveLastItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveNextItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MovePreviousItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Name = "eRP_OPORTUNIDADBindingNavigator";
            this.eRP_OPORTUNIDADBindingNavigator.PositionItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Size = new System.Drawing.Size(637, 54);
            this.eRP_OPORTUNIDADBindingNavigator.TabIndex = 178;
            this.eRP_OPORTUNIDADBindingNavigator.Text = "bindingNavigator1";
            // 
            // bNueva
            // 
            this.bNueva.AutoSize = false;
            this.bNueva.Image = Resource32.media_floppy;
            this.bNueva.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bNueva.Name = "bNueva";
            this.bNueva.Size = new System.Drawing.Size(100, 51);
            this.bNueva.Text = "Aceptar";
            this.bNueva.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bNueva.Click += new System.EventHandler(this.bNueva_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 54);
            // 
            // bSalir
            // 
            this.bSalir.AutoSize = false;
            this.bSalir.Image = global::galriVik.Properties.Resources.system_log_out1;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(100, 51);
            this.bSalir.Text = "Salir ";
            this.bSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // FrmInputTactil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 253);
            this.Name = "FrmInputTactil";
            this.Text = "Texto";
            this.Load += new System.EventHandler(this.FrmInputTactil_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmInputTactil_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtdescrip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).EndInit();
            this.eRP_OPORTUNIDADBindingNavigator.ResumeLayout(false);
            this.eRP_OPORTUNIDADBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
