/*
 * Shows a small dialog that asks for one date and hands it back in the public fecha field with
 * DialogResult.OK. Before showing it, the caller sets tit, fabrica, validez and factura, and Load
 * uses them to prefill the masked box. The Accept button or Enter parses the box back into fecha.
 * A bad date shows a message and keeps the dialog open.
 */
namespace galriVik.Presupuestos {
    using ControlFormulario;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using TiendaComun;
    using DevExpress.XtraEditors;

    public class FrmFechaPresup : FormBase {
		public DateTime fecha;
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton btnacepta;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bSalir;
        private Label label1;
        private MaskedTextBox edtprevrecogida;
		public string tit = "";
		public bool fabrica = false;
        public int validez = 0;
		public bool factura = false;
        private IContainer components = null;

        public FrmFechaPresup() {
            this.InitializeComponent();
        }

        private void label1_Click(object sender, EventArgs e) {
        }

        private void FrmFechaPresup_Load(object sender, EventArgs e) {
			this.Text = tit;
			base.Titulo = tit;
			// A one-digit hour is padded to five characters, so "9:05" becomes "09:05" before it
			// is joined to a date.
			string s = DateTime.Now.ToShortTimeString();
            if (s.Length < 5) {
                s = "0" + s;
            }
            try {
				// With fabrica set, the date the caller put in fecha is kept and only the current
				// time is attached; if conversion fails, the catch falls back to today.
				if (!fabrica) fecha = Convert.ToDateTime(DateTime.Now.ToShortDateString() + " " + s);
				else fecha = Convert.ToDateTime(fecha.ToShortDateString() + " " + s);
			}
            catch {
                fecha = Convert.ToDateTime(DateTime.Now.ToShortDateString() + " " + s);
            }
            // A nonzero validez moves only the shown date, so validez 15 shows fecha plus 15 days
            // while fecha stays put.
            if (validez == 0) edtprevrecogida.Text = fecha.ToShortDateString();
            else edtprevrecogida.Text = fecha.AddDays(validez).ToShortDateString();
			// Only when factura is set does Funciones.Permite_Saltos_Factura() decide whether the
			// box can be edited.
			if (factura) edtprevrecogida.Enabled=Funciones.Permite_Saltos_Factura();
			}

        private void bSalir_Click(object sender, EventArgs e) {
            base.Close();
        }

		private void btnacepta_Click(object sender, EventArgs e)
		{
            base.Validate();
            try {
				// Date-only text parses to midnight, so the time built in Load does not reach the
				// returned fecha.
				fecha = DateTime.Parse(edtprevrecogida.Text);
            }
			catch {
                // Returning without a DialogResult keeps the dialog open for another try.
                mbox.msgbox("Fecha  Incorrecta", false);
                return;
            }
            base.DialogResult = DialogResult.OK;
        }

        private void maskedTextBoxhorarecogida_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                e.Handled = true;
            }
        }

		private void FrmFechaPresup_Shown(object sender, EventArgs e)
		{
			edtprevrecogida.SelectAll();
		}
        private void edtprevrecogida_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                e.Handled = true;
                // Enter takes the same parse-and-close path as the Accept button.
                btnacepta_Click(sender, new EventArgs());

            }
		}
		protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FrmFechaPresup));
            this.eRP_VISTA_PRODUCTOBindingNavigator = new System.Windows.Forms.BindingNavigator();
            this.btnacepta = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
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
            this.gradientPanel1.Controls.Add(this.edtprevrecogida);
            this.gradientPanel1.Controls.Add(this.eRP_VISTA_PRODUCTOBindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(453, 133);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_VISTA_PRODUCTOBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtprevrecogida, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(453, 33);
            this.lblTitulo.Text = "Fecha";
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
            this.btnacepta.Image = global::galriVik.Resource22.@_1272919876_document_file_g38055_green_icon_2_22;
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
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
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
            // FrmFechaPresup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 133);
            this.Name = "FrmFechaPresup";
            this.Text = "Fecha";
            this.Titulo = "Fecha";
            this.Load += new System.EventHandler(this.FrmFechaPresup_Load);
            this.Shown += new System.EventHandler(this.FrmFechaPresup_Shown);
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
