using System;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.PedClienteDSTableAdapters;

namespace TiendaNegocio
{
    /// <summary>Customer orders (ERP_PEDIDO_CLIENTE and their lines).</summary>
    public static class PedClienteCN
    {
        /// <summary>
        /// Loads the order with that id; bLimpiar empties the table first (as a TableAdapter's
        /// ClearBeforeFill), otherwise the order is added to the rows already there.
        /// </summary>
        public static void CargarPedido(PedClienteDS pedido, int iIdPedido, bool bLimpiar)
        {
            if (bLimpiar) pedido.ERP_PEDIDO_CLIENTE.Clear();
            ConsultaCN.Rellenar(pedido.ERP_PEDIDO_CLIENTE, ConfigSQL.Empresa, "SELECT * FROM ERP_PEDIDO_CLIENTE WHERE pedidoCliente_Id = @p0", iIdPedido);
        }

        /// <summary>Loads the order's lines; bLimpiar empties the lines' table first.</summary>
        public static void CargarLineasPedido(PedClienteDS pedido, int iIdPedido, bool bLimpiar)
        {
            if (bLimpiar) pedido.ERP_PEDIDO_CLIENTE_LINEAS.Clear();
            ConsultaCN.Rellenar(pedido.ERP_PEDIDO_CLIENTE_LINEAS, ConfigSQL.Empresa, "SELECT * FROM ERP_PEDIDO_CLIENTE_LINEAS WHERE PedCliLinea_pedido_fk = @p0 ORDER BY PedCliLinea_Id", iIdPedido);
        }

        /// <summary>Saves the orders and their lines (bLineas: the lines too).</summary>
        public static void ActualizarDatos(PedClienteDS pedido, bool bLineas)
        {
            try
            {
                PedidoClienteDA cabeceras = new PedidoClienteDA();
                LineaPedClienteDA lineas = new LineaPedClienteDA();
                if (bLineas)
                    ConsultaCN.GuardarDocumento(pedido.ERP_PEDIDO_CLIENTE, "pedidoCliente_Id", pedido.ERP_PEDIDO_CLIENTE_LINEAS, "PedCliLinea_pedido_fk",
                        filas => cabeceras.Update(filas), filas => lineas.Update(filas));
                else
                    cabeceras.Update(pedido.ERP_PEDIDO_CLIENTE);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }
    }
}
