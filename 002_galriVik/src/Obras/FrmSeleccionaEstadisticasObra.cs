using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Obras
{
    /// <summary>
    /// Asks for the figures of a job's statistics report: the year (ejercicio, the job's by default),
    /// the common-expenses coefficient, the revision date and the invoice series; Aceptar returns
    /// them (OK) when the year and coefficient are numbers. Opened from the works list
    /// (frmListadoObras); the repository lacks the form, so this is its plainest working form,
    /// written from that caller.
    /// </summary>
    public class FrmSeleccionaEstadisticasObra : ControlFormulario.FormBase
    {
        public int ejercicio;
        public decimal coeficiente_gastos_comunes;
        public DateTime fecha_revision = DateTime.Today;
        public string serie = "";
        private readonly TextBox editEjercicio = new TextBox { Dock = DockStyle.Top };
        private readonly TextBox editCoeficiente = new TextBox { Dock = DockStyle.Top, Text = "0" };
        private readonly DateTimePicker editFecha = new DateTimePicker { Dock = DockStyle.Top };
        private readonly TextBox editSerie = new TextBox { Dock = DockStyle.Top };

        public FrmSeleccionaEstadisticasObra(int id_obra)
        {
            ErpObras obra = new ErpObras();
            editEjercicio.Text = obra.LoadByPrimaryKey(id_obra) && obra.ObraEjercicio != null ? obra.ObraEjercicio.ToString() : DateTime.Today.Year.ToString();
            Button aceptar = new Button { Text = "Aceptar", Dock = DockStyle.Bottom };
            aceptar.Click += (s, e) =>
            {
                if (!int.TryParse(editEjercicio.Text.Trim(), out ejercicio) || !decimal.TryParse(editCoeficiente.Text.Trim(), out coeficiente_gastos_comunes))
                {
                    MessageBox.Show("El ejercicio y el coeficiente deben ser números");
                    return;
                }
                fecha_revision = editFecha.Value.Date;
                serie = editSerie.Text.Trim();
                DialogResult = DialogResult.OK;
            };
            Button cancelar = new Button { Text = "Cancelar", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(editSerie);
            Controls.Add(new Label { Text = "Serie", Dock = DockStyle.Top });
            Controls.Add(editFecha);
            Controls.Add(new Label { Text = "Fecha de revisión", Dock = DockStyle.Top });
            Controls.Add(editCoeficiente);
            Controls.Add(new Label { Text = "Coeficiente de gastos comunes", Dock = DockStyle.Top });
            Controls.Add(editEjercicio);
            Controls.Add(new Label { Text = "Ejercicio", Dock = DockStyle.Top });
            Controls.Add(aceptar);
            Controls.Add(cancelar);
            Text = "Estadísticas de la Obra";
            ClientSize = new System.Drawing.Size(340, 280);
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
