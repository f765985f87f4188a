/*
 * Reads and saves product types in the ERP_TIPO_PRODUCTO table of a TipoProductoDS, loading them
 * by id, by code, by a filtered search or all at once, with a new adapter for each call. The
 * utilities load a private dataset by code through CargartiposProducto and inspect only the first
 * row. They return "Sin Tipo" as the description when nothing is found. CodigoCorrecto checks that
 * a code is free or already belongs to the product type being edited. ActualizarDatos pushes the
 * caller's pending row changes back through the adapter.
 */
using TiendaDatos;
using TiendaDatos.TipoProductoDSTableAdapters;
using BusinessObjects;
namespace TiendaNegocio
{
    public class TipoProductoCN
    {
        public static void ObtenerTodosTiposProducto(TipoProductoDS tiposProducto)
        {
            TipoProductoDA adaptador = new TipoProductoDA();
            adaptador.Fill(tiposProducto.ERP_TIPO_PRODUCTO);
        }

        public static void ObtenerTiposProductoFiltro(TipoProductoDS tiposProducto, string sFiltro)
        {
            TipoProductoDA adaptador = new TipoProductoDA();
            // Surrounds the filter with % wildcards, so 'mue' is searched as '%mue%'.
            sFiltro = "%" + sFiltro + "%";
            adaptador.FillBusqRapida(tiposProducto.ERP_TIPO_PRODUCTO, sFiltro);
        }

        public static void CargartiposProducto(TipoProductoDS tiposProducto, int itiposProductoId)
        {
            TipoProductoDA adaptador = new TipoProductoDA();
            adaptador.FillById(tiposProducto.ERP_TIPO_PRODUCTO, itiposProductoId);
        }

        public static void CargartiposProducto(TipoProductoDS tiposProducto, string sCodtiposProducto)
        {
            TipoProductoDA adaptador = new TipoProductoDA();
            adaptador.FillByCodigo(tiposProducto.ERP_TIPO_PRODUCTO, sCodtiposProducto);
        }

        public static void ActualizarDatos(TipoProductoDS tiposProducto)
        {
            TipoProductoDA adaptador = new TipoProductoDA();
            adaptador.Update(tiposProducto.ERP_TIPO_PRODUCTO);
        }
        #region Utilidades

        /// <summary>
        /// Comprueba si el código de tipo de producto existe
        /// </summary>
        /// <param name="sCodigoTipoProducto">Código del tipo de producto a comprobar</param>
        /// <returns></returns>
        public static bool ExisteCodigo(string sCodigoTipoProducto, out string sDescTipoProducto)
        {
            bool bExiste;

            TipoProductoDS tiposProducto = new TipoProductoDS();
            // Preset so the out parameter is assigned on every path; below it is replaced by the
            // name or by "Sin Tipo".
            sDescTipoProducto = "";
            CargartiposProducto(tiposProducto, sCodigoTipoProducto);
            bExiste = tiposProducto.ERP_TIPO_PRODUCTO.Count > 0;

            if (bExiste)
                sDescTipoProducto = tiposProducto.ERP_TIPO_PRODUCTO[0].tipoProducto_nombre;
            else
                sDescTipoProducto = "Sin Tipo";

            return bExiste;
        }

        /// <summary>
        /// Shortcut that discards the description and returns only whether the code was found.
        /// </summary>
        public static bool ExisteCodigo(string sCodigoTipoProducto)
        {
            string sDesc;
            return ExisteCodigo(sCodigoTipoProducto, out sDesc);
        }

        /// <summary>
        /// Obtiene la descripción del tipo de producto
        /// </summary>
        /// <param name="sCodigoTipoProducto"></param>
        /// <returns></returns>
        public static string TipoProductoToString(string sCodigoTipoProducto)
        {
            bool bExiste;

            TipoProductoDS tiposProducto = new TipoProductoDS();
            CargartiposProducto(tiposProducto, sCodigoTipoProducto);

            bExiste = tiposProducto.ERP_TIPO_PRODUCTO.Count > 0;

            // An unknown code gives "Sin Tipo", the same text ExisteCodigo puts in its out
            // parameter.
            if (bExiste)
                return tiposProducto.ERP_TIPO_PRODUCTO[0].tipoProducto_nombre;
            else
                return "Sin Tipo";
        }

        /// <summary>
        /// True when the code sCodNuevo is unused, or when its first matching row has
        /// tipoProducto_id equal to iTProductoId. For example, type 4 saving with its own code
        /// passes, while reusing the code of type 9 fails.
        /// </summary>
        public static bool CodigoCorrecto(int iTProductoId, string sCodNuevo)
        {
            TipoProductoDS tiposProducto = new TipoProductoDS();
            CargartiposProducto(tiposProducto, sCodNuevo);
            if (tiposProducto.ERP_TIPO_PRODUCTO.Count == 0)
            {
                return true;
            }
            else
            {
                if (tiposProducto.ERP_TIPO_PRODUCTO[0].tipoProducto_id == iTProductoId)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        #endregion
    }
}
