namespace TiendaCorreo
{
    /// <summary>
    /// Values of ErpAlbaranCliente.AlbaranclienteTipoalq as the delivery-note form shows them:
    /// 0 normal, 1 rental, 2 rental return, 3 periodic rental billing.
    /// </summary>
    public enum AlbaranClienteTipoAlquiler
    {
        periodicoPerpetuo = 3
    }
}
