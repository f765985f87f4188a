namespace galriVik.Impuestos
{
    /// <summary>
    /// Kind of the cash movement (movCaja_tipo) that pays a tax due date: a collection or payment
    /// outside a sale (TiendaComun.Enumerados.AlContadoTipo.cobrosPagos).
    /// </summary>
    public enum Tipos_Caja
    {
        ESPECIAL = 4
    }
}
