/*
 * Fills the caller's ERP_PERIODOS_FACTURACION table with every billing period from the company
 * database, through ConsultaCN.Rellenar.
 */
using TiendaComun;
using TiendaDatos;

namespace TiendaNegocio
{
    /// <summary>The billing periods (ERP_PERIODOS_FACTURACION) the code selector offers.</summary>
    public static class PeriodosFacturacionCN
    {
        public static void ObtenerTodos(PeriodosFacturacionDS periodos)
        {
            // Ordering by perfact_id hands the periods to the code selector in id order.
            ConsultaCN.Rellenar(periodos.ERP_PERIODOS_FACTURACION, ConfigSQL.Empresa, "SELECT * FROM ERP_PERIODOS_FACTURACION ORDER BY perfact_id");
        }
    }
}
