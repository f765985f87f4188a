/*
 * Ties the shared auxiliary-table list to customer groups, shown by grupoCliente_codigo and
 * grupoCliente_Nombre. Cargar loads every group into a GrupoClienteDS. Nuevo opens the group card
 * with modo_nuevo set. Editar opens the card on the chosen row's grupoCliente_id, unboxed as an
 * int.
 */
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Comunes
{
    /// <summary>Tablas Auxiliares > Grupos de clientes: the list of grupos de clientes (ERP_GRUPO_CLIENTE), each opened in its card.</summary>
    public class frmListadoGrupCliente : frmListadoTablaAuxiliar
    {
        public frmListadoGrupCliente() : base("Grupos de clientes", "grupoCliente_codigo", "grupoCliente_Nombre") { }

        protected override DataTable Cargar()
        {
            GrupoClienteDS ds = new GrupoClienteDS();
            GrupoClienteCN.ObtenerTodosGrupoClientes(ds);
            return ds.ERP_GRUPO_CLIENTE;
        }

        protected override Form Nuevo()
        {
            frmNuevoGrupCliente f = new frmNuevoGrupCliente();
            f.modo_nuevo = true;
            return f;
        }

        protected override Form Editar(DataRow fila)
        {
            return new frmNuevoGrupCliente((int)fila["grupoCliente_id"]);
        }
    }
}
