/*
 * Supplies the base assignment form with one customer delivery note: its pending amount, customer,
 * class, reference and cash-document type. Each assigned amount is applied by lowering that
 * pending amount. The note is loaded in the constructor, and every override reads it.
 */
using BusinessObjects;

namespace galriVik.Clientes
{
    /// <summary>
    /// Asignación de los cobros a cuenta del cliente a un albarán (Facturas.FrmAsignacionAcuentaDocumento):
    /// los asignados se descuentan de su pendiente.
    /// </summary>
    public class FrmAsignacionAcuenta : Facturas.FrmAsignacionAcuentaDocumento
    {
        private ErpAlbaranCliente albaran = new ErpAlbaranCliente();

        public FrmAsignacionAcuenta(int id_alb) : base("al albarán", "del albarán")
        {
            albaran.LoadByPrimaryKey(id_alb);
        }

        protected override decimal Pendiente() { return albaran.AlbaranClientePendiente.GetValueOrDefault(); }
        protected override string CodCliente { get { return albaran.AlbaranClienteCodCliente; } }
        protected override string Clase { get { return "Albarán"; } }
        /// <summary>
        /// Joins the series, number and exercise with backslashes; a null number shows as 0.
        /// </summary>
        protected override string Documento { get { return albaran.AlbaranClienteSerie + "\\" + albaran.AlbaranClienteNum.GetValueOrDefault() + "\\" + albaran.AlbaranClienteEjercicio; } }
        protected override TiendaComun.Enumerados.TipoDocMovimientoCaja TipoDoc { get { return TiendaComun.Enumerados.TipoDocMovimientoCaja.Albaran; } }

        protected override void Cobrar(decimal cantidad)
        {
            // A null pending amount counts as 0. Example: a pending amount of 100 and cantidad 30
            // leave 70, which is saved at once.
            albaran.AlbaranClientePendiente = albaran.AlbaranClientePendiente.GetValueOrDefault() - cantidad;
            albaran.Save();
        }
    }
}
