/*
 * User control pairing a text box with a "..." button: the button opens a code selector for the
 * window kind stored in VentanadeCodigos and copies a non-empty returned code into the text box.
 * DataText reads and writes that text box directly and is the default binding property, so a bound
 * value and the visible text stay the same string. onCambioCodigos raises CambioCodigos and is
 * virtual so BotonEditingControl can mark its grid cell dirty first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace galriVik
{
    [System.ComponentModel.DefaultBindingProperty("DataText")]
    public class ctrlTortatro : UserControl
    {
        /// <summary>
        /// Public delegate field rather than an event, so callers may also assign or invoke it
        /// directly.
        /// </summary>
        public System.EventHandler CambioCodigos;
        galriVik.Genericas.VentanasSeleccion _ventanaSeleccionada;
        private System.Windows.Forms.TextBox txtTexto;
        private System.Windows.Forms.Button bttBuscar;
        private System.ComponentModel.IContainer components = null;

        public ctrlTortatro()
        {
            InitializeComponent();
        }

        public virtual void onCambioCodigos(System.EventArgs e) {
            // Skips the call when no handler is attached, since invoking a null delegate would
            // throw.
            if (CambioCodigos != null) {
                CambioCodigos(this, e);
            }
            
        }


		private void ctrlTortatro_Load(object sender, EventArgs e)
		{

		}

		private void bttBuscar_Click(object sender, EventArgs e)
		{
			string m_sCodigo = "";
			m_sCodigo = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(this._ventanaSeleccionada);
			// An empty result from the selector leaves the current text as it was.
			if (m_sCodigo != "")
			{
				this.txtTexto.Text = m_sCodigo;
			}
		}

		private void txtTexto_Validating(object sender, CancelEventArgs e)
		{
		}
		[System.ComponentModel.Description("Código Mostrado"),
		System.ComponentModel.Bindable(true),
		System.ComponentModel.Category("Behavior"),
		System.ComponentModel.Browsable(true)]
		public virtual string DataText
		{
			get
			{
				return this.txtTexto.Text;
			}
			set
			{
				this.txtTexto.Text = value;
			}
		}
		public galriVik.Genericas.VentanasSeleccion VentanadeCodigos
		{
			get
			{
				return this._ventanaSeleccionada;
			}
			set
			{
				this._ventanaSeleccionada = value;
			}
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// CausesValidation is set false on the control itself, while txtTexto keeps its own
        /// Validating handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtTexto = new System.Windows.Forms.TextBox();
            this.bttBuscar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtTexto
            // 
            this.txtTexto.Location = new System.Drawing.Point(3, 3);
            this.txtTexto.Name = "txtTexto";
            this.txtTexto.Size = new System.Drawing.Size(100, 20);
            this.txtTexto.TabIndex = 0;
            this.txtTexto.Validating += new System.ComponentModel.CancelEventHandler(this.txtTexto_Validating);
            // 
            // bttBuscar
            // 
            this.bttBuscar.AutoSize = true;
            this.bttBuscar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.bttBuscar.Location = new System.Drawing.Point(110, 2);
            this.bttBuscar.Name = "bttBuscar";
            this.bttBuscar.Size = new System.Drawing.Size(26, 23);
            this.bttBuscar.TabIndex = 1;
            this.bttBuscar.Text = "...";
            this.bttBuscar.UseVisualStyleBackColor = true;
            this.bttBuscar.Click += new System.EventHandler(this.bttBuscar_Click);
            // 
            // ctrlTortatro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CausesValidation = false;
            this.Controls.Add(this.bttBuscar);
            this.Controls.Add(this.txtTexto);
            this.Name = "ctrlTortatro";
            this.Size = new System.Drawing.Size(144, 28);
            this.Load += new System.EventHandler(this.ctrlTortatro_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }

}
