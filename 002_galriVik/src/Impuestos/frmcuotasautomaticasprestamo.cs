/*
 * Prefills capital, term and rate from the loan and its latest interest record. On Crear cuotas it
 * computes a constant payment and adds one due-date row per month, then saves them all in one
 * call.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using static TiendaComun.Enumerados;

namespace galriVik.Impuestos
{
    /// <summary>
    /// Crea de una vez las cuotas mensuales de un préstamo (ERP_VENCIMIENTOS_NOMINA de tipo
    /// QUOTAS_LOAN), como las pide el listado de vencimientos del préstamo: capital pendiente,
    /// número de cuotas, interés anual y fecha de la primera cuota. Cuota constante (sistema
    /// francés): cada vencimiento lleva su amortización, su interés, el porcentaje y el saldo que
    /// queda, y su importe es amortización más interés, como los que se dan de alta a mano.
    /// </summary>
    public class frmcuotasautomaticasprestamo : ControlFormulario.FormBase
    {
        private readonly int id_prestamo;
        private NumericUpDown nCapital;
        private NumericUpDown nCuotas;
        private NumericUpDown nInteres;
        private DateTimePicker dPrimera;
        private Button bAceptar;
        private Button bCancelar;

        public frmcuotasautomaticasprestamo(int id_prestamo)
        {
            this.id_prestamo = id_prestamo;
            InitializeComponent();
            this.Titulo = "Cuotas automáticas del préstamo";

            ErpPrestamosCab prestamo = new ErpPrestamosCab();
            if (prestamo.LoadByPrimaryKey(id_prestamo))
            {
                // Capital is the pending balance, else the amount, else 0, and term is the
                // amortisation years × 12, at least 1. Values are clamped because NumericUpDown
                // rejects a Value outside its Minimum and Maximum.
                nCapital.Value = Math.Min(nCapital.Maximum, Math.Max(0, prestamo.SaldoPte ?? prestamo.Importe ?? 0));
                nCuotas.Value = Math.Min(nCuotas.Maximum, Math.Max(1, prestamo.AAmorti.GetValueOrDefault() * 12));
            }
            ErpPrestamosInteresesCollection intereses = new ErpPrestamosInteresesCollection();
            intereses.Query.Where(intereses.Query.IdPrestamo.Equal(id_prestamo));
            intereses.Query.OrderBy(intereses.Query.FechaAplica.Descending);
            // The latest FechaAplica gives the rate.
            if (intereses.Query.Load() && intereses.Count > 0)
                nInteres.Value = Math.Min(nInteres.Maximum, Math.Max(0, intereses[0].Porcentaje.GetValueOrDefault()));
        }

        private NumericUpDown Numero(int decimales, decimal maximo)
        {
            return new NumericUpDown { DecimalPlaces = decimales, Maximum = maximo, Width = 160, ThousandsSeparator = true };
        }

        private void InitializeComponent()
        {
            this.nCapital = Numero(2, 999999999);
            this.nCuotas = Numero(0, 1200);
            this.nInteres = Numero(4, 100);
            this.dPrimera = new DateTimePicker { Format = DateTimePickerFormat.Short, Value = DateTime.Today.AddMonths(1) };
            this.bAceptar = new Button { Text = "Crear cuotas" };
            this.bCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
            this.bAceptar.Click += new EventHandler(this.bAceptar_Click);
            TableLayoutPanel tabla = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
            tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            tabla.Controls.Add(new Label { Text = "Capital pendiente", AutoSize = true }, 0, 0);
            tabla.Controls.Add(this.nCapital, 1, 0);
            tabla.Controls.Add(new Label { Text = "Número de cuotas", AutoSize = true }, 0, 1);
            tabla.Controls.Add(this.nCuotas, 1, 1);
            tabla.Controls.Add(new Label { Text = "Interés anual (%)", AutoSize = true }, 0, 2);
            tabla.Controls.Add(this.nInteres, 1, 2);
            tabla.Controls.Add(new Label { Text = "Primera cuota", AutoSize = true }, 0, 3);
            tabla.Controls.Add(this.dPrimera, 1, 3);
            FlowLayoutPanel botones = new FlowLayoutPanel { AutoSize = true };
            botones.Controls.Add(this.bAceptar);
            botones.Controls.Add(this.bCancelar);
            tabla.Controls.Add(botones, 1, 4);
            this.gradientPanel1.Controls.Add(tabla);
            this.CancelButton = this.bCancelar;
            this.ClientSize = new System.Drawing.Size(420, 230);
            this.Name = "frmcuotasautomaticasprestamo";
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            if (nCapital.Value == 0) { MessageBox.Show("El capital del préstamo no puede ser 0"); return; }
            if (nCuotas.Value == 0) { MessageBox.Show("El número de cuotas no puede ser 0"); return; }

            int n = (int)nCuotas.Value;
            decimal saldo = nCapital.Value;
            // Monthly rate: 6 % a year gives r = 0.005.
            double r = (double)nInteres.Value / 1200.0;
            // Annuity payment P·r/(1−(1+r)^−n): 12000 at 6 % over 12 cuotas gives about 1032.80.
            // With r = 0 it is 12000/12 = 1000.
            decimal cuota = r == 0 ? saldo / n : (decimal)((double)saldo * r / (1 - Math.Pow(1 + r, -n)));

            ErpVencimientosNominaCollection cuotas = new ErpVencimientosNominaCollection();
            for (int i = 0; i < n; i++)
            {
                // In that example the first cuota has interest 60.00 and amortisation 972.80,
                // which leaves 11027.20.
                decimal interes = Math.Round(saldo * (decimal)r, 2);
                // The last cuota amortises whatever balance remains, so the balance ends at
                // exactly 0 and rounding differences land in that cuota.
                decimal amortiza = i == n - 1 ? saldo : Math.Round(cuota - interes, 2);
                saldo -= amortiza;
                ErpVencimientosNomina v = cuotas.AddNew();
                v.TipoVenci = (int)Tipos_Vencimientos.QUOTAS_LOAN;
                v.PRESTPrestamoFk = id_prestamo;
                v.FechaLibramiento = DateTime.Now;
                // Each date counts from the first one, so a first cuota on the 31st falls on the
                // last day of shorter months and returns to the 31st after them.
                v.FechaVencimiento = dPrimera.Value.Date.AddMonths(i);
                v.PRESTImpAmorti = amortiza;
                v.PRESTImpInteres = interes;
                // Stores the annual rate as entered, not the monthly r.
                v.PRESTImpPorcent = nInteres.Value;
                v.PRESTSaldoPdte = saldo;
                v.Importe = amortiza + interes;
                v.Observaciones = "Cuota " + (i + 1) + "/" + n;
                v.Pagado = false;
            }
            // Nothing is written until this single save of all the rows.
            cuotas.Save();
            this.DialogResult = DialogResult.OK;
        }
    }
}
