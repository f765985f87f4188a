namespace TiendaNegocio
{
    /// <summary>
    /// Kind of document a cash movement (ERP_MOVIMIENTO_CAJA.movCaja_tipoDoc) belongs to: 1 an
    /// invoice, 2 a delivery note (as the TPV writes); a debt recovered from accounting gets 4,
    /// clear of the 3 the sales forms already read.
    /// </summary>
    public enum TipoDocCaja
    {
        Factura = 1,
        Albaran = 2,
        RecuperacionDeDeuda = 4
    }
}
