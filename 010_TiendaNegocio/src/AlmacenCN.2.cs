using System;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    static public partial class AlmacenCN
    {
        private static ErpAlmacen Almacen(string sCodAlmacen)
        {
            ErpAlmacen a = new ErpAlmacen();
            a.Query.Where(a.Query.AlmacenCodigo == (sCodAlmacen ?? "").Trim());
            return a.Query.Load() ? a : null;
        }

        /// <summary>Name of the warehouse with that code, or "" when there is none.</summary>
        public static string AlmacenToString(string sCodAlmacen)
        {
            ErpAlmacen a = Almacen(sCodAlmacen);
            return a == null ? "" : a.AlmacenNombre;
        }

        public static bool Es_almacen_Virtual(string sCodAlmacen)
        {
            ErpAlmacen a = Almacen(sCodAlmacen);
            return a != null && a.AlmacenEsVirtual.GetValueOrDefault();
        }

        public static bool Existen_almacenes_virtuales()
        {
            ErpAlmacenCollection col = new ErpAlmacenCollection();
            col.Query.Where(col.Query.AlmacenEsVirtual == true);
            return col.Query.Load();
        }

        /// <summary>
        /// Undoes the stock exits of the components of a manufactured delivery-note line and
        /// deletes their records.
        /// </summary>
        public static void EliminaSalidaRealMultiplo(int iIdLineaAlbaran)
        {
            ErpMovimientosComponentesCollection col = new ErpMovimientosComponentesCollection();
            col.Query.Where(col.Query.MovimientosComponentesLineaAlb == iIdLineaAlbaran);
            if (!col.Query.Load()) return;
            TiendaNegocioAlmacen.AlmacenClass almacen = new TiendaNegocioAlmacen.AlmacenClass();
            foreach (ErpMovimientosComponentes m in col)
                if (m.MovimientosComponentesIdMov.GetValueOrDefault() > 0)
                    almacen.DesHacerMovimiento(m.MovimientosComponentesIdMov.Value);
            col.MarkAllAsDeleted();
            col.Save();
        }

        /// <summary>
        /// Undoes a stock movement (a job or service charge's exit): reverses its totals and deletes
        /// it. False when there is no movement with that id.
        /// </summary>
        public static bool deshacermovimiento(int iIdMov)
        {
            return new TiendaNegocioAlmacen.AlmacenClass().DesHacerMovimiento(iIdMov);
        }
    }
}
