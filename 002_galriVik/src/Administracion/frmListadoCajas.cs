/*
 * Fills the shared auxiliary-table list with the tills. Cargar supplies the ERP_CAJA table, Nuevo
 * an empty card flagged with modo_nuevo, and Editar the card of the chosen row by its caja_id.
 */
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Administracion
{
    /// <summary>Administración > Cajas: the list of the tills (ERP_CAJA), each opened in its card.</summary>
    public class frmListadoCajas : Comunes.frmListadoTablaAuxiliar
    {
        public frmListadoCajas() : base("Cajas", "caja_codigo", "caja_descripcion") { }

        protected override DataTable Cargar()
        {
            CajaDS ds = new CajaDS();
            CajaCN.ObtenerTodasCajas(ds);
            return ds.ERP_CAJA;
        }

        protected override Form Nuevo()
        {
            frmDatosCaja f = new frmDatosCaja();
            f.modo_nuevo = true;
            return f;
        }

        protected override Form Editar(DataRow fila)
        {
            // caja_id is cast straight to int, so the row must carry that column with a non-null
            // value.
            return new frmDatosCaja((int)fila["caja_id"]);
        }
    }
}
