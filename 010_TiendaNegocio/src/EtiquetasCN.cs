using TiendaComun;
using TiendaDatos;

namespace TiendaNegocio
{
    /// <summary>The labels waiting to be printed (ERP_ETIQUETAS), kept per user and per window (tab) of the label form.</summary>
    public static class EtiquetasCN
    {
        /// <summary>The user's labels of that window.</summary>
        public static void CargarEtiquetas(EtiquetasDS etiquetas, int iUsuario, int iVentana)
        {
            etiquetas.ERP_ETIQUETAS.Clear();
            ConsultaCN.Rellenar(etiquetas.ERP_ETIQUETAS, ConfigSQL.Empresa,
                "SELECT * FROM ERP_ETIQUETAS WHERE etiquetas_usuario = @p0 AND etiqueta_ventana = @p1 ORDER BY etiquetas_id", iUsuario, iVentana);
        }

        /// <summary>Saves the added, changed and deleted labels.</summary>
        public static void ActualizarDatos(EtiquetasDS etiquetas)
        {
            ConsultaCN.GuardarTabla(etiquetas.ERP_ETIQUETAS, ConfigSQL.Empresa, "ERP_ETIQUETAS", "etiquetas_id");
        }

        /// <summary>Removes the labels of that window: the user's, or everybody's with -1.</summary>
        public static void BorrarTodas(int iUsuario, int iVentana)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "DELETE FROM ERP_ETIQUETAS WHERE etiqueta_ventana = @p1 AND (@p0 = -1 OR etiquetas_usuario = @p0)", iUsuario, iVentana);
        }
    }
}
