using System;
using BusinessObjects;

namespace TiendaNegocio
{
    /// <summary>Till movements (ERP_MOVIMIENTO_CAJA): payments taken for quotes, notes, invoices.</summary>
    public static partial class MovimientoCajaCN
    {
        /// <summary>
        /// Moves what was collected on a quote onto the delivery note made from it: each payment
        /// registered against the quote ("serie\num\ejercicio" in movCaja_DocPresu) and not yet on
        /// a note now also names the note and counts as a delivery-note payment.
        /// </summary>
        public static void Crea_Cobros_de_Presupuesto_a_Albaran(int idPresupuesto, int idAlbaran)
        {
            ErpPresupuesto p = new ErpPresupuesto();
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            if (!p.LoadByPrimaryKey(idPresupuesto) || !a.LoadByPrimaryKey(idAlbaran)) return;
            string docPresu = p.PresupuestoSerie.Trim() + "\\" + p.PresupuestoNum.ToString().Trim() + "\\" + p.PresupuestoEjercicio.Trim();
            string docAlbaran = a.AlbaranClienteSerie + "\\" + a.AlbaranClienteNum + "\\" + a.AlbaranClienteEjercicio;
            ErpMovimientoCajaCollection col = new ErpMovimientoCajaCollection();
            col.Query.Where(col.Query.MovCajaDocPresu == docPresu);
            if (!col.Query.Load()) return;
            foreach (ErpMovimientoCaja m in col)
            {
                if (!string.IsNullOrEmpty(m.MovCajaDoc) && m.MovCajaDoc.Trim() != "") continue;
                m.MovCajaDoc = docAlbaran;
                m.MovCajaTipoDoc = (int)TipoDocCaja.Albaran;
                if (string.IsNullOrEmpty(m.MovCajaCodCliente)) m.MovCajaCodCliente = a.AlbaranClienteCodCliente;
            }
            col.Save();
        }
    }
}
