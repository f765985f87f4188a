namespace galriVik.Plantillas
{
    /// <summary>
    /// Aplicación > Configuración > Administración Plantillas Mail: las plantillas de correo de
    /// ERP_PLANTILLAS_MAIL (texto HTML) que el envío de correos (frmCorreo) ofrece y la aplicación
    /// usa en sus envíos automáticos (Aplica_app), en la lista de las de impresión.
    /// </summary>
    public class frmPlantillasMails : frmPlantillasImpresion
    {
        public frmPlantillasMails() : base(false, "Plantillas de correo")
        {
            this.Name = "frmPlantillasMails";
        }
    }
}
