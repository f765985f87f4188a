namespace galriVik.TPV
{
    /// <summary>
    /// Ventas > Control de cajas: the openings and closings of the current till
    /// (UsuarioData.Caja), listed as the touch till's closing lists them.
    /// </summary>
    public class frmListadoCajas : frmListadoCajasTactil
    {
        public frmListadoCajas() : base(TiendaComun.UsuarioData.Caja) { }
    }
}
