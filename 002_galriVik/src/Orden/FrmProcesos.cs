using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Orden
{
    /// <summary>
    /// Orden de Trabajo > Procesos: the work-order processes (ERP_PROCESOS_OT: code, name, created
    /// automatically with each order) that the order forms list, in an editable grid (Nuevo adds a
    /// process), saved by Guardar or when the form closes. The repository lacks the form; this is its
    /// plainest working form, beside FrmSeccionOt for the sections.
    /// </summary>
    public class FrmProcesos : ControlFormulario.FormBase
    {
        private readonly DataGridView rejilla = new DataGridView();
        private readonly ErpProcesosOtCollection procesos = new ErpProcesosOtCollection();

        public FrmProcesos()
        {
            procesos.LoadAll();
            galriVik.Departamentos.FrmControlEjecutado.EditaRejilla(this, rejilla, procesos, "Procesos", true);
        }
    }
}
