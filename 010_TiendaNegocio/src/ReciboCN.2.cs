using System;
using TiendaComun;
using TiendaDatos;

namespace TiendaNegocio
{
    public static partial class ReciboCN
    {
        /// <summary>Loads the receipts issued for the invoice (number, series, year).</summary>
        public static void CargarRecibosFactura(ReciboDS recibos, int iNumFactura, string sSerieFactura, string sEjercicioFactura)
        {
            ConsultaCN.Rellenar(recibos.ERP_RECIBO, ConfigSQL.Empresa,
                "SELECT * FROM ERP_RECIBO WHERE recibo_facturaNumero = @p0 AND recibo_facturaSerie = @p1 AND recibo_facturaEjercicio = @p2 ORDER BY recibo_id",
                iNumFactura, sSerieFactura, sEjercicioFactura);
        }
            /// <summary>Loads the receipts of the invoice that are already paid.</summary>
        public static void CargarRecibosFacturaPagados(ReciboDS recibos, int iNumFactura, string sSerieFactura, string sEjercicioFactura)
        {
            ConsultaCN.Rellenar(recibos.ERP_RECIBO, ConfigSQL.Empresa,
                "SELECT * FROM ERP_RECIBO WHERE recibo_facturaNumero = @p0 AND recibo_facturaSerie = @p1 AND recibo_facturaEjercicio = @p2 AND recibo_pagado = 1 ORDER BY recibo_id",
                iNumFactura, sSerieFactura, sEjercicioFactura);
        }

        /// <summary>Loads the customer's receipts.</summary>
        public static void CargarRecibosCliente(ReciboDS recibos, string sCodCliente)
        {
            ConsultaCN.Rellenar(recibos.ERP_RECIBO, ConfigSQL.Empresa, "SELECT * FROM ERP_RECIBO WHERE recibo_cliente = @p0 ORDER BY recibo_id", sCodCliente);
        }

        /// <summary>Loads the receipt with that id into the table.</summary>
        public static void cargarReciboID(ReciboDS.ERP_RECIBODataTable recibos, int iIdRecibo)
        {
            ConsultaCN.Rellenar(recibos, ConfigSQL.Empresa, "SELECT * FROM ERP_RECIBO WHERE recibo_id = @p0", iIdRecibo);
        }

        /// <summary>Saves the customer's receipts (new, changed and deleted rows).</summary>
        public static void ActualizarDatos(ReciboDS recibos, string sCodCliente)
        {
            using (TiendaDatos.ReciboDSTableAdapters.ReciboDA da = new TiendaDatos.ReciboDSTableAdapters.ReciboDA())
                da.Update(recibos.ERP_RECIBO);
        }
    
        /// <summary>
        /// True when a receipt of the amount fits in what is left of the invoice to collect: its
        /// total less the receipts already issued, which is handed back in pendiente.
        /// </summary>
        public static bool FacturaPermiteRecibo(int iIdFactura, decimal dImporte, ref decimal pendiente)
        {
            BusinessObjects.ErpFacturasEmitidas f = new BusinessObjects.ErpFacturasEmitidas();
            if (!f.LoadByPrimaryKey(iIdFactura)) return false;
            object emitido = ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT SUM(recibo_cantidad) FROM ERP_RECIBO WHERE recibo_facturaNumero = @p0 AND recibo_facturaSerie = @p1 AND recibo_facturaEjercicio = @p2",
                f.NumeroFactura.GetValueOrDefault(), f.SerieFactura, f.EjercicioFactura.GetValueOrDefault().ToString());
            pendiente = f.TotalCobrar.GetValueOrDefault() - (emitido == null ? 0 : Convert.ToDecimal(emitido));
            return Math.Abs(dImporte) <= Math.Abs(pendiente);
        }
    }
}
