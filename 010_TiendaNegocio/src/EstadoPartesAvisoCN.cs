/*
 * Manages the ERP_ESTADO_PARTESAVISO state table. Typed-dataset loads and saves go through
 * EstadoPartesAvisoDA, while the existence and flag checks read single fields through
 * DBHelperBusiness.Obtener_Campo_ERP_COMUN, with a where clause built from the parsed id. The flag
 * readers unbox the returned object inside an empty catch, so a missing row or a value of the
 * wrong type gives the method's default (false, -1 or an empty description) instead of an
 * exception.
 */
using System;
using System.Data.SqlClient;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.EstadoPartesAvisoDSTableAdapters;
using BusinessObjects;
using TiendaNegocioAlmacen;
using TiendaAlmacen;
using System.Windows.Forms;
using EntitySpaces.Interfaces;
namespace TiendaNegocio
{
    public class EstadoPartesAvisoCN
    {

        public static void cargarTodos(EstadoPartesAvisoDS estadoPartesDS)
        {
            EstadoPartesAvisoDA estadoPartes = new EstadoPartesAvisoDA();
            estadoPartes.Fill(estadoPartesDS.ERP_ESTADO_PARTESAVISO);

        }

        public static void cargarEstado(EstadoPartesAvisoDS estadoPartesDS,int id )
        {
            EstadoPartesAvisoDA estadoPartes = new EstadoPartesAvisoDA();
            estadoPartes.FillByID(estadoPartesDS.ERP_ESTADO_PARTESAVISO, id);

        }


        public static void cargarEstado(EstadoPartesAvisoDS estadoPartesDS, string nombre)
        {
            EstadoPartesAvisoDA estadoPartes = new EstadoPartesAvisoDA();
            estadoPartes.FillByNombre(estadoPartesDS.ERP_ESTADO_PARTESAVISO, nombre);

        }
        
        public static bool ExisteCodigo(string iCodigo,out string sDescripcion)
        {
            bool bExiste = false;
            sDescripcion = "";
            Boolean existe = false;
            int id;
            // Non-numeric codes return false before any database call, and the parsed int is what
            // goes into the where clause.
            if (!int.TryParse(iCodigo, out id))
                return bExiste;
            object val = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN
                ("ERP_ESTADO_PARTESAVISO", "estado_id", "estado_id=" + id);
            try
            {
                // Unboxing fails when the helper does not yield an int (for example a null or
                // DBNull result); the catch then leaves existe false.
                int idsx = (int)val;
                existe = true;
            }
            catch
            {
            }

            if (existe)
            {
                // A second read fetches the description only once the id is known to exist.
                object val2 = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN
                ("ERP_ESTADO_PARTESAVISO", "estado_descripcion", "estado_id=" + id);
                sDescripcion = (string)val2;
                bExiste = true;
            }
            return bExiste;
        }

        public static int EstadoFinalizado()
        {
            int estadoFin = -1;
            // Returns the estado_id the helper yields for rows flagged estado_finalizado = 1, or
            // -1 when the result is not an int.
            object val = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN
               ("ERP_ESTADO_PARTESAVISO", "estado_id", "estado_finalizado =1 ");
            try
            {
                estadoFin = (int)val ;
            }
            catch
            {
            }
            return estadoFin;
        }

        public static bool EsEstadoFinalizado(string iCodigo)
        {
            bool bfin = false;
            int id;
            // Empty or non-numeric codes give false without a query; the unbox to Boolean also
            // falls back to false for any non-boolean result.
            if (iCodigo != "" && int.TryParse(iCodigo, out id))
            {
                object val = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN
                ("ERP_ESTADO_PARTESAVISO", "estado_finalizado", "estado_id=" + id);
                try
                {
                     bfin = (Boolean)val ;
                }
                catch
                {
                }
            }
            return bfin;
        }

        public static bool EsEstadoFinalizadoTecnico(string iCodigo)
        {
            bool bfin = false;
            int id;
            if (iCodigo != "" && int.TryParse(iCodigo, out id))
            {
                // Same pattern as EsEstadoFinalizado, reading the estado_fin_tecnico column
                // instead.
                object val = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN
                ("ERP_ESTADO_PARTESAVISO", "estado_fin_tecnico", "estado_id=" + id);
                try
                {
                    bfin = (Boolean)val;
                }
                catch
                {
                }
            }
            return bfin;
        }
        public static void guradarEstados(EstadoPartesAvisoDS estadoPartesDS)
        {

            try
            {

                EstadoPartesAvisoDA obras = new EstadoPartesAvisoDA();
                obras.Update(estadoPartesDS.ERP_ESTADO_PARTESAVISO);
            }
            catch (Exception ex)
            {
                // Rethrown only when ProcesaExcepcionCNegocio returns true; otherwise the
                // exception stops here.
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;


            }

        }
        public static void guardarEstado(EstadoPartesAvisoDS.ERP_ESTADO_PARTESAVISORow estadoPartesDS)
        {

            try
            {

                EstadoPartesAvisoDA obras = new EstadoPartesAvisoDA();
                // Saves only this row's pending change through the adapter's single-row Update.
                obras.Update(estadoPartesDS);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;


            }

        }

    }
}
