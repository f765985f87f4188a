namespace TiendaNegocio
{
    /// <summary>
    /// Enumeración con los posibles tipos de cargos
    /// </summary>
    public enum TipoCargo
    {
        /// <summary>
        /// The explicit values 0 to 4 keep the codes fixed if the member order changes.
        /// </summary>
        Material=0,Maquinaria=1,ManoObra=2,Gasto=3,Tercero=4
    }
}
