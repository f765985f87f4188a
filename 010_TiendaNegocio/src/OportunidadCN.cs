using System;
using System.Data;
using TiendaComun;
using TiendaDatos;

namespace TiendaNegocio
{
    /// <summary>Sales opportunities (ERP_OPORTUNIDAD) of a customer, kept from its card.</summary>
    public static class OportunidadCN
    {
        /// <summary>Saves the opportunities' additions, changes and deletions.</summary>
        public static void ActualizarOportunidades(OportunidadDS oportunidades)
        {
            ConsultaCN.GuardarTabla(oportunidades.ERP_OPORTUNIDAD, ConfigSQL.Empresa, "ERP_OPORTUNIDAD", "oportunidad_id");
        }

        /// <summary>
        /// Saves one opportunity: with a customer code given it becomes that customer's (null keeps
        /// the row's own); who created or last changed it, and when.
        /// </summary>
        public static void ActualizarOportunidad(OportunidadDS.ERP_OPORTUNIDADRow oportunidad, Enumerados.TipoOportunidad tipo, string sCodCliente)
        {
            if (sCodCliente != null)
                oportunidad.Oportunidad_cliente_fk = sCodCliente;
            if (oportunidad.RowState == DataRowState.Added || oportunidad.RowState == DataRowState.Detached)
                oportunidad["Oportunidad_userAlta"] = EmpresaData.Usuario;
            oportunidad["Oportunidad_userMod"] = EmpresaData.Usuario;
            oportunidad["Oportunidad_fmodificacion"] = DateTime.Now;
            if (oportunidad.RowState == DataRowState.Detached)
                oportunidad.Table.Rows.Add(oportunidad);
            ConsultaCN.GuardarTabla(oportunidad.Table, ConfigSQL.Empresa, "ERP_OPORTUNIDAD", "oportunidad_id");
        }
    }
}
