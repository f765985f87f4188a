/*
 * Ties the shared auxiliary-table list to the payment terms table. Cargar loads every condition
 * into a CondPagoDS and returns its ERP_CONDICION_PLAZO table. Nuevo opens the card with
 * modo_nuevo set. Editar opens the card on the row's condicion_id, unboxed as an int.
 */
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Comunes
{
    /// <summary>Tablas Auxiliares > Condiciones de pago: the list of condiciones de pago (ERP_CONDICION_PLAZO), each opened in its card.</summary>
    public class frmListadoCondPago : frmListadoTablaAuxiliar
    {
        public frmListadoCondPago() : base("Condiciones de pago", "condicion_codigo", "condicion_nombre") { }

        protected override DataTable Cargar()
        {
            CondPagoDS ds = new CondPagoDS();
            CondPagoCN.ObtenerCondicionesPagoAll(ds);
            return ds.ERP_CONDICION_PLAZO;
        }

        protected override Form Nuevo()
        {
            frmNuevaCondPago f = new frmNuevaCondPago();
            f.modo_nuevo = true;
            return f;
        }

        protected override Form Editar(DataRow fila)
        {
            return new frmNuevaCondPago((int)fila["condicion_id"]);
        }
    }
}
