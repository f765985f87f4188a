/*
 * Reads and saves tariff zone rows of ERP_TARIFAS_ZONAS, creating a new TarifasZonaDA adapter on
 * each call and filling a TarifasZonaDS that the caller passes in. The lookups by id or by code
 * load into a fresh dataset and report the first row's tarifa_zona_nombre, or an empty string and
 * false when no row matches. CargaZonas, CargaZonasCodigo and ActualizarDatos hand exceptions to
 * Funciones.ProcesaExcepcionCNegocio and rethrow only when it returns true, so a caller may get no
 * error and an unchanged table. ActualizarDatos writes all pending changes of the table inside one
 * SQL transaction.
 */
using System;
using BusinessObjects;
using TiendaDatos;
using TiendaComun;

namespace TiendaNegocio
{
    public class TarifasZonasCN
    {
        // LLeva todos los registro de Zonas de tarifas
        public static void ObtenerTodasZonas(TarifasZonaDS TarifasZonas)
        {
            TiendaDatos.TarifasZonaDSTableAdapters.TarifasZonaDA TarifasZonasDA = new TiendaDatos.TarifasZonaDSTableAdapters.TarifasZonaDA();
            TarifasZonasDA.Fill(TarifasZonas.ERP_TARIFAS_ZONAS);
        }

        public static void ObtenerZonasFiltro(TarifasZonaDS TarifasZonas, string sFiltro)
        {

            TiendaDatos.TarifasZonaDSTableAdapters.TarifasZonaDA TarifasZonaDA = new TiendaDatos.TarifasZonaDSTableAdapters.TarifasZonaDA();
            // The search text is wrapped in % wildcards before the query, so "nor" is passed as
            // "%nor%" and an empty filter becomes "%%".
            sFiltro = "%" + sFiltro + "%";
            TarifasZonaDA.FillByFiltro(TarifasZonas.ERP_TARIFAS_ZONAS, sFiltro);
        }



        /// <summary>
        /// Comprueba si existe la zona con el id especificado y devuelve la descripcion resultante de su busqueda
        /// </summary>
        /// <param name="idZonaTarifa"></param>
        /// <param name="sDesc"></param>
        /// <returns></returns>
        public static bool ExisteZonasTarifas(int idZonaTarifa, out string sDesc)
        {
            TarifasZonaDS dsTarifasZonas = new TarifasZonaDS();
            // This goes through CargaZonas, so a load error that
            // Funciones.ProcesaExcepcionCNegocio does not rethrow leaves the table empty, and the
            // method then returns false as if the id did not exist.
            CargaZonas(dsTarifasZonas, idZonaTarifa);
            if (dsTarifasZonas.ERP_TARIFAS_ZONAS.Count == 0)
            {
                sDesc = "";
                return false;
            }
            else
            {
                // Only the first row's name is returned, however many rows were loaded.
                sDesc = dsTarifasZonas.ERP_TARIFAS_ZONAS[0].tarifa_zona_nombre;
                return true;
            }
        }




        public static bool ExisteZonasTarifasCodigo(string codigo, out string sDesc)
        {
            TarifasZonaDS dsTarifasZonas = new TarifasZonaDS();
            TiendaDatos.TarifasZonaDSTableAdapters.TarifasZonaDA TarifasZonaDA = new TiendaDatos.TarifasZonaDSTableAdapters.TarifasZonaDA();
            // Unlike CargaZonasCodigo, this calls the adapter directly with no try/catch, so any
            // data access exception reaches the caller without going through
            // Funciones.ProcesaExcepcionCNegocio.
            TarifasZonaDA.FillByCodigo(dsTarifasZonas.ERP_TARIFAS_ZONAS, codigo);
            if (dsTarifasZonas.ERP_TARIFAS_ZONAS.Count == 0)
            {
                sDesc = "";
                return false;
            }
            else
            {
                sDesc = dsTarifasZonas.ERP_TARIFAS_ZONAS[0].tarifa_zona_nombre;
         
                return true;
            }
        }


        public static void CargaZonas(TarifasZonaDS TarifasZonas, int iZonaID)
        {
            try
            {
                TiendaDatos.TarifasZonaDSTableAdapters.TarifasZonaDA TarifasZonasDA = new TiendaDatos.TarifasZonaDSTableAdapters.TarifasZonaDA();

                TarifasZonasDA.FillByID(TarifasZonas.ERP_TARIFAS_ZONAS, iZonaID);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex)) throw;
            }
        }

        public static void CargaZonasCodigo(TarifasZonaDS TarifasZonas, string codigo)
        {
            try
            {
                TiendaDatos.TarifasZonaDSTableAdapters.TarifasZonaDA TarifasZonasDA = new TiendaDatos.TarifasZonaDSTableAdapters.TarifasZonaDA();
                TarifasZonasDA.FillByCodigo(TarifasZonas.ERP_TARIFAS_ZONAS, codigo);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex)) throw;
            }
        }



        public static void ActualizarDatos(TarifasZonaDS TarifasZonas)
        {
            TiendaDatos.TarifasZonaDSTableAdapters.TarifasZonaDA TarifasZonasDA = new TiendaDatos.TarifasZonaDSTableAdapters.TarifasZonaDA();
            System.Data.SqlClient.SqlTransaction SqlTrans = null;
            System.Data.SqlClient.SqlConnection SqlCon = new System.Data.SqlClient.SqlConnection(TiendaComun.ConfigSQL.Empresa);

            try
            {
                SqlCon.Open();
                SqlTrans = SqlCon.BeginTransaction();
                // The transaction is attached to the adapter before Update so that every insert,
                // update and delete of the table commits or rolls back together.
                TarifasZonasDA._estableceTransaccionAdapter(SqlTrans);

                TarifasZonasDA.Update(TarifasZonas.ERP_TARIFAS_ZONAS);

                SqlTrans.Commit();

            }
            catch (System.Data.DBConcurrencyException concurrencyException)
            {
                // SqlTrans is still null if Open or BeginTransaction threw, so a rollback is
                // attempted only once a transaction exists; concurrency errors get the same
                // rollback and filtering as any other exception.
                if (SqlTrans != null)
                    SqlTrans.Rollback();
         
                if (Funciones.ProcesaExcepcionCNegocio(concurrencyException)) throw;
            }
            catch (Exception ex)
            {
                if (SqlTrans != null)
                    SqlTrans.Rollback();
       
                if (Funciones.ProcesaExcepcionCNegocio(ex)) throw;
            }
        }
    }
}
