using System;
using System.Data;
using System.Data.SqlClient;
using TiendaComun;
using TiendaDatos;

namespace TiendaNegocio
{
    /// <summary>
    /// The states a receipt can be in (ERP_ESTADO_RECIBO): whether it counts as paid
    /// (estado_puede_pagar), as returned (estado_devolucion), and which one new receipts take.
    /// </summary>
    public static class EstadoRecibosCN
    {
        public static void cargarTodos(EstadoReciboDS ds)
        {
            ConsultaCN.Rellenar(ds.ERP_ESTADO_RECIBO, ConfigSQL.Empresa, "SELECT * FROM ERP_ESTADO_RECIBO ORDER BY estado_id");
        }

        public static void cargarEstado(EstadoReciboDS ds, int iEstado)
        {
            ConsultaCN.Rellenar(ds.ERP_ESTADO_RECIBO, ConfigSQL.Empresa, "SELECT * FROM ERP_ESTADO_RECIBO WHERE estado_id = @p0", iEstado);
        }

        /// <summary>Saves the states (new, changed and deleted rows).</summary>
        public static void guradarEstados(EstadoReciboDS ds)
        {
            using (SqlConnection cn = new SqlConnection(ConfigSQL.Empresa))
                TableAdapterComun.CrearAdapter(ds.ERP_ESTADO_RECIBO, cn).Update(ds.ERP_ESTADO_RECIBO);
        }

        /// <summary>True when a receipt in the state counts as paid; the state is read into ds if not there.</summary>
        public static bool SePuedePagar(EstadoReciboDS ds, int iEstado)
        {
            DataRow r = ds.ERP_ESTADO_RECIBO.Rows.Find(iEstado);
            if (r == null)
            {
                cargarEstado(ds, iEstado);
                r = ds.ERP_ESTADO_RECIBO.Rows.Find(iEstado);
            }
            return r != null && r["estado_puede_pagar"] != DBNull.Value && (bool)r["estado_puede_pagar"];
        }

        /// <summary>True when the state marks the receipt paid.</summary>
        public static bool pagado(int iEstado)
        {
            return Marca(iEstado, "estado_puede_pagar");
        }

        /// <summary>True when the state marks the receipt returned.</summary>
        public static bool devolucion(int iEstado)
        {
            return Marca(iEstado, "estado_devolucion");
        }

        private static bool Marca(int iEstado, string sColumna)
        {
            object o = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT " + sColumna + " FROM ERP_ESTADO_RECIBO WHERE estado_id = @p0", iEstado);
            return o != null && Convert.ToBoolean(o);
        }
    }
}
