namespace galriVik.Orden
{
    /// <summary>
    /// Where the leftover of a cut piece goes (ERP_CONSUMO_SUB_ORDEN.tipo_sobrante, as the
    /// consumption grids name them: 0 the customer, 1 waste, 2 the warehouse). The two last
    /// are only keys of the consumption summary: a warehouse leftover that is charged
    /// (se_cobra_almacen), and the customer's leftover kept apart from the customer's pieces,
    /// which the summary files under 0.
    /// </summary>
    public enum TiposSobrante
    {
        PeraAlmacen = 0,
        Merma = 1,
        AlmacenCliente = 2,
        AlmacenClienteCobra = 3,
        EnTaller = 4
    }
}
