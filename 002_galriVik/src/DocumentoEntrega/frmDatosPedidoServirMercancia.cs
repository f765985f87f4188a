namespace galriVik.DocumentoEntrega
{
    /// <summary>
    /// Serving the goods of an order that was sold in advance or already has an exit document:
    /// the order is served as any order is (PedCliente.frmDatosPedidoServir), from the order list.
    /// </summary>
    public class frmDatosPedidoServirMercancia : galriVik.PedCliente.frmDatosPedidoServir
    {
        public frmDatosPedidoServirMercancia(TiendaDatos.PedClienteDS.ERP_PEDIDO_CLIENTERow pedido)
            : base(pedido)
        {
        }
    }
}
