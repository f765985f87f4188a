namespace TiendaDatos
{
    public partial class TipoCalleDS
    {
        public partial class ERP_TIPO_CTellaTow
        {
            /// <summary>Saves the street type as the editing dialog left it, new or changed.</summary>
            public void Guardar()
            {
                new TipoCalleDSTableAdapters.TipoCalleDA().Update(this);
            }
        }
    }
}
