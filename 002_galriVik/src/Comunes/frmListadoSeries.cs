/*
 * Ties the shared auxiliary-table list to series. Cargar loads all series into a SeriesDS. Nuevo
 * opens an empty series card through its parameterless constructor. Editar opens the card on the
 * row's serie_codigo string rather than on a numeric id.
 */
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Comunes
{
    /// <summary>Tablas Auxiliares > Series: the list of series (ERP_SERIES), each opened in its card.</summary>
    public class frmListadoSeries : frmListadoTablaAuxiliar
    {
        public frmListadoSeries() : base("Series", "serie_codigo", "serie_descripcion") { }

        protected override DataTable Cargar()
        {
            SeriesDS ds = new SeriesDS();
            SeriesCN.ObtenerTodasSeries(ds);
            return ds.ERP_SERIES;
        }

        protected override Form Nuevo()
        {
            return new frmSeries();
        }

        protected override Form Editar(DataRow fila)
        {
            return new frmSeries((string)fila["serie_codigo"]);
        }
    }
}
