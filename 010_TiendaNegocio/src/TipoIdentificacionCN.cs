/*
 * Reads identification types into the caller's TipoIdentificacion dataset, either one type by
 * numeric code or a filtered list, creating a new data adapter on each call. The utility methods
 * build their own dataset, load it through CargartipoIden and read only the first row it returns,
 * giving its name as the description.
 */
using TiendaDatos;
using TiendaDatos.TipoIdentificacionTableAdapters;

namespace TiendaNegocio
{
    public class TipoIdentificacionCN
    {
        public static void CargartipoIden(TipoIdentificacion tipoIden, int iCodtipoIden)
        {
            TipoIdentificacionDA adaptador = new TipoIdentificacionDA();
            adaptador.FillById(tipoIden.ERP_TIPO_IDENTIFICACION, iCodtipoIden);
        }

        public static void ObtenerTiposIdentificacionFiltro(TipoIdentificacion tipoIden, string sFiltro)
        {
            TipoIdentificacionDA adaptador = new TipoIdentificacionDA();
            // Wraps the text in %, the SQL LIKE wildcard, so 'DN' becomes '%DN%' and an empty
            // filter becomes '%%'.
            sFiltro = "%" + sFiltro + "%";
            adaptador.FillBusqRapida(tipoIden.ERP_TIPO_IDENTIFICACION, sFiltro);
        }

        #region Utilidades

        /// <summary>
        /// Comprueba si el código de tipo de identificación existe
        /// </summary>
        /// <param name="iCodTipoIden">Código del tipo de identificación</param>
        /// <returns></returns>
        public static bool ExisteCodigo(int iCodTipoIden, out string sDescTipoId)
        {
            bool bExiste;

            TipoIdentificacion tipos = new TipoIdentificacion();
            // The out parameter is set before the lookup so that it holds an empty string when no
            // row is found.
            sDescTipoId = "";

            CargartipoIden(tipos, iCodTipoIden);
            bExiste = tipos.ERP_TIPO_IDENTIFICACION.Count > 0;

            if (bExiste)
            {
                sDescTipoId = tipos.ERP_TIPO_IDENTIFICACION[0].tipoIden_nombre;
            }

            return bExiste;
        }

        /// <summary>
        /// Obtiene la descripción del tipo de identificación
        /// </summary>
        /// <param name="iCodTipoIden"></param>
        /// <returns></returns>
        public static string TipoIdentificacionToString(int iCodTipoIden)
        {
            bool bExiste;

            TipoIdentificacion tipos = new TipoIdentificacion();
            CargartipoIden(tipos, iCodTipoIden);

            bExiste = tipos.ERP_TIPO_IDENTIFICACION.Count > 0;

            // An unknown code gives an empty string, not null.
            if (bExiste)
                return tipos.ERP_TIPO_IDENTIFICACION[0].tipoIden_nombre;
            else
                return "";
        }

        #endregion
    }
}
