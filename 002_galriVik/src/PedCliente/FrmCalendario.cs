/*
 * Shows a single-day MonthCalendar in a fixed dialog and returns the chosen day through the public
 * dia field. Aceptar, Enter (through AcceptButton) and a double click on the calendar all run
 * Aceptar, which copies the selection and ends the dialog with OK. Cancelar or Escape ends it with
 * Cancel and leaves dia unchanged, which is today on a fresh form.
 */
using System;
using System.Windows.Forms;

namespace galriVik.PedCliente
{
    /// <summary>A date chosen on a calendar: Aceptar (or a double click, or Enter) returns OK with the day in dia.</summary>
    public partial class FrmCalendario : ControlFormulario.FormBase
    {
        public DateTime dia = DateTime.Today;
        MonthCalendar calendario = new MonthCalendar();
        Button bAceptar = new Button();
        Button bCancelar = new Button();

        public FrmCalendario()
        {
            this.Text = "Calendario";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new System.Drawing.Size(250, 220);
            calendario.MaxSelectionCount = 1;
            calendario.Location = new System.Drawing.Point(10, 10);
            bAceptar.Text = "Aceptar";
            bAceptar.Location = new System.Drawing.Point(10, 185);
            bCancelar.Text = "Cancelar";
            bCancelar.Location = new System.Drawing.Point(100, 185);
            bCancelar.DialogResult = DialogResult.Cancel;
            this.Controls.Add(calendario);
            this.Controls.Add(bAceptar);
            this.Controls.Add(bCancelar);
            this.AcceptButton = bAceptar;
            this.CancelButton = bCancelar;
            bAceptar.Click += (s, e) => Aceptar();
            calendario.DoubleClick += (s, e) => Aceptar();
        }

        private void Aceptar()
        {
            // .Date drops any time part, so dia is always midnight of the selected day.
            dia = calendario.SelectionStart.Date;
            this.DialogResult = DialogResult.OK;
        }
    }
}
