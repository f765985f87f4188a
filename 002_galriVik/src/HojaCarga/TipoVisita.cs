namespace galriVik.HojaCarga
{
    /// <summary>How a customer of a delivery route's proposal was contacted (ERP_PROPUESTA_CARGA_DETALLE_RUTA.TipoContacto).</summary>
    public enum TipoVisita
    {
        SIN_CONTACTAR = 0,
        CONTACTO_CON_PEDIDO = 1,
        CONTACTO_SIN_PEDIDO = 2,
        NO_VISITAR = 3
    }
}
