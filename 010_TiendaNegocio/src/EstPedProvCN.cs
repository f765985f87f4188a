/*
 * Reads and saves supplier order statuses in the common database, and finds the status that has a
 * given flag column set. Every flag lookup uses one query that takes the lowest estprov_id with
 * the flag equal to 1, so several flagged statuses still give one answer. es_cancelado builds on
 * the cancelled lookup.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using TiendaComun;
using TiendaDatos;

namespace TiendaNegocio
{
    /// <summary>
    /// Supplier order statuses (ERP_ESTADO_PEDIDOS_PROVEEDOR, in the common database), as
    /// EstadoPedClienteCN does for customer orders. The lookups by flag return -1 when no status
    /// has it.
    /// </summary>
    public class EstPedProvCN
    {
        private const string SelectEstados = "SELECT * FROM ERP_ESTADO_PEDIDOS_PROVEEDOR";

        public static void CargarEstados(EstadoPedProveedorDS estadosDS)
        {
            // Clearing first leaves the table holding only the rows of this load, not rows from an
            // earlier one.
            estadosDS.ERP_ESTADO_PEDIDOS_PROVEEDOR.Clear();
            ConsultaCN.Rellenar(estadosDS.ERP_ESTADO_PEDIDOS_PROVEEDOR, ConfigSQL.Comun, SelectEstados + " ORDER BY estprov_id");
        }

        public static string EstadoToString(int idEstado)
        {
            object o = ConsultaCN.Escalar(ConfigSQL.Comun, "SELECT estprob_desc FROM ERP_ESTADO_PEDIDOS_PROVEEDOR WHERE estprov_id = @p0", idEstado);
            return o == null ? "" : o.ToString();
        }

        /// <summary>
        /// The column name is joined into the SQL text, and each caller here passes a fixed name;
        /// when no row matches, Escalar's null becomes -1.
        /// </summary>
        private static int EstadoConMarca(string columna)
        {
            object o = ConsultaCN.Escalar(ConfigSQL.Comun, "SELECT estprov_id FROM ERP_ESTADO_PEDIDOS_PROVEEDOR WHERE " + columna + " = 1 ORDER BY estprov_id");
            return o == null ? -1 : Convert.ToInt32(o);
        }

        public static int CargarEstadoFinalId() { return EstadoConMarca("estprov_estadofinal"); }

        public static int Obtener_estado_Finalizado() { return EstadoConMarca("estprov_estadofinal"); }

        public static int Obtener_estado_Parcial() { return EstadoConMarca("estprov_estadoparcial"); }

        public static int Obtener_estado_cancelado() { return EstadoConMarca("estprov_estadocancelado"); }

        /// <summary>True when the code given is the status marked as cancelled.</summary>
        public static bool es_cancelado(string codigo)
        {
            int cancelado = Obtener_estado_cancelado();
            int id;
            // Trimming lets " 4 " match a cancelled status 4, while a null or non-numeric code
            // fails the parse. The -1 test stops a code of "-1" from matching when no status is
            // marked cancelled.
            return cancelado != -1 && int.TryParse((codigo ?? "").Trim(), out id) && id == cancelado;
        }

        public static void guradarEstados(EstadoPedProveedorDS estpedDS)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(ConfigSQL.Comun))
                    TableAdapterComun.CrearAdapter(estpedDS.ERP_ESTADO_PEDIDOS_PROVEEDOR, cn).Update(estpedDS.ERP_ESTADO_PEDIDOS_PROVEEDOR);
            }
            catch (Exception ex)
            {
                // The error is rethrown only when ProcesaExcepcionCNegocio returns true; the using
                // block disposes the connection either way.
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }
    }
}
