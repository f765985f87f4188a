/*
 * A demo window with two buttons, each opening a production form as a modal dialog, passing the
 * same argument 3.
 */
namespace galriVik.Fabricacion
{
    using ControlFormulario;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win.Misc;
    using TiendaComun;

    public class frmDemo : FormBase
	{
        private UltraButton ultraButton2;
        private UltraButton ultraButton1;
        private Container components = null;

		public frmDemo()
		{
			this.InitializeComponent();
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once ShowDialog returns, so each click builds a
            // fresh form.
            using (frmEscandallo f = new frmEscandallo(3))
            {
                f.ShowDialog();
            }
        }

        private void ultraButton2_Click(object sender, EventArgs e)
        {
            using (frmOrdenProduccion f = new frmOrdenProduccion(3))
            {
                f.ShowDialog();
            }
        }

        protected override void Dispose( bool disposing )
		{
			if( disposing && (this.components != null) )
			{
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Places both buttons in the inherited gradientPanel1 and restyles the inherited title
		/// label, suspending layout first so all changes apply together on resume.
		/// </summary>
		private void InitializeComponent()
		{
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDemo));
            this.ultraButton1 = new UltraButton();
            this.ultraButton2 = new UltraButton();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            base.SuspendLayout();
            this.gradientPanel1.Controls.Add(this.ultraButton2);
            this.gradientPanel1.Controls.Add(this.ultraButton1);
            this.gradientPanel1.Size = new Size(0x15b, 0x100);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraButton1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.ultraButton2, 0);
            this.lblTitulo.Appearance.BackColor = Color.FromArgb(0x57, 0xa9, 0xbf);
            this.lblTitulo.Appearance.BackColor2 = Color.FromArgb(0x3a, 0x9e, 0xb8);
            this.lblTitulo.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTitulo.Appearance.ForeColor = Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = ContentAlignment.MiddleRight;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseImage = true;
            this.lblTitulo.Size = new Size(0x15b, 0x21);
            this.lblTitulo.Text = "Demo Vereda";
            this.pannel3.Size = new Size(0x15b, 0x100);
            this.ultraButton1.Location = new Point(0x39, 0x40);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new Size(100, 0x54);
            this.ultraButton1.TabIndex = 0x1c;
            this.ultraButton1.Text = "Escandallo";
            this.ultraButton1.Click += new EventHandler(this.ultraButton1_Click);
            this.ultraButton2.Location = new Point(0xa3, 0x40);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new Size(100, 0x54);
            this.ultraButton2.TabIndex = 0x1d;
            this.ultraButton2.Text = "Orden de siembra";
            this.ultraButton2.Click += new EventHandler(this.ultraButton2_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            this.ClientSize = new Size(0x15b, 0x100);
            base.Name = "frmDemo";
            this.Titulo = "Demo Vereda";
            this.gradientPanel1.ResumeLayout(false);
            this.pannel3.ResumeLayout(false);
            base.ResumeLayout(false);
		}
	}
}
