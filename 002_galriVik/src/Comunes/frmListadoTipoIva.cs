using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Comunes
{
    /// <summary>Tablas Auxiliares > Tipos de IVA: the list of tipos de iva (ERP_TIPO_IVA), each opened in its card.</summary>
    public class frmListadoTipoIva : frmListadoTablaAuxiliar
    {
        public frmListadoTipoIva() : base("Tipos de IVA", "tipoIva_codigo", "tipoIva_nombre") { }

        protected override DataTable Cargar()
        {
            TipoIvaDS ds = new TipoIvaDS();
            TipoIvaCN.ObtenerTodosTiposIva(ds);
            return ds.ERP_TIPO_IVA;
        }

        protected override Form Nuevo()
        {
            frmNuevoTipoIva f = new frmNuevoTipoIva();
            f.modo_nuevo = true;
            return f;
        }

        protected override Form Editar(DataRow fila)
        {
            return new frmNuevoTipoIva((int)fila["tipoIva_id"]);
        }
    }
}
