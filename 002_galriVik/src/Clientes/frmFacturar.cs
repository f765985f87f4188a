/*
 * Asks for the invoice date and series for the notes set in _Albaranes before the form is shown,
 * then passes the note ids to FacturasCN.FacturarAlbaranCliente. Callers read NumFactura after an
 * OK result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TiendaDatos;

namespace galriVik.Clientes
{
    /// <summary>
    /// Invoices the delivery notes chosen on the customer's or the project's card: the invoice
    /// date and series (the notes' series unless _serie gives one) are asked, and Aceptar bills
    /// them in one invoice (FacturasCN.FacturarAlbaranCliente) and closes with OK; NumFactura is
    /// then the invoice's reference "serie\num\ejercicio".
    /// </summary>
    public class frmFacturar : ControlFormulario.FormBase
    {
        public AlbaranClienteDS.ERP_ALBARAN_CLIENTERow[] _Albaranes;
        public string _serie = "";
        public string NumFactura = "";

        private DateTimePicker dtFecha;
        private TextBox tSerie;
        private Button bAceptar;
        private Button bCancelar;

        public frmFacturar()
        {
            InitializeComponent();
            this.Titulo = "Facturar albaranes";
        }

        private void InitializeComponent()
        {
            this.dtFecha = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 120 };
            this.tSerie = new TextBox { Width = 120 };
            this.bAceptar = new Button { Text = "Aceptar" };
            this.bCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            this.bAceptar.Click += new EventHandler(this.bAceptar_Click);
            this.Load += new EventHandler(this.frmFacturar_Load);
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
            panel.Controls.AddRange(new Control[] { new Label { Text = "Fecha de factura", AutoSize = true }, this.dtFecha, new Label { Text = "Serie", AutoSize = true }, this.tSerie });
            FlowLayoutPanel botones = new FlowLayoutPanel { AutoSize = true };
            botones.Controls.Add(this.bAceptar);
            botones.Controls.Add(this.bCancelar);
            panel.Controls.Add(botones);
            this.gradientPanel1.Controls.Add(panel);
            this.AcceptButton = this.bAceptar;
            this.CancelButton = this.bCancelar;
            this.ClientSize = new System.Drawing.Size(320, 220);
            this.Name = "frmFacturar";
        }

        private void frmFacturar_Load(object sender, EventArgs e)
        {
            // _serie must be set before Load; when it is empty, the series of the first note is
            // used.
            if (string.IsNullOrEmpty(_serie) && _Albaranes != null && _Albaranes.Length > 0)
                _serie = _Albaranes[0].albaranCliente_Serie;
            tSerie.Text = _serie;
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            // With no notes, the click does nothing and the form stays open.
            if (_Albaranes == null || _Albaranes.Length == 0) return;
            List<int> ids = new List<int>();
            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow r in _Albaranes)
                ids.Add(r.albaranCliente_Id);
            int num = 0;
            string referencia = "";
            // Only the date part is sent and the series is trimmed; the call fills num and
            // referencia.
            TiendaNegocio.FacturasCN.FacturarAlbaranCliente(ref num, dtFecha.Value.Date, tSerie.Text.Trim(), ref referencia, ids);
            NumFactura = referencia;
            // Setting DialogResult closes the modal form with OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
