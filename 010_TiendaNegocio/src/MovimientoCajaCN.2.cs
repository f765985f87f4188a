using System;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.MovCajaDSTableAdapters;

namespace TiendaNegocio
{
    public static partial class MovimientoCajaCN
    {
        /// <summary>Saves the till movements.</summary>
        public static void ActualizarDatos(MovCajaDS movimientos)
        {
            try
            {
                new ERP_MOVIMIENTO_CAJATableAdapter().Update(movimientos.ERP_MOVIMIENTO_CAJA);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }

        /// <summary>True when payments of the delivery note went through the till.</summary>
        public static bool AlbaranTieneMovimientos(int iIdAlbaran)
        {
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            if (!a.LoadByPrimaryKey(iIdAlbaran)) return false;
            string doc = a.AlbaranClienteSerie + "\\" + a.AlbaranClienteNum + "\\" + a.AlbaranClienteEjercicio;
            ErpMovimientoCajaCollection col = new ErpMovimientoCajaCollection();
            col.Query.Where(col.Query.MovCajaDoc == doc & col.Query.MovCajaTipoDoc == (int)TipoDocCaja.Albaran);
            return col.Query.Load();
        }
            /// <summary>
        /// Loads the till movements of the delivery note (movCaja_Doc "serie\num\ejercicio"),
        /// the note taken from the rows loaded or else from the database.
        /// </summary>
        public static void ObtenerMovimientosAlbaran(AlbaranClienteDS albaranes, MovCajaDS movimientos, int iIdAlbaran)
        {
            string doc = null;
            foreach (AlbaranClienteDS.ERP_ALBARAN_CLIENTERow r in albaranes.ERP_ALBARAN_CLIENTE)
                if (r.RowState != System.Data.DataRowState.Deleted && r.albaranCliente_Id == iIdAlbaran)
                    doc = r.albaranCliente_Serie + "\\" + r.albaranCliente_Num + "\\" + r.albaranCliente_Ejercicio;
            if (doc == null)
            {
                ErpAlbaranCliente a = new ErpAlbaranCliente();
                if (!a.LoadByPrimaryKey(iIdAlbaran)) return;
                doc = a.AlbaranClienteSerie + "\\" + a.AlbaranClienteNum + "\\" + a.AlbaranClienteEjercicio;
            }
            ConsultaCN.Rellenar(movimientos.ERP_MOVIMIENTO_CAJA, ConfigSQL.Empresa, "SELECT * FROM ERP_MOVIMIENTO_CAJA WHERE movCaja_Doc = @p0 ORDER BY movCaja_id", doc);
        }
    }
}
