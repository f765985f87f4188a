/*
 * Builds one planning line from the four inputs and saves it on its own. The product must exist.
 * The family code and name are added only when the family view has a matching row.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Fabricacion
{
    /// <summary>
    /// Añade un producto a la planificación de la producción (frmPlanif, "Añadir nuevo producto"):
    /// una línea de planif con el producto, su familia, el año y la semana de venta y la previsión de
    /// ventas, como las que genera frmPlanif.generalineas. La semana de siembra se recalcula después
    /// desde frmPlanif. Aceptar guarda la línea y responde OK; Cancelar no añade nada.
    /// </summary>
    public class frmPlanifAdd : ControlFormulario.FormBase
    {
        /// <summary>
        /// Free text, looked up by exact code (after trimming) when accepting.
        /// </summary>
        private readonly TextBox edtproducto = new TextBox { Width = 150, Name = "edtproducto" };
        private readonly TextBox edtejercicio = new TextBox { Width = 150, Name = "edtejercicio" };
        /// <summary>
        /// The sale week is limited by the control to 1 through 53 and starts at 1.
        /// </summary>
        private readonly NumericUpDown edtsemana = new NumericUpDown { Width = 150, Minimum = 1, Maximum = 53, Value = 1, Name = "edtsemana" };
        private readonly NumericUpDown edtprevision = new NumericUpDown { Width = 150, Maximum = 999999999, DecimalPlaces = 2, Name = "edtprevision" };

        public frmPlanifAdd()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Name = "panel" };
            string[] titulos = { "Producto", "Año de venta", "Semana de venta", "Previsión de ventas" };
            Control[] campos = { edtproducto, edtejercicio, edtsemana, edtprevision };
            for (int i = 0; i < campos.Length; i++)
            {
                panel.Controls.Add(new Label { Text = titulos[i], AutoSize = true }, 0, i);
                panel.Controls.Add(campos[i], 1, i);
            }
            edtejercicio.Text = TiendaComun.UsuarioData.Ejercicio;
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button bCancelar = new Button { Text = "Cancelar", Name = "bCancelar" };
            Button bAceptar = new Button { Text = "Aceptar", Name = "bAceptar" };
            bCancelar.Click += delegate { this.DialogResult = DialogResult.Cancel; };
            bAceptar.Click += bAceptar_Click;
            botones.Controls.Add(bCancelar);
            botones.Controls.Add(bAceptar);
            this.gradientPanel1.Controls.Add(panel);
            this.gradientPanel1.Controls.Add(botones);
            this.ClientSize = new System.Drawing.Size(360, 220);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "frmPlanifAdd";
            this.Titulo = "Añadir producto a la planificación";
        }

        /// <summary>
        /// Validates the year before the product, so a bad year is reported even when the product
        /// is also wrong.
        /// </summary>
        private void bAceptar_Click(object sender, EventArgs e)
        {
            int ejercicio;
            if (!int.TryParse(edtejercicio.Text.Trim(), out ejercicio))
            {
                mbox.msgbox("Año de venta no válido", false);
                edtejercicio.Focus();
                return;
            }
            ErpProducto producto = new ErpProducto();
            producto.Query.Where(producto.Query.ProductoCodigo == edtproducto.Text.Trim());
            if (!producto.Query.Load())
            {
                mbox.msgbox("El producto " + edtproducto.Text.Trim() + " no existe", false);
                edtproducto.Focus();
                return;
            }
            PlanifCollection coleccion = new PlanifCollection();
            Planif linea = coleccion.AddNew();
            linea.PlanifCodigoproducto = producto.ProductoCodigo;
            linea.PlanifDescripcionproducto = producto.ProductoDescripcion;
            ErpVistaFamiliaDescripcioncompleta familia = new ErpVistaFamiliaDescripcioncompleta();
            // Like with the family code as pattern, so the code only matches more than itself if
            // it holds wildcard characters.
            familia.Query.Where(familia.Query.FamiliaCodigo.Like(producto.ProductoFamiliaFk));
            // When no family row matches, the line is saved with no family fields.
            if (familia.Query.Load())
            {
                linea.PlanifCodigofamilia = producto.ProductoFamiliaFk;
                linea.PlanifDescripcionFamilia = familia.Familia;
            }
            linea.PlanifEjercicioventa = ejercicio.ToString();
            linea.PlanifSemanaventa = (int)edtsemana.Value;
            linea.PlanifPrevisionVentas = edtprevision.Value;
            // Saves a collection holding only this new line.
            coleccion.Save();
            this.DialogResult = DialogResult.OK;
        }
    }
}
