using System;
using System.Data;
using System.Windows.Forms;
using TiendaComun;

namespace galriVik.Inmovilizado
{
    /// <summary>
    /// Resumen gráfico de los inmovilizados (menú Inmovilizados): el coste imputado a cada bien por
    /// tipo de cargo (materiales, mano de obra, maquinaria, gastos y terceros de ERP_INMO_CARGOS_*,
    /// como los suma su detalle, FrmDetalleInmovilizado), en un gráfico de barras con una serie por
    /// tipo y en la rejilla de debajo, con el coste total.
    /// </summary>
    public class FrmEstadisticasInmovilizado : ControlFormulario.FormBase
    {
        private DevExpress.XtraCharts.ChartControl grafico;
        private DataGridView grid;
        private Label lblTotal;
        public DataTable Costes = new DataTable();

        public FrmEstadisticasInmovilizado()
        {
            this.grafico = new DevExpress.XtraCharts.ChartControl { Dock = DockStyle.Fill, Name = "grafico" };
            this.grafico.SeriesDataMember = "Tipo";
            this.grafico.SeriesTemplate.ArgumentDataMember = "Inmovilizado";
            this.grafico.SeriesTemplate.ValueDataMembers.AddRange(new string[] { "Importe" });
            this.grid = new DataGridView { Dock = DockStyle.Bottom, Height = 160, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, Name = "grid" };
            this.lblTotal = new Label { Dock = DockStyle.Bottom, Height = 24, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            this.gradientPanel1.Controls.Add(this.grafico);
            this.gradientPanel1.Controls.Add(this.grid);
            this.gradientPanel1.Controls.Add(this.lblTotal);
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "FrmEstadisticasInmovilizado";
            this.Titulo = "Resumen Gráfico de Inmovilizados";
            this.Load += delegate { Carga(); };
        }

        /// <summary>Suma los cargos de cada inmovilizado por tipo y los muestra en el gráfico y la rejilla.</summary>
        public void Carga()
        {
            DataTable t = new DataTable();
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(ConfigSQL.Empresa))
            {
                System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText =
                    "SELECT i.descripcion AS Inmovilizado, c.Tipo, SUM(c.Importe) AS Importe FROM ERP_INMOVILIZADO i INNER JOIN (" +
                    FrmDetalleInmovilizado.Cargos + ") c ON c.inmo_fk = i.id GROUP BY i.codigo, i.descripcion, c.Tipo ORDER BY i.codigo, c.Tipo";
                new System.Data.SqlClient.SqlDataAdapter(cmd).Fill(t);
            }
            Costes = t;
            grid.DataSource = t;
            grafico.DataSource = t;
            lblTotal.Text = FrmDetalleInmovilizado.CosteTotal(t);
        }
    }
}
