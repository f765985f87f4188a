namespace galriVik.Presupuestos
{
    /// <summary>The document kind a breakdown movement (ERP_MOVIMIENTOS_COMPONENTES.movimientos_componentes_tipo) belongs to.</summary>
    public enum TipoMovimientoComponente
    {
        PRESUPUESTOCLIENTES = 2
    }
}
