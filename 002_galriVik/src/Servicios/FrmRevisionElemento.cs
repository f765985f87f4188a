using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Servicios
{
    /// <summary>
    /// The revision of one service due date (ERP_VENCIMIENTOS_SERVICIOS: its dates, price, resolved
    /// and discarded flags, remarks) in an editable grid, saved when the form closes. Opened from the
    /// revision history, the pending revisions and the service due dates; the repository lacks the
    /// form, so this is its plainest working form, written from those callers.
    /// </summary>
    public class FrmRevisionElemento : ControlFormulario.FormBase
    {
        private readonly DataGridView rejilla = new DataGridView();
        private readonly ErpVencimientosServiciosCollection vencimientos = new ErpVencimientosServiciosCollection();

        public FrmRevisionElemento(int id_vencimiento)
        {
            vencimientos.Query.Where(vencimientos.Query.Id.Equal(id_vencimiento));
            vencimientos.Query.Load();
            galriVik.Departamentos.FrmControlEjecutado.EditaRejilla(this, rejilla, vencimientos, "Revisión del Elemento");
        }
    }
}
