using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using Xunit;

namespace galriVik.Tests
{
    // Soporte > Agenda: the user's agenda lists the events the user created or is assigned, from today on.
    public class AgendaTests : IClassFixture<Ventas>
    {
        public AgendaTests(Ventas v) { }

        [Fact]
        public void Agenda_lists_the_users_coming_events()
        {
            using (galriVik.Agenda.frmAgendaV2 f = new galriVik.Agenda.frmAgendaV2("admin"))
            {
                f.Show();
                BindingFlags x = BindingFlags.Instance | BindingFlags.NonPublic;
                BusinessObjects.AppointmentsCollection eventos = (BusinessObjects.AppointmentsCollection)f.GetType().GetField("eventos", x).GetValue(f);
                Assert.Contains(eventos, a => a.Subject == "Visita cliente");
                Assert.All(eventos, a => Assert.True(a.EndDate >= System.DateTime.Today));
            }
        }
    }

    // Ventas > Análisis de ventas: the form loads the last years' sales lines (recarga) into its pivot,
    // which sums them by the fields the user moves into the row and data areas.
    public class AnalysisTests : IClassFixture<Ventas>
    {
        public AnalysisTests(Ventas v) { }

        [Fact]
        public void Sales_analysis_sums_the_sales_lines_by_series()
        {
            using (galriVik.Analiticas.frmAnaliticoVentasNew f = new galriVik.Analiticas.frmAnaliticoVentasNew())
            {
                f.Show();
                BindingFlags x = BindingFlags.Instance | BindingFlags.NonPublic;
                f.GetType().GetMethod("recarga", x).Invoke(f, null);
                PivotGridControl pivot = (PivotGridControl)f.GetType().GetField("pivotGridControl1", x).GetValue(f);
                pivot.Fields["fieldAlbaranClienteSerie1"].Area = PivotArea.RowArea;
                pivot.Fields["fieldAlbCliLineaCantidad1"].Area = PivotArea.DataArea;
                DataGridViewRow a = null, b = null;
                foreach (DataGridViewRow r in pivot.Rows)
                {
                    if (object.Equals(r.Cells[0].Value, "A")) a = r;
                    if (object.Equals(r.Cells[0].Value, "B")) b = r;
                }
                Assert.Equal(5m, System.Convert.ToDecimal(a.Cells[1].Value));
                Assert.Equal(1m, System.Convert.ToDecimal(b.Cells[1].Value));
            }
        }
    }
}
