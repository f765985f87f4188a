namespace TiendaNegocio
{
    /// <summary>
    /// The supplier-order states the order list moves between (ERP_ESTADO_PEDIDOS_PROVEEDOR ids):
    /// pending to receive (1, the default state) and generated (4), which the list sends to pending.
    /// </summary>
    public enum PedidoProveedorEstado
    {
        PENDIENTE = 2,
        GENERADO = 4
    }
}
