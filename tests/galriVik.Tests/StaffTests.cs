using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using Xunit;

namespace galriVik.Tests
{
    // Empleados > Gestión Empleados (galriVik.Obras.FrmEmpleados): the employee card a user types a
    // new employee into. Its layout is written by us; the test holds it to what the job needs.
    public class StaffTests
    {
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
                    Control etiqueta = celdas[i - 1];
                    Assert.True(etiqueta is Label || etiqueta is DevExpress.XtraEditors.LabelControl, celdas[i].Name + " has no label");
                    Assert.False(string.IsNullOrWhiteSpace(etiqueta.Text), celdas[i].Name + "'s label is blank");
                }
                Assert.True(campo > 30);

                Control[] todos = f.Controls.Find("groupBox1", true).Single().Controls.Find("campos", false).Single()
                    .Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(k.Controls.Cast<Control>())))).ToArray();
                Binding[] enlaces = todos.SelectMany(c => c.DataBindings.Cast<Binding>()).ToArray();
                foreach (Binding b in enlaces)
                    Assert.NotNull(typeof(ErpObrMaestroEmpleados).GetProperty(b.BindingMemberInfo.BindingField));
                Assert.Contains(enlaces, b => b.Control.Name == "editcod" && b.BindingMemberInfo.BindingField == "Codigo");
                Assert.Contains(enlaces, b => b.Control.Name == "editnombre" && b.BindingMemberInfo.BindingField == "Nombre");
                Assert.Contains(enlaces, b => b.Control.Name == "edtcontable" && b.BindingMemberInfo.BindingField == "CodigoContable");
            }
            finally { f.Dispose(); }
        }
    }
}
