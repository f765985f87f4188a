using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Obras
{
    /// <summary>
    /// The planning of a job: its tasks (ERP_TAREAS_OBRAS: description, type, employee, planned hours,
    /// start and end dates, state) in an editable grid, saved when the form closes. Opened from the
    /// job form once FrmCreaPlaningObra has created the tasks; the repository lacks the form, so this
    /// is its plainest working form, written from those callers.
    /// </summary>
    public class Frmplaning : ControlFormulario.FormBase
    {
        private readonly DataGridView rejilla = new DataGridView();
        private readonly ErpTareasObrasCollection tareas = new ErpTareasObrasCollection();

        /// <summary>
        /// From the menu (Obras > Planning): the job is chosen first in the planning's job selector
        /// (frmSeleccionaObraPlanning); leaving it without a choice shows an empty planning.
        /// </summary>
        public Frmplaning() : this(EligeObra())
        {
        }

        private static int EligeObra()
        {
            using (frmSeleccionaObraPlanning selector = new frmSeleccionaObraPlanning())
            {
                selector.ShowDialog();
                return selector.seleccionado;
            }
        }

        public Frmplaning(int id_obra)
        {
            tareas.Query.Where(tareas.Query.ObraFk.Equal(id_obra));
            tareas.Query.OrderBy(tareas.Query.FechaInicio.Ascending);
            tareas.Query.Load();
            galriVik.Departamentos.FrmControlEjecutado.MuestraRejilla(this, rejilla, tareas, "Planning de la Obra");
            rejilla.ReadOnly = false;
            this.FormClosing += (s, e) => { rejilla.EndEdit(); tareas.Save(); };
        }
    }
}
