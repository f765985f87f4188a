/*
 * Binds the shared auxiliary-table list to the street-type table. Cargar fills a TipoCalleDS and
 * returns its table. Nuevo adds a fresh row to a separate dataset and hands that row to the card.
 * Editar casts the chosen row to the typed row the card takes.
 */
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Comunes
{
    /// <summary>Tablas Auxiliares > Tipos de calle: the list of tipos de calle (ERP_TIPO_CALLE), each opened in its card.</summary>
    public class frmListTipoCalle : frmListadoTablaAuxiliar
    {
        public frmListTipoCalle() : base("Tipos de calle", "calle_id", "calle_nombre") { }

        protected override DataTable Cargar()
        {
            TipoCalleDS ds = new TipoCalleDS();
            TipoCalleCN.ObtenerTodosTiposCalle(ds);
            return ds.ERP_TIPO_CALLE;
        }

        protected override Form Nuevo()
        {
            TipoCalleDS nuevo = new TipoCalleDS();
            // The new row is added to its table before the card opens, so the card works on a row
            // that is already in a dataset.
            TipoCalleDS.ERP_TIPO_CTellaTow fila = nuevo.ERP_TIPO_CALLE.NewERP_TIPO_CTellaTow();
            nuevo.ERP_TIPO_CALLE.AddERP_TIPO_CTellaTow(fila);
            return new frmAdmTCalle(fila);
        }

        protected override Form Editar(DataRow fila)
        {
            return new frmAdmTCalle((TipoCalleDS.ERP_TIPO_CTellaTow)fila);
        }
    }
}
