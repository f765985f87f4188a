namespace galriVik.Productos
{
    /// <summary>
    /// The options of a price update rule line (ErpDetalleReglas.Opcion), as FrmEditaRegla names
    /// them: keep the price and work out the margin, work out the price from the margin, or from
    /// the rule's formula; on the last cost (0, 2, 4), the average cost (1, 3, 5) or the fixed
    /// purchase price (6, 7, 8).
    /// </summary>
    public enum TipoOperacionReglas
    {
        Recalcular = 0,
        PrecMedioRegPreCmp = 1,
        Margen = 2,
        MargenRegXPreCmpProm = 3,
        Formula = 4,
        FormulaEnFuncionPrecMedio = 5,
        PorcReguPreCompra = 6,
        MargenRegXPreCmpNormal = 7,
        FormulaEnFuncionPreCompra = 8
    }
}
