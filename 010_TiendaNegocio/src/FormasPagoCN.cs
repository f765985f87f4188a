using System;
using System.Collections.Generic;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>
    /// The payment methods (ERP_VISTA_FORMA_PAGO) of the current company, and what was paid for a
    /// document through the till (ERP_MOVIMIENTO_CAJA).
    /// </summary>
    public static partial class FormasPagoCN
    {
        /// <summary>Kind of a payment received through the till (movCaja_tipo).</summary>
        public enum TipoMovimientoPagoRecibido
        {
            Normal = 0
        }

        private static ErpVistaFormaPagoCollection FormasEmpresa()
        {
            ErpVistaFormaPagoCollection col = new ErpVistaFormaPagoCollection();
            col.Query.Where(col.Query.EmpresaFk == EmpresaData.Empresa);
            col.Query.OrderBy(col.Query.FpagoId.Ascending);
            col.Query.Load();
            return col;
        }

        /// <summary>Id of the company's first method that passes the test, or -1.</summary>
        private static int Primera(Func<ErpVistaFormaPago, bool> cumple)
        {
            foreach (ErpVistaFormaPago f in FormasEmpresa())
                if (cumple(f)) return f.FpagoId.GetValueOrDefault();
            return -1;
        }

        private static ErpVistaFormaPago Forma(int idFormaPago)
        {
            ErpVistaFormaPago f = new ErpVistaFormaPago();
            f.Query.Where(f.Query.FpagoId == idFormaPago);
            return f.Query.Load() ? f : null;
        }

        public static int FormaPagoEfectivo() { return Primera(f => f.Efectivo.GetValueOrDefault()); }
        public static int FormaPagoVale() { return Primera(f => f.Vale.GetValueOrDefault()); }
        public static int FormaPagoRecibo() { return Primera(f => f.Recibo.GetValueOrDefault()); }
        public static int FormaPagoDevolucion() { return Primera(f => f.Devolucion.GetValueOrDefault()); }
        public static int FormaPagoTranferencia() { return Primera(f => f.Tranferencia.GetValueOrDefault()); }

        /// <summary>Card (transfer) method charged through the till's card terminal.</summary>
        public static int FormaPagoTranferenciaTpv()
        {
            return Primera(f => f.Tranferencia.GetValueOrDefault() && f.AplicaCaja.GetValueOrDefault());
        }

        public static int FormaPagoBizumTpv()
        {
            return Primera(f => f.Bizum.GetValueOrDefault() && f.AplicaCaja.GetValueOrDefault());
        }

        /// <summary>True for a card or Bizum method that goes through the till's terminal.</summary>
        public static bool FormaPagoPorTPV(int idFormaPago)
        {
            ErpVistaFormaPago f = Forma(idFormaPago);
            return f != null && f.AplicaCaja.GetValueOrDefault() && (f.Tranferencia.GetValueOrDefault() || f.Bizum.GetValueOrDefault());
        }

        public static bool EsFormaPagoTranferencia(int idFormaPago)
        {
            ErpVistaFormaPago f = Forma(idFormaPago);
            return f != null && f.Tranferencia.GetValueOrDefault();
        }

        public static string FormaPagoToString(int idFormaPago)
        {
            ErpVistaFormaPago f = Forma(idFormaPago);
            return f == null ? "" : f.FpagoDescripcion;
        }

        /// <summary>
        /// Till movements of a document: kind 1 a quote (movCaja_DocPresu), 2 a delivery note and
        /// 3 an invoice (movCaja_Doc with TipoDocCaja Albaran / Factura). The key is
        /// "serie\num\ejercicio" as the till writes it.
        /// </summary>
        private static ErpMovimientoCajaCollection Movimientos(string serie, int num, string ejercicio, int tipo)
        {
            string doc = serie.Trim() + "\\" + num.ToString() + "\\" + ejercicio.Trim();
            ErpMovimientoCajaCollection col = new ErpMovimientoCajaCollection();
            if (tipo == 1)
                col.Query.Where(col.Query.MovCajaDocPresu == doc);
            else
                col.Query.Where(col.Query.MovCajaDoc == doc & col.Query.MovCajaTipoDoc == (int)(tipo == 2 ? TipoDocCaja.Albaran : TipoDocCaja.Factura));
            col.Query.OrderBy(col.Query.MovCajaId.Ascending);
            col.Query.Load();
            return col;
        }

        /// <summary>One "method amount" text per till movement of the document.</summary>
        public static List<string> Buscar_Forma_Pago_Ticket(string serie, int num, string ejercicio, int tipo)
        {
            List<string> res = new List<string>();
            foreach (ErpMovimientoCaja m in Movimientos(serie, num, ejercicio, tipo))
                res.Add(FormaPagoToString(m.MovCajaFpagoFk.GetValueOrDefault()) + " " + m.MovCajaCantidad.GetValueOrDefault().ToString("N2"));
            return res;
        }

        /// <summary>As Buscar_Forma_Pago_Ticket, one line per method with its amounts added up.</summary>
        public static List<string> Buscar_Forma_Pago_Ticket_informe(string serie, int num, string ejercicio, int tipo)
        {
            Dictionary<int, decimal> total = new Dictionary<int, decimal>();
            foreach (ErpMovimientoCaja m in Movimientos(serie, num, ejercicio, tipo))
            {
                int fp = m.MovCajaFpagoFk.GetValueOrDefault();
                total[fp] = (total.ContainsKey(fp) ? total[fp] : 0) + m.MovCajaCantidad.GetValueOrDefault();
            }
            List<string> res = new List<string>();
            foreach (KeyValuePair<int, decimal> t in total)
                res.Add(FormaPagoToString(t.Key) + " " + t.Value.ToString("N2"));
            return res;
        }

        /// <summary>Total paid through the till for the document, as text with two decimals.</summary>
        public static string Devuelve_Pagado_Ticket(string serie, int num, string ejercicio, int tipo)
        {
            decimal total = 0;
            foreach (ErpMovimientoCaja m in Movimientos(serie, num, ejercicio, tipo))
                total += m.MovCajaCantidad.GetValueOrDefault();
            return total.ToString("N2");
        }

        /// <summary>
        /// Opens the till's cash drawer when any movement of the document was paid in cash.
        /// </summary>
        public static void hay_que_abrir_cajon(string doc, int tipoDoc)
        {
            ErpMovimientoCajaCollection col = new ErpMovimientoCajaCollection();
            col.Query.Where(col.Query.MovCajaDoc == doc & col.Query.MovCajaTipoDoc == tipoDoc & col.Query.MovCajaFpagoFk == FormaPagoEfectivo());
            if (col.Query.Load())
                TiendaComun.Ticket.App.AbreCajon(ImpresoraData.ImpresoraTicket, CajaCN.devuelve_codigo_caja(UsuarioData.Caja));
        }

        /// <summary>Whether any movement of the document (serie, number, year, kind) was paid in cash.</summary>
        public static bool hay_que_abrir_cajon(string serie, int num, string ejercicio, int tipoDoc)
        {
            foreach (ErpMovimientoCaja m in Movimientos(serie, num, ejercicio, tipoDoc))
                if (m.MovCajaFpagoFk.GetValueOrDefault() == FormaPagoEfectivo())
                    return true;
            return false;
        }
    }
}
