using System;
using TiendaComun;
using TiendaDatos;

namespace TiendaNegocio
{
    /// <summary>
    /// Offers (ERP_OFERTAS): buying oferta_cantVenta of the article oferta_codVenta between
    /// oferta_finicio and oferta_ffin gives oferta_cantRegalo of oferta_codRegalo, or a discount;
    /// an offer names a warehouse or holds for all of them.
    /// </summary>
    public static partial class OfertasCN
    {
        private const string Vigentes = "SELECT * FROM ERP_OFERTAS WHERE oferta_codVenta = @p0 AND (oferta_almacen IS NULL OR oferta_almacen = '' OR oferta_almacen = @p1) " +
            "AND (oferta_finicio IS NULL OR oferta_finicio <= @p2) AND (oferta_ffin IS NULL OR oferta_ffin >= @p3) ORDER BY oferta_id";

        /// <summary>True when an offer on the article holds that day in the warehouse.</summary>
        public static bool EstaEnOferta(string sCodArticulo, DateTime dtFecha, string sAlmacen)
        {
            OfertasDS ds = new OfertasDS();
            return ConsultaCN.Rellenar(ds.ERP_OFERTAS, ConfigSQL.Empresa, Vigentes, sCodArticulo, sAlmacen ?? "", dtFecha.Date.AddDays(1).AddTicks(-1), dtFecha.Date) > 0;
        }

        /// <summary>Loads the offers on the article that hold today in the warehouse, oldest first.</summary>
        public static void CargaOfertasArticulo(OfertasDS ofertas, string sCodArticulo, string sAlmacen)
        {
            ConsultaCN.Rellenar(ofertas.ERP_OFERTAS, ConfigSQL.Empresa, Vigentes, sCodArticulo, sAlmacen ?? "", DateTime.Today.AddDays(1).AddTicks(-1), DateTime.Today);
        }

        /// <summary>The discount (percentage) the offer gives, 0 when it gives none.</summary>
        public static decimal descuento(int iOfertaId)
        {
            object d = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT oferta_PorcDcto FROM ERP_OFERTAS WHERE oferta_id = @p0", iOfertaId);
            return d == null ? 0 : Convert.ToDecimal(d);
        }
    }
}
