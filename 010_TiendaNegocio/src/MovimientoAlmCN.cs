using System;
using System.Data;
using BusinessObjects;
using TiendaDatos;

namespace TiendaNegocio
{
    /// <summary>Serial numbers recorded with the stock movements (ERP_MOVIMIENTO_SERIE).</summary>
    public static class MovimientoAlmCN
    {
        /// <summary>Saves each new serial-number row: movement, document and serial.</summary>
        public static void guardaNumeros(MovAlmacenDS.ERP_MOVIMIENTO_SERIEDataTable numerosSerie)
        {
            ErpMovimientoSerieCollection col = new ErpMovimientoSerieCollection();
            foreach (MovAlmacenDS.ERP_MOVIMIENTO_SERIERow fila in numerosSerie)
            {
                if (fila.RowState == DataRowState.Deleted) continue;
                ErpMovimientoSerie s = col.AddNew();
                s.SeriemovimientoMovFk = fila.seriemovimiento_mov_fk;
                s.SeriemovimientoNum = fila.seriemovimiento_num;
                s.SeriemovimientoNumser = fila.seriemovimiento_numser;
            }
            col.Save();
            numerosSerie.AcceptChanges();
        }
    }
}
