/*
 * Reads and saves VAT types in the ERP_TIPO_IVA table of a TipoIvaDS, loading them by id, by code,
 * by VAT percentage, by a filtered search or all at once, with a new adapter for each call. The
 * utility methods load into a private dataset and use only the first row. ExisteCodigo,
 * ObtenerPorcentajeIva and TipoIvaToString go through the code overload of CargartipoIva, while
 * ObtenerPorcentajeRE looks rows up by VAT percentage. A missing type gives the fallback text "Sin
 * Iva" and a percentage of 0. ActualizarDatos writes the pending changes in the caller's table
 * back through the adapter.
 */
using System;

using TiendaDatos;
using TiendaDatos.TipoIvaDSTableAdapters;
using BusinessObjects;
namespace TiendaNegocio
{
    public class TipoIvaCN
    {
        /// <summary>
        /// Composite format used for VAT descriptions. With only {0}, the formatted text is just
        /// the type's name, and any extra argument passed to string.Format does not appear in it.
        /// </summary>
        private static string sFormatoTipoIva = "{0}";

        public static void ObtenerTodosTiposIva(TipoIvaDS tipoIva)
        {
            TipoIvaDA adaptador = new TipoIvaDA();
            adaptador.Fill(tipoIva.ERP_TIPO_IVA);
        }

        public static void ObtenerTiposIvaFiltro(TipoIvaDS tipoIva, string sFiltro)
        {
            TipoIvaDA adaptador = new TipoIvaDA();
            // 'sup' becomes '%sup%', with the SQL LIKE wildcard on both sides.
            sFiltro = "%" + sFiltro + "%";
            adaptador.FillBusqRapida(tipoIva.ERP_TIPO_IVA, sFiltro);
        }

        public static void CargartipoIva(TipoIvaDS tipoIva, int itipoIvaId)
        {
            TipoIvaDA adaptador = new TipoIvaDA();
            adaptador.FillById(tipoIva.ERP_TIPO_IVA, itipoIvaId);
        }

        public static void CargartipoIva(TipoIvaDS tipoIva, string sCodtipoIva)
        {
            TipoIvaDA adaptador = new TipoIvaDA();
            adaptador.FillByCodigo(tipoIva.ERP_TIPO_IVA, sCodtipoIva);
        }

        public static void ActualizarDatos(TipoIvaDS tipoIva)
        {
            TipoIvaDA adaptador = new TipoIvaDA();
            adaptador.Update(tipoIva.ERP_TIPO_IVA);
        }
    
        #region Utilidades

        /// <summary>
        /// Comprueba si el código de tipo de iva existe
        /// </summary>
        /// <param name="sCodigoTipoIva">Código del tipo de iva a comprobar</param>
        /// <returns></returns>
        public static bool ExisteCodigo(string sCodigoTipoIva, out string sDescTipoIva, out decimal dbPorcentajeIva)
        {
            bool bExiste;

            TipoIvaDS tiposIva = new TipoIvaDS();
            // Both outputs are set first so the caller gets defined values when nothing is found.
            // The else branch then replaces the empty description with "Sin Iva" while the
            // percentage stays 0.
            sDescTipoIva = "";
            dbPorcentajeIva = 0;
            CargartipoIva(tiposIva, sCodigoTipoIva);
            bExiste = tiposIva.ERP_TIPO_IVA.Count > 0;

            if (bExiste)
            {
                sDescTipoIva = string.Format(sFormatoTipoIva,
                    tiposIva.ERP_TIPO_IVA[0].tipoIva_nombre);
                dbPorcentajeIva = tiposIva.ERP_TIPO_IVA[0].tipoIva_porcIva;
            }
            else
                sDescTipoIva = "Sin Iva";

            return bExiste;
        }

