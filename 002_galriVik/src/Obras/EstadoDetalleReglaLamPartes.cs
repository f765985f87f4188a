namespace galriVik.Obras
{
    /// <summary>
    /// Result of a quality-rule line of a work report (ERP_DETALLE_REGLA_PARTE.lineaReglaParte_resultado),
    /// as the report's checklist button cycles it: 0 checked (correct), 1 incorrect; new lines start at 3.
    /// </summary>
    public enum EstadoDetalleReglaLamPartes
    {
        Correcto = 0,
        Incorrecto = 1
    }
}
