/*
 * Looks up countries through a PaisDA table adapter. Each method creates its own adapter and fills
 * or updates a PaisDS. The existence and name helpers reuse CargarPorId on a fresh dataset and
 * read pais_nombre from the first ERP_PAIS row, if any row came back.
 */
using TiendaDatos;
using TiendaDatos.PaisDSTableAdapters;

namespace TiendaNegocio
{
    public class PaisCN
    {
        public static void CargarPorId(PaisDS tipoId, int iCodigo)
        {
            PaisDA ta = new PaisDA();
            ta.FillById(tipoId.ERP_PAIS,iCodigo);
        }

        public static void ActualizarDatos(PaisDS paisds)
        {
            PaisDA ta = new PaisDA();
            ta.Update(paisds);
        }

        public static void ObtenerPaisFiltro(PaisDS tipoPais, string sFiltro)
        {
            PaisDA ta = new PaisDA();
            // Wraps the filter in % wildcards, so "ar" becomes "%ar%".
            sFiltro = "%" + sFiltro + "%";
            ta.FillBusqRapida(tipoPais.ERP_PAIS, sFiltro);
         }
        
        public static bool ExisteCodigo(int iCodigo, out string sDescripcion)
        {
            bool oExiste;
            PaisDS paisDS = new PaisDS();
            // Set before the lookup so the out value is an empty string when no row matches.
            sDescripcion = "";
            PaisCN.CargarPorId(paisDS, iCodigo);
            oExiste = paisDS.ERP_PAIS.Count > 0;
            if (oExiste)
            {
                sDescripcion = paisDS.ERP_PAIS[0].pais_nombre;
            }
            return oExiste;
        }

        public static string PaisToString(int iCodigo)
        {
            bool oExiste;
            PaisDS paisDS = new PaisDS();
            PaisCN.CargarPorId(paisDS, iCodigo);
            oExiste = paisDS.ERP_PAIS.Count > 0;
            if (oExiste)
                return paisDS.ERP_PAIS[0].pais_nombre;
            // An unknown code gives an empty string, not null.
            return "";
        }
    }
}
