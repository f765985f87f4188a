using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Departamentos
{
    /// <summary>
    /// The departmental economic figures (ERP_DATOS_ECONOMICOS_DEPARTAMENTALES: title, order, amount
    /// formula, percentage formula), in an editable grid saved when the form closes. Opened from the
    /// departments' general settings (FrmConfiguracionGeneralDepartamentos); the repository lacks the
    /// form, so this is its plainest working form, written from that caller.
    /// </summary>
    public class FrmDatosEconomicos : ControlFormulario.FormBase
    {
        private readonly DataGridView rejilla = new DataGridView();
        private readonly ErpDatosEconomicosDepartamentalesCollection datos = new ErpDatosEconomicosDepartamentalesCollection();

        public FrmDatosEconomicos()
        {
            datos.Query.OrderBy(datos.Query.Orden.Ascending);
            datos.Query.Load();
            FrmControlEjecutado.EditaRejilla(this, rejilla, datos, "Datos Económicos Departamentales");
            rejilla.AllowUserToAddRows = true;
            rejilla.AllowUserToDeleteRows = true;
        }
    }
}
