using System.Drawing;
using System.Windows.Forms;

namespace galriVik.Genericas
{
    /// <summary>
    /// Ventana de espera: el mensaje y una barra. Sin maximo la barra se mueve sola (la muestra
    /// HiloNuevoCN mientras dura la tarea); con maximo avanza un paso en cada bprogreso.PerformStep().
    /// </summary>
    public class frmBarraProgreso : DevExpress.XtraEditors.XtraForm
    {
        public Label lmensaje;
        public ProgressBar bprogreso;

        public frmBarraProgreso(string mensaje)
        {
            this.lmensaje = new Label();
            this.bprogreso = new ProgressBar();
            this.lmensaje.Location = new Point(12, 12);
            this.lmensaje.Size = new Size(376, 22);
            this.lmensaje.Text = mensaje;
            this.bprogreso.Location = new Point(12, 40);
            this.bprogreso.Size = new Size(376, 22);
            this.bprogreso.Style = ProgressBarStyle.Marquee;
            this.ClientSize = new Size(400, 76);
            this.Controls.Add(this.lmensaje);
            this.Controls.Add(this.bprogreso);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Text = mensaje;
        }

        private Button bCancelar;

        /// <summary>
        /// With cancela the window shows a Cancelar button; pressing it gives the window the
        /// result Cancel, which HiloCN.HiloDeCargaCancelar reads as the task cancelled.
        /// </summary>
        public bool cancela
        {
            get { return bCancelar != null && bCancelar.Visible; }
            set
            {
                if (bCancelar == null)
                {
                    bCancelar = new Button { Text = "Cancelar", Location = new Point(313, 70), Size = new Size(75, 23), Name = "bCancelar" };
                    bCancelar.Click += delegate { this.DialogResult = DialogResult.Cancel; };
                    this.Controls.Add(bCancelar);
                }
                bCancelar.Visible = value;
                this.ClientSize = new Size(400, value ? 104 : 76);
            }
        }

        public frmBarraProgreso(string mensaje, int maximo) : this(mensaje)
        {
            this.bprogreso.Style = ProgressBarStyle.Continuous;
            this.bprogreso.Minimum = 0;
            this.bprogreso.Maximum = maximo;
            this.bprogreso.Step = 1;
        }
    }
}
