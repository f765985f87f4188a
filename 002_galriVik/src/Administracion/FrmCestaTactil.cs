namespace galriVik.Administracion
{
    /// <summary>
    /// Cesta del TPV táctil: la cesta temporal de solicitudes de material (TMP_SOLICITUDES_MATERIAL)
    /// del usuario actual, la que el TPV táctil llena en modo cesta (frmGenTicketTactil2.añade_cesta),
    /// mostrada con el formulario de cesta de Productos.
    /// </summary>
    public class FrmCestaTactil : galriVik.Productos.frmCestaTemporalSolicitudMaterial
    {
        public FrmCestaTactil() : base(mainSGI.UsuarioActual)
        {
        }
    }
}
