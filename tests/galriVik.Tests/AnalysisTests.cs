/*
 * Drives agenda, CRM planning and sales-analysis forms over the Ventas fixture's database. Instead
 * of clicking, the tests reach the forms' private fields and event handlers through reflection.
 * Each test creates a form and runs the load or button handlers it needs in the order a user would
 * trigger them. It then checks either the form's own data or the rows saved to the database. Forms
 * are disposed in using or finally blocks, so their controls are released even when an assertion
 * fails.
 */
using System.Linq;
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
                // Showing the form raises its Load, which fills the private eventos collection
                // read below.
                f.Show();
                BindingFlags x = BindingFlags.Instance | BindingFlags.NonPublic;
                BusinessObjects.AppointmentsCollection eventos = (BusinessObjects.AppointmentsCollection)f.GetType().GetField("eventos", x).GetValue(f);
                Assert.Contains(eventos, a => a.Subject == "Visita cliente");
                // Every listed event ends today or later; earlier ones are left out.
                Assert.All(eventos, a => Assert.True(a.EndDate >= System.DateTime.Today));
            }
        }

        // CRM > Administración de Citas CRM > Ver Citas en Agenda: the planning (frmplanningcrm) loads the
        // chosen appointments of the ticked staff into its scheduler, and opens at the earliest.
        [Fact]
        public void CRM_planning_shows_the_chosen_appointments_of_the_staff()
        {
            galriVik.CRM.frmplanningcrm f = new galriVik.CRM.frmplanningcrm("1;2", new System.Collections.Generic.List<string> { "1" });
            try
            {
                BindingFlags x = BindingFlags.Instance | BindingFlags.NonPublic;
                // The form is never shown, so its Load handler is invoked directly to fill the
                // scheduler storage.
                f.GetType().GetMethod("frmplanningcrm_Load", x).Invoke(f, new object[] { f, System.EventArgs.Empty });
                DevExpress.XtraScheduler.SchedulerStorage citas = (DevExpress.XtraScheduler.SchedulerStorage)f.GetType().GetField("DatosCalendario", x).GetValue(f);
                DevExpress.XtraScheduler.SchedulerControl planning = (DevExpress.XtraScheduler.SchedulerControl)f.GetType().GetField("schedulerControl1", x).GetValue(f);
                Assert.Equal(new[] { "Visita comercial", "Llamada de seguimiento" }, citas.Appointments.Select(a => a.Subject).ToArray());
                // The scheduler opens on the date of the first appointment.
                Assert.Equal(citas.Appointments[0].Start.Date, planning.Start);
                Assert.Equal(1, citas.Appointments[0].LabelId);
            }
            finally { f.Dispose(); }
        }

        // Aplicación > Configuración > Configuración Agenda > Administración Etiquetas Agenda: the states'
        // form over the agenda labels saves a new label with its "Asignar destino" flag.
        [Fact]
        public void Agenda_labels_form_saves_a_new_label_with_its_destination_flag()
        {
            galriVik.Agenda.frmlabelsagenda f = new galriVik.Agenda.frmlabelsagenda();
            try
            {
                BindingFlags x = BindingFlags.Instance | BindingFlags.NonPublic;
                // Handlers and fields are looked up on frmestadosagenda because the derived type's
                // GetType() does not return private members of a base class. Invoke on f works
                // because frmlabelsagenda is that type or derives from it.
                System.Type t = typeof(galriVik.Agenda.frmestadosagenda);
                t.GetMethod("frmlabelsagenda_Load", x).Invoke(f, new object[] { f, System.EventArgs.Empty });
                // Load, then the new-entry button, then filling the editors and accepting follows
                // the order a user takes; the accept handler saves the label.
                t.GetMethod("btnentrada_Click", x).Invoke(f, new object[] { f, System.EventArgs.Empty });
                ((DevExpress.XtraEditors.SpinEdit)t.GetField("edtcod", x).GetValue(f)).Value = 71;
                ((TextBox)t.GetField("edtdesc", x).GetValue(f)).Text = "Urgente";
                ((CheckBox)t.GetField("chkfinal", x).GetValue(f)).Checked = true;
                t.GetMethod("btnacepta_Click", x).Invoke(f, new object[] { f, System.EventArgs.Empty });

                BusinessObjects.ErpAgendaEtiquetasCollection etiquetas = new BusinessObjects.ErpAgendaEtiquetasCollection();
                etiquetas.Query.Where(etiquetas.Query.Codigo == 71);
                Assert.True(etiquetas.Query.Load());
                Assert.Equal("Urgente", etiquetas[0].Descripcion);
                // The ticked chkfinal box is stored as AsigDestino.
                Assert.True(etiquetas[0].AsigDestino);
            }
            finally { f.Dispose(); }
        }
    }

    // Ventas > Análisis de ventas (frmAnaliticoVentasNew): the last years' sales lines, as its reload loads
    // them (without its progress window), summed by its pivot by the fields put in its row and data areas.
    public class AnalysisTests : IClassFixture<Ventas>
    {
        public AnalysisTests(Ventas v) { }

        [Fact]
        public void Sales_analysis_sums_the_sales_lines_by_series()
        {
            galriVik.Analiticas.frmAnaliticoVentasNew f = new galriVik.Analiticas.frmAnaliticoVentasNew();
            try
            {
                BindingFlags x = BindingFlags.Instance | BindingFlags.NonPublic;
                BusinessObjects.ErpEstadisticasVentasCollection lineas = (BusinessObjects.ErpEstadisticasVentasCollection)f.GetType().GetField("erpEstadisticasVentasCollection1", x).GetValue(f);
                // QueryReset drops any query left in the collection before the filter for the last
                // five years is applied.
                lineas.QueryReset();
                lineas.Query.Where(lineas.Query.AlbaranClienteEjercicio >= System.DateTime.Now.Year - 5);
                lineas.Query.Load();
                PivotGridControl pivot = (PivotGridControl)f.GetType().GetField("pivotGridControl1", x).GetValue(f);
                // Binding the loaded lines and refreshing lets the pivot compute before the fields
                // are moved into the row and data areas.
                pivot.DataSource = lineas;
                pivot.RefreshData();
                pivot.Fields["fieldAlbaranClienteSerie1"].Area = PivotArea.RowArea;
                pivot.Fields["fieldAlbCliLineaCantidad1"].Area = PivotArea.DataArea;
                DataGridViewRow a = null, b = null;
                foreach (DataGridViewRow r in pivot.Rows)
                {
                    // The first cell holds the row's series and the second the summed quantity for
                    // it.
                    if (object.Equals(r.Cells[0].Value, "A")) a = r;
                    if (object.Equals(r.Cells[0].Value, "B")) b = r;
                }
                Assert.Equal(5m, System.Convert.ToDecimal(a.Cells[1].Value));
                Assert.Equal(1m, System.Convert.ToDecimal(b.Cells[1].Value));
            }
            finally { f.Dispose(); }
        }
    }

}
