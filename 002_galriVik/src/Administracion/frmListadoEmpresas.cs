/*
 * Fills the shared auxiliary-table list with the companies. Cargar supplies the ERP_EMPRESAS
 * table, Nuevo an empty card flagged with modo_nuevo, and Editar the card of the chosen row by its
 * empresa_id.
 */
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Administracion
{
    /// <summary>Administración > Empresas: the list of the companies (ERP_EMPRESAS), each opened in its card.</summary>
    public class frmListadoEmpresas : Comunes.frmListadoTablaAuxiliar
    {
        public frmListadoEmpresas() : base("Empresas", "empresa_codigo", "empresa_nombre") { }

        protected override DataTable Cargar()
        {
            EmpresaDS ds = new EmpresaDS();
            EmpresaCN.ObtenerEmpresas(ds);
            return ds.ERP_EMPRESAS;
        }

        protected override Form Nuevo()
        {
            frmDatosEmpresa f = new frmDatosEmpresa();
            f.modo_nuevo = true;
            return f;
        }

        protected override Form Editar(DataRow fila)
        {
            // empresa_id is cast straight to int, so the row must carry that column with a
            // non-null value.
            return new frmDatosEmpresa((int)fila["empresa_id"]);
        }
    }
}
