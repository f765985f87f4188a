using System;
using TiendaComun;
using TiendaDatos;

namespace TiendaNegocio
{
    public static partial class TarifaPreciosCN
    {
        public static void ObtenerTodasTarifas(TarifaPreciosDS tarifas)
        {
            ConsultaCN.Rellenar(tarifas.ERP_TARIFAS, ConfigSQL.Empresa, "SELECT * FROM ERP_TARIFAS ORDER BY tarifa_codigo");
        }

        /// <summary>The price lists whose code or name contains the filter.</summary>
        public static void ObtenerTodasTarifasFiltro(TarifaPreciosDS tarifas, string sFiltro)
        {
            ConsultaCN.Rellenar(tarifas.ERP_TARIFAS, ConfigSQL.Empresa, "SELECT * FROM ERP_TARIFAS WHERE tarifa_codigo LIKE @p0 OR tarifa_nombre LIKE @p0 ORDER BY tarifa_codigo", "%" + (sFiltro ?? "") + "%");
        }

        /// <summary>Loads the price list with that code.</summary>
        public static void CargarTarifa(TarifaPreciosDS tarifas, string sCodTarifa)
        {
            ConsultaCN.Rellenar(tarifas.ERP_TARIFAS, ConfigSQL.Empresa, "SELECT * FROM ERP_TARIFAS WHERE tarifa_codigo = @p0", (sCodTarifa ?? "").Trim());
        }

        /// <summary>Loads the lines of the price list with that id, in their order.</summary>
        public static void CargaDetalleTarifa(TarifaPreciosDS tarifas, int iIdTarifa)
        {
            ConsultaCN.Rellenar(tarifas.ERP_TARIFAS_DETALLE, ConfigSQL.Empresa, "SELECT * FROM ERP_TARIFAS_DETALLE WHERE tarifadet_Tarifa_fk = @p0 ORDER BY tarifadet_orden, tarifadet_Id", iIdTarifa);
        }
    }
}
