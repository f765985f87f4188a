/*
 * Ties the shared auxiliary-table list to product types, shown by tipoProducto_Codigo and
 * tipoProducto_nombre. Cargar loads them all into a TipoProductoDS and returns ERP_TIPO_PRODUCTO.
 * Nuevo opens the product type card with modo_nuevo set. Editar opens the card on the chosen row's
 * tipoProducto_id, unboxed as an int.
 */
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Comunes
{
    /// <summary>Tablas Auxiliares > Tipos de producto: the list of tipos de producto (ERP_TIPO_PRODUCTO), each opened in its card.</summary>
    public class frmListadoTipoProducto : frmListadoTablaAuxiliar
    {
        public frmListadoTipoProducto() : base("Tipos de producto", "tipoProducto_Codigo", "tipoProducto_nombre") { }

        protected override DataTable Cargar()
        {
            TipoProductoDS ds = new TipoProductoDS();
            TipoProductoCN.ObtenerTodosTiposProducto(ds);
            return ds.ERP_TIPO_PRODUCTO;
        }

        protected override Form Nuevo()
        {
            frmNuevoTipoProducto f = new frmNuevoTipoProducto();
            f.modo_nuevo = true;
            return f;
        }

        protected override Form Editar(DataRow fila)
        {
            return new frmNuevoTipoProducto((int)fila["tipoProducto_id"]);
        }
    }
}
