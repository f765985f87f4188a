/*
 * Ties the shared auxiliary-table list to countries, which are listed by name only because null is
 * passed as the code column. Cargar asks PaisCN for the countries with an empty filter. Nuevo
 * opens an empty country card, and Editar opens it on the row's pais_nombre.
 */
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Comunes
{
    /// <summary>Tablas Auxiliares > Países: the list of países (ERP_PAIS), each opened in its card.</summary>
    public class frmListadoPaises : frmListadoTablaAuxiliar
    {
        public frmListadoPaises() : base("Países", null, "pais_nombre") { }

        protected override DataTable Cargar()
        {
            PaisDS ds = new PaisDS();
            PaisCN.ObtenerPaisFiltro(ds, "");
            return ds.ERP_PAIS;
        }

        protected override Form Nuevo()
        {
            return new frmNuevoPais();
        }

        protected override Form Editar(DataRow fila)
        {
            return new frmNuevoPais((string)fila["pais_nombre"]);
        }
    }
}
