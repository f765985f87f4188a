namespace TiendaNegocio
{
    /// <summary>
    /// The document line a cutting-shop sub-order hangs from (its TipoDoc): an order line (0) or a
    /// delivery-note line (1), as OrdenCN and the consumption reports number them.
    /// </summary>
    public enum TipoDocOrden
    {
        Pedido = 0,
        Albaran = 1
    }

}
