using System.Data.SqlClient;
using TiendaComun;
using TiendaDatos;

namespace TiendaNegocio
{
    /// <summary>The links between receipts and the invoices they collect (ERP_FACTURA_RECIBO).</summary>
    public static class FacturaReciboCN
    {
        /// <summary>Loads the invoice links of the receipt.</summary>
        public static void cargarFacturasRecibo(FacturaReciboDS ds, int iReciboId)
        {
            ConsultaCN.Rellenar(ds.ERP_FACTURA_RECIBO, ConfigSQL.Empresa,
                "SELECT * FROM ERP_FACTURA_RECIBO WHERE ERP_facturaRecibo_recibo = @p0", iReciboId);
        }

        /// <summary>Saves the links (new, changed and deleted rows).</summary>
        public static void ActualizarDatos(FacturaReciboDS ds)
        {
            using (SqlConnection cn = new SqlConnection(ConfigSQL.Empresa))
                TableAdapterComun.CrearAdapter(ds.ERP_FACTURA_RECIBO, cn).Update(ds.ERP_FACTURA_RECIBO);
        }
    
        /// <summary>Loads the receipt links of the invoice (written as the links store it).</summary>
        public static void cargarRecibosFactura(FacturaReciboDS ds, string sFactura)
        {
            ConsultaCN.Rellenar(ds.ERP_FACTURA_RECIBO, ConfigSQL.Empresa,
                "SELECT * FROM ERP_FACTURA_RECIBO WHERE ERP_facturaRecibo_factura = @p0", sFactura);
        }

        /// <summary>True when the receipt is already linked to the invoice.</summary>
        public static bool existerecibofactura(int iReciboId, string sFactura)
        {
            return System.Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT COUNT(*) FROM ERP_FACTURA_RECIBO WHERE ERP_facturaRecibo_recibo = @p0 AND ERP_facturaRecibo_factura = @p1", iReciboId, sFactura)) > 0;
        }
    }
}
