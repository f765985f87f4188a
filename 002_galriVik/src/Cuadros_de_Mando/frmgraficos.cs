using System.Data;
using System.IO;
using System.Windows.Forms;

namespace galriVik.Informes2
{
    /// <summary>
    /// A chart in its own window: the chart layout saved in the stream (ChartControl.SaveToStream,
    /// or a dashboard format's Formato) drawn over the table of the query. Used by the report
    /// generator (FrmGeneraInformes) and the dashboards (frmGeneracionCuadro).
    /// </summary>
    public class frmgraficos : ControlFormulario.FormBase
    {
        private DevExpress.XtraCharts.ChartControl chart;

        public frmgraficos(Stream formato, DataTable datos)
        {
            this.chart = new DevExpress.XtraCharts.ChartControl();
            formato.Position = 0;
            this.chart.LoadFromStream(formato);
            this.chart.DataSource = datos;
            this.chart.Dock = DockStyle.Fill;
            this.gradientPanel1.Controls.Add(this.chart);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Titulo = "Gráfico";
        }
    }
}
