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
    
        /// <summary>
        /// The real stock exit of a delivery document's line (ERP_DOCUMENTO_ENTREGA_LINEAS): the
        /// article of its customer order line leaves the order line's warehouse, lot and attributes
        /// in the quantity given. The movement's id, -1 when the line or its order line is missing.
        /// </summary>
        public static int CreaSalidaRealDocumentoEntrega(int iIdLineaSalida, decimal dCantidad)
        {
            ErpDocumentoEntregaLineas linea = new ErpDocumentoEntregaLineas();
            if (!linea.LoadByPrimaryKey(iIdLineaSalida)) return -1;
            ErpPedidoClienteLineas lp = new ErpPedidoClienteLineas();
            if (!lp.LoadByPrimaryKey(linea.LineaSalidaPedlineaFk.GetValueOrDefault())) return -1;
            ErpDocumentoEntrega doc = new ErpDocumentoEntrega();
            bool hayDoc = doc.LoadByPrimaryKey(linea.LineaSalidaDocFk.GetValueOrDefault());
            int idMov;
            GenerarSalidaAlmacen(lp.PedCliLineaCodArticulo, lp.PedCliLineaCodAlmacen, lp.PedCliLineaLoteProducto ?? "",
                lp.PedCliLineaAtributo1 ?? "", lp.PedCliLineaAtributo2 ?? "", lp.PedCliLineaCaracteristica1 ?? "", lp.PedCliLineaCaracteristica2 ?? "",
                "Documento de entrega " + (hayDoc ? doc.SalidaDocNumero.ToString() : ""), dCantidad, null,
                TiendaComun.Enumerados.TiposPrecioMvto.PrecioMedioCompra, DateTime.MinValue, hayDoc && doc.SalidaDocFecha.HasValue ? doc.SalidaDocFecha.Value : DateTime.Now,
                out idMov, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.enuVenta, "", "ERP_DOCUMENTO_ENTREGA_LINEAS", iIdLineaSalida.ToString());
            return idMov;
        }
    }
}
