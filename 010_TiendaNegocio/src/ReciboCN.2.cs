using System;
using TiendaComun;
using TiendaDatos;

namespace TiendaNegocio
{
    public static partial class ReciboCN
    {
        /// <summary>Loads the receipts issued for the invoice (number, series, year).</summary>
        public static void CargarRecibosFactura(ReciboDS recibos, int iNumFactura, string sSerieFactura, string sEjercicioFactura)
        {
            ConsultaCN.Rellenar(recibos.ERP_RECIBO, ConfigSQL.Empresa,
                "SELECT * FROM ERP_RECIBO WHERE recibo_facturaNumero = @p0 AND recibo_facturaSerie = @p1 AND recibo_facturaEjercicio = @p2 ORDER BY recibo_id",
                iNumFactura, sSerieFactura, sEjercicioFactura);
        }
    }
}
