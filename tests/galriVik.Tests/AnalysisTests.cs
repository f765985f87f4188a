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

}
