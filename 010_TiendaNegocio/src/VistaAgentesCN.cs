/*
 * Loads sales figures for one agent into a VistaAgentes dataset, filling either the per-customer
 * table or the per-product table through its own adapter filtered by the agent id.
 */
using TiendaDatos;
using TiendaDatos.VistaAgentesTableAdapters;

namespace TiendaNegocio
{
    public class VistaAgentesCN
    {
        public static void ObtenerVentasCliente(VistaAgentes agentesDS, int idAgente)
        {
            VistaVentaAgentesClienteDA adaptador = new VistaVentaAgentesClienteDA();
            adaptador.FillByIdAgente(agentesDS.ERP_VISTA_VENTASAGENTE_CLIENTE, idAgente);
        }

        public static void ObtenerVentasArticulo(VistaAgentes agentesDS, int idAgente)
        {
            VistaVentaAgentesProductoDA adaptador = new VistaVentaAgentesProductoDA();
            adaptador.FillByIdAgente(agentesDS.ERP_VISTA_VENTASAGENTE_PRODUCTO, idAgente);
        }
    }
}
