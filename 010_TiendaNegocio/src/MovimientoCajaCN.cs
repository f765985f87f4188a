using System;
using System.Collections.Generic;
using System.Data;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.AlbaranClienteDSTableAdapters;

namespace TiendaNegocio
{
    /// <summary>Till movements (ERP_MOVIMIENTO_CAJA): payments taken for quotes, notes, invoices.</summary>
    public static partial class MovimientoCajaCN
    {
        /// <summary>
        /// Saves a till sale as a paid invoice: the sale and its payments as a ticket's are, then
        /// the sale invoiced in its invoice series (the header's, else the series' invoicing
        /// series, else its own) under the next number, the payments now naming the invoice;
        /// a rectifying invoice (rectifica the invoice's sale, tipo and whole or part) is tied to
        /// the one it rectifies. Returns the sale's id, or -1 when it could not be saved.
        /// </summary>
        public static int ProcesarEntregaFactura(AlbaranClienteDS albaran, MovCajaDS movimientos, int iEmpresaId, int rectifica, int tipoRectifica, bool completo)
        {
            AlbaranClienteDS.ERP_ALBARAN_CLIENTERow cab = albaran.ERP_ALBARAN_CLIENTE[0];
            // the invoice takes the customer's payment terms when the sale names none, as invoicing a note does
            if (cab.IsalbaranCliente_factCondPago_fkNull())
            {
                int condicion = ClienteCN.ClienteCondicionPago(cab.albaranCliente_CodCliente);
                if (condicion != -1) cab.albaranCliente_factCondPago_fk = condicion.ToString();
            }
            int id = ProcesarEntregaTicket(albaran, movimientos, iEmpresaId);
            if (id <= 0) return id;
            string serie = cab.IsNull("albaranCliente_serieFactura") ? "" : cab.albaranCliente_serieFactura.Trim();
            if (serie == "")
            {
                object s = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT serie_facturacion FROM ERP_SERIES WHERE serie_codigo = @p0", cab.albaranCliente_Serie);
                serie = s == null || s.ToString().Trim() == "" ? cab.albaranCliente_Serie : s.ToString().Trim();
            }
            int num = cab.IsNull("albaranCliente_numeroFactura") ? 0 : cab.albaranCliente_numeroFactura;
            string referencia = "";
            int cliente;
            int.TryParse(cab.albaranCliente_CodCliente, out cliente);
            FacturasCN.FacturarAlbaranCliente(ref num, cab.albaranCliente_Fecha, serie, ref referencia, null, cliente, new int[] { id });
            if (rectifica > 0)
                AlbaranClienteCN.Actualiza_rectificativa(id, rectifica, tipoRectifica, completo);

            string doc = cab.albaranCliente_Serie + "\\" + cab.albaranCliente_Num + "\\" + cab.albaranCliente_Ejercicio;
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_MOVIMIENTO_CAJA SET movCaja_Doc = @p0, movCaja_TipoDoc = @p1 WHERE movCaja_Doc = @p2 AND movCaja_TipoDoc = @p3",
                referencia, (int)TiendaComun.Enumerados.TipoDocMovimientoCaja.Factura, doc, (int)TiendaComun.Enumerados.TipoDocMovimientoCaja.Albaran);
            cab.albaranCliente_serieFactura = serie;
            cab.albaranCliente_numeroFactura = num;
            cab.albaranCliente_facturaEjercicio = cab.albaranCliente_Fecha.Year.ToString();
            cab.albaranCliente_statusFacturado = 1;
            cab.AcceptChanges();
            return id;
        }

