using System;
using BusinessObjects;

namespace TiendaNegocio
{
    /// <summary>
    /// Work orders of the cutting shop: the sub-orders (ERP_SUB_ORDEN_TRABAJO) tied to a
    /// document line and the pieces they consume (ERP_CONSUMO_SUB_ORDEN).
    /// </summary>
    public static partial class OrdenCN
    {
        /// <summary>State of a work order (ERP_ORDEN_TRABAJO.estado): reset orders go back to 0; 2 is finished.</summary>
        public enum estado_orden
        {
            Pendiente = 0,
            Finalizada = 2
        }

        /// <summary>Deletes a work order with the process steps it holds (ERP_DETALLE_PROCESOS).</summary>
        public static void Elimina_Orden(int idOrden)
        {
            ErpDetalleProcesosCollection procesos = new ErpDetalleProcesosCollection();
            procesos.Query.Where(procesos.Query.OrdenFk == idOrden);
            if (procesos.Query.Load()) { procesos.MarkAllAsDeleted(); procesos.Save(); }
            ErpOrdenTrabajo orden = new ErpOrdenTrabajo();
            if (orden.LoadByPrimaryKey(idOrden)) { orden.MarkAsDeleted(); orden.Save(); }
        }

        /// <summary>Sub-order document kind of a customer delivery-note line.</summary>
        private const int TipoDocAlbaran = 1;

        /// <summary>
        /// Units of sale per metre of piece for the article: its unit relation
        /// (producto_relacionunidad), 1 when it has none.
        /// </summary>
        public static decimal establece_Multiplicador(string sCodArticulo)
        {
            ErpProducto p = new ErpProducto();
            p.Query.Where(p.Query.ProductoCodigo == sCodArticulo);
            if (p.Query.Load() && p.ProductoRelacionunidad.GetValueOrDefault() > 0)
                return p.ProductoRelacionunidad.Value;
            return 1;
        }

        /// <summary>
        /// A copy of a sub-order of the cutting shop, with its consumption, for another
        /// delivery-note line (a return's line takes the sub-order of the line it returns).
        /// </summary>
        public static void Inserta_sub_orden(int idLinea, ErpSubOrdenTrabajo suborden, ErpConsumoSubOrdenCollection consumo)
        {
            suborden.MarkAllColumnsAsDirty(System.Data.DataRowState.Added);
            suborden.LineaDocFk = idLinea;
            suborden.TipoDoc = TipoDocAlbaran;
            suborden.Save();
            foreach (ErpConsumoSubOrden c in consumo)
            {
                c.MarkAllColumnsAsDirty(System.Data.DataRowState.Added);
                c.SubOrdenFk = suborden.IdSuborden;
            }
            consumo.Save();
        }

        /// <summary>
        /// Unlinks a deleted delivery-note line from the cutting shop: its sub-orders, their
        /// consumption and the work orders made for them are removed.
        /// </summary>
        public static void Elimina_Linea_Albaran(int idLinea)
        {
            ErpSubOrdenTrabajoCollection subordenes = new ErpSubOrdenTrabajoCollection();
            subordenes.Query.Where(subordenes.Query.LineaDocFk == idLinea & subordenes.Query.TipoDoc == TipoDocAlbaran);
            if (!subordenes.Query.Load()) return;
            foreach (ErpSubOrdenTrabajo s in subordenes)
            {
                int id = s.IdSuborden.GetValueOrDefault();
                ErpConsumoSubOrdenCollection consumos = new ErpConsumoSubOrdenCollection();
                consumos.Query.Where(consumos.Query.SubOrdenFk == id);
                if (consumos.Query.Load()) { consumos.MarkAllAsDeleted(); consumos.Save(); }
                ErpOrdenTrabajoCollection ordenes = new ErpOrdenTrabajoCollection();
                ordenes.Query.Where(ordenes.Query.SubOrdenFk == id);
                if (ordenes.Query.Load()) { ordenes.MarkAllAsDeleted(); ordenes.Save(); }
            }
            subordenes.MarkAllAsDeleted();
            subordenes.Save();
        }

        /// <summary>
        /// Article handled as wood (double unit of measure: it is sold by its unit and counted
        /// by pieces): its producto_unidad_medida points at a unit of ERP_UNIDAD_MEDIDA.
        /// </summary>
        public static bool articulo_madera(string sCodArticulo)
        {
            ErpProducto p = new ErpProducto();
            p.Query.Where(p.Query.ProductoCodigo == sCodArticulo);
            return p.Query.Load() && p.ProductoUnidadMedida.GetValueOrDefault() > 0;
        }

        /// <summary>
        /// Wood article whose pieces are kept in packages (producto_gestion_paquete): the
        /// package side of the piece forms is shown only for these.
        /// </summary>
        public static bool articulo_madera_paquete(string sCodArticulo)
        {
            ErpProducto p = new ErpProducto();
            p.Query.Where(p.Query.ProductoCodigo == sCodArticulo);
            return p.Query.Load() && p.ProductoUnidadMedida.GetValueOrDefault() > 0 && p.ProductoGestionPaquete.GetValueOrDefault();
        }

        /// <summary>True when the customer order already has an exit (delivery) document (ERP_DOCUMENTO_ENTREGA).</summary>
        public static bool Tiene_Documento_salida(int iIdPedido)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(TiendaComun.ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_DOCUMENTO_ENTREGA WHERE salida_doc_pedclt_fk = @p0", iIdPedido)) > 0;
        }
    }
}
