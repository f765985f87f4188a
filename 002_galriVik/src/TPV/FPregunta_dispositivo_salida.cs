using System;
using System.Drawing;
using System.Windows.Forms;

namespace galriVik.Informes2
{
    /// <summary>
    /// Asks where a document goes once it is saved: the ticket printer (salida 0), a report to
    /// preview or print (salida 1) or nowhere (salida 2, also when the window is closed), and how
    /// many copies. tipoDocumento is 0 for a sale, 1 for an invoice and 2 for a till movement;
    /// a sale starts with the copies the company prints of a sale.
    /// </summary>
    public class FPregunta_dispositivo_salida : ControlFormulario.FormBase
    {
        /// <summary>Kinds of document asked about (the tipoDocumento argument).</summary>
        public enum tipo_inf { venta = 0, factura = 1, movimiento_caja = 2 }

        /// <summary>The destinations (the salida field).</summary>
        public enum salidas { impresora = 0, informe = 1, cancel = 2 }

        public int salida = 2;
        public int copias = 1;

        protected readonly int tipoDocumento;
        protected readonly int idDocumento;
        protected readonly string serie;
        protected readonly int caja;
        protected NumericUpDown numCopias;
        protected Button btnTicket;
        protected Button btnInforme;
        protected Button btnNinguno;

        public FPregunta_dispositivo_salida(int tipoDocumento, int idDocumento, string serie, int caja)
        {
            this.tipoDocumento = tipoDocumento;
            this.idDocumento = idDocumento;
            this.serie = serie;
            this.caja = caja;
            InitializeComponent();
            if (tipoDocumento == 0 && idDocumento > 0)
                copias = TiendaNegocio.AlbaranClienteCN.Numero_copia_venta(TiendaComun.EmpresaData.Empresa, 0, idDocumento);
            numCopias.Value = Math.Max(numCopias.Minimum, Math.Min(numCopias.Maximum, copias));
        }

        private void InitializeComponent()
        {
            this.btnTicket = new Button();
            this.btnInforme = new Button();
            this.btnNinguno = new Button();
            this.numCopias = new NumericUpDown();
            Label lblCopias = new Label();
            this.gradientPanel1.SuspendLayout();
            this.SuspendLayout();
            this.btnTicket.SetBounds(20, 50, 150, 40);
            this.btnTicket.Text = "Impresora de tickets";
            this.btnTicket.Click += (s, e) => Elegir(0);
            this.btnInforme.SetBounds(180, 50, 150, 40);
            this.btnInforme.Text = "Informe";
            this.btnInforme.Click += (s, e) => Elegir(1);
            this.btnNinguno.SetBounds(340, 50, 150, 40);
            this.btnNinguno.Text = "No imprimir";
            this.btnNinguno.Click += (s, e) => Elegir(2);
            lblCopias.SetBounds(20, 105, 60, 20);
            lblCopias.Text = "Copias:";
            this.numCopias.SetBounds(85, 103, 60, 20);
            this.numCopias.Minimum = 0;
            this.numCopias.Maximum = 99;
            this.gradientPanel1.Controls.AddRange(new Control[] { this.btnTicket, this.btnInforme, this.btnNinguno, lblCopias, this.numCopias });
            this.ClientSize = new Size(510, 150);
            this.StartPosition = FormStartPosition.CenterParent;
            this.CancelButton = this.btnNinguno;
            this.Name = "FPregunta_dispositivo_salida";
            this.Titulo = "Salida del documento";
            this.gradientPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected void Elegir(int destino)
        {
            salida = destino;
            copias = (int)numCopias.Value;
            DialogResult = destino == 2 ? DialogResult.Cancel : DialogResult.OK;
            Close();
        }
    }
}

namespace galriVik.TPV
{
    /// <summary>The same question on the touch till: larger buttons for a finger.</summary>
    public class FPregunta_dispositivo_salida_tactil : galriVik.Informes2.FPregunta_dispositivo_salida
    {
        public FPregunta_dispositivo_salida_tactil(int tipoDocumento, int idDocumento, string serie, int caja)
            : base(tipoDocumento, idDocumento, serie, caja)
        {
            Font boton = new Font("Tahoma", 14F, FontStyle.Bold);
            foreach (Button b in new[] { btnTicket, btnInforme, btnNinguno })
            {
                b.Font = boton;
                b.Height = 80;
            }
            numCopias.Font = boton;
            numCopias.Top = 145;
            ClientSize = new Size(510, 200);
        }
    }
}
