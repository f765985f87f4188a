using System;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>A customer's delegations (ERP_DELEGACIONES: branch number and name per customer).</summary>
    public static class Delegaciones
    {
        /// <summary>The delegation with that id: its number (delegacion) and name; both stay as given when there is none.</summary>
        public static void Devuelve_info_delegacion(int iId, ref string sCodigo, ref string sNombre)
        {
            System.Data.DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT delegacion, nombre FROM ERP_DELEGACIONES WHERE id = @p0", iId);
            if (t.Rows.Count == 0) return;
            sCodigo = t.Rows[0][0].ToString();
            sNombre = t.Rows[0][1] == DBNull.Value ? "" : t.Rows[0][1].ToString();
        }
    }
}
