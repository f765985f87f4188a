using System;
using System.Collections.Generic;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>
    /// Collection receipts (ERP_RECIBO) issued from the instalments of an invoice or quote.
    /// </summary>
    public static partial class ReciboCN
    {
        /// <summary>
        /// Issues the receipt of the instalment, charged to the customer's default bank account
        /// (or its default account for services). Returns the new receipt's id, or -1 when the
        /// instalment does not exist.
        /// </summary>
        public static int Emite_Recibo_desde_Vencimiento(int iNumVto, BancoCN.SeleccionBanco banco)
        {
            VencimientoEmitidas v = new VencimientoEmitidas();
            if (!v.LoadByPrimaryKey(iNumVto)) return -1;
            ErpClienteBanco cuenta = CuentaCliente(v.Cliente, banco);
            return Emite(v, cuenta == null ? null : new string[] { cuenta.BancoclienteCodigo, cuenta.BancoClienteOficina, cuenta.BancoClienteDC, cuenta.BancoClienteCuenta });
        }

        /// <summary>As above, charged to the bank account written on the job (obra).</summary>
        public static int Emite_Recibo_desde_Vencimiento(int iNumVto, int iObra)
        {
            VencimientoEmitidas v = new VencimientoEmitidas();
            if (!v.LoadByPrimaryKey(iNumVto)) return -1;
            ErpObras obra = new ErpObras();
            if (!obra.LoadByPrimaryKey(iObra))
                return Emite_Recibo_desde_Vencimiento(iNumVto, BancoCN.SeleccionBanco.defecto);
            return Emite(v, new string[] { obra.ObraClibancoCodigo, obra.ObraClibancoOficina, obra.ObraClibancoDC, obra.ObraClibancoCuenta });
        }

        /// <summary>Receipt of an instalment of a quote (proforma): no invoice, linked to the quote.</summary>
        public static int Emite_Recibo_desde_Vencimiento_SinDoc(int iNumVto, BancoCN.SeleccionBanco banco)
        {
            return Emite_Recibo_desde_Vencimiento(iNumVto, banco);
        }

        private static ErpClienteBanco CuentaCliente(string sCodCliente, BancoCN.SeleccionBanco banco)
        {
            ErpCliente cli = new ErpCliente();
            cli.Query.Where(cli.Query.ClienteCodigo == sCodCliente);
            if (!cli.Query.Load()) return null;
            ErpClienteBanco cuenta = new ErpClienteBanco();
            if (banco == BancoCN.SeleccionBanco.defecto_servicio)
                cuenta.Query.Where(cuenta.Query.BancoClienteClienteFk == cli.ClienteId.GetValueOrDefault() & cuenta.Query.BancoClienteDefectoSv == true);
            else
                cuenta.Query.Where(cuenta.Query.BancoClienteClienteFk == cli.ClienteId.GetValueOrDefault() & cuenta.Query.BancoClienteDefecto == true);
            return cuenta.Query.Load() ? cuenta : null;
        }

        private static int Emite(VencimientoEmitidas v, string[] banco)
        {
            ErpRecibo r = new ErpRecibo();
            r.AddNew();
            // The invoice fields are part of the key; a quote's receipt leaves them 0 / "".
            r.ReciboFacturaNumero = v.FacturaNum ?? 0;
            r.ReciboFacturaSerie = v.FacturaSerie ?? "";
            r.ReciboFacturaEjercicio = v.FacturaEjercicio ?? "";
            r.ReciboPresupFk = v.PresupFk;
            r.ReciboCantidad = v.Importe;
            r.ReciboFemision = v.Fecha;
            r.ReciboPagado = false;
            r.ReciboContabilizado = false;
            r.ReciboFormapagoFk = v.FormaPago;
            r.ReciboCliente = v.RazonSocial;
            int codcli;
            if (int.TryParse(v.Cliente, out codcli)) r.ReciboCodcli = codcli;
            r.ReciboEfecto = v.Recibo;
            r.ReciboUserCrea = UsuarioData.Id_Usuario.ToString();
            r.ReciboFCreacion = DateTime.Now;
            if (banco != null)
            {
                r.ReciboBancoCodigo = banco[0];
                r.ReciboBancoOficina = banco[1];
                r.ReciboBancoDc = banco[2];
                r.ReciboBancoCuenta = banco[3];
            }
            r.Save();
            return r.ReciboId.GetValueOrDefault();
        }
    
        // ---- Collections and payments: each is booked as a cash movement (ERP_MOVIMIENTO_CAJA) with
        // what the payment-method window gathered: "metodo" (payment method), "clave", "fecha",
        // "caja", "detalle" (open till) and "cajero".

        private static int Entero(Dictionary<string, string> datos, string clave)
        {
            int n;
            string v;
            return datos != null && datos.TryGetValue(clave, out v) && int.TryParse(v, out n) ? n : -1;
        }

        /// <summary>A collection (positive) or payment (negative) of the amount, booked in the till.</summary>
        internal static ErpMovimientoCaja Apunte(decimal dImporte, int iUsuario, string sConcepto, Dictionary<string, string> datos, int iIdAgrupa)
        {
            ErpMovimientoCajaCollection col = new ErpMovimientoCajaCollection();
            ErpMovimientoCaja m = col.AddNew();
            DateTime fecha;
            string sFecha;
            if (datos == null || !datos.TryGetValue("fecha", out sFecha) || !DateTime.TryParse(sFecha, out fecha)) fecha = DateTime.Now;
            if (Entero(datos, "caja") > 0) m.MovCajaCajaFk = Entero(datos, "caja");
            if (Entero(datos, "detalle") > 0) m.MovCajaDetalleCajaFk = Entero(datos, "detalle");
            if (Entero(datos, "metodo") > 0) m.MovCajaFpagoFk = Entero(datos, "metodo");
            string valor;
            m.MovCajaCodCajero = datos != null && datos.TryGetValue("cajero", out valor) && valor != "" ? valor : iUsuario.ToString();
            m.MovCajaClaveCobro = datos != null && datos.TryGetValue("clave", out valor) ? valor : "";
            m.MovCajaTipo = (int)TiendaComun.Enumerados.AlContadoTipo.cobrosPagos;
            m.MovCajaArqueo = false;
            m.CecontaContab = false;
            m.MovCajaFecha = fecha.ToShortDateString();
            m.MovCajaHora = DateTime.Now.ToShortTimeString();
            m.MovCajaFCreacion = DateTime.Now;
            m.MovCajaEjercicio = fecha.Year.ToString();
            m.MovCajaObservacion = sConcepto;
            m.MovCajaCantidad = dImporte;
            if (iIdAgrupa > 0) m.MovCajaIdAgrupa = iIdAgrupa;
            return m;
        }

        /// <summary>Adds the amount to what the customer invoice (number, series, year) has collected.</summary>
        private static void SumaCobrado(int iNumFactura, string sSerie, string sEjercicio, decimal dImporte)
        {
            int ejercicio;
            if (!int.TryParse(sEjercicio, out ejercicio)) return;
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_FACTURAS_EMITIDAS SET Cobrado = ISNULL(Cobrado, 0) + @p0 WHERE Numero_Factura = @p1 AND Serie_Factura = @p2 AND Ejercicio_Factura = @p3",
                dImporte, iNumFactura, sSerie, ejercicio);
        }

        private static string Documento(string sSerie, int iNum, string sEjercicio)
        {
            return sSerie + "\\" + iNum + "\\" + sEjercicio;
        }

        /// <summary>
        /// Collects the whole of what the invoice has left to collect (its total less what it has
        /// collected), booked as one movement of the grouping.
        /// </summary>
        public static void Dar_Documento_Por_Pagado(int iIdFactura, int iUsuario, string sObservaciones, Dictionary<string, string> datos, int iIdAgrupa)
        {
            ErpFacturasEmitidas f = new ErpFacturasEmitidas();
            if (!f.LoadByPrimaryKey(iIdFactura)) return;
            decimal pendiente = f.TotalCobrar.GetValueOrDefault() - f.Cobrado.GetValueOrDefault();
            if (pendiente == 0) return;
            ErpMovimientoCaja m = Apunte(pendiente, iUsuario, sObservaciones, datos, iIdAgrupa);
            m.MovCajaDoc = Documento(f.SerieFactura, f.NumeroFactura.GetValueOrDefault(), f.EjercicioFactura.GetValueOrDefault().ToString());
            m.MovCajaTipoDoc = (int)TiendaComun.Enumerados.TipoDocMovimientoCaja.Factura;
            m.MovCajaCodCliente = f.CodCliente.GetValueOrDefault().ToString();
            m.Save();
            f.Cobrado = f.TotalCobrar;
            f.Save();
        }

        /// <summary>
        /// Collects dImporte of the invoice (part of what it has left to collect), booked as one
        /// movement of the grouping.
        /// </summary>
        public static void Dar_Documento_Por_Pagado_importeasignado(int iIdFactura, int iUsuario, string sObservaciones, Dictionary<string, string> datos, int iIdAgrupa, decimal dImporte)
        {
            ErpFacturasEmitidas f = new ErpFacturasEmitidas();
            if (!f.LoadByPrimaryKey(iIdFactura) || dImporte == 0) return;
            ErpMovimientoCaja m = Apunte(dImporte, iUsuario, sObservaciones, datos, iIdAgrupa);
            m.MovCajaDoc = Documento(f.SerieFactura, f.NumeroFactura.GetValueOrDefault(), f.EjercicioFactura.GetValueOrDefault().ToString());
            m.MovCajaTipoDoc = (int)TiendaComun.Enumerados.TipoDocMovimientoCaja.Factura;
            m.MovCajaCodCliente = f.CodCliente.GetValueOrDefault().ToString();
            m.Save();
            f.Cobrado = f.Cobrado.GetValueOrDefault() + dImporte;
        }

        /// Pays the whole of what the supplier invoice (id) has left to pay (its total less what it
        /// has paid), booked as one payment of the grouping.
        /// </summary>
        public static void Dar_Documento_prov_Por_Pagado(int iIdFactura, int iUsuario, string sObservaciones, Dictionary<string, string> datos, int iIdAgrupa)
        {
            ErpFacturasProveedor f = new ErpFacturasProveedor();
            if (!f.LoadByPrimaryKey(iIdFactura)) return;
            decimal pendiente = f.TotalCobrar.GetValueOrDefault() - f.Pagado.GetValueOrDefault();
            if (pendiente == 0) return;
            ErpMovimientoCaja m = Apunte(-pendiente, iUsuario, sObservaciones, datos, iIdAgrupa);
            m.MovCajaDoc = Documento(f.Centro, f.Registro.GetValueOrDefault(), f.Ejercicio.GetValueOrDefault().ToString());
            m.MovCajaCodProveedor = f.Proveedor;
            m.Save();
            f.Pagado = f.TotalCobrar;
            f.Save();
        }

        /// <summary>
        /// Marks the invoice's due date collected (or, with bDevolucion, returned: no longer
        /// collected) and books the collection, or its return, against the invoice.
        /// </summary>
        public static void Dar_Vencimiento_Por_Pagado(int iNumVto, int iNumFactura, string sSerie, string sEjercicio, int iUsuario, string sConcepto, bool bDevolucion, Dictionary<string, string> datos)
        {
            VencimientoEmitidas v = new VencimientoEmitidas();
            if (!v.LoadByPrimaryKey(iNumVto)) return;
            decimal importe = bDevolucion ? -v.Importe.GetValueOrDefault() : v.Importe.GetValueOrDefault();
            ErpMovimientoCaja m = Apunte(importe, iUsuario, sConcepto, datos, 0);
            m.MovCajaDoc = Documento(sSerie, iNumFactura, sEjercicio);
            m.MovCajaTipoDoc = (int)TiendaComun.Enumerados.TipoDocMovimientoCaja.Factura;
            m.MovCajaCodCliente = v.Cliente;
            m.MovCajaVencimientofk = iNumVto;
            m.Save();
            v.Cobrado = !bDevolucion;
            v.Save();
            SumaCobrado(iNumFactura, sSerie, sEjercicio, importe);
        }

        /// <summary>A due date with no invoice (a quote's, a dita's) collected: booked to its customer.</summary>
        public static void Dar_Vencimiento_Por_Pagado_Sin_Doc(int iNumVto, int iUsuario, string sConcepto, Dictionary<string, string> datos)
        {
            VencimientoSinDoc(iNumVto, iUsuario, sConcepto, datos, false);
        }

        /// <summary>A due date with no invoice returned: its collection undone.</summary>
        public static void Dar_Vencimiento_Por_Devuelto_Sin_Doc(int iNumVto, int iUsuario, string sConcepto, Dictionary<string, string> datos)
        {
            VencimientoSinDoc(iNumVto, iUsuario, sConcepto, datos, true);
        }

        private static void VencimientoSinDoc(int iNumVto, int iUsuario, string sConcepto, Dictionary<string, string> datos, bool bDevolucion)
        {
            VencimientoEmitidas v = new VencimientoEmitidas();
            if (!v.LoadByPrimaryKey(iNumVto)) return;
            ErpMovimientoCaja m = Apunte(bDevolucion ? -v.Importe.GetValueOrDefault() : v.Importe.GetValueOrDefault(), iUsuario, sConcepto, datos, 0);
            m.MovCajaCodCliente = v.Cliente;
            m.MovCajaVencimientofk = iNumVto;
            if (v.PresupFk.HasValue) m.MovcajaIdPre = v.PresupFk;
            m.Save();
            v.Cobrado = !bDevolucion;
            v.Save();
        }

        /// <summary>The receipt collected (a remittance's, a direct one): paid, booked against its invoice.</summary>
        public static void Dar_Recibo_Por_Pagado(int iReciboId, int iNumFactura, string sSerie, string sEjercicio, decimal dImporte, int iUsuario, string sConcepto, Dictionary<string, string> datos, bool bContabilizado, int iIdAgrupa)
        {
            ErpMovimientoCaja m = Apunte(dImporte, iUsuario, sConcepto, datos, iIdAgrupa);
            m.MovCajaIdRecibo = iReciboId;
            m.CecontaContab = bContabilizado;
            ErpRecibo r = new ErpRecibo();
            r.Query.Where(r.Query.ReciboId == iReciboId);
            bool hay = r.Query.Load();
            if (hay && r.ReciboCodcli.HasValue) m.MovCajaCodCliente = r.ReciboCodcli.Value.ToString();
            if (iNumFactura != 0)
            {
                m.MovCajaDoc = Documento(sSerie, iNumFactura, sEjercicio);
                m.MovCajaTipoDoc = (int)TiendaComun.Enumerados.TipoDocMovimientoCaja.Factura;
            }
            m.Save();
            if (hay)
            {
                r.ReciboPagado = true;
                r.ReciboIdMovcajaCobro = m.MovCajaId;
                r.ReciboFModificacion = DateTime.Now;
                r.ReciboUserModifica = iUsuario.ToString();
                r.Save();
            }
            if (iNumFactura != 0) SumaCobrado(iNumFactura, sSerie, sEjercicio, dImporte);
        }

        /// <summary>The receipt returned by the bank: unpaid again, its collection taken back.</summary>
        public static void Dar_Recibo_Por_Devuelto(int iReciboId, int iNumFactura, string sSerie, string sEjercicio, int iUsuario, string sConcepto, Dictionary<string, string> datos, bool bContabilizado)
        {
            ErpRecibo r = new ErpRecibo();
            r.Query.Where(r.Query.ReciboId == iReciboId);
            if (!r.Query.Load()) return;
            decimal importe = -r.ReciboCantidad.GetValueOrDefault();
            ErpMovimientoCaja m = Apunte(importe, iUsuario, sConcepto, datos, 0);
            m.MovCajaIdRecibo = iReciboId;
            m.CecontaContab = bContabilizado;
            if (r.ReciboCodcli.HasValue) m.MovCajaCodCliente = r.ReciboCodcli.Value.ToString();
            if (iNumFactura != 0)
            {
                m.MovCajaDoc = Documento(sSerie, iNumFactura, sEjercicio);
                m.MovCajaTipoDoc = (int)TiendaComun.Enumerados.TipoDocMovimientoCaja.Factura;
            }
            m.Save();
            r.ReciboPagado = false;
            r.ReciboFModificacion = DateTime.Now;
            r.ReciboUserModifica = iUsuario.ToString();
            r.Save();
            if (iNumFactura != 0) SumaCobrado(iNumFactura, sSerie, sEjercicio, importe);
        }

        /// <summary>The payroll due date paid (bPagar) or unpaid again: the payment booked, or taken back.</summary>
        public static void Dar_Vencimiento_Nomina_Por_Pagado(int iIdVen, int iUsuario, string sConcepto, Dictionary<string, string> datos, bool bPagar, int iIdAgrupa)
        {
            ErpVencimientosNomina v = new ErpVencimientosNomina();
            if (!v.LoadByPrimaryKey(iIdVen)) return;
            decimal importe = v.Importe.GetValueOrDefault();
            ErpMovimientoCaja m = Apunte(bPagar ? -importe : importe, iUsuario, sConcepto, datos, iIdAgrupa);
            m.MovcajaIdnomina = v.NominaFk;
            m.Save();
            v.Pagado = bPagar;
            v.FechaPago = bPagar ? (DateTime?)DateTime.Now : null;
            v.Save();
        }

        /// <summary>The supplier invoice's due date paid (bPagar) or unpaid again, booked as a payment.</summary>
        public static void Dar_Vencimiento_Recibido_Por_Pagado(int iNumVto, int iRegistro, string sSerie, string sEjercicio, int iUsuario, string sConcepto, Dictionary<string, string> datos, bool bPagar, int iIdAgrupa)
        {
            VencimientoRecibidas v = new VencimientoRecibidas();
            if (!v.LoadByPrimaryKey(iNumVto)) return;
            ErpMovimientoCaja m = Apunte(bPagar ? -v.Importe.GetValueOrDefault() : v.Importe.GetValueOrDefault(), iUsuario, sConcepto, datos, iIdAgrupa);
            m.MovCajaCodProveedor = v.Proveedor;
            m.MovCajaDoc = Documento(sSerie, iRegistro, sEjercicio);
            m.Save();
            v.Cobrado = bPagar;
            v.Save();
        }

        /// <summary>A supplier due date with no invoice paid (bPagar) or unpaid again.</summary>
        public static void Dar_Vencimiento_Recibido_Por_Pagado_Sin_Doc(int iNumVto, int iUsuario, string sConcepto, Dictionary<string, string> datos, bool bPagar, int iIdAgrupa)
        {
            VencimientoRecibidas v = new VencimientoRecibidas();
            if (!v.LoadByPrimaryKey(iNumVto)) return;
            ErpMovimientoCaja m = Apunte(bPagar ? -v.Importe.GetValueOrDefault() : v.Importe.GetValueOrDefault(), iUsuario, sConcepto, datos, iIdAgrupa);
            m.MovCajaCodProveedor = v.Proveedor;
            m.Save();
            v.Cobrado = bPagar;
            v.Save();
        }

        /// <summary>
        /// True when the company counts the possible refund of recently collected receipts in the
        /// customers' balance (its saldo devolución setting).
        /// </summary>
        public static bool Tiene_Saldo_Devolucion()
        {
            ErpVistaEmpresa empresa = new ErpVistaEmpresa();
            empresa.Query.Where(empresa.Query.EmpresaId == DBHelperBusiness.empresa_id);
            return empresa.Query.Load() && empresa.EmpresaSaldoDevolucion.GetValueOrDefault();
        }


        /// <summary>
        /// The receipt (already saved as paid) collected in full: its amount booked in the till
        /// against its invoice, as a collection of that receipt.
        /// </summary>
        public static void Forzar_Pagado(int iReciboId, int iNumFactura, string sSerie, string sEjercicio, int iUsuario, string sConcepto, Dictionary<string, string> datos, bool bContabilizado)
        {
            ErpRecibo r = new ErpRecibo();
            r.Query.Where(r.Query.ReciboId == iReciboId);
            if (!r.Query.Load()) return;
            Dar_Recibo_Por_Pagado(iReciboId, iNumFactura, sSerie, sEjercicio, r.ReciboCantidad.GetValueOrDefault(), iUsuario, sConcepto, datos, bContabilizado, 0);
        }

        /// <summary>
        /// A supplier credit note applied to the invoice it rectifies: the note is settled and its
        /// amount counts as paid on the original invoice.
        /// </summary>
        public static void Saldar_Rectificativa(int iIdAbono)
        {
            ErpFacturasProveedor abono = new ErpFacturasProveedor();
            if (!abono.LoadByPrimaryKey(iIdAbono) || !abono.FacturaRectificaA.HasValue) return;
            ErpFacturasProveedor original = new ErpFacturasProveedor();
            if (!original.LoadByPrimaryKey(abono.FacturaRectificaA.Value)) return;
            original.Pagado = original.Pagado.GetValueOrDefault() - abono.TotalCobrar.GetValueOrDefault();
            original.Save();
            abono.Pagado = abono.TotalCobrar;
            abono.Save();
        }

        /// <summary>True when the supplier invoice (centre, registry number, year) has due dates.</summary>
        public static bool Factura_Recibida_Tiene_Vencimientos(string sCentro, int iRegistro, int iEjercicio)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT COUNT(*) FROM VENCIMIENTO_RECIBIDAS WHERE FacturaSerie = @p0 AND FacturaRegistro = @p1 AND FacturaEjercicio = @p2",
                sCentro, iRegistro, iEjercicio.ToString())) > 0;
        }

        /// <summary>Deletes the due dates of the supplier invoice (centre, registry number, year).</summary>
        public static void Eliminar_Vencimientos_Factura_Recibida(string sCentro, int iRegistro, int iEjercicio)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "DELETE FROM VENCIMIENTO_RECIBIDAS WHERE FacturaSerie = @p0 AND FacturaRegistro = @p1 AND FacturaEjercicio = @p2",
                sCentro, iRegistro, iEjercicio.ToString());
        }
    }
}
