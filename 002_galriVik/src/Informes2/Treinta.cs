namespace galriVik.Informes2
{
    /// <summary>
    /// The document kinds that the supplier-order mailing (ImprimirInforme.9) hands to frmCorreo as
    /// modo_documento, the employee template type it selects: numbered as the documents are
    /// (TiendaComun.Enumerados.TipoDocumentos).
    /// </summary>
    public static class Treinta
    {
        public enum ModoEnvioDocumentos
        {
            PedidosProveedor = (int)TiendaComun.Enumerados.TipoDocumentos.PedidosProveedor
        }
    }
}
