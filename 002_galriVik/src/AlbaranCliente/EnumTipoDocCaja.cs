namespace galriVik.AlbaranCliente
{
    /// <summary>
    /// Kind of document of a till movement (movCaja_TipoDoc) as the delivery-note form looks the
    /// invoice's till lines up: 3 the till's lines of an invoiced sale (as FrmSeleccionaVenta reads them).
    /// </summary>
    public enum EnumTipoDocCaja
    {
        lineasCaja = 3
    }
}