        /// <summary>
        /// The entity twin of the DataSet overload, for a sale built as ErpAlbaranCliente (albaranes
        /// holds it and the notes made with it): the notes are saved with their lines; with TPV the
        /// payments taken at the till are saved naming the sale and the customer and tied to it;
        /// then the sale is invoiced in its invoice series (the header's, else the series'
        /// invoicing series, else its own) under the next number, and the payments name the
        /// invoice. Returns the sale's id, or -1 when it could not be saved.
        /// </summary>
        public static int ProcesarEntregaFactura(ErpAlbaranCliente albaran, ErpMovimientoCajaCollection movimientos, int iEmpresaId, ErpAlbaranClienteCollection albaranes, bool TPV)
        {
            try
            {
                int id = GuardaVenta(albaran, TPV ? movimientos : null, albaranes);
                string doc = albaran.AlbaranClienteSerie + "\\" + albaran.AlbaranClienteNum + "\\" + albaran.AlbaranClienteEjercicio;

                string serie = (albaran.AlbaranClienteSerieFactura ?? "").Trim();
                if (serie == "")
                {
                    object s = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT serie_facturacion FROM ERP_SERIES WHERE serie_codigo = @p0", albaran.AlbaranClienteSerie);
                    serie = s == null || s.ToString().Trim() == "" ? albaran.AlbaranClienteSerie : s.ToString().Trim();
                }
                List<int> ids = new List<int>();
                foreach (ErpAlbaranCliente a in albaranes)
                    if (a.AlbaranClienteId.HasValue && !ids.Contains(a.AlbaranClienteId.Value)) ids.Add(a.AlbaranClienteId.Value);
                if (!ids.Contains(id)) ids.Add(id);
                int num = albaran.AlbaranClienteNumeroFactura.GetValueOrDefault();
                string referencia = "";
                int cliente;
                int.TryParse(albaran.AlbaranClienteCodCliente, out cliente);
                FacturasCN.FacturarAlbaranCliente(ref num, albaran.AlbaranClienteFecha.GetValueOrDefault(DateTime.Now), serie, ref referencia, albaran.AlbaranClienteFactCondPagoFk, cliente, ids);

                if (TPV)
                    ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_MOVIMIENTO_CAJA SET movCaja_Doc = @p0, movCaja_TipoDoc = @p1 WHERE movCaja_Doc = @p2 AND movCaja_TipoDoc = @p3",
                        referencia, (int)TiendaComun.Enumerados.TipoDocMovimientoCaja.Factura, doc, (int)TiendaComun.Enumerados.TipoDocMovimientoCaja.Albaran);
                return id;
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
                return -1;
            }
        }

        /// <summary>
        /// Saves a till sale kept as ErpAlbaranCliente: the notes made with it, the sale, and,
        /// when given, the payments taken at the till naming the sale and its customer, each tied
        /// to the sale (ERP_ALB_CLIENTE_MOV_CAJA). Returns the sale's id.
        /// </summary>
        private static int GuardaVenta(ErpAlbaranCliente albaran, ErpMovimientoCajaCollection movimientos, ErpAlbaranClienteCollection albaranes)
        {
            if (albaranes != null) albaranes.Save();
            if (albaran.IsDirty) albaran.Save();
            int id = albaran.AlbaranClienteId.GetValueOrDefault();
            string doc = albaran.AlbaranClienteSerie + "\\" + albaran.AlbaranClienteNum + "\\" + albaran.AlbaranClienteEjercicio;
            if (movimientos == null) return id;
            foreach (ErpMovimientoCaja m in movimientos)
            {
                if (!m.es.IsAdded) continue;
                if (m.MovCajaTipoDoc == null || m.MovCajaTipoDoc == (int)TiendaComun.Enumerados.TipoDocMovimientoCaja.Albaran) m.MovCajaDoc = doc;
                if (m.MovCajaCodCliente == null) m.MovCajaCodCliente = albaran.AlbaranClienteCodCliente;
            }
            List<ErpMovimientoCaja> nuevos = new List<ErpMovimientoCaja>();
            foreach (ErpMovimientoCaja m in movimientos)
                if (m.es.IsAdded) nuevos.Add(m);
            movimientos.Save();
            foreach (ErpMovimientoCaja m in nuevos)
            {
                ErpAlbClienteMovCaja enlace = new ErpAlbClienteMovCaja();
                enlace.AddNew();
                enlace.AlbaranClienteFk = id;
                enlace.AlbCliCajaMovimientoFk = m.MovCajaId;
                enlace.FPagoFk = m.MovCajaFpagoFk;
                enlace.AlbCliCajaCantidad = m.MovCajaCantidad;
                enlace.AlbCliCajaFecha = DateTime.Now;
                enlace.Save();
            }
            return id;
        }

        /// <summary>The entity twin of the ticket: the sale and its payments saved, as ProcesarEntregaFactura saves them, not invoiced. Returns the sale's id, -1 when it could not be saved.</summary>
        public static int ProcesarEntregaTicket(ErpAlbaranCliente albaran, ErpMovimientoCajaCollection movimientos, int iEmpresaId, ErpAlbaranClienteCollection albaranes)
        {
            try
            {
                return GuardaVenta(albaran, movimientos, albaranes);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
                return -1;
            }
        }

        /// <summary>A dry cleaner's sale with its payments, invoiced as a till sale is.</summary>
        public static int ProcesarEntregaFacturaTintoreria(ErpAlbaranCliente albaran, ErpMovimientoCajaCollection movimientos, int iEmpresaId, ErpAlbaranClienteCollection albaranes)
        {
            return ProcesarEntregaFactura(albaran, movimientos, iEmpresaId, albaranes, true);
        }

        /// <summary>A dry cleaner's note taken in without payment: the sale saved, its amount pending.</summary>
        public static int ProcesarEntregaAlbaranTintoreria(ErpAlbaranCliente albaran, int iEmpresaId, ErpAlbaranClienteCollection albaranes)
        {
            return ProcesarEntregaTicket(albaran, null, iEmpresaId, albaranes);
        }

        /// <summary>A payment on a credit delivery note: saved as a ticket's payment is, the note kept as it is.</summary>
        public static void ProcesarEntregaAlbaranCredito(AlbaranClienteDS albaran, MovCajaDS movimientos, int iEmpresaId)
        {
            ProcesarEntregaTicket(albaran, movimientos, iEmpresaId);
        }

        /// <summary>
        /// Saves a till sale: the ticket (delivery note with its lines, numbered in its series
        /// when new), then the payments taken for it, each naming the ticket
        /// ("serie\num\ejercicio") and the customer, then the links between ticket and payments.
        /// Returns the ticket's id, or -1 when it could not be saved.
        /// </summary>
        public static int ProcesarEntregaTicket(AlbaranClienteDS albaran, MovCajaDS movimientos, int iEmpresaId)
        {
            try
            {
                AlbaranClienteDS.ERP_ALBARAN_CLIENTERow cab = albaran.ERP_ALBARAN_CLIENTE[0];
                int dependiente;
                int.TryParse(cab.IsNull("albaranCliente_cajeroAlta") ? "" : cab["albaranCliente_cajeroAlta"].ToString(), out dependiente);
                AlbaranClienteCN.ActualizarDatos(albaran, dependiente);
                string doc = cab.albaranCliente_Serie + "\\" + cab.albaranCliente_Num + "\\" + cab.albaranCliente_Ejercicio;

                foreach (MovCajaDS.ERP_MOVIMIENTO_CAJARow m in movimientos.ERP_MOVIMIENTO_CAJA)
                {
                    if (m.RowState != DataRowState.Added) continue;
                    if (m.IsNull("movCaja_TipoDoc") || m.movCaja_TipoDoc == (int)TiendaComun.Enumerados.TipoDocMovimientoCaja.Albaran) m.movCaja_Doc = doc;
                    if (m.IsNull("movCaja_CodCliente")) m.movCaja_CodCliente = Convert.ToInt32(cab.albaranCliente_CodCliente);
                }
                // the links name each payment by its id before saving; they follow it afterwards
                Dictionary<int, MovCajaDS.ERP_MOVIMIENTO_CAJARow> porId = new Dictionary<int, MovCajaDS.ERP_MOVIMIENTO_CAJARow>();
                foreach (MovCajaDS.ERP_MOVIMIENTO_CAJARow m in movimientos.ERP_MOVIMIENTO_CAJA)
                    if (m.RowState != DataRowState.Deleted) porId[m.movCaja_id] = m;
                ActualizarDatos(movimientos);

                foreach (AlbaranClienteDS.ERP_ALB_CLIENTE_MOV_CAJARow e in albaran.ERP_ALB_CLIENTE_MOV_CAJA)
                {
                    if (e.RowState != DataRowState.Added) continue;
                    e.albaranCliente_fk = cab.albaranCliente_Id;
                    if (porId.ContainsKey(e.albCliCaja_movimiento_fk)) e.albCliCaja_movimiento_fk = porId[e.albCliCaja_movimiento_fk].movCaja_id;
                }
                new AlbaranMovimientoDA().Update(albaran.ERP_ALB_CLIENTE_MOV_CAJA);
                return cab.albaranCliente_Id;
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
                return -1;
            }
        }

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
            Asigna_Cobros_de_Presupuesto_a_Albaran(docPresu, docAlbaran, idAlbaran);
        }

        /// <summary>
        /// The same move as Crea_Cobros_de_Presupuesto_a_Albaran, given the quote's and the note's
        /// references ("serie\num\ejercicio"): the quote's payments not yet on a document name
        /// the note (idAlbaran, whose customer they take when they have none).
        /// </summary>
        public static void Asigna_Cobros_de_Presupuesto_a_Albaran(string docPresu, string docAlbaran, int idAlbaran)
        {
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            if (!a.LoadByPrimaryKey(idAlbaran)) return;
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
    
        /// <summary>
        /// The payments on account of a customer order (movCaja_id_ped) not yet tied to a
        /// document go to the delivery note made from it, as Crea_Cobros_de_Presupuesto_a_Albaran
        /// does for a quote's.
        /// </summary>
        public static void Crea_Cobros_de_Pedido_a_Albaran(int idPedido, int idAlbaran)
        {
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            if (!a.LoadByPrimaryKey(idAlbaran)) return;
            string docAlbaran = a.AlbaranClienteSerie + "\\" + a.AlbaranClienteNum + "\\" + a.AlbaranClienteEjercicio;
            ErpMovimientoCajaCollection col = new ErpMovimientoCajaCollection();
            col.Query.Where(col.Query.MovCajaIdPed == idPedido);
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

        /// <summary>
        /// True when a payment of the delivery note is already in a closed till count (arqueo):
        /// the note can no longer be deleted with its payments.
        /// </summary>
        public static bool AlbaranArqueadoElimina(int iIdAlbaran)
        {
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            if (!a.LoadByPrimaryKey(iIdAlbaran)) return false;
            string doc = a.AlbaranClienteSerie + "\\" + a.AlbaranClienteNum + "\\" + a.AlbaranClienteEjercicio;
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT COUNT(*) FROM ERP_MOVIMIENTO_CAJA WHERE movCaja_Doc = @p0 AND movCaja_TipoDoc = @p1 AND movCaja_arqueo = 1",
                doc, (int)TipoDocCaja.Albaran)) > 0;
        }

        /// <summary>Loads the till movement.</summary>
        public static void CargarMovimiento(MovCajaDS ds, int iIdMovimiento)
        {
            ConsultaCN.Rellenar(ds.ERP_MOVIMIENTO_CAJA, ConfigSQL.Empresa, "SELECT * FROM ERP_MOVIMIENTO_CAJA WHERE movCaja_id = @p0", iIdMovimiento);
        }

        // The payments on account of the conciliation: collections of the period (movCaja_Fecha is
        // text, compared as a date) not made through a receipt, of one customer, of every customer
        // or of none.
        private const string PagosACuenta = "SELECT * FROM ERP_MOVIMIENTO_CAJA WHERE ISNULL(movCaja_IdRecibo, 0) <= 0 AND movCaja_cantidad > 0 AND CAST(movCaja_Fecha AS datetime) BETWEEN @p0 AND @p1";

        /// <summary>The customer's payments on account between the two dates.</summary>
        public static void ObtenerMovCajaPagosClienteFechas(MovCajaDS ds, int iCodCliente, DateTime desde, DateTime hasta)
        {
            ConsultaCN.Rellenar(ds.ERP_MOVIMIENTO_CAJA, ConfigSQL.Empresa, PagosACuenta + " AND movCaja_CodCliente = @p2 ORDER BY CAST(movCaja_Fecha AS datetime)", desde, hasta, iCodCliente.ToString());
        }

        /// <summary>Every customer's payments on account between the two dates.</summary>
        public static void ObtenerMovCajaPagosTodosClienteFechas(MovCajaDS ds, DateTime desde, DateTime hasta)
        {
            ConsultaCN.Rellenar(ds.ERP_MOVIMIENTO_CAJA, ConfigSQL.Empresa, PagosACuenta + " AND movCaja_CodCliente IS NOT NULL ORDER BY CAST(movCaja_Fecha AS datetime)", desde, hasta);
        }

        /// <summary>The payments on account with no customer between the two dates.</summary>
        public static void ObtenerMovCajaPagosClienteNuloFechas(MovCajaDS ds, DateTime desde, DateTime hasta)
        {
            ConsultaCN.Rellenar(ds.ERP_MOVIMIENTO_CAJA, ConfigSQL.Empresa, PagosACuenta + " AND (movCaja_CodCliente IS NULL OR movCaja_CodCliente = '') AND movCaja_CodProveedor IS NULL ORDER BY CAST(movCaja_Fecha AS datetime)", desde, hasta);
        }

        /// <summary>
        /// A receipt with no invoice collected in the management of collections (it does not go
        /// through the till's cash): the movement, for the customer, naming the receipt; its id.
        /// </summary>
        public static int Apunte_En_Gestion_de_Cobros_Facturas_Sin_Doc(string sCodCliente, decimal dCantidad, int iUsuario, string sConcepto, Dictionary<string, string> datos, bool bContabilizado, int iReciboId, int iIdAgrupa)
        {
            ErpMovimientoCaja m = ReciboCN.Apunte(dCantidad, iUsuario, sConcepto, datos, iIdAgrupa);
            m.MovCajaCodCliente = sCodCliente;
            m.MovCajaIdRecibo = iReciboId;
            m.CecontaContab = bContabilizado;
            m.Save();
            return m.MovCajaId.GetValueOrDefault(-1);
        }

        /// <summary>The same receipt returned: the collection taken back; the movement's id.</summary>
        public static int Apunte_En_Gestion_de_Cobros_Facturas_Devolucion_SinDoc(int iCodCliente, decimal dCantidad, int iUsuario, string sConcepto, Dictionary<string, string> datos, bool bContabilizado, int iReciboId)
        {
            ErpMovimientoCaja m = ReciboCN.Apunte(-dCantidad, iUsuario, sConcepto, datos, 0);
            m.MovCajaCodCliente = iCodCliente.ToString();
            m.MovCajaIdRecibo = iReciboId;
            m.CecontaContab = bContabilizado;
            m.Save();
            return m.MovCajaId.GetValueOrDefault(-1);
        }

        /// <summary>
        /// Collects iImporte of the delivery note at the till: a collection movement (method, till,
        /// cashier, date and key from datos, as the payment form gives them) on the note, and
        /// the note's pending amount lowered by it (paid when nothing is left).
        /// </summary>
        public static void Apunte_Cobrar_Albaran_importe_asigando(int iIdAlbaran, int iUsuario, string sObservaciones, Dictionary<string, string> datos, decimal dImporte)
        {
            Cobrar_Albaran(iIdAlbaran, iUsuario, sObservaciones, datos, dImporte, 0);
        }

        private static void Cobrar_Albaran(int iIdAlbaran, int iUsuario, string sObservaciones, Dictionary<string, string> datos, decimal dImporte, int iIdAgrupa)
        {
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            if (!a.LoadByPrimaryKey(iIdAlbaran) || dImporte == 0) return;
            ErpMovimientoCaja m = ReciboCN.Apunte(dImporte, iUsuario, sObservaciones, datos, iIdAgrupa);
            m.MovCajaDoc = a.AlbaranClienteSerie.Trim() + "\\" + a.AlbaranClienteNum.GetValueOrDefault() + "\\" + a.AlbaranClienteEjercicio.Trim();
            m.MovCajaTipoDoc = (int)TiendaComun.Enumerados.TipoDocMovimientoCaja.Albaran;
            m.MovCajaCodCliente = a.AlbaranClienteCodCliente;
            m.Save();
            a.AlbaranClientePendiente = a.AlbaranClientePendiente.GetValueOrDefault() - dImporte;
            a.AlbaranClienteAlbaranPagado = a.AlbaranClientePendiente.GetValueOrDefault() == 0;
            a.Save();
        }

        /// <summary>
        /// Collects what is pending of the delivery note (see Apunte_Cobrar_Albaran_importe_asigando),
        /// grouped under iIdAgrupa when it is given; bDevolucion books it as money given back.
        /// </summary>
        public static void Apunte_Cobrar_Albaran(int iIdAlbaran, int iUsuario, string sObservaciones, Dictionary<string, string> datos, bool bDevolucion, int iIdAgrupa)
        {
            ErpAlbaranCliente a = new ErpAlbaranCliente();
            if (!a.LoadByPrimaryKey(iIdAlbaran)) return;
            decimal pendiente = a.AlbaranClientePendiente.GetValueOrDefault();
            Cobrar_Albaran(iIdAlbaran, iUsuario, sObservaciones, datos, bDevolucion ? -pendiente : pendiente, iIdAgrupa);
        }
    
        /// <summary>All the customer's payments on account (the customer card's "pagos a cuenta").</summary>
        public static void ObtenerMovCajaPagosCliente(MovCajaDS ds, int iCodCliente)
        {
            ConsultaCN.Rellenar(ds.ERP_MOVIMIENTO_CAJA, ConfigSQL.Empresa,
                "SELECT * FROM ERP_MOVIMIENTO_CAJA WHERE ISNULL(movCaja_IdRecibo, 0) <= 0 AND movCaja_cantidad > 0 AND movCaja_CodCliente = @p0 ORDER BY movCaja_id", iCodCliente.ToString());
        }

        /// <summary>What the customer has paid at the till on the quote of that series, number and year (movCaja_DocPresu names it).</summary>
        public static decimal TotalPagosClienteDocumento(string sSerie, int iNum, string sEjercicio, int iCodCliente)
        {
            object suma = ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT SUM(movCaja_cantidad) FROM ERP_MOVIMIENTO_CAJA WHERE movCaja_DocPresu = @p0 AND movCaja_CodCliente = @p1",
                sSerie.Trim() + "\\" + iNum + "\\" + sEjercicio.Trim(), iCodCliente.ToString());
            return suma == null || suma == DBNull.Value ? 0 : Convert.ToDecimal(suma);
        }
    }
}
