/*
 * Shows a modal touch-screen prompt for a single decimal number. The constructor fills the title,
 * the description and the starting text, formatted to the requested number of decimals. Load then
 * applies that same precision to the editor's display and edit formats and its mask. The value can
 * be typed, or picked from a numeric keypad dialog or a cash dialog. Accept, or Return in the
 * editor, parses the text into the public valor field and ends the dialog with OK.
 */
using System;
using System.Windows.Forms;
using galriVik.Genericas;

namespace galriVik.TPV
{
    public class FrmInputTactilNumerico : ControlFormulario.FormBase
    {
        private Button button2;
        private System.Windows.Forms.Label label3;
        private BindingNavigator eRP_OPORTUNIDADBindingNavigator;
        private ToolStripButton bNueva;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private DevExpress.XtraEditors.TextEdit editvalor;
        private Button btnefectivo;

        /// <summary>
        /// Set only by a successful accept; the constructor's valor argument goes only into the
        /// editor text, so this stays 0 on Escape or Salir.
        /// </summary>
        public decimal valor = 0;
        int dg = 0;
        /// <summary>
        /// Read in Load, so it must be set before the form is shown.
        /// </summary>
        public bool sin_teclado = false;
        private System.ComponentModel.IContainer components = null;

        public FrmInputTactilNumerico(string titulo, string descripcion, decimal valor, int decimales, bool mostrar_billetes=false)
        {
            InitializeComponent();
            this.Text = titulo;
            this.Titulo = titulo;
            this.label3.Text = descripcion;
            this.btnefectivo.Visible=mostrar_billetes;
            this.dg = decimales;
            // With decimales = 2, "n2" turns 1234.5 into "1,234.50" under an en-US culture.
            this.editvalor.Text = valor.ToString("n" + dg.ToString());
           
        }
        private void button2_Click(object sender, EventArgs e)
        {
            FrmTecladoNumerico oferso = new FrmTecladoNumerico();
            if (oferso.ShowDialog() == DialogResult.OK)
            {
                this.editvalor.Text = Convert.ToDecimal(oferso.numero).ToString("n" + dg.ToString());
                
            }             
            oferso.Dispose();
        }

      

        private void bNueva_Click(object sender, EventArgs e)
        {
            try
            {
                // Parsed with the current culture, so the group separators that "n" formatting
                // adds are accepted. On failure the form stays open.
                this.valor = Convert.ToDecimal(this.editvalor.Text);
            }
            catch
            {
                mbox.msgbox("Valor Incorrecto", false);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmInputTactilNumerico_Load(object sender, EventArgs e)
        {
            // Replaces the designer's "n4" so display, editing and mask all use dg decimals.
            editvalor.Properties.DisplayFormat.FormatString = "n" + dg.ToString();
            editvalor.Properties.EditFormat.FormatString = "n" + dg.ToString();
            editvalor.Properties.Mask.EditMask = "n" + dg.ToString();
            if (sin_teclado) button2.Visible = false;
        }

        private void FrmInputTactilNumerico_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
        }

        private void editvalor_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode== Keys.Return)
            {                
                e.Handled = true;
                bNueva_Click(sender, new EventArgs());
            }
        }

