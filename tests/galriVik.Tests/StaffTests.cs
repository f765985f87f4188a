/*
 * Opens the two employee windows and checks them through their controls. On the card, every editor
 * in the "campos" panel must follow a non-blank label, every data binding must name a property of
 * ErpObrMaestroEmpleados, and the list view must show 17 columns ending with Valor2. The list
 * window must show a row named Administrador. Private fields are read by reflection, so renaming
 * gridView1 or VistaRejilla in the forms breaks these tests.
 */
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using Xunit;

namespace galriVik.Tests
{
    // Empleados > Gestión Empleados (galriVik.Obras.FrmEmpleados): the employee card a user types a
    // new employee into. Its layout is written by us; the test holds it to what the job needs.
    public class StaffTests : IClassFixture<Ventas>
    {
        /// <summary>
        /// The fixture is asked for only so that xUnit builds one shared Ventas before the tests of
        /// this class run; the constructor keeps nothing from it.
        /// </summary>
        public StaffTests(Ventas v) { }

        [Fact]
        public void Employee_card_shows_each_field_after_its_label_and_binds_it_to_an_employee_column()
        {
            galriVik.Obras.FrmEmpleados f = new galriVik.Obras.FrmEmpleados();
            try
            {
                TableLayoutPanel campos = (TableLayoutPanel)f.Controls.Find("campos", true).Single();
                Control[] celdas = campos.Controls.Cast<Control>().ToArray();
                int campo = 0;
                for (int i = 0; i < celdas.Length; i++)
                {
                    if (!(celdas[i] is TextBoxBase || celdas[i] is DevExpress.XtraEditors.BaseEdit || celdas[i] is ComboBox))
                        continue;
                    campo++;
                    // The label is taken to be the control added just before the editor, so the
                    // check follows the panel's add order rather than its cell positions. An
                    // editor added first would make this throw an index error instead of failing
                    // the assertion.
                    Control etiqueta = celdas[i - 1];
                    Assert.True(etiqueta is Label || etiqueta is DevExpress.XtraEditors.LabelControl, celdas[i].Name + " has no label");
                    Assert.False(string.IsNullOrWhiteSpace(etiqueta.Text), celdas[i].Name + "'s label is blank");
                }
                // Fails if 30 or fewer editors are found.
                Assert.True(campo > 30);

                // campos must be a direct child of groupBox1. The flattening reaches only three
                // levels (cells, their children and grandchildren), so bindings nested deeper are
                // not checked.
                Control[] todos = f.Controls.Find("groupBox1", true).Single().Controls.Find("campos", false).Single()
                    .Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(k.Controls.Cast<Control>())))).ToArray();
                Binding[] enlaces = todos.SelectMany(c => c.DataBindings.Cast<Binding>()).ToArray();
                // GetProperty matches public properties by exact, case-sensitive name.
                foreach (Binding b in enlaces)
                    Assert.NotNull(typeof(ErpObrMaestroEmpleados).GetProperty(b.BindingMemberInfo.BindingField));
                Assert.Contains(enlaces, b => b.Control.Name == "editcod" && b.BindingMemberInfo.BindingField == "Codigo");
                Assert.Contains(enlaces, b => b.Control.Name == "editnombre" && b.BindingMemberInfo.BindingField == "Nombre");
                Assert.Contains(enlaces, b => b.Control.Name == "edtcontable" && b.BindingMemberInfo.BindingField == "CodigoContable");

                // The list shows the employee's own columns and the three rates the form names; the
                // other rates and totals stay hidden.
                DevExpress.XtraGrid.Views.Grid.GridView lista = (DevExpress.XtraGrid.Views.Grid.GridView)f.GetType().GetField("gridView1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f);
                Assert.Equal(17, lista.VisibleColumns.Count);
                // Index 16 is the last of the 17 visible columns, so Valor2 must come last.
                Assert.Equal("Valor2", lista.VisibleColumns[16].FieldName);
            }
            finally { f.Dispose(); }
        }
        // Empleados > Listado de Empleados: the list shows the employees, the seeded one among them.
        [Fact]
        public void Employee_list_shows_the_seeded_employee()
        {
            using (galriVik.Empleados.frmListadoEmpleados f = new galriVik.Empleados.frmListadoEmpleados())
            {
                f.Show();
                DevExpress.XtraGrid.Views.Grid.GridView vista = (DevExpress.XtraGrid.Views.Grid.GridView)f.GetType().GetField("VistaRejilla", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f);
                // Convert.ToString turns a null name into an empty string, so such rows simply do
                // not match.
                Assert.Contains(Enumerable.Range(0, vista.RowCount), i => System.Convert.ToString(vista.GetRowCellValue(i, "Nombre")) == "Administrador");
            }
        }
    }
}
