/*
 * Shows one fiscal year with its open or closed state and toggles it through EstadoPeriodoCN.
 * Empresa and Ejercicio must be set before the button is used, because the click passes both to
 * the service. The Cerrado setter keeps the label and the button text in step with the field.
 */
using System;
using System.Windows.Forms;
using TiendaNegocio;

namespace galriVik.ControlPeriodo
{
    /// <summary>
    /// One fiscal year of the company in the periods manager (frmGestionPeriodos): its name, its
    /// state, and a button that closes an open year or opens a closed one (every period of it).
    /// </summary>
    public class ctrlEjercicio : UserControl
    {
        private string ejercicio = "";
        private bool cerrado;
        private Label lblEjercicio;
        private Label lblEstado;
        private Button btnCambiar;

        public int Empresa { get; set; }

        public string Ejercicio
        {
            get { return ejercicio; }
            set { ejercicio = value; lblEjercicio.Text = "Ejercicio " + value; }
        }

        public bool Cerrado
        {
            get { return cerrado; }
            set
            {
                cerrado = value;
                lblEstado.Text = value ? "Cerrado" : "Abierto";
                btnCambiar.Text = value ? "Abrir" : "Cerrar";
            }
        }

        public ctrlEjercicio()
        {
            this.lblEjercicio = new Label { AutoSize = true, Location = new System.Drawing.Point(8, 10) };
            this.lblEstado = new Label { AutoSize = true, Location = new System.Drawing.Point(160, 10) };
            this.btnCambiar = new Button { Location = new System.Drawing.Point(260, 5), Width = 90 };
            this.Controls.Add(this.lblEjercicio);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.btnCambiar);
            this.Height = 34;
            // Setting the property rather than the field fills the state label and the button text
            // from the start.
            this.Cerrado = false;
            this.btnCambiar.Click += new EventHandler(this.btnCambiar_Click);
        }

        private void btnCambiar_Click(object sender, EventArgs e)
        {
            if (cerrado)
                EstadoPeriodoCN.AbrirEjercicio(Empresa, ejercicio);
            else
                EstadoPeriodoCN.CerrarEjercicio(Empresa, ejercicio);
            // The state is read back from the service rather than flipped here, so a request that
            // left the year unchanged still shows its real state. Any state other than Abierto
            // counts as closed.
            Cerrado = EstadoPeriodoCN.ObtenerEstadoEjercicio(Empresa, ejercicio) != TiendaComun.Enumerados.EstadoPeriodo.Abierto;
        }
    }
}
