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
    }
}
