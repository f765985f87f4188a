/*
 * Loads ERP_ALMACEN rows into the data set's table by code, by id, all of them or by a text
 * filter, always through parameterised queries in ConsultaCN.Rellenar. ActualizarDatos writes that
 * table back through AlmacenDA after ValidarDatosAlmacen has checked it.
 */
using System;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.AlmacenDSTableAdapters;

namespace TiendaNegocio
{
    static public partial class AlmacenCN
    {
        /// <summary>Loads the warehouse with that code into ERP_ALMACEN.</summary>
        public static void CargarAlmacen(AlmacenDS almacen, string sCodAlmacen)
        {
            // A null code is treated as empty, and surrounding spaces are trimmed before matching.
            ConsultaCN.Rellenar(almacen.ERP_ALMACEN, ConfigSQL.Empresa, "SELECT * FROM ERP_ALMACEN WHERE almacen_codigo = @p0", (sCodAlmacen ?? "").Trim());
        }

        /// <summary>Loads the warehouse with that id into ERP_ALMACEN.</summary>
        public static void CargarAlmacen(AlmacenDS almacen, int iAlmacenId)
        {
            ConsultaCN.Rellenar(almacen.ERP_ALMACEN, ConfigSQL.Empresa, "SELECT * FROM ERP_ALMACEN WHERE almacen_id = @p0", iAlmacenId);
        }

        public static void ObtenerTodosAlmacenes(AlmacenDS almacenes)
        {
            ConsultaCN.Rellenar(almacenes.ERP_ALMACEN, ConfigSQL.Empresa, "SELECT * FROM ERP_ALMACEN ORDER BY almacen_codigo");
        }

        public static void ObtenerAlmacenesFiltro(AlmacenDS almacenes, string sFiltro)
        {
            // The filter is wrapped in % on both sides, so "ab" matches any code or name
            // containing "ab"; a null filter becomes "%%", which matches every non-null value.
            ConsultaCN.Rellenar(almacenes.ERP_ALMACEN, ConfigSQL.Empresa, "SELECT * FROM ERP_ALMACEN WHERE almacen_codigo LIKE @p0 OR almacen_nombre LIKE @p0 ORDER BY almacen_codigo", "%" + (sFiltro ?? "") + "%");
        }

        /// <summary>Checks and saves the warehouses (an empty code is refused).</summary>
        public static void ActualizarDatos(AlmacenDS almacen)
        {
            try
            {
                // Runs before Update inside the try, so an exception from the check skips the
                // save.
                ValidarDatosAlmacen(almacen);
                AlmacenDA adaptador = new AlmacenDA();
                adaptador.Update(almacen.ERP_ALMACEN);
            }
            catch (Exception ex)
            {
                // The exception is rethrown only when ProcesaExcepcionCNegocio returns true;
                // otherwise the caller sees no error.
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }
    }
}
