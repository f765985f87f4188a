using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Obras
{
    /// <summary>
    /// The collections planned for a job (ERP_PLANNING_COBROS: date, amount), in an editable grid; a new
    /// row belongs to the job; saved when the form closes. Opened from the job form's collections button
    /// (frmAdministracionObrasNew); the repository lacks the form, so this is its plainest working
    /// form, written from that caller.
    /// </summary>
    public class FrmCobrosObra : ControlFormulario.FormBase
    {
        private readonly DataGridView rejilla = new DataGridView();
        private readonly ErpPlanningCobrosCollection cobros = new ErpPlanningCobrosCollection();

        public FrmCobrosObra(int id_obra)
        {
            cobros.Query.Where(cobros.Query.PlaningCobroObra.Equal(id_obra));
            cobros.Query.OrderBy(cobros.Query.PlaningCobroFecha.Ascending);
            cobros.Query.Load();
            galriVik.Departamentos.FrmControlEjecutado.MuestraRejilla(this, rejilla, cobros, "Cobros de la Obra");
            rejilla.ReadOnly = false;
            rejilla.AllowUserToAddRows = true;
            rejilla.AllowUserToDeleteRows = true;
            this.FormClosing += (s, e) =>
            {
                rejilla.EndEdit();
                foreach (ErpPlanningCobros cobro in cobros)
                    if (cobro.PlaningCobroObra == null) cobro.PlaningCobroObra = id_obra;
                cobros.Save();
            };
        }
    }
}
