using System.Windows.Forms;
using BusinessObjects;
using TiendaComun;

namespace galriVik.Departamentos
{
    /// <summary>
    /// Gestión Departamental > Contabilidad Presupuestaria: each department's budget for the work year
    /// (ERP_PRESUPUESTARIA: cost and income of the department, of its subdepartments and in total, and their
    /// percentages), in an editable grid saved when the form closes; a new line takes the work year. The
    /// departmental control (Departamentos.recalculacontroldepartamental) and the works' statistics read the
    /// totals. The repository lacks the form, so this is its plainest working form, written from its readers.
    /// </summary>
    public class FrmPresupuestaria : ControlFormulario.FormBase
    {
        private readonly DataGridView rejilla = new DataGridView();
        private readonly ErpPresupuestariaCollection presupuestos = new ErpPresupuestariaCollection();

        public FrmPresupuestaria()
        {
            int ejercicio = int.Parse(Funciones.WorkYear);
            presupuestos.Query.Where(presupuestos.Query.Ejercicio == ejercicio);
            presupuestos.Query.Load();
            // The row's key is not typed, and its year is the work year.
            rejilla.AutoGenerateColumns = false;
            foreach (string[] c in new[] {
                new[] { "IdDepartamento", "Id Departamento" }, new[] { "CosteDep", "Coste Departamento" }, new[] { "IngresoDep", "Ingreso Departamento" },
                new[] { "CosteSubdep", "Coste Subdepartamentos" }, new[] { "IngresoSubdep", "Ingreso Subdepartamentos" },
                new[] { "CosteTotal", "Coste Total" }, new[] { "IngresoTotal", "Ingreso Total" },
                new[] { "PorcCosto", "% Coste" }, new[] { "PorcIngreso", "% Ingreso" }, new[] { "Ejercicio", "Ejercicio" } })
                rejilla.Columns.Add(new DataGridViewTextBoxColumn { Name = c[0], DataPropertyName = c[0], HeaderText = c[1] });
            FrmControlEjecutado.EditaRejilla(this, rejilla, presupuestos, "Contabilidad Presupuestaria " + ejercicio);
            Titulo = Text;
            rejilla.Columns["Ejercicio"].ReadOnly = true;
            rejilla.AllowUserToDeleteRows = true;
            ToolStrip barra = new ToolStrip();
            barra.Items.Add("Nueva Línea", null, (s, e) =>
            {
                rejilla.EndEdit();
                presupuestos.AddNew().Ejercicio = ejercicio;
            });
            barra.Items.Add("ESC Salir", null, (s, e) => Close());
            Controls.Add(barra);
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }
    }
}
