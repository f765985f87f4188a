namespace galriVik.Servicios
{
    /// <summary>
    /// The kinds of service type (ERP_TIPO_SERVICIOS.tipo) as FrmTipoServicio stores them: its combo's
    /// index on an extinguisher install (Normal, Extintor, BIE, Mantenimiento, Cilindro), Normal or 3
    /// elsewhere. The extinguisher is an extinguisher install's default service.
    /// </summary>
    public enum TipoServicio
    {
        Normal = 0,
        Extintor = 1,
        BIE = 2,
        Mantenimiento = 3,
        Cilindro = 4,
        ServicioDefecto = Extintor
    }
}
