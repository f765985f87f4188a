/*
 * Static helpers for locality data, each creating its own LocalidadDA adapter and filling the
 * ERP_LOCALIDAD table of a caller-supplied LocalidadDS. The lookups ExisteCodigo and
 * LocalidadToString build a fresh dataset, load it through CargarPorId and read localidad_nombre
 * from the first row. ActualizarDatos writes a dataset's pending changes back through the adapter.
 */
using BusinessObjects;
using System.Data.SqlClient;
using System.Transactions;
using EntitySpaces;

namespace TiendaNegocio
{
    public class LocalidadCN
    {
        public static void CargarPorId(TiendaDatos.LocalidadDS tipoId, string iCodigo)
        {
            TiendaDatos.LocalidadDSTableAdapters.LocalidadDA loca = new TiendaDatos.LocalidadDSTableAdapters.LocalidadDA();
            loca.FillById(tipoId.ERP_LOCALIDAD, iCodigo);
        }

        public static void ActualizarDatos(TiendaDatos.LocalidadDS locDS)
        {
            TiendaDatos.LocalidadDSTableAdapters.LocalidadDA loca = new TiendaDatos.LocalidadDSTableAdapters.LocalidadDA();
            loca.Update(locDS);
        }

        public static void ObtenerLocalidadFiltro(TiendaDatos.LocalidadDS Elemento, string sFiltro)
        {
            TiendaDatos.LocalidadDSTableAdapters.LocalidadDA loca = new TiendaDatos.LocalidadDSTableAdapters.LocalidadDA();
            // Wraps the text in % wildcards before the query, so a filter of "nor" is passed as
            // "%nor%".
            sFiltro = "%" + sFiltro + "%";
            loca.FillBusqRapida(Elemento.ERP_LOCALIDAD, sFiltro);
        }

        public static void ObtenerLocalidadsPorProvincia(TiendaDatos.LocalidadDS Elemento, string iCodProvincia)
        {
            TiendaDatos.LocalidadDSTableAdapters.LocalidadDA loca = new TiendaDatos.LocalidadDSTableAdapters.LocalidadDA();
            loca.FillByIdProvincia(Elemento.ERP_LOCALIDAD, iCodProvincia);
        }

        public static void ObtenerLocalidadporProvinciaFiltro(TiendaDatos.LocalidadDS Elemento, string iCodProvincia, string sFiltro)
        {
            TiendaDatos.LocalidadDSTableAdapters.LocalidadDA loca = new TiendaDatos.LocalidadDSTableAdapters.LocalidadDA();
            // Same wildcard wrapping as ObtenerLocalidadFiltro, combined here with the province
            // code.
            sFiltro = "%" + sFiltro + "%";
            loca.FillByIdProvinciaFiltro(Elemento.ERP_LOCALIDAD, iCodProvincia, sFiltro);
        }

        /// <summary>
        /// Returns true when CargarPorId finds a row for the code and sets sDescripcion to that
        /// row's name; with no match it returns false and sDescripcion stays an empty string.
        /// </summary>
        public static bool ExisteCodigo(string iCodigo, out string sDescripcion)
        {
            bool existe;
            TiendaDatos.LocalidadDS cod = new TiendaDatos.LocalidadDS();
            sDescripcion = "";
            CargarPorId(cod, iCodigo);
            existe = (cod.ERP_LOCALIDAD.Count > 0);
            if (existe)
            {
                sDescripcion = cod.ERP_LOCALIDAD[0].localidad_nombre;
            }
            return existe;
        }

        /// <summary>
        /// Same lookup as ExisteCodigo but returns only the name, or an empty string when the code
        /// matches no row.
        /// </summary>
        public static string LocalidadToString(string iCodigo)
        {
            bool existe;
            TiendaDatos.LocalidadDS cod = new TiendaDatos.LocalidadDS();
            CargarPorId(cod, iCodigo);
            existe = (cod.ERP_LOCALIDAD.Count > 0);
            if (existe) return cod.ERP_LOCALIDAD[0].localidad_nombre;
            else return "";
        }
    }
}
