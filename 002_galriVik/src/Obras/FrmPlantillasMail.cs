using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Obras
{
    /// <summary>
    /// The mail templates an employee uses by default (ERP_EMPLEADO_PLANTILLAS: the template, planfk,
    /// for each kind of mail, tipo; e.g. 4 an appointment, 9 a finished work report, 10 an open one,
    /// as frmCorreo reads them), in an editable grid; a new row belongs to the employee; saved when
    /// the form closes. Opened from the employees form (FrmEmpleados); the repository lacks the form,
    /// so this is its plainest working form, written from that caller and the one that reads them.
    /// </summary>
    public class FrmPlantillasMail : ControlFormulario.FormBase
    {
        private readonly DataGridView rejilla = new DataGridView();
        private readonly ErpEmpleadoPlantillasCollection plantillas = new ErpEmpleadoPlantillasCollection();

        public FrmPlantillasMail(int id_empleado)
        {
            plantillas.Query.Where(plantillas.Query.EmpPlantillaEmpFk.Equal(id_empleado));
            plantillas.Query.OrderBy(plantillas.Query.EmpPlantillaTipo.Ascending);
            plantillas.Query.Load();
            galriVik.Departamentos.FrmControlEjecutado.MuestraRejilla(this, rejilla, plantillas, "Plantillas de Correo del Empleado");
            rejilla.ReadOnly = false;
            rejilla.AllowUserToAddRows = true;
            rejilla.AllowUserToDeleteRows = true;
            this.FormClosing += (s, e) =>
            {
                rejilla.EndEdit();
                foreach (ErpEmpleadoPlantillas plantilla in plantillas)
                    if (plantilla.EmpPlantillaEmpFk == null) plantilla.EmpPlantillaEmpFk = id_empleado;
                plantillas.Save();
            };
        }
    }
}
