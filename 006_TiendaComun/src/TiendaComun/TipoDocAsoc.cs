namespace TiendaComun
{
    /// <summary>
    /// Kind of document a route's stops are made from (galriVik.Rutas.FrmSelRuta's first
    /// argument): 0 quotes, 1 customer orders, 2 customer delivery notes, 3 invoices.
    /// </summary>
    public enum TipoDocAsoc
    {
        Presupuesto = 0,
        PedidoCliente = 1,
        AlbaranCliente = 2,
        Factura = 3
    }
}
