/*
 * Business-layer wrappers around ProvinciaDA for provinces: loading by code, LIKE searches,
 * listing by country, saving, and generating the next code from the highest stored one.
 */
using TiendaDatos.ProvinciaDSTableAdapters;
using TiendaDatos;

namespace TiendaNegocio
{
    public class ProvinciaCN
    {
        public static void CargarPorId(ProvinciaDS tipoId, string iCodigo)
        {
            ProvinciaDA taProv = new ProvinciaDA();

            taProv.FillById(tipoId.ERP_PROVINCIA, iCodigo);
        }
        public static void ActualizarDatos(ProvinciaDS provDS)
        {
            ProvinciaDA taProv = new ProvinciaDA();
            // Hands the whole dataset to the adapter's Update, which applies every pending insert,
            // change and delete in it.
            taProv.Update(provDS);
        }
        public static void ObtenerProvinciaFiltro(ProvinciaDS Elemento, string sFiltro)
        {
            ProvinciaDA oProvinciaDA = new ProvinciaDA();

            // Contains-style pattern, so "mad" becomes "%mad%". The country variant below wraps
            // the text the same way.
            sFiltro = "%" + sFiltro + "%";
            oProvinciaDA.FillBusqRapida(Elemento.ERP_PROVINCIA, sFiltro);
        }
        public static void ObtenerProvinciaFiltroPais(ProvinciaDS Elemento, string sFiltro, int idPais)
        {
            ProvinciaDA oProvinciaDA = new ProvinciaDA();

            sFiltro = "%" + sFiltro + "%";
            oProvinciaDA.FillByProvPais(Elemento.ERP_PROVINCIA, sFiltro, idPais);
        }


        public static void ObtenerProvinciasPorPais(ProvinciaDS Elemento, int iCodPais)
        {
            ProvinciaDA oProvinciaDA = new ProvinciaDA();

            oProvinciaDA.FillByIdPais(Elemento.ERP_PROVINCIA, iCodPais);
        }

        /// <summary>
        /// Returns whether the code exists. When it does, sDescripcion receives the first row's
        /// name; otherwise sDescripcion stays empty.
        /// </summary>
        public static bool ExisteCodigo(string iCodigo, out string sDescripcion)
        {
            bool bRes;
            ProvinciaDS provDS = new ProvinciaDS();
            sDescripcion = "";

            CargarPorId(provDS, iCodigo);
            bRes = provDS.ERP_PROVINCIA.Count > 0;

            if (bRes)
            {
                sDescripcion = provDS.ERP_PROVINCIA[0].provincia_nombre;
            }

            return bRes;
        }

        /// <summary>
        /// Same lookup as ExisteCodigo, but returns the name, or an empty string when the code is
        /// not found.
        /// </summary>
        public static string ProvinciaToString(string iCodigo)
        {
            bool bRes;
            ProvinciaDS provDS = new ProvinciaDS();
            
            CargarPorId(provDS, iCodigo);
            bRes = provDS.ERP_PROVINCIA.Count > 0;

            if (bRes)
                return provDS.ERP_PROVINCIA[0].provincia_nombre;
            else
                return "";
        }
        public static string DameCodigo()
        {
            int iCodigo;
            ProvinciaDA taProvincia = new ProvinciaDA();
            // Codes are strings, so the adapter's maximum is parsed and incremented: "52" gives
            // "53". A non-numeric maximum makes int.Parse throw.
            iCodigo = int.Parse(taProvincia.MaxProvincia()) + 1;
            return iCodigo.ToString();
        }
    }
}
