using System;
using System.Windows.Forms;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.PedProveedorDSTableAdapters;

namespace TiendaNegocio
{
    /// <summary>Supplier orders (ERP_PEDIDO_PROVEEDOR and their lines).</summary>
    public static class PedidoProveedorCN
    {
        public static void CargarPedido(PedProveedorDS pedido, int iIdPedido)
        {
            ConsultaCN.Rellenar(pedido.ERP_PEDIDO_PROVEEDOR, ConfigSQL.Empresa, "SELECT * FROM ERP_PEDIDO_PROVEEDOR WHERE PedProveedor_Id = @p0", iIdPedido);
        }

        public static void CargarLineasPedido(PedProveedorDS pedido, int iIdPedido)
        {
            ConsultaCN.Rellenar(pedido.ERP_PED_PROV_LINEAS, ConfigSQL.Empresa, "SELECT * FROM ERP_PED_PROV_LINEAS WHERE PPLinea_PEDProveedor_fk = @p0 ORDER BY PPLinea_Id", iIdPedido);
        }

        /// <summary>Saves the orders and, with bLineas, their lines.</summary>
        public static void ActualizarDatos(PedProveedorDS pedido, bool bLineas)
        {
            try
            {
                PedidoProveedorDA cabeceras = new PedidoProveedorDA();
                LineaPedProveedorDA lineas = new LineaPedProveedorDA();
                if (bLineas)
                    ConsultaCN.GuardarDocumento(pedido.ERP_PEDIDO_PROVEEDOR, "PedProveedor_Id", pedido.ERP_PED_PROV_LINEAS, "PPLinea_PEDProveedor_fk",
                        filas => cabeceras.Update(filas), filas => lineas.Update(filas));
                else
                    cabeceras.Update(pedido.ERP_PEDIDO_PROVEEDOR);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }

        /// <summary>The chained discounts of the list as one percentage, as for customer documents.</summary>
        public static decimal calcula_descuento_final(ListBox descuentos)
        {
            return CargoObraCN.calcula_descuento_final(descuentos);
        }
    }
}
