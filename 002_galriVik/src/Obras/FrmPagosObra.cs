using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Obras
{
    /// <summary>
    /// The payments planned for a job (ERP_PLANNING_PAGOS: date, amount), in an editable grid; a new
    /// row belongs to the job; saved when the form closes. Opened from the job form's payments button
    /// (frmAdministracionObrasNew); the repository lacks the form, so this is its plainest working
    /// form, written from that caller.
    /// </summary>
    public class FrmPagosObra : ControlFormulario.FormBase
    {
        private readonly DataGridView rejilla = new DataGridView();
        private readonly ErpPlanningPagosCollection pagos = new ErpPlanningPagosCollection();

        public FrmPagosObra(int id_obra)
        {
            pagos.Query.Where(pagos.Query.PlaningPagoObra.Equal(id_obra));
            pagos.Query.OrderBy(pagos.Query.PlaningPagoFecha.Ascending);
            pagos.Query.Load();
            galriVik.Departamentos.FrmControlEjecutado.MuestraRejilla(this, rejilla, pagos, "Pagos de la Obra");
            rejilla.ReadOnly = false;
            rejilla.AllowUserToAddRows = true;
            rejilla.AllowUserToDeleteRows = true;
            this.FormClosing += (s, e) =>
            {
                rejilla.EndEdit();
                foreach (ErpPlanningPagos pago in pagos)
                    if (pago.PlaningPagoObra == null) pago.PlaningPagoObra = id_obra;
                pagos.Save();
            };
        }
    }
}
