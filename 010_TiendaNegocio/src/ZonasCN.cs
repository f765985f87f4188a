using System;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.ZonasDSTableAdapters;

namespace TiendaNegocio
{
    /// <summary>
    /// Clase de negocio para manipular zonas
    /// </summary>
    public class ZonasCN
    {
        #region Zonas

        /// <summary>
        /// Obtiene todas las zonas del sistema
        /// </summary>
        /// <param name="zonas"></param>
        public static void ObtenerTodasZonas(TiendaDatos.ZonasDS zonas)
        {
            // The rows are added to the table passed in, so the caller owns the data set and keeps
            // it after the call.
            ZonasDA daZonas = new ZonasDA();
            daZonas.Fill(zonas.ERP_ZONAS);
        }

        /// <summary>
        /// Obtiene todas las secciones de una zona 
        /// </summary>
        /// <param name="secciones">Tabla de secciones</param>
        /// <param name="iZonaID">Identificador de la zona</param>
        public static void ObtenerSeccionesZona(TiendaDatos.ZonasDS.ERP_SECCIONESDataTable secciones, int iZonaID)
        {
            SeccionesDA daSecc = new SeccionesDA();
            // Only the sections whose zone matches iZonaID are loaded into the caller's table.
            daSecc.FillByZonaID(secciones, iZonaID);
        }

        

        /// <summary>
        /// Nos devuelve  la descripcion de la Zona
        /// </summary>
        /// <param name="iZonaID">Identificador de la Zona</param>       
        /// <returns>descripcion Zona</returns>
        public static String DameZona(int iZonaID)
        {
            ZonasDA daArt = new ZonasDA();
            TiendaDatos.ZonasDS agenciasDS = new TiendaDatos.ZonasDS();
            daArt.DameZonaString(agenciasDS.ERP_ZONAS, iZonaID);
            // An empty string is returned for zero rows and also for more than one row, so callers
            // cannot tell "not found" from "not unique".
            if (agenciasDS.ERP_ZONAS.Count == 1)
            {
                return agenciasDS.ERP_ZONAS[0].zona_descripcion.ToString();
            }
            else return "";
        }
        /// <summary>
        /// Metodo para existe zona
        /// </summary>
        /// <param name="codigo">codigo zona</param>
        /// <returns></returns>
        public static bool ExisteZona(string codigo)
        {
            ZonasDA daArt = new ZonasDA();
            // The scalar result is cast to int, so a count of 1 or more means the code exists.
            return (int)(daArt.ExisteZona(codigo)) > 0;
        }

        #endregion


        #region Secciones

        
        /// <summary>
        /// Metodo para existe seccion
        /// </summary>
        /// <param name="codigo">codigo seccion</param>
        /// <param name="idzona">codigo zona</param>
        /// <returns></returns>
        public static bool ExisteSeccion(string codigo, int idzona)
        {
            SeccionesDA daArt = new SeccionesDA();
            // The section code is checked only within the given zone, so the same code can exist
            // in another zone.
            return (int)(daArt.ExisteSeccion(codigo, idzona)) > 0;
        }

        /// <summary>
        /// Nos devuelve  la descripcion de la Sección
        /// </summary>
        /// <param name="iSeccionID">Identificador de la Sección</param>
        /// <param name="iZonaID">Identificador de la Zona</param>       
        /// <returns>descripcion Sección</returns>
        public static String DameSeccion(int iSeccionID, int iZonaID)
        {
            SeccionesDA daArt = new SeccionesDA();
            TiendaDatos.ZonasDS agenciasDS = new TiendaDatos.ZonasDS();
            daArt.DameSeccionString(agenciasDS.ERP_SECCIONES, iSeccionID, iZonaID);
            // As with zones, anything other than exactly one matching row gives an empty string.
            if (agenciasDS.ERP_SECCIONES.Count == 1)
            {
                return agenciasDS.ERP_SECCIONES[0].seccion_descripcion.ToString();
            }
            else return "";
        }
        #endregion


        #region Guardar

        /// <summary>
        /// Guarda los cambios en Datos
        /// </summary>
        /// <param name="zonasDS"></param>
        public static void GuardarZonas(TiendaDatos.ZonasDS zonasDS)
        {
            try
            {
                ZonasDA daZonas = new ZonasDA();
                // Update sends the pending inserts, changes and deletes of the zone rows only; the
                // sections table has to be saved separately with GuardarSecciones.
                daZonas.Update(zonasDS.ERP_ZONAS);


            }
            catch (System.Data.DBConcurrencyException ex)
            {
                // The exception is thrown again only when ProcesaExcepcionCNegocio returns true;
                // otherwise it is swallowed and the caller sees no failure.
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;

            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;

            }
        }

        /// <summary>
        /// Guarda los cambios en Datos de la tabla Secciones
        /// </summary>
        /// <param name="secciones"></param>
        public static void GuardarSecciones(TiendaDatos.ZonasDS.ERP_SECCIONESDataTable secciones)
        {
            try
            {
                SeccionesDA daSecc = new SeccionesDA();
                // The data adapter writes every pending change in the sections table passed in.
                daSecc.Update(secciones);
            }
            catch (System.Data.DBConcurrencyException ex)
            {
                // Concurrency conflicts follow the same rethrow rule as GuardarZonas.
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;

            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;

            }
        }

        #endregion

    }
}
