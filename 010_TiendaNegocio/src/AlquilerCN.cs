using System;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>Rental states (ERP_ESTADOS_ALQUILER) as the rental forms read them.</summary>
    public static partial class AlquilerCN
    {
        /// <summary>The id of the default rental state, or -1 when none is marked default.</summary>
        public static int devuelve_estado_defecto()
        {
            object id = ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT TOP 1 estado_alquiler_id FROM ERP_ESTADOS_ALQUILER WHERE estado_alquiler_defecto = @p0 ORDER BY estado_alquiler_id", true);
            return id == null ? -1 : Convert.ToInt32(id);
        }

        /// <summary>True when the rental state (id) means the goods were handed over.</summary>
        public static bool Es_Estado_Entregado(int iIdEstado)
        {
            object e = ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT estado_alquiler_entregado FROM ERP_ESTADOS_ALQUILER WHERE estado_alquiler_id = @p0", iIdEstado);
            return e != null && Convert.ToBoolean(e);
        }

        /// <summary>
        /// Whether a rental delivery note can be deleted: not while other notes hang from it
        /// (its returns or periodic invoicing notes, albarancliente_original_fk), with the reason
        /// in sError.
        /// </summary>
        public static bool Eliminar_Albaran_Alquiler(int iIdAlbaran, ref string sError)
        {
            int hijos = Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT COUNT(*) FROM ERP_ALBARAN_CLIENTE WHERE albarancliente_original_fk = @p0 AND albaranCliente_Id <> @p0", iIdAlbaran));
            if (hijos == 0) return true;
            sError = "El albarán de alquiler tiene " + hijos + " albaranes de devolución o de facturación asociados. Elimínelos antes.";
            return false;
        }
    }
}
