namespace TiendaCorreo
{
    /// <summary>Document a work sub-order hangs from (ErpSubOrdenTrabajo.TipoDoc): 0 order line, 1 delivery-note line.</summary>
    public enum TipoDocSto
    {
        Pedido = 0,
        Albaran = 1
    }

    /// <summary>
    /// Destination of a sub-order leftover (ErpConsumoSubOrden.TipoSobrante): 0 customer, 1 waste,
    /// 2 company warehouse; the consumption functions file 0 under 4, "customer leftover".
    /// </summary>
    public enum TipoSobrante
    {
        Cliente = 0,
        Merma = 1,
        AlmacenEmpresa = 2,
        ClienteSobrante = 4
    }
}
