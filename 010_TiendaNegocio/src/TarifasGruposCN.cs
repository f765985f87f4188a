/*
 * Reads and saves the price-list groups: the two query methods fill the dataset's
 * ERP_TARIFAS_GRUPOS table through ConsultaCN.Rellenar, ExisteGrupoTarifas checks one id, and
 * ActualizarDatos writes the table's changes back through its adapter.
 */
using System;
using TiendaDatos;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>The groups of price lists (ERP_TARIFAS_GRUPOS) a customer may belong to; the twin of TarifasZonasCN.</summary>
    public class TarifasGruposCN
    {
        public static void ObtenerTodosGrupos(TarifasGruposDS TarifasGrupos)
        {
            ConsultaCN.Rellenar(TarifasGrupos.ERP_TARIFAS_GRUPOS, ConfigSQL.Empresa, "SELECT * FROM ERP_TARIFAS_GRUPOS ORDER BY tarifa_grupo_id");
        }

        /// <summary>The groups whose name or price list contains the filter.</summary>
        public static void ObtenerGruposFiltro(TarifasGruposDS TarifasGrupos, string sFiltro)
        {
            // The filter goes inside %…% as one LIKE parameter for both columns; a null filter
            // becomes %%, which matches every row whose name or price list is not NULL.
            ConsultaCN.Rellenar(TarifasGrupos.ERP_TARIFAS_GRUPOS, ConfigSQL.Empresa,
                "SELECT * FROM ERP_TARIFAS_GRUPOS WHERE tarifa_grupo_nombre LIKE @p0 OR tarifa_grupo_tarifa_fk LIKE @p0 ORDER BY tarifa_grupo_id", "%" + (sFiltro ?? "") + "%");
        }

        /// <summary>True when the group exists, giving its name.</summary>
        public static bool ExisteGrupoTarifas(int idGrupoTarifa, ref string sDesc)
        {
            object nombre = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT tarifa_grupo_nombre FROM ERP_TARIFAS_GRUPOS WHERE tarifa_grupo_id = @p0", idGrupoTarifa);
            // A null name alone does not mean the group is missing: the count settles it, so a
            // group found without a name returns true with an empty description.
            if (nombre == null && Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_TARIFAS_GRUPOS WHERE tarifa_grupo_id = @p0", idGrupoTarifa)) == 0)
            {
                sDesc = "";
                return false;
            }
            sDesc = nombre == null ? "" : nombre.ToString();
            return true;
        }

        /// <summary>Saves the groups.</summary>
        public static void ActualizarDatos(TarifasGruposDS TarifasGrupos)
        {
            TiendaDatos.TarifasGruposDSTableAdapters.ERP_TARIFAS_GRUPOSTableAdapter da = new TiendaDatos.TarifasGruposDSTableAdapters.ERP_TARIFAS_GRUPOSTableAdapter();
            da.Update(TarifasGrupos.ERP_TARIFAS_GRUPOS);
        }
    }
}
