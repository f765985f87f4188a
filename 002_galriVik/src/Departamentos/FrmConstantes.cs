using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Departamentos
{
    /// <summary>
    /// The departmental constants (ERP_CONSTANTES_DEPARTAMENTALES: code, name, department, group) that
    /// the economic formulas use, in an editable grid saved when the form closes. Opened from the
    /// departments' general settings (FrmConfiguracionGeneralDepartamentos); the repository lacks the
    /// form, so this is its plainest working form, written from that caller.
    /// </summary>
    public class FrmConstantes : ControlFormulario.FormBase
    {
        private readonly DataGridView rejilla = new DataGridView();
        private readonly ErpConstantesDepartamentalesCollection constantes = new ErpConstantesDepartamentalesCollection();

        public FrmConstantes()
        {
            constantes.LoadAll();
            FrmControlEjecutado.EditaRejilla(this, rejilla, constantes, "Constantes Departamentales");
            rejilla.AllowUserToAddRows = true;
            rejilla.AllowUserToDeleteRows = true;
        }
    }
}
