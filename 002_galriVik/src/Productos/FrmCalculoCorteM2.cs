using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace galriVik.Productos
{
    /// <summary>
    /// Medidas de corte de una línea de artículo a medida (pedidos, albaranes, presupuestos):
    /// unidades, medida1 a medida3 y libre, bajo esas claves en medidas. Al aceptar, total es
    /// unidades por cada medida dada (las que son 0 no cuentan) más libre, y pasa a la cantidad de
    /// la línea (su columna *_Cantidad); en recepción parcial (parcial) solo se devuelve total.
    /// Con nocambiomedidas (línea que viene de un pedido) las medidas no se pueden cambiar.
    /// </summary>
    public class FrmCalculoCorteM2 : ControlFormulario.FormBase
    {
        private static readonly string[] claves = { "unidades", "medida1", "medida2", "medida3", "libre" };
        private readonly object linea;
        private readonly Dictionary<string, TextBox> campos = new Dictionary<string, TextBox>();
        public Dictionary<string, decimal> medidas;
        public decimal total = 0;
        public bool parcial = false;
        public bool nocambiomedidas = false;

        public FrmCalculoCorteM2(object linea_, Dictionary<string, decimal> medidas_)
        {
            this.linea = linea_;
            this.medidas = medidas_ ?? new Dictionary<string, decimal>();
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Name = "panel" };
            string[] titulos = { "Unidades", "Medida 1", "Medida 2", "Medida 3", "Libre" };
            for (int i = 0; i < claves.Length; i++)
            {
                decimal v;
                TextBox t = new TextBox { Width = 120, Name = "t" + claves[i], Text = medidas.TryGetValue(claves[i], out v) ? v.ToString() : "0" };
                campos[claves[i]] = t;
                panel.Controls.Add(new Label { Text = titulos[i], AutoSize = true }, 0, i);
                panel.Controls.Add(t, 1, i);
            }
            Button bAceptar = new Button { Text = "Aceptar", Name = "bAceptar" };
            bAceptar.Click += delegate { Aceptar(); };
            panel.Controls.Add(bAceptar, 1, claves.Length);
            this.KeyPreview = true;
            this.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.F3 || e.KeyCode == ControlFormulario.KeyData.tguarda) Aceptar();
                else if (e.KeyCode == Keys.Escape) { this.DialogResult = DialogResult.Cancel; this.Close(); }
            };
            this.Load += delegate
            {
                foreach (string k in new[] { "medida1", "medida2", "medida3" })
                    campos[k].ReadOnly = nocambiomedidas;
            };
            this.gradientPanel1.Controls.Add(panel);
            this.ClientSize = new System.Drawing.Size(320, 260);
            this.Name = "FrmCalculoCorteM2";
            this.Titulo = "Medidas de corte";
        }

        private void Aceptar()
        {
            Dictionary<string, decimal> nuevas = new Dictionary<string, decimal>();
            foreach (string k in claves)
            {
                decimal v;
                if (!decimal.TryParse(campos[k].Text.Trim(), out v))
                {
                    MessageBox.Show("Valor no válido");
                    campos[k].Focus();
                    return;
                }
                nuevas[k] = v;
            }
            decimal t = nuevas["unidades"];
            foreach (string k in new[] { "medida1", "medida2", "medida3" })
                if (nuevas[k] != 0) t *= nuevas[k];
            total = t + nuevas["libre"];
            medidas = nuevas;
            if (!parcial && linea is DataRow)
            {
                DataRow r = (DataRow)linea;
                foreach (DataColumn c in r.Table.Columns)
                    if (c.ColumnName.EndsWith("_Cantidad", StringComparison.OrdinalIgnoreCase)) { r[c] = total; break; }
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
