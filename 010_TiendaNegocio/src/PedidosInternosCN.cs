using TiendaDatos;
using TiendaDatos.PedidosInternosDSTableAdapters;

namespace TiendaNegocio
{
    /// <summary>The internal orders between warehouses (ERP_PEDIDOS_INTERNOS).</summary>
    public static class PedidosInternosCN
    {
        /// <summary>Saves the added, changed and deleted internal orders.</summary>
        public static void ActualizarDatos(PedidosInternosDS pedidos)
        {
            new PedidosInternosDA().Update(pedidos.ERP_PEDIDOS_INTERNOS);
        }
    }
}
