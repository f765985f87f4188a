using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Obras
{
    /// <summary>
    /// Asks for an employee's new mobile PIN, twice: Aceptar returns it in pinNuevo (OK) when both
    /// are the same number; the caller stores it. Opened from the employees form (FrmEmpleados) once
    /// the employee has a mobile login and password; the repository lacks the form, so this is its
    /// plainest working form, written from that caller.
    /// </summary>
    public class frmCambiarPinMovil : ControlFormulario.FormBase
    {
        public int pinNuevo;
        private readonly TextBox editPin = new TextBox { UseSystemPasswordChar = true, Dock = DockStyle.Top };
        private readonly TextBox editRepite = new TextBox { UseSystemPasswordChar = true, Dock = DockStyle.Top };

        public frmCambiarPinMovil(ErpObrMaestroEmpleados empleado)
        {
            Button aceptar = new Button { Text = "Aceptar", Dock = DockStyle.Bottom };
            aceptar.Click += (s, e) =>
            {
                if (editPin.Text.Trim() == "" || editPin.Text != editRepite.Text || !int.TryParse(editPin.Text.Trim(), out pinNuevo))
                {
                    MessageBox.Show("El pin debe ser un número y coincidir en las dos casillas");
                    return;
                }
                DialogResult = DialogResult.OK;
            };
            Button cancelar = new Button { Text = "Cancelar", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(editRepite);
            Controls.Add(new Label { Text = "Repita el pin", Dock = DockStyle.Top });
            Controls.Add(editPin);
            Controls.Add(new Label { Text = "Nuevo pin", Dock = DockStyle.Top });
            Controls.Add(aceptar);
            Controls.Add(cancelar);
            Text = "Pin Móvil: " + empleado.Nombre;
            ClientSize = new System.Drawing.Size(320, 170);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
