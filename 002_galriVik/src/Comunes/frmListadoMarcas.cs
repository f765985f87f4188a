/*
 * Ties the shared auxiliary-table list to brands. Cargar loads all brands into a MarcaDS and
 * returns ERP_MARCAS. Nuevo opens the brand card with modo_nuevo set. Editar opens the card on the
 * chosen row's marca_id, unboxed as an int.
 */
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Comunes
{
    /// <summary>Tablas Auxiliares > Marcas: the list of marcas (ERP_MARCAS), each opened in its card.</summary>
    public class frmListadoMarcas : frmListadoTablaAuxiliar
    {
        public frmListadoMarcas() : base("Marcas", "marca_codigo", "marca_nombre") { }

        protected override DataTable Cargar()
        {
            MarcaDS ds = new MarcaDS();
            MarcaCN.ObtenerTodosMarcas(ds);
            return ds.ERP_MARCAS;
        }

        protected override Form Nuevo()
        {
            frmNuevaMarca f = new frmNuevaMarca();
            f.modo_nuevo = true;
            return f;
        }

        protected override Form Editar(DataRow fila)
        {
            return new frmNuevaMarca((int)fila["marca_id"]);
        }
    }
}
