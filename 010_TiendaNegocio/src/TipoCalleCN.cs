/*
 * Looks up street types in ERP_TIPO_CALLE, creating a new TipoCalleDA adapter on each call, by id,
 * for all rows, or by a quick-search text wrapped in % wildcards. ExisteCodigo and
 * TipoCalleToString both load by id into a fresh dataset and use the first row's calle_nombre,
 * giving an empty string when no row matches.
 */
using BusinessObjects;
using TiendaDatos;
using TiendaDatos.TipoCalleDSTableAdapters;

namespace TiendaNegocio
{
    public class TipoCalleCN
    {
        public static void CargarPorId(TipoCalleDS tipoId, int iCodigo)
        {
            TipoCalleDA tipoIdDA = new TipoCalleDA();
            tipoIdDA.FillById(tipoId.ERP_TIPO_CALLE, iCodigo);
        }
        public static void ObtenerTodosTiposCalle(TipoCalleDS tipoCalle)
        {
            TipoCalleDA tipoCalleDA = new TipoCalleDA();
            tipoCalleDA.Fill(tipoCalle.ERP_TIPO_CALLE);
        }
        public static void ObtenerTiposCalleFiltro(TipoCalleDS tipoCalle, string sFiltro)
        {
            TipoCalleDA tipoCalleDA = new TipoCalleDA();
            // For example, "av" is searched as "%av%", and an empty filter becomes "%%".
            sFiltro = "%" + sFiltro + "%";
            tipoCalleDA.FillBusqRapida(tipoCalle.ERP_TIPO_CALLE, sFiltro);
        }
        public static bool ExisteCodigo(int iCodigo, out string sDescripcion)
        {
            bool existe;
            TipoCalleDS tipoCalle = new TipoCalleDS();
            // The out value is set before the lookup so that it holds "" when no row matches.
            sDescripcion = "";
            CargarPorId(tipoCalle, iCodigo);
            existe = tipoCalle.ERP_TIPO_CALLE.Count > 0;
            if (existe)
            {
                sDescripcion = tipoCalle.ERP_TIPO_CALLE[0].calle_nombre;
            }
            return existe;
        }
        public static string TipoCalleToString(int iCodigo)
        {
            bool existe;
            TipoCalleDS tipoCalle = new TipoCalleDS();
            CargarPorId(tipoCalle, iCodigo);
            existe = tipoCalle.ERP_TIPO_CALLE.Count > 0;
            if (existe)
                return tipoCalle.ERP_TIPO_CALLE[0].calle_nombre;
            else
                return "";         
        }
    }
}