        /// <summary>
        /// Tells whether sCodNuevo may be used by the VAT type iTIvaId. It returns true when no
        /// type has that code, or when the first type found with it is that same type. Example:
        /// type 3 keeping its own code gives true, and taking a code held by type 8 gives false.
        /// </summary>
        public static bool CodigoCorrecto(int iTIvaId, string sCodNuevo)
        {
            TipoIvaDS tiposIva = new TipoIvaDS();
            CargartipoIva(tiposIva, sCodNuevo);
            if (tiposIva.ERP_TIPO_IVA.Count == 0)
            {
                return true;
            }
            else
            {
                if (tiposIva.ERP_TIPO_IVA[0].tipoIva_id == iTIvaId)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Overload for callers that need only the yes/no answer; the description and percentage
        /// are discarded.
        /// </summary>
        public static bool ExisteCodigo(string sCodigoTipoIva)
        {
            string sDesc;
            decimal dbRPorcentajeIva;
            return ExisteCodigo(sCodigoTipoIva, out sDesc, out dbRPorcentajeIva);
        }

        /// <summary>
        /// Returns the tipoIva_porcRe of the first row loaded for the given VAT percentage, or 0
        /// when none matches, so 0 also stands for no match.
        /// </summary>
        public static decimal ObtenerPorcentajeRE(decimal _porcentajeIVA)
        {
            bool bExiste;

            TipoIvaDS tiposIva = new TipoIvaDS();
            TipoIvaDA adaptador = new TipoIvaDA();
            adaptador.FillByCodigoPorcentajeIVA(tiposIva.ERP_TIPO_IVA, _porcentajeIVA);
            bExiste = tiposIva.ERP_TIPO_IVA.Count > 0;

            if (bExiste)
                return tiposIva.ERP_TIPO_IVA[0].tipoIva_porcRe;
            else
                return 0;
        }

        public static decimal ObtenerPorcentajeIva(string sCodigoTipoIva)
        {
            bool bExiste;

            TipoIvaDS tiposIva = new TipoIvaDS();
            CargartipoIva(tiposIva, sCodigoTipoIva);
            bExiste = tiposIva.ERP_TIPO_IVA.Count > 0;

            if (bExiste)
                return tiposIva.ERP_TIPO_IVA[0].tipoIva_porcIva;
            else
                return 0;
        }

        /// <summary>
        /// Obtiene la descripción del tipo de iva
        /// </summary>
        /// <param name="sCodigoTipoIva"></param>
        /// <returns></returns>
        public static string TipoIvaToString(string sCodigoTipoIva)
        {
            bool bExiste;

            TipoIvaDS tiposIva = new TipoIvaDS();
            CargartipoIva(tiposIva, sCodigoTipoIva);

            bExiste = tiposIva.ERP_TIPO_IVA.Count > 0;

            // Returns the formatted name, or "Sin Iva" for an unknown code, the same fallback
            // ExisteCodigo gives.
            if (bExiste)
                return string.Format(sFormatoTipoIva,
                    tiposIva.ERP_TIPO_IVA[0].tipoIva_nombre, tiposIva.ERP_TIPO_IVA[0].tipoIva_porcIva);
            else
                return "Sin Iva";
        }
        /// <summary>
        /// comprobar si existe el porcenjate de iva introducido en la tabla de tipos de ivas
        /// </summary>
        /// <param name="porce"></param>
        /// <returns></returns>

        public static bool Existe_porcentaje_iva_introducido(decimal porce)
        {
            bool siExiste=false;


            // The percentage is written into the SQL condition as text. N2 gives two decimals and
            // any comma is replaced by a dot, so 10.5 printed as '10,50' in a comma culture
            // becomes tipoIva_porcIva=10.50.
            object objeto_generico = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_TIPO_IVA", "tipoIva_nombre", "tipoIva_porcIva=" + porce.ToString("N2").Replace(',','.'));
            // The helper's result is cast to string and compared with the empty string; any
            // non-empty name counts as a match.
            if ((string)objeto_generico != "")
                siExiste = true;
          

            return siExiste;

        }
        #endregion
    }
}
