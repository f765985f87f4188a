namespace TiendaNegocio
{
    /// <summary>
    /// Enumeración con los estados posibles de lineas en en pedidos,presupuestos albaranes etc.
    /// </summary>
    public enum EstadoLinea
    {
        /// <summary>
        /// The values start at 1, so a default of 0 matches no state.
        /// </summary>
        Inserta=1,
        Modifica=2,
        Elimina=3
    }
}
