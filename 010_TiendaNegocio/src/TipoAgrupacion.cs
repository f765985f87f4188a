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
        SinAgrupacion
            
    }
}
