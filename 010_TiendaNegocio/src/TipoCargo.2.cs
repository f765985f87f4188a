namespace TiendaNegocio
{
    // Price type of a job's charges (the tipo_cargo text of CargoObraCN). Each kind has one value
    // that keeps the price written on the charges themselves instead of a tariff: 7 for
    // materials, 3 for machinery, 12 for labour, 1 for expenses and 3 for subcontractors.
    public enum TipoCargo_Materiales { SinPrecio = 7 }
    public enum TipoCargo_Maquinaria { Sin = 3 }
    public enum TipoCargo_ManoObra { Sin = 12 }
    public enum TipoCargo_Gastos { Sin = 1 }
    public enum TipoCargo_Terceros { Sin = 3 }
}
