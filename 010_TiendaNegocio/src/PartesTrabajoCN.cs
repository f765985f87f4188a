using TiendaComun;
using TiendaDatos;
using TiendaDatos.PartesTrabajoDSTableAdapters;

namespace TiendaNegocio
{
    /// <summary>
    /// Job work sheets (ERP_PARTES_TRABAJO): an operator's hours and costs on a job, by job code.
    /// </summary>
    public class PartesTrabajoCN
    {
        /// <summary>Saves the added, changed and deleted sheets.</summary>
        public static void ActualizarDatos(PartesTrabajoDS partes)
        {
            PartesTrabajoDA ta = new PartesTrabajoDA();
            ta.Update(partes.ERP_PARTES_TRABAJO);
        }

        /// <summary>The sheets of the job with that code, by date.</summary>
        public static void CargarPartesObra(PartesTrabajoDS partes, string codigo_obra)
        {
            partes.ERP_PARTES_TRABAJO.Clear();
            ConsultaCN.Rellenar(partes.ERP_PARTES_TRABAJO, ConfigSQL.Empresa, "SELECT * FROM ERP_PARTES_TRABAJO WHERE ptrabajo_codobra = @p0 ORDER BY ptrabajo_fecha", codigo_obra);
        }
    }
}
