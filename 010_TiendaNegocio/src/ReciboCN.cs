using System;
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
    }
}
