using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Productos
{
    /// <summary>
    /// Medidas de una línea de un artículo con unidad de medida (o del retal del que se corta):
    /// una columna por cada detalle de la unidad (ERP_MEDIDA_DETALLE) y una fila por cada
    /// múltiplo (pieza). medidas guarda detalle → múltiplo → medida, como las lee
    /// AlbaranClienteCN.rellena_datos_medida. Al aceptar, resultado es la suma de las piezas (el
    /// producto de sus medidas) y multiplo el número de piezas.
    /// </summary>
    public class FrmCalculoMedidas : ControlFormulario.FormBase
    {
        public Dictionary<int, Dictionary<int, decimal>> medidas;
        public decimal resultado = 0;
        public string multiplo = "0";
        private readonly List<ErpMedidaDetalle> detalles = new List<ErpMedidaDetalle>();
        private readonly DataTable tabla = new DataTable("medidas");
        private DataGridView grid;

        /// <param name="idProducto">Artículo cuya unidad de medida da los detalles.</param>
        /// <param name="medidas_">Medidas ya dadas a la línea.</param>
        /// <param name="idProductoVenta">Artículo que se vende cortado del retal idProducto (-1 sin retal).</param>
        public FrmCalculoMedidas(int idProducto, Dictionary<int, Dictionary<int, decimal>> medidas_, int idProductoVenta)
        {
            this.medidas = medidas_ ?? new Dictionary<int, Dictionary<int, decimal>>();
            ErpProducto p = new ErpProducto();
            if (p.LoadByPrimaryKey(idProducto) && p.ProductoUnidadMedida.HasValue)
            {
                ErpMedidaDetalleCollection col = new ErpMedidaDetalleCollection();
                col.Query.Where(col.Query.MedidadetalleMedidafk == p.ProductoUnidadMedida.Value);
                if (col.Query.Load())
                    foreach (ErpMedidaDetalle d in col) detalles.Add(d);
            }
            InitializeComponent();
            Cargar();
        }

        private void InitializeComponent()
        {
            this.grid = new DataGridView { Dock = DockStyle.Fill, Name = "grid", AllowUserToAddRows = true };
            Button bAceptar = new Button { Text = "Aceptar", Name = "bAceptar", Dock = DockStyle.Bottom };
            bAceptar.Click += delegate { Aceptar(); };
            this.KeyPreview = true;
            this.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.F3 || e.KeyCode == ControlFormulario.KeyData.tguarda) Aceptar();
                else if (e.KeyCode == Keys.Escape) { this.DialogResult = DialogResult.Cancel; this.Close(); }
            };
            this.gradientPanel1.Controls.Add(this.grid);
            this.gradientPanel1.Controls.Add(bAceptar);
            this.ClientSize = new System.Drawing.Size(500, 350);
            this.Name = "FrmCalculoMedidas";
            this.Titulo = "Medidas";
        }

        /// <summary>Solo consulta: las medidas se muestran sin poder cambiarlas y Aceptar solo cierra.</summary>
        public bool solo_ver
        {
            get { return grid.ReadOnly; }
            set { grid.ReadOnly = value; grid.AllowUserToAddRows = !value; grid.AllowUserToDeleteRows = !value; }
        }

        private void Cargar()
        {
            foreach (ErpMedidaDetalle d in detalles)
                tabla.Columns.Add("d" + d.MedidadetalleId, typeof(decimal)).Caption = d.MedidadetalleDescripcion;
            SortedSet<int> multiplos = new SortedSet<int>();
            foreach (Dictionary<int, decimal> m in medidas.Values) multiplos.UnionWith(m.Keys);
            foreach (int mul in multiplos)
            {
                DataRow r = tabla.NewRow();
                foreach (ErpMedidaDetalle d in detalles)
                {
                    Dictionary<int, decimal> m;
                    decimal v;
                    if (medidas.TryGetValue(d.MedidadetalleId.GetValueOrDefault(), out m) && m.TryGetValue(mul, out v)) r["d" + d.MedidadetalleId] = v;
                }
                tabla.Rows.Add(r);
            }
            grid.DataSource = tabla;
            foreach (ErpMedidaDetalle d in detalles)
                grid.Columns["d" + d.MedidadetalleId].HeaderText = d.MedidadetalleDescripcion;
        }

        private void Aceptar()
        {
            if (solo_ver) { this.Close(); return; }
            grid.EndEdit();
            Dictionary<int, Dictionary<int, decimal>> nuevas = new Dictionary<int, Dictionary<int, decimal>>();
            decimal suma = 0;
            int piezas = 0;
            foreach (DataRow r in tabla.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                piezas++;
                decimal pieza = 1;
                foreach (ErpMedidaDetalle d in detalles)
                {
                    decimal v = r.IsNull("d" + d.MedidadetalleId) ? 0 : (decimal)r["d" + d.MedidadetalleId];
                    int id = d.MedidadetalleId.GetValueOrDefault();
                    if (!nuevas.ContainsKey(id)) nuevas[id] = new Dictionary<int, decimal>();
                    nuevas[id][piezas] = v;
                    pieza *= v;
                }
                suma += pieza;
            }
            medidas = nuevas;
            resultado = suma;
            multiplo = piezas.ToString();
            this.DialogResult = DialogResult.OK;
        }
    }
}
