namespace galriVik.Proyectos
{
    /// <summary>
    /// Kind of document attached to a project (ERP_PROYECTOS_DETALLE.proydet_tipoDoc, stored as its
    /// number): a quote, a delivery note or an invoice, as the project card adds and opens them.
    /// </summary>
    public enum FichaDocumento
    {
        Presupuesto = 0,
        Albaran = 1,
        Factura = 2
    }
}
