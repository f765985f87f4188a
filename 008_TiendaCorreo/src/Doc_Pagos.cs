namespace TiendaCorreo
{
    /// <summary>
    /// Document kind handed to FormasPagoCN's payment look-ups (1 quote/ticket, 2 delivery note,
    /// 3 invoice, as Devuelve_Total_Pagado_Documento_Movimientos passes them for "P", "A", "F").
    /// </summary>
    public enum Doc_Pagos
    {
        Albaranes = 2,
        Facturas = 3
    }
}
