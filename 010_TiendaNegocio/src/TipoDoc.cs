namespace TiendaNegocio
{
    /// <summary>
    /// Enumeración con los posibles tipos de documentos del programa
    /// </summary>
    public enum TipoDoc
    {
        /// <summary>
        /// The document codes start at 1, so 0 stands for no document type.
        /// </summary>
        Presupuesto=1,
        PedidoCli=2,
        AlbaranCli=3,
        FacturaCli=4,
        PedidoPro=5,
        AlbaranPro=6,
        FacturaPro=7
    }
}
