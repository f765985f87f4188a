using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Buques
{
    /// <summary>
    /// Tablas Auxiliares > Gestión de Puertos: the ports (ERP_PUERTOS: code, name, address, town,
    /// province, postcode, remarks) that the shipping forms and the code selector
    /// (VentanasSeleccion.Puertos) read, in an editable grid (Nuevo adds a port), saved by Guardar
    /// and when the form closes. The repository lacks the form; this is its plainest working form.
    /// </summary>
    public class FrmPuertos : ControlFormulario.FormBase
    {
        private readonly DataGridView rejilla = new DataGridView();
        private readonly ErpPuertosCollection puertos = new ErpPuertosCollection();

        public FrmPuertos()
        {
            puertos.Query.OrderBy(puertos.Query.Codigo.Ascending);
            puertos.Query.Load();
            galriVik.Departamentos.FrmControlEjecutado.EditaRejilla(this, rejilla, puertos, "Gestión de Puertos", true);
        }
    }
}
