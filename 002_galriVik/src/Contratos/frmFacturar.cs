using System;
using System.Windows.Forms;

namespace galriVik.Contratos
{
    /// <summary>
    /// What to generate from the contract periods due (the contract list and the customer's
    /// card ask it before they run): only the delivery notes, the delivery notes with their
    /// invoices (albfac), or everything, delivery notes, invoices and receipts (todo). Aceptar
    /// closes with OK.
    /// </summary>
    public class frmFacturar : ControlFormulario.FormBase
    {
        public bool todo = false;
        public bool albfac = false;

        private RadioButton rbAlbaranes;
        private RadioButton rbAlbaranesFacturas;
        private RadioButton rbTodo;
        private Button bAceptar;
        private Button bCancelar;

        public frmFacturar()
        {
            InitializeComponent();
            this.Titulo = "Facturar contratos";
        }

        private void InitializeComponent()
        {
            this.rbAlbaranes = new RadioButton { Text = "Generar solo los albaranes", AutoSize = true, Checked = true };
            this.rbAlbaranesFacturas = new RadioButton { Text = "Generar albaranes y facturas", AutoSize = true };
            this.rbTodo = new RadioButton { Text = "Generar albaranes, facturas y recibos", AutoSize = true };
            this.bAceptar = new Button { Text = "Aceptar" };
            this.bCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            this.bAceptar.Click += new EventHandler(this.bAceptar_Click);
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
            panel.Controls.AddRange(new Control[] { this.rbAlbaranes, this.rbAlbaranesFacturas, this.rbTodo });
            FlowLayoutPanel botones = new FlowLayoutPanel { AutoSize = true };
            botones.Controls.Add(this.bAceptar);
            botones.Controls.Add(this.bCancelar);
            panel.Controls.Add(botones);
            this.gradientPanel1.Controls.Add(panel);
            this.AcceptButton = this.bAceptar;
            this.CancelButton = this.bCancelar;
            this.ClientSize = new System.Drawing.Size(360, 200);
            this.Name = "frmFacturar";
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            todo = rbTodo.Checked;
            albfac = rbAlbaranesFacturas.Checked;
            this.DialogResult = DialogResult.OK;
        }
    }
}
