/*
 * Ties the shared auxiliary-table list to the bank table. Cargar loads all banks into a BancoDS.
 * Nuevo opens the bank card flagged as new. Editar opens the card on the chosen row's banco_id,
 * which is unboxed as an int.
 */
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Comunes
{
    /// <summary>Tablas Auxiliares > Bancos: the list of bancos (ERP_BANCO), each opened in its card.</summary>
    public class frmListadoBancos : frmListadoTablaAuxiliar
    {
        public frmListadoBancos() : base("Bancos", "banco_codigo", "banco_nombre") { }

        protected override DataTable Cargar()
        {
            BancoDS ds = new BancoDS();
            BancoCN.ObtenerTodosBancos(ds);
            return ds.ERP_BANCO;
        }

        protected override Form Nuevo()
        {
            frmNuevoBanco f = new frmNuevoBanco();
            f.modo_nuevo = true;
            return f;
        }

        protected override Form Editar(DataRow fila)
        {
            return new frmNuevoBanco((int)fila["banco_id"]);
        }
    }
}
