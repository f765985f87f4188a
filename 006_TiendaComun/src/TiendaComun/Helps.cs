namespace TiendaComun.Helps
{
    /// <summary>
    /// Named values of the customer delivery note's fields, for the forms that compare them.
    /// </summary>
    public static class AlbaranCliente
    {
        /// <summary>
        /// Values of AlbaranClienteStatusFacturado: FacturasCN sets 1 when a note is invoiced.
        /// </summary>
        public enum esEstado_Albaran
        {
            Facturado_6 = 1
        }
    }
}
