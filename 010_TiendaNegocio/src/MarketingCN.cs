/*
 * Static load and save helpers for marketing records. Each method creates its own MarketingDA and
 * either fills the ERP_MARKETING table of the passed MarketingDS (all rows, by id or by owner) or
 * sends its pending changes back through Update.
 */
using System;
using TiendaAlmacen;
using TiendaDatos;
using TiendaDatos.MarketingDSTableAdapters;
using TiendaComun;

namespace TiendaNegocio
{
    public class MarketingCN
    {
        public static void cargarTodas(MarketingDS marDS)
        {
            MarketingDA maDA = new MarketingDA();
            maDA.Fill(marDS.ERP_MARKETING);
        }

        public static void cargarMarketing(MarketingDS marDS, int id)
        {
            MarketingDA maDA = new MarketingDA();
            maDA.FillByID(marDS.ERP_MARKETING, id);
        }

        public static void cargarMarketingProp(MarketingDS marDS, int propietario)
        {
            MarketingDA maDA = new MarketingDA();
            maDA.FillByPropietario(marDS.ERP_MARKETING, propietario);
        }

        public static void guardarMarketing(MarketingDS marDS)
        {
            try
            {
                MarketingDA maDA = new MarketingDA();
                maDA.Update(marDS.ERP_MARKETING);
            }
            catch (Exception ex)
            {
                // An error from Update goes to ProcesaExcepcionCNegocio and is rethrown only when
                // that returns true; otherwise the method returns normally.
                if (TiendaComun.Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }

        /// <summary>
        /// Overload that saves one row instead of the whole table, with the same error handling.
        /// </summary>
        public static void guardarMarketing(MarketingDS.ERP_MARKETINGRow marDS)
        {
            try
            {
                MarketingDA maDA = new MarketingDA();
                maDA.Update(marDS);
            }
            catch (Exception ex)
            {
                if (TiendaComun.Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }
    }
}
