namespace TiendaNegocio
{
    /// <summary>
    /// Enumeración de las posibles agrupaciones que se pueden hacer en un presupuesto
    /// </summary>
    public enum TipoAgrupacion
    {
        /// <summary>
        /// When nothing is grouped, SinAgrupacion is used; member names are kept as spelled.
        /// </summary>
        Cliente,
        Centro,
        ObraDelega,
        ObraDelgaCentro,
        SinAgrupacion,
        // The same five groupings, in the same order, under the names the invoicing dialog
        // (frmFactRapida) sets and the delivery-note list reads.
        campo = Cliente,
        campo_sin_detalle = Centro,
        obra = ObraDelega,
        obra_centro = ObraDelgaCentro,
        sindetalle = SinAgrupacion,
        PorAlbaran = Cliente,
        PorCliente = Centro,
        PorClienteObra = ObraDelega,
        PorClienteSerieObra = ObraDelgaCentro,
        VencimientosIndependientes = SinAgrupacion
    }
}
