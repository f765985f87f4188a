/*
 * Handles serial-number rows for stock movements. guardaNumeros copies a typed table's rows into
 * an entity collection and saves them. CargarMovimientoID reads one movement into a DataSet,
 * copying only the columns both tables share.
 */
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
                // Deleted rows are skipped because their column values can no longer be read.
                if (fila.RowState == DataRowState.Deleted) continue;
                ErpMovimientoSerie s = col.AddNew();
                s.SeriemovimientoMovFk = fila.seriemovimiento_mov_fk;
                s.SeriemovimientoNum = fila.seriemovimiento_num;
                s.SeriemovimientoNumser = fila.seriemovimiento_numser;
            }
            col.Save();
            // This runs only after Save succeeds; if Save throws, the rows keep their pending
            // state.
            numerosSerie.AcceptChanges();
        }

        /// <summary>
        /// Loads the stock movement with that id into the DataSet's ERP_MOVIMIENTO table (no row when
        /// there is none).
        /// </summary>
        public static void CargarMovimientoID(MovAlmacenDS movimientos, int iIdMov)
        {
            DataTable leida = ConsultaCN.Tabla(TiendaComun.ConfigSQL.Empresa, "SELECT * FROM ERP_MOVIMIENTO WHERE movimiento_id = @p0", iIdMov);
            foreach (DataRow origen in leida.Rows)
            {
                MovAlmacenDS.ERP_MOVIMIENTORow fila = movimientos.ERP_MOVIMIENTO.NewERP_MOVIMIENTORow();
                // Columns the query lacks, or that come back null, keep the row's default. byte[]
                // values are assigned as they are, because Convert.ChangeType needs an
                // IConvertible value.
                foreach (DataColumn c in movimientos.ERP_MOVIMIENTO.Columns)
                    if (leida.Columns.Contains(c.ColumnName) && origen[c.ColumnName] != DBNull.Value)
                        fila[c] = c.DataType == typeof(byte[]) ? origen[c.ColumnName] : Convert.ChangeType(origen[c.ColumnName], c.DataType);
                movimientos.ERP_MOVIMIENTO.AddERP_MOVIMIENTORow(fila);
            }
            // The loaded rows are marked unchanged, so a later update does not insert them again.
            movimientos.ERP_MOVIMIENTO.AcceptChanges();
        }
    }
}
