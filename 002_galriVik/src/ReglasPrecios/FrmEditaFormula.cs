/*
 * Edits one price-rule entry through a tariff list, nine update options, a formula and an order
 * number. These controls are filled from the entry, or from defaults for a new one. Aceptar writes
 * the choices back into the same object and returns OK, and nothing is saved here.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.ReglasPrecios
{
    /// <summary>
    /// Una entrada (ERP_DETALLE_REGLAS) de una regla de actualización de precios, como la abre
    /// FrmEditaRegla para darla de alta o modificarla: la tarifa (T1 a T6), la opción de
    /// actualización (0 a 8, los textos que muestra la lista de la regla), la fórmula y el orden.
    /// Aceptar deja los valores en la entrada y cierra con OK; quien la abrió la guarda.
    /// </summary>
    public class FrmEditaFormula : ControlFormulario.FormBase
    {
        private readonly ErpDetalleReglas regla;
        private ComboBox cmbTarifa;
        private ComboBox cmbOpcion;
        private TextBox tFormula;
        private NumericUpDown nOrden;
        private Button bAceptar;
        private Button bCancelar;

        public FrmEditaFormula(ref ErpDetalleReglas regla, bool nueva)
        {
            this.regla = regla;
            InitializeComponent();
            this.Titulo = nueva ? "Nueva entrada de la regla" : "Modificar entrada de la regla";
            // Stored values are clamped into the list range. A Tarifa of 7 shows T6 at index 5,
            // and null or negative shows T1, so setting SelectedIndex cannot go out of range.
            cmbTarifa.SelectedIndex = nueva ? 0 : Math.Max(0, Math.Min(5, regla.Tarifa.GetValueOrDefault()));
            cmbOpcion.SelectedIndex = nueva ? 0 : Math.Max(0, Math.Min(8, regla.Opcion.GetValueOrDefault()));
            tFormula.Text = nueva ? "" : regla.Formula;
            // Orden is clamped into the picker's range, from its default minimum of 0 up to 999,
            // with two decimals.
            nOrden.Value = nueva ? 0 : Math.Max(nOrden.Minimum, Math.Min(nOrden.Maximum, regla.Orden.GetValueOrDefault()));
        }

        private void InitializeComponent()
        {
            this.cmbTarifa = new ComboBox();
            this.cmbOpcion = new ComboBox();
            this.tFormula = new TextBox();
            this.nOrden = new NumericUpDown();
            this.bAceptar = new Button();
            this.bCancelar = new Button();
            TableLayoutPanel tabla = new TableLayoutPanel();
            tabla.Dock = DockStyle.Fill;
            tabla.ColumnCount = 2;
            tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            this.cmbTarifa.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTarifa.Items.AddRange(new object[] { "T1", "T2", "T3", "T4", "T5", "T6" });
            this.cmbOpcion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOpcion.Width = 480;
            this.cmbOpcion.Items.AddRange(new object[] {
                "No Tocar Precio (Actualizar Margen Comercial Sobre Último Costo)",
                "No Tocar Precio (Actualizar Margen Comercial Sobre Costo Medio)",
                "Actualizar Precio Según Margen Comercial (Sobre Último Costo)",
                "Actualizar Precio Según Margen Comercial (Sobre Costo Medio)",
                "Actualizar Precio Según Fórmula (Cálculo de Margen Sobre Último Costo)",
                "Actualizar Precio Según Fórmula (Cálculo de Margen Sobre Costo Medio)",
                "No Tocar Precio (Actualizar Margen Comercial Sobre Precio Compra Fijo)",
                "Actualizar Precio Según Margen Comercial (Sobre Precio Compra Fijo)",
                "Actualizar Precio Según Fórmula (Cálculo de Margen Sobre Precio Compra Fijo)" });
            this.tFormula.MaxLength = 50;
            this.tFormula.Width = 300;
            this.nOrden.DecimalPlaces = 2;
            this.nOrden.Maximum = 999;
            this.bAceptar.Text = "Aceptar";
            this.bAceptar.Click += new EventHandler(this.bAceptar_Click);
            this.bCancelar.Text = "Cancelar";
            this.bCancelar.DialogResult = DialogResult.Cancel;
            tabla.Controls.Add(new Label { Text = "Tarifa", AutoSize = true }, 0, 0);
            tabla.Controls.Add(this.cmbTarifa, 1, 0);
            tabla.Controls.Add(new Label { Text = "Opción", AutoSize = true }, 0, 1);
            tabla.Controls.Add(this.cmbOpcion, 1, 1);
            tabla.Controls.Add(new Label { Text = "Fórmula", AutoSize = true }, 0, 2);
            tabla.Controls.Add(this.tFormula, 1, 2);
            tabla.Controls.Add(new Label { Text = "Orden", AutoSize = true }, 0, 3);
            tabla.Controls.Add(this.nOrden, 1, 3);
            FlowLayoutPanel botones = new FlowLayoutPanel();
            botones.AutoSize = true;
            botones.Controls.Add(this.bAceptar);
            botones.Controls.Add(this.bCancelar);
            tabla.Controls.Add(botones, 1, 4);
            this.gradientPanel1.Controls.Add(tabla);
            this.AcceptButton = this.bAceptar;
            this.CancelButton = this.bCancelar;
            this.ClientSize = new System.Drawing.Size(620, 220);
            this.Name = "FrmEditaFormula";
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            // Tarifa and Opcion are stored as the list index, so T1 and the first option are both
            // 0.
            regla.Tarifa = cmbTarifa.SelectedIndex;
            regla.Opcion = cmbOpcion.SelectedIndex;
            regla.Formula = tFormula.Text;
            regla.Orden = nOrden.Value;
            this.DialogResult = DialogResult.OK;
        }
    }
}