        private void btnefectivo_Click(object sender, EventArgs e)
        {
            frm_efectivo_caja oferso = new frm_efectivo_caja();
            oferso.ShowDialog();
            oferso.Dispose();
            if (oferso.DialogResult== DialogResult.OK)
            {
               // Always two decimals, whatever dg is.
               editvalor.Text= oferso.dev_efectivo.ToString("n2");
            }
        }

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
        /// The designer's "n4" formats are overwritten in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInputTactilNumerico));
            this.button2 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.eRP_OPORTUNIDADBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bNueva = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.editvalor = new DevExpress.XtraEditors.TextEdit();
            this.btnefectivo = new System.Windows.Forms.Button();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).BeginInit();
            this.eRP_OPORTUNIDADBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editvalor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.btnefectivo);
            this.gradientPanel1.Controls.Add(this.editvalor);
            this.gradientPanel1.Controls.Add(this.eRP_OPORTUNIDADBindingNavigator);
            this.gradientPanel1.Controls.Add(this.button2);
            this.gradientPanel1.Controls.Add(this.label3);
           
            this.gradientPanel1.Size = new System.Drawing.Size(315, 258);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_OPORTUNIDADBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.editvalor, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnefectivo, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));            
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(315, 33);
           
            this.pannel3.Size = new System.Drawing.Size(315, 258);
            
            // 
            // button2
            // 
            this.button2.Image = Resource32.input_keyboard;
            this.button2.Location = new System.Drawing.Point(178, 114);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(55, 54);            
            this.button2.TabIndex = 177;
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.eRP_OPORTUNIDADBindingNavigator.Location = new System.Drawing.Point(0, 204);
            this.eRP_OPORTUNIDADBindingNavigator.MoveFirstItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveLastItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MoveNextItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.MovePreviousItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Name = "eRP_OPORTUNIDADBindingNavigator";
            this.eRP_OPORTUNIDADBindingNavigator.PositionItem = null;
            this.eRP_OPORTUNIDADBindingNavigator.Size = new System.Drawing.Size(315, 54);
            this.eRP_OPORTUNIDADBindingNavigator.TabIndex = 178;
            this.eRP_OPORTUNIDADBindingNavigator.Text = "bindingNavigator1";
            // 
            // bNueva
            // 
            this.bNueva.AutoSize = false;
            this.bNueva.Image = global::galriVik.Resource32.media_floppy;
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
            // editvalor
            // 
            this.editvalor.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.editvalor.Location = new System.Drawing.Point(64, 130);
            this.editvalor.Name = "editvalor";
            this.editvalor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.editvalor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editvalor.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.editvalor.Properties.Appearance.Options.UseBackColor = true;
            this.editvalor.Properties.Appearance.Options.UseFont = true;
            this.editvalor.Properties.Appearance.Options.UseForeColor = true;
            this.editvalor.Properties.Appearance.Options.UseTextOptions = true;
            this.editvalor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.editvalor.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.LemonChiffon;
            this.editvalor.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.editvalor.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.editvalor.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.editvalor.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.editvalor.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Black;
            this.editvalor.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.editvalor.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.editvalor.Properties.DisplayFormat.FormatString = "n4";
            this.editvalor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editvalor.Properties.EditFormat.FormatString = "n4";
            this.editvalor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.editvalor.Properties.Mask.EditMask = "n4";
            this.editvalor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.editvalor.Size = new System.Drawing.Size(108, 22);
            this.editvalor.TabIndex = 179;
            this.editvalor.KeyUp += new System.Windows.Forms.KeyEventHandler(editvalor_KeyUp);
            // 
            // btnefectivo
            // 
            this.btnefectivo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnefectivo.BackgroundImage")));
            this.btnefectivo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnefectivo.Location = new System.Drawing.Point(239, 114);
            this.btnefectivo.Name = "btnefectivo";
            this.btnefectivo.Size = new System.Drawing.Size(54, 54);
            this.btnefectivo.TabIndex = 180;
            this.btnefectivo.UseVisualStyleBackColor = true;
            this.btnefectivo.Click += new System.EventHandler(this.btnefectivo_Click);
            // 
            // FrmInputTactilNumerico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(315, 258);
            this.Name = "FrmInputTactilNumerico";
            this.Text = "Texto";
            this.Load += new System.EventHandler(this.FrmInputTactilNumerico_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmInputTactilNumerico_KeyUp);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_OPORTUNIDADBindingNavigator)).EndInit();
            this.eRP_OPORTUNIDADBindingNavigator.ResumeLayout(false);
            this.eRP_OPORTUNIDADBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editvalor.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
