namespace TiendaCorreo
{
    /// <summary>
    /// Result of one quality-rule line on a work part (ErpDetalleReglaParte.LineareglaParteResultado):
    /// the part form cycles a line through 0..3 and stores 3 on the lines it creates.
    /// </summary>
    public enum enumTipoResultado
    {
        Si = 0,
        No = 1,
        NoProcede = 2,
        Pendiente = 3
    }
}
