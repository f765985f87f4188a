/*
 * Dialog that asks for one date and time and hands it back in the public fecha field. On load,
 * both masked boxes are filled from the current moment. The accept button, or Enter in the time
 * box, parses the two boxes together. Only a successful parse sets DialogResult to OK, so a caller
 * should read fecha only after that result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.Almacenes
{
    public class FrmFechaRecuento : ControlFormulario.FormBase
    {
        /// <summary>
        /// Holds the load-time date and minute until a successful accept overwrites it; closing
        /// through bSalir leaves that load value in place.
        /// </summary>
        public DateTime fecha; 
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton btnacepta;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private Label label1;
        private MaskedTextBox maskedTextBoxhorarecogida;
        private MaskedTextBox edtprevrecogida;
        private System.ComponentModel.IContainer components = null;

        public FrmFechaRecuento()
        {
            InitializeComponent();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void FrmFechaRecuento_Load(object sender, EventArgs e)
        {
            string hora = DateTime.Now.ToShortTimeString();
            // Pads a one-digit hour so the text fits the 00:00 mask of the time box, e.g. 9:05
            // becomes 09:05.
            if (hora.Length < 5) hora = "0" + hora;
            
            // Rebuilding the value from the short date and time strings drops the seconds, so
            // fecha starts on the whole minute.
            fecha = Convert.ToDateTime(DateTime.Now.ToShortDateString() + " " + hora);
            edtprevrecogida.Text = fecha.ToShortDateString();
            maskedTextBoxhorarecogida.Text = hora;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            Validate();
            try
            {
                fecha = DateTime.Parse(edtprevrecogida.Text + " " + maskedTextBoxhorarecogida.Text);
            }
            catch
            {
                // A date or time that does not parse leaves DialogResult unset, so the dialog
                // stays open with the time selected for retyping.
                mbox.msgbox("Fecha Hora Incorrecta", false);
                maskedTextBoxhorarecogida.SelectAll();
                maskedTextBoxhorarecogida.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }


        private void maskedTextBoxhorarecogida_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                btnacepta_Click(sender, new System.EventArgs());
            }
        }

        private void FrmFechaRecuento_Shown(object sender, EventArgs e)
        {
            // Selecting the time when the form is shown lets the user overwrite the prefilled hour
            // directly.
            maskedTextBoxhorarecogida.SelectAll();
        }

        private void edtprevrecogida_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(-1);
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFechaRecuento));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.maskedTextBoxhorarecogida = new System.Windows.Forms.MaskedTextBox();
            this.edtprevrecogida = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).BeginInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.maskedTextBoxhorarecogida);
            this.gradientPanel1.Controls.Add(this.edtprevrecogida);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(453, 133);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtprevrecogida, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.maskedTextBoxhorarecogida, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(453, 33);
            this.lblTitulo.Text = "Fecha Recuento";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(453, 133);
            // 
            // eRP_VISTA_PRODUCTOBindingNavigator
            // 
            this.eRP_VISTA_PRODUCTOBindingNavigator.AddNewItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.CountItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.DeleteItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnacepta,
            this.toolStripSeparator1,
            this.bSalir});
            this.eRP_VISTA_PRODUCTOBindingNavigator.Location = new System.Drawing.Point(0, 104);
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveFirstItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveLastItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MoveNextItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.MovePreviousItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Name = "eRP_VISTA_PRODUCTOBindingNavigator";
            this.eRP_VISTA_PRODUCTOBindingNavigator.PositionItem = null;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Size = new System.Drawing.Size(453, 29);
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabIndex = 56;
            this.eRP_VISTA_PRODUCTOBindingNavigator.TabStop = true;
            this.eRP_VISTA_PRODUCTOBindingNavigator.Text = "bindingNavigator1";
            // 
            // btnacepta
            // 
            this.btnacepta.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.btnacepta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnacepta.Name = "btnacepta";
            this.btnacepta.Size = new System.Drawing.Size(106, 26);
            this.btnacepta.Text = "(Enter) Aceptar";
            this.btnacepta.Click += new System.EventHandler(this.btnacepta_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // bSalir
            // 
            this.bSalir.Image = Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // maskedTextBoxhorarecogida
            // 
            this.maskedTextBoxhorarecogida.Location = new System.Drawing.Point(128, 61);
            this.maskedTextBoxhorarecogida.Mask = "00:00";
            this.maskedTextBoxhorarecogida.Name = "maskedTextBoxhorarecogida";
            this.maskedTextBoxhorarecogida.Size = new System.Drawing.Size(44, 21);
            this.maskedTextBoxhorarecogida.TabIndex = 1;
            this.maskedTextBoxhorarecogida.ValidatingType = typeof(System.DateTime);
            this.maskedTextBoxhorarecogida.KeyUp += new System.Windows.Forms.KeyEventHandler(this.maskedTextBoxhorarecogida_KeyUp);
            // 
            // edtprevrecogida
            // 
            this.edtprevrecogida.Location = new System.Drawing.Point(53, 61);
            this.edtprevrecogida.Mask = "00/00/0000";
            this.edtprevrecogida.Name = "edtprevrecogida";
            this.edtprevrecogida.Size = new System.Drawing.Size(69, 21);
            this.edtprevrecogida.TabIndex = 2;
            this.edtprevrecogida.ValidatingType = typeof(System.DateTime);
            this.edtprevrecogida.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtprevrecogida_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 147;
            this.label1.Text = "Fecha:";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // FrmFechaRecuento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 133);
            this.Name = "FrmFechaRecuento";
            this.Text = "Fecha Recuento";
            this.Titulo = "Fecha Recuento";
            this.Load += new System.EventHandler(this.FrmFechaRecuento_Load);
            this.Shown += new System.EventHandler(this.FrmFechaRecuento_Shown);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_VISTA_PRODUCTOBindingNavigator)).EndInit();
            this.eRP_VISTA_PRODUCTOBindingNavigator.ResumeLayout(false);
            this.eRP_VISTA_PRODUCTOBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }
}

 }
