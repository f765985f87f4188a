using System;
using System.Reflection;
using System.Windows.Forms;
using BusinessObjects;
using Xunit;

namespace galriVik.Tests
{
    // Jobs of the reports and dashboards menu, through the forms that do their work.
    public class ReportsTests : IClassFixture<Ventas>
    {
        public ReportsTests(Ventas v) { }

        static void Pulsa(Form f, string manejador)
        {
            f.GetType().GetMethod(manejador, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, EventArgs.Empty });
        }

        // Informes > Cuadros de Mando > Configuración (frmConfCuadros): Nuevo, a description typed, Aceptar
        // saves the dashboard with the one chart per line the form presets.
        [Fact]
        public void New_dashboard_is_saved_with_its_description()
        {
            galriVik.Cuadros_de_Mando.frmConfCuadros f = new galriVik.Cuadros_de_Mando.frmConfCuadros();
            f.Show();
            Application.DoEvents();
            Pulsa(f, "bindingNavigatorAddNewItem_Click");
            ((TextBox)f.Controls.Find("edtdesc", true)[0]).Text = "Ventas mensuales";
            Pulsa(f, "btnacepta_Click");
            f.Close();

            ErpCuadrosMandosCabCollection cuadros = new ErpCuadrosMandosCabCollection();
            cuadros.Query.Where(cuadros.Query.Descripcion.Equal("Ventas mensuales"));
            cuadros.Query.Load();
            Assert.Single(cuadros);
            Assert.Equal(1, cuadros[0].Formperlinea);
        }
    }
}
