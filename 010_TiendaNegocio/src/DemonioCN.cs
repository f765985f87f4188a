namespace TiendaNegocio
{
    /// <summary>The jobs left for the background program in ERP_DEMONACT (Funciones_Estandar.Inserta_En_Demonio).</summary>
    public static class DemonioCN
    {
        /// <summary>The job's option id: 4 tells the state of a customer order ("series|number|state"), as the order forms queue it.</summary>
        public enum Programas
        {
            Pedclientes_estado = 4
        }
    }
}
