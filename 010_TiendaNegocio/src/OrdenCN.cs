using System;
using System.Collections.Generic;
using BusinessObjects;
using TiendaComun;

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

        /// <summary>
        /// Metal mode: a quantity in metres of the article becomes its quantity in its unit of
        /// sale by weight, metres times producto_peso (kilos per metre), rounded to 4 places; an
        /// article without a weight keeps the metres.
        /// </summary>
        public static decimal establece_Multiplicador_metal(string sCodArticulo, decimal cantidad)
        {
            ErpProducto p = new ErpProducto();
            p.Query.Where(p.Query.ProductoCodigo == sCodArticulo);
            if (p.Query.Load() && p.ProductoPeso.GetValueOrDefault() > 0)
                return Math.Round(cantidad * p.ProductoPeso.Value, 4, MidpointRounding.AwayFromZero);
            return cantidad;
        }

        /// <summary>
        /// An automatic stock entry of pieces missing for a document line (tipoDoc 1 a delivery
        /// note line, 0 an order line): the pieces enter the warehouse (ERP_PIEZAS_COMPRAS) and a
        /// regularization not yet regulated records who made it, so it can be reviewed or undone.
        /// </summary>
        public static ErpPiezasRegularizacion entrada_automatica(int idLinea, int tipoDoc, int dependiente, string codAlmacen, string codArticulo, int medida, int piezas)
        {
            ErpPiezasCompras entrada = new ErpPiezasCompras();
            entrada.CodigoArt = codArticulo;
            entrada.CodigoAlm = codAlmacen;
            entrada.Medida = medida;
            entrada.Cantidad = piezas;
            entrada.Save();

            ErpProducto p = new ErpProducto();
            p.Query.Where(p.Query.ProductoCodigo == codArticulo);
            string nombreArt = p.Query.Load() ? p.ProductoDescripcion : "";
            object nombre = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT Nombre FROM ERP_DEPENDIENTES WHERE Codigo = @p0", dependiente);

            ErpPiezasRegularizacion reg = new ErpPiezasRegularizacion();
            reg.LineaDocFk = idLinea;
            reg.TipocDoc = tipoDoc;
            reg.ComprasFk = entrada.IdEntrada;
            reg.Medida = medida;
            reg.Piezas = piezas;
            reg.CodArt = codArticulo;
            reg.CodAlm = codAlmacen;
            reg.NombreArt = nombreArt;
            reg.Regulada = false;
            reg.Fecha = DateTime.Now;
            reg.Usuario = dependiente.ToString();
            reg.NombreUsuario = nombre == null ? "" : nombre.ToString();
            reg.Save();
            return reg;
        }

        /// <summary>Undoes automatic entries: each regularization and the stock entry it made are deleted.</summary>
        public static void elimina_regularizaciones(List<ErpPiezasRegularizacion> regularizaciones)
        {
            foreach (ErpPiezasRegularizacion reg in regularizaciones)
            {
                if (reg.ComprasFk != null)
                    ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_PIEZAS_COMPRAS WHERE id_entrada = @p0", reg.ComprasFk.Value);
                if (reg.IdRegula != null)
                    ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_PIEZAS_REGULARIZACION WHERE id_regula = @p0", reg.IdRegula.Value);
            }
            regularizaciones.Clear();
        }

        /// <summary>
        /// Pieces of a measure still held by each package of the article in the warehouse
        /// (entries less what other sub-orders consume from it), packages in order of entry.
        /// </summary>
        private static System.Data.DataTable PaquetesConPiezas(string codAlmacen, string codArticulo, int medida, int suborden)
        {
            return ConsultaCN.Tabla(ConfigSQL.Empresa,
                "SELECT e.paquete_fk, MAX(p.descripcion_paquete) AS nombre, SUM(e.cantidad) - ISNULL((SELECT SUM(c.cantidad) FROM ERP_CONSUMO_SUB_ORDEN c " +
                "WHERE c.paquete_fk = e.paquete_fk AND c.medida_pieza = @p2 AND c.sub_orden_fk <> @p3), 0) AS disponible " +
                "FROM ERP_PIEZAS_COMPRAS e LEFT JOIN ERP_PAQUETE p ON p.id_paquete = e.paquete_fk " +
                "WHERE e.codigo_alm = @p0 AND e.codigo_art = @p1 AND e.medida = @p2 AND e.paquete_fk IS NOT NULL " +
                "GROUP BY e.paquete_fk ORDER BY e.paquete_fk", codAlmacen, codArticulo, medida, suborden);
        }

        /// <summary>
        /// Proposes the packages a sub-order's consumption takes its pieces from: each consumption
        /// row without a package is split over the packages that hold pieces of its measure, in
        /// order of entry; returns the pieces no package holds, by measure.
        /// </summary>
        public static Dictionary<int, int> Proponer_Paquetes(ErpSubOrdenTrabajo suborden, ErpConsumoSubOrdenCollection consumo, Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalle_consumo)
        {
            Dictionary<int, int> faltan = new Dictionary<int, int>();
            int idSub = suborden.IdSuborden.GetValueOrDefault();
            List<ErpConsumoSubOrden> filas = new List<ErpConsumoSubOrden>();
            foreach (ErpConsumoSubOrden c in consumo) if (c.PaqueteFk == null && c.Cantidad.GetValueOrDefault() > 0) filas.Add(c);
            foreach (ErpConsumoSubOrden c in filas)
            {
                int medida = c.MedidaPieza.GetValueOrDefault();
                int resto = c.Cantidad.GetValueOrDefault();
                foreach (System.Data.DataRow paq in PaquetesConPiezas(c.CodAlmacen, c.CodArticulo, medida, idSub).Rows)
                {
                    int disp = Convert.ToInt32(paq["disponible"]);
                    foreach (ErpConsumoSubOrden otro in consumo)
                        if (otro.PaqueteFk == Convert.ToInt32(paq["paquete_fk"]) && otro.MedidaPieza == medida) disp -= otro.Cantidad.GetValueOrDefault();
                    if (disp <= 0 || resto <= 0) continue;
                    int toma = Math.Min(disp, resto);
                    ErpConsumoSubOrden fila = c;
                    if (toma < resto)
                    {
                        fila = consumo.AddNew();
                        fila.MedidaPieza = medida; fila.ConsumoPieza = c.ConsumoPieza; fila.SobrantePieza = c.SobrantePieza;
                        fila.TipoSobrante = c.TipoSobrante; fila.SubOrdenFk = c.SubOrdenFk; fila.CodArticulo = c.CodArticulo;
                        fila.CodAlmacen = c.CodAlmacen; fila.SeCobraAlmacen = c.SeCobraAlmacen;
                        c.Cantidad = resto - toma;
                    }
                    fila.Cantidad = toma;
                    fila.PaqueteFk = Convert.ToInt32(paq["paquete_fk"]);
                    fila.PaqueteNombre = paq["nombre"] == DBNull.Value ? "" : paq["nombre"].ToString();
                    resto -= toma;
                    if (fila == c) break;
                }
                if (resto > 0) faltan[medida] = (faltan.ContainsKey(medida) ? faltan[medida] : 0) + resto;
            }
            return faltan;
        }

        /// <summary>
        /// Package proposal for a delivery-note sub-order: the pieces no package holds enter the
        /// warehouse by an automatic entry for the note's line, kept in regularizaciones so it
        /// can be undone.
        /// </summary>
        public static void Proponer_Paquetes_Albaran(ErpSubOrdenTrabajo suborden, ErpConsumoSubOrdenCollection consumo, List<ErpPiezasRegularizacion> regularizaciones, int dependiente)
        {
            ProponerConEntradas(suborden, consumo, regularizaciones, dependiente);
        }

        /// <summary>
        /// Package proposal for a delivery document's line: as for a delivery note, the automatic
        /// entries kept under the line in lista.
        /// </summary>
        public static void Proponer_Paquetes_Documento_Entrega(ErpVistaDocumentoEntregaLineas linea, ErpSubOrdenTrabajo suborden, ErpConsumoSubOrdenCollection consumo, Dictionary<ErpVistaDocumentoEntregaLineas, List<ErpPiezasRegularizacion>> lista, int dependiente)
        {
            if (!lista.ContainsKey(linea)) lista.Add(linea, new List<ErpPiezasRegularizacion>());
            ProponerConEntradas(suborden, consumo, lista[linea], dependiente);
        }

        private static void ProponerConEntradas(ErpSubOrdenTrabajo suborden, ErpConsumoSubOrdenCollection consumo, List<ErpPiezasRegularizacion> regularizaciones, int dependiente)
        {
            Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalle = new Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection>();
            string alm = null, art = null;
            foreach (ErpConsumoSubOrden c in consumo) if (c.PaqueteFk == null) { alm = c.CodAlmacen; art = c.CodArticulo; }
            Dictionary<int, int> faltan = Proponer_Paquetes(suborden, consumo, detalle);
            foreach (KeyValuePair<int, int> f in faltan)
                regularizaciones.Add(entrada_automatica(suborden.LineaDocFk.GetValueOrDefault(), suborden.TipoDoc.GetValueOrDefault(), dependiente, alm, art, f.Key, f.Value));
        }

            /// <summary>
        /// Stores a sub-order as the piece registration left it: the sub-order, its consumption
        /// (rows removed in the form are deleted), each row's cut details, and the pieces
        /// requested, all pointing at the sub-order.
        /// </summary>
        public static void Restablece_sub_orden(ErpSubOrdenTrabajo suborden, ErpConsumoSubOrdenCollection consumo, Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalle_consumo, ErpPiezasSolicitudCollection solicitudes)
        {
            Restablece_sub_orden(suborden, consumo, detalle_consumo, solicitudes, null, null);
        }

        /// <summary>
        /// The same, and when given the work order made for the sub-order (pointed at it) and its
        /// process steps (pointed at the order).
        /// </summary>
        public static void Restablece_sub_orden(ErpSubOrdenTrabajo suborden, ErpConsumoSubOrdenCollection consumo, Dictionary<ErpConsumoSubOrden, ErpDetalleConsumoCollection> detalle_consumo, ErpPiezasSolicitudCollection solicitudes, ErpOrdenTrabajo orden, ErpDetalleProcesosCollection procesos)
        {
            suborden.Save();
            int id = suborden.IdSuborden.GetValueOrDefault();
            foreach (ErpConsumoSubOrden c in consumo)
                if (!c.es.IsDeleted) c.SubOrdenFk = id;
            consumo.Save();
            if (detalle_consumo != null)
                foreach (KeyValuePair<ErpConsumoSubOrden, ErpDetalleConsumoCollection> d in detalle_consumo)
                {
                    if (!d.Key.IdConsumo.HasValue) continue;
                    foreach (ErpDetalleConsumo det in d.Value)
                        if (!det.es.IsDeleted) det.ConsumoSubOrdenFk = d.Key.IdConsumo;
                    d.Value.Save();
                }
            if (solicitudes != null)
            {
                foreach (ErpPiezasSolicitud s in solicitudes)
                    if (!s.es.IsDeleted) s.SolicitudSubFk = id;
                solicitudes.Save();
            }
            if (orden != null)
            {
                orden.SubOrdenFk = id;
                orden.Save();
                if (procesos != null)
                {
                    foreach (ErpDetalleProcesos p in procesos)
                        if (!p.es.IsDeleted) p.OrdenFk = orden.IdOrden;
                    procesos.Save();
                }
            }
        }

        /// <summary>
        /// True when the other work orders of the order's sub-order are all finished, so its
        /// consumption is final; otherwise sMotivo names those still open.
        /// </summary>
        public static bool Comprueba_Orden_Finalizada(int iIdOrden, ref string sMotivo)
        {
            ErpOrdenTrabajo orden = new ErpOrdenTrabajo();
            if (!orden.LoadByPrimaryKey(iIdOrden) || orden.SubOrdenFk == null) return true;
            ErpOrdenTrabajoCollection otras = new ErpOrdenTrabajoCollection();
            otras.Query.Where(otras.Query.SubOrdenFk == orden.SubOrdenFk.Value & otras.Query.IdOrden != iIdOrden);
            if (!otras.Query.Load()) return true;
            string abiertas = "";
            foreach (ErpOrdenTrabajo o in otras)
                if (o.Estado.GetValueOrDefault() != (int)estado_orden.Finalizada) abiertas += (abiertas == "" ? "" : ", ") + o.IdOrden;
            if (abiertas == "") return true;
            sMotivo = "Órdenes sin finalizar: " + abiertas;
            return false;
        }
    
        /// <summary>
        /// Deletes a delivery document's line: its stock exit is undone, the package sub-orders
        /// made for it (with their exits and consumption) are removed, the customer order line
        /// gets back the quantity as pending, and the line goes.
        /// </summary>
        public static void Elimina_Linea_Documento_Entrega(int idLinea)
        {
            ErpDocumentoEntregaLineas linea = new ErpDocumentoEntregaLineas();
            if (!linea.LoadByPrimaryKey(idLinea)) return;
            if (linea.LineaSalidaMovFk.GetValueOrDefault() > 0) AlmacenCN.deshacermovimiento(linea.LineaSalidaMovFk.Value);
            ErpSubOrdenTrabajoCollection subordenes = new ErpSubOrdenTrabajoCollection();
            subordenes.Query.Where(subordenes.Query.LineaDocFk == idLinea & subordenes.Query.TipoDoc == (int)BusinessObjects.Enumerados.TipoDocuSubOrden.Paquetes);
            if (subordenes.Query.Load())
            {
                foreach (ErpSubOrdenTrabajo s in subordenes)
                {
                    if (s.MovFk.GetValueOrDefault() > 0) AlmacenCN.deshacermovimiento(s.MovFk.Value);
                    ErpConsumoSubOrdenCollection consumos = new ErpConsumoSubOrdenCollection();
                    consumos.Query.Where(consumos.Query.SubOrdenFk == s.IdSuborden.GetValueOrDefault());
                    if (consumos.Query.Load()) { consumos.MarkAllAsDeleted(); consumos.Save(); }
                }
                subordenes.MarkAllAsDeleted();
                subordenes.Save();
            }
            ErpPedidoClienteLineas lp = new ErpPedidoClienteLineas();
            if (lp.LoadByPrimaryKey(linea.LineaSalidaPedlineaFk.GetValueOrDefault()))
            {
                decimal cantidad = linea.LineaSalidaCantidad.GetValueOrDefault();
                lp.PedCliLineaServido = lp.PedCliLineaServido.GetValueOrDefault() - cantidad;
                lp.PedCliLineaPdteRecibir = Math.Min(lp.PedCliLineaCantidad.GetValueOrDefault(), lp.PedCliLineaPdteRecibir.GetValueOrDefault() + cantidad);
                lp.Save();
            }
            linea.MarkAsDeleted();
            linea.Save();
        }

        /// <summary>
        /// Board article: a wood article (see articulo_madera) sold by the sheet, with both a
        /// width and a length (producto_dimension_ancho, producto_dimension_largo).
        /// </summary>
        public static bool articulo_tablero(string sCodArticulo)
        {
            ErpProducto p = new ErpProducto();
            p.Query.Where(p.Query.ProductoCodigo == sCodArticulo);
            return p.Query.Load() && p.ProductoUnidadMedida.GetValueOrDefault() > 0
                && p.ProductoDimensionAncho.GetValueOrDefault() > 0 && p.ProductoDimensionLargo.GetValueOrDefault() > 0;
        }

        /// <summary>A delivery-note line's sub-order is ready as a delivery document's is (see comprueba_estado_sub_orden_documento_entrega).</summary>
        public static bool comprueba_estado_sub_orden(ErpSubOrdenTrabajo suborden, ErpConsumoSubOrdenCollection consumo, ref string sMensaje)
        {
            return comprueba_estado_sub_orden_documento_entrega(suborden, consumo, ref sMensaje);
        }

        /// <summary>
        /// A delivery document's sub-order is ready when every consumption row that takes pieces
        /// has its package; otherwise sMensaje names the measures still without one.
        /// </summary>
        public static bool comprueba_estado_sub_orden_documento_entrega(ErpSubOrdenTrabajo suborden, ErpConsumoSubOrdenCollection consumo, ref string sMensaje)
        {
            string sin = "";
            foreach (ErpConsumoSubOrden c in consumo)
                if (c.Cantidad.GetValueOrDefault() > 0 && c.PaqueteFk == null) sin += (sin == "" ? "" : ", ") + c.MedidaPieza;
            if (sin == "") return true;
            sMensaje = "Medidas sin paquete asignado: " + sin;
            return false;
        }

        /// <summary>
        /// Whether the warehouse's packages hold, measure by measure, the pieces that the rows
        /// without a package still need; otherwise sMensaje names the measures short of stock.
        /// </summary>
        public static bool comprueba_estado_sub_orden_documento_entrega_solo_stock(ErpSubOrdenTrabajo suborden, ErpConsumoSubOrdenCollection consumo, ref string sMensaje)
        {
            string faltan = "";
            foreach (ErpConsumoSubOrden c in consumo)
            {
                if (c.Cantidad.GetValueOrDefault() <= 0 || c.PaqueteFk != null) continue;
                int disponible = 0;
                foreach (System.Data.DataRow paq in PaquetesConPiezas(c.CodAlmacen, c.CodArticulo, c.MedidaPieza.GetValueOrDefault(), suborden.IdSuborden.GetValueOrDefault()).Rows)
                    disponible += Convert.ToInt32(paq["disponible"]);
                if (disponible < c.Cantidad.GetValueOrDefault()) faltan += (faltan == "" ? "" : ", ") + c.MedidaPieza;
            }
            if (faltan == "") return true;
            sMensaje = "Stock insuficiente de las medidas: " + faltan;
            return false;
        }

        /// <summary>
        /// The real stock exit of the wood a sub-order consumed, served by a delivery document's
        /// line: the line's quantity leaves the warehouse (AlmacenCN.CreaSalidaRealDocumentoEntrega)
        /// and the sub-order keeps the movement.
        /// </summary>
        public static void Crea_movimiento_real_madera_Documento_Salida(int idSuborden, int idLineaSalida)
        {
            ErpSubOrdenTrabajo suborden = new ErpSubOrdenTrabajo();
            ErpDocumentoEntregaLineas linea = new ErpDocumentoEntregaLineas();
            if (!suborden.LoadByPrimaryKey(idSuborden) || !linea.LoadByPrimaryKey(idLineaSalida)) return;
            if (suborden.MovFk.GetValueOrDefault() > 0) AlmacenCN.deshacermovimiento(suborden.MovFk.Value);
            suborden.MovFk = AlmacenCN.CreaSalidaRealDocumentoEntrega(idLineaSalida, linea.LineaSalidaCantidad.GetValueOrDefault());
            suborden.Save();
        }
    
        /// <summary>
        /// Deletes a sub-order of the cutting shop with its consumption and the work orders made
        /// for it (with their process steps).
        /// </summary>
        public static void Elimina_sub_orden(int idSuborden)
        {
            ErpConsumoSubOrdenCollection consumos = new ErpConsumoSubOrdenCollection();
            consumos.Query.Where(consumos.Query.SubOrdenFk == idSuborden);
            if (consumos.Query.Load()) { consumos.MarkAllAsDeleted(); consumos.Save(); }
            ErpOrdenTrabajoCollection ordenes = new ErpOrdenTrabajoCollection();
            ordenes.Query.Where(ordenes.Query.SubOrdenFk == idSuborden);
            if (ordenes.Query.Load())
                foreach (ErpOrdenTrabajo o in ordenes) Elimina_Orden(o.IdOrden.GetValueOrDefault());
            ErpSubOrdenTrabajo s = new ErpSubOrdenTrabajo();
            if (s.LoadByPrimaryKey(idSuborden)) { s.MarkAsDeleted(); s.Save(); }
        }

        /// <summary>Deletes the work order of a board line (PedLineaTableroFk) with its process steps.</summary>
        public static void Elimina_Orden_tablero(int idOrden)
        {
            Elimina_Orden(idOrden);
        }


        /// <summary>Units of sale of the pieces: pieces times measure (mm) / 1000 times the article's multiplier, rounded to 4 places.</summary>
        private static decimal consumo_piezas(IEnumerable<KeyValuePair<int, int>> piezasMedida, string sCodArticulo)
        {
            decimal multiplicador = establece_Multiplicador(sCodArticulo);
            decimal total = 0;
            foreach (KeyValuePair<int, int> pm in piezasMedida)
                total += Math.Round((decimal)pm.Value / 1000 * multiplicador, 4, MidpointRounding.AwayFromZero) * pm.Key;
            return total;
        }

        /// <summary>Quantity of the article taken by the pieces of a request line.</summary>
        public static decimal salida_consumo(ErpPiezasPeticionLineasCollection piezas, string sCodArticulo)
        {
            List<KeyValuePair<int, int>> l = new List<KeyValuePair<int, int>>();
            foreach (ErpPiezasPeticionLineas p in piezas)
                l.Add(new KeyValuePair<int, int>(p.Cantidad.GetValueOrDefault(), p.Medida.GetValueOrDefault()));
            return consumo_piezas(l, sCodArticulo);
        }

        /// <summary>
        /// Quantity of the article taken by an order's consumption (pieces of a measure), less
        /// the remnants given back (sobrantes, may be null); the article is that of the first
        /// consumption when sCodArticulo is null.
        /// </summary>
        public static decimal salida_consumo(ErpConsumoSubOrdenCollection consumos, ErpConsumoSubOrdenCollection sobrantes, string sCodArticulo)
        {
            List<KeyValuePair<int, int>> l = new List<KeyValuePair<int, int>>();
            foreach (ErpConsumoSubOrden c in consumos)
            {
                if (sCodArticulo == null) sCodArticulo = c.CodArticulo;
                l.Add(new KeyValuePair<int, int>(c.Cantidad.GetValueOrDefault(), c.ConsumoPieza ?? c.MedidaPieza.GetValueOrDefault()));
            }
            if (sobrantes != null)
                foreach (ErpConsumoSubOrden c in sobrantes)
                    l.Add(new KeyValuePair<int, int>(-c.Cantidad.GetValueOrDefault(), c.MedidaPieza.GetValueOrDefault()));
            return sCodArticulo == null ? 0 : consumo_piezas(l, sCodArticulo);
        }

        /// <summary>Quantity of the article counted by the pieces of an inventory line.</summary>
        public static decimal salida_consumo(ErpPiezasInventarioCollection piezas, string sCodArticulo)
        {
            List<KeyValuePair<int, int>> l = new List<KeyValuePair<int, int>>();
            foreach (ErpPiezasInventario p in piezas)
                l.Add(new KeyValuePair<int, int>(p.Piezas.GetValueOrDefault(), p.Medida.GetValueOrDefault()));
            return consumo_piezas(l, sCodArticulo);
        }

        /// <summary>Quantity of the article held by stock pieces (ERP_PIEZAS_COMPRAS).</summary>
        public static decimal salida_consumo(ErpPiezasComprasCollection piezas, string sCodArticulo)
        {
            List<KeyValuePair<int, int>> l = new List<KeyValuePair<int, int>>();
            foreach (ErpPiezasCompras p in piezas)
                l.Add(new KeyValuePair<int, int>(p.Cantidad.GetValueOrDefault(), p.Medida.GetValueOrDefault()));
            return consumo_piezas(l, sCodArticulo);
        }

        /// <summary>Stores the pieces counted on an inventory line, in place of those it had.</summary>
        public static void entrada_linea_inventario(int iLineaInventario, ErpPiezasInventarioCollection piezas)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_PIEZAS_INVENTARIO WHERE linea_inventario_fk = @p0", iLineaInventario);
            foreach (ErpPiezasInventario p in piezas)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "INSERT INTO ERP_PIEZAS_INVENTARIO (linea_inventario_fk, piezas, medida, paquete, nom_paquete) VALUES (@p0, @p1, @p2, @p3, @p4)",
                    iLineaInventario, p.Piezas.GetValueOrDefault(), p.Medida.GetValueOrDefault(), (object)p.Paquete ?? DBNull.Value, (object)p.NomPaquete ?? DBNull.Value);
        }

        /// <summary>
        /// The pieces counted in an inventory become the article's pieces in the warehouse: the
        /// earlier entries (ERP_PIEZAS_COMPRAS) are replaced by the counted ones, tied to the
        /// inventory; a package article (tipomadera 1) keeps each piece's package.
        /// </summary>
        public static void inserta_inventario_articulo(string sInventario, string codAlmacen, string codArticulo, int tipomadera, ErpPiezasInventarioCollection piezas)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_PIEZAS_COMPRAS WHERE codigo_alm = @p0 AND codigo_art = @p1", codAlmacen, codArticulo);
            foreach (ErpPiezasInventario p in piezas)
            {
                if (p.Piezas.GetValueOrDefault() == 0) continue;
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "INSERT INTO ERP_PIEZAS_COMPRAS (codigo_art, codigo_alm, paquete_fk, medida, cantidad, inventario_fk) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                    codArticulo, codAlmacen, tipomadera == 1 && p.Paquete != null ? (object)p.Paquete.Value : DBNull.Value, p.Medida.GetValueOrDefault(), p.Piezas.GetValueOrDefault(), sInventario);
            }
        }

        /// <summary>The pieces of a request line leave the warehouse of the exit movement (negative entries in ERP_PIEZAS_COMPRAS).</summary>
        public static void inserta_salida_almacen(ErpPeticionAlmacenLineas linea, ErpPiezasPeticionLineasCollection piezas, int idMovimiento)
        {
            object alm = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT movimiento_codAlmacen FROM ERP_MOVIMIENTO WHERE movimiento_id = @p0", idMovimiento);
            object art = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT movimiento_codigoProducto FROM ERP_MOVIMIENTO WHERE movimiento_id = @p0", idMovimiento);
            foreach (ErpPiezasPeticionLineas p in piezas)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "INSERT INTO ERP_PIEZAS_COMPRAS (codigo_art, codigo_alm, paquete_fk, medida, cantidad, linea_peticion_fk) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                    art == null ? "" : art.ToString(), alm == null ? "" : alm.ToString(), (object)p.Paquete ?? DBNull.Value, p.Medida.GetValueOrDefault(), -p.Cantidad.GetValueOrDefault(), linea.PeticionLineaId.GetValueOrDefault());
        }

        /// <summary>The pieces of a request line come into the warehouse given.</summary>
        public static void inserta_entrada_almacen(ErpPeticionAlmacenLineas linea, ErpPiezasPeticionLineasCollection piezas, string codAlmacen)
        {
            ErpProducto prod = new ErpProducto();
            prod.LoadByPrimaryKey(linea.PeticionLineaProdFk.GetValueOrDefault());
            foreach (ErpPiezasPeticionLineas p in piezas)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "INSERT INTO ERP_PIEZAS_COMPRAS (codigo_art, codigo_alm, paquete_fk, medida, cantidad, linea_peticion_fk) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                    prod.ProductoCodigo ?? "", codAlmacen ?? "", (object)p.Paquete ?? DBNull.Value, p.Medida.GetValueOrDefault(), p.Cantidad.GetValueOrDefault(), linea.PeticionLineaId.GetValueOrDefault());
        }

        /// <summary>
        /// The regularizations chosen when a request is confirmed are settled: each is marked
        /// regulated, tied to its request line (the key) and to the employee who confirmed.
        /// </summary>
        public static void Inserta_Regularizaciones_Peticion(Dictionary<int, ErpVistaPiezasRegularizacionCollection> conjunto, int dependiente)
        {
            object nombre = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT Nombre FROM ERP_DEPENDIENTES WHERE Codigo = @p0", dependiente);
            foreach (KeyValuePair<int, ErpVistaPiezasRegularizacionCollection> c in conjunto)
                foreach (ErpVistaPiezasRegularizacion r in c.Value)
                    ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PIEZAS_REGULARIZACION SET regulada = 1, peticion_regularizacion_fk = @p0, usuario_regula = @p1, nombre_usuario_regula = @p2 WHERE id_regula = @p3",
                        c.Key, dependiente.ToString(), nombre == null ? "" : nombre.ToString(), r.IdRegula.GetValueOrDefault());
        }

        /// <summary>Discards a regularization: the automatic stock entry it made is removed and it is marked discarded.</summary>
        public static void descarta_regularizaciones(int idRegula)
        {
            object compra = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT compras_fk FROM ERP_PIEZAS_REGULARIZACION WHERE id_regula = @p0", idRegula);
            if (compra != null && compra != DBNull.Value)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_PIEZAS_COMPRAS WHERE id_entrada = @p0", Convert.ToInt32(compra));
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_PIEZAS_REGULARIZACION SET descartada = 1 WHERE id_regula = @p0", idRegula);
        }
    }
}
