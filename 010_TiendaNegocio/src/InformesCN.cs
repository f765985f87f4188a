using System;
using System.Collections.Generic;
using System.Data;
using TiendaComun;
using TiendaDatos;

namespace TiendaNegocio
{
    /// <summary>The reports the program can print (ERP_INFORMES) and their kinds (ERP_INFORMES_TIPOS).</summary>
    public static class InformesCN
    {
        /// <summary>The kinds of report.</summary>
        public static void CargarTiposDeInformes(InformesDS informes)
        {
            informes.ERP_INFORMES_TIPOS.Clear();
            ConsultaCN.Rellenar(informes.ERP_INFORMES_TIPOS, ConfigSQL.Empresa, "SELECT * FROM ERP_INFORMES_TIPOS ORDER BY tipoinforme_descripcion");
        }

        /// <summary>The reports of the kind described by sTipo.</summary>
        public static void CargarTipoInforme(InformesDS informes, string sTipo)
        {
            informes.ERP_INFORMES.Clear();
            ConsultaCN.Rellenar(informes.ERP_INFORMES, ConfigSQL.Empresa,
                "SELECT * FROM ERP_INFORMES WHERE informes_tipo_fk IN (SELECT tipoinforme_id FROM ERP_INFORMES_TIPOS WHERE tipoinforme_descripcion = @p0) ORDER BY informes_nombre", sTipo);
        }

        /// <summary>Removes every report and kind (before they are loaded again from informes.xml).</summary>
        public static void BorrarTodos()
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_INFORMES");
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_INFORMES_TIPOS");
        }

        /// <summary>Saves the kinds, then the reports, the new reports pointing at their kinds' new ids.</summary>
        public static void ActualizarDatos(InformesDS informes)
        {
            Dictionary<int, int> tipos = ConsultaCN.GuardarTabla(informes.ERP_INFORMES_TIPOS, ConfigSQL.Empresa, "ERP_INFORMES_TIPOS", "tipoinforme_id");
            foreach (DataRow r in informes.ERP_INFORMES.Rows)
                if (r.RowState != DataRowState.Deleted && r["informes_tipo_fk"] != DBNull.Value && tipos.ContainsKey(Convert.ToInt32(r["informes_tipo_fk"])))
                    r["informes_tipo_fk"] = tipos[Convert.ToInt32(r["informes_tipo_fk"])];
            ConsultaCN.GuardarTabla(informes.ERP_INFORMES, ConfigSQL.Empresa, "ERP_INFORMES", "informes_id");
        }
    }
}
