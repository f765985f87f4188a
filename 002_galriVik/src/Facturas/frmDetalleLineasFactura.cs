using BusinessObjects;

namespace galriVik.Facturas
{
    /// <summary>
    /// The detail of a customer invoice named by number, series and year (with its customer), as
    /// the lists of invoices, customers and jobs open it: the invoice's lines form,
    /// frmDetalleLineasFacturaNew, on the invoice those keys give.
    /// </summary>
    public class frmDetalleLineasFactura : frmDetalleLineasFacturaNew
    {
        public frmDetalleLineasFactura(int numeroFactura, string serieFactura, string ejercicioFactura, string codCliente)
            : base(IdFactura(numeroFactura, serieFactura, ejercicioFactura))
        {
        }

        private static int IdFactura(int numeroFactura, string serieFactura, string ejercicioFactura)
        {
            int ejercicio;
            int.TryParse(ejercicioFactura, out ejercicio);
            ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
            factura.Query.Where(factura.Query.SerieFactura.Equal(serieFactura) & factura.Query.NumeroFactura.Equal(numeroFactura) & factura.Query.EjercicioFactura.Equal(ejercicio));
            return factura.Query.Load() ? factura.IdFactura.GetValueOrDefault() : 0;
        }
    }
}
