using System.Collections.Generic;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;

namespace galriVik.Almacenes
{
    /// <summary>
    /// The virtual warehouses (ERP_ALMACEN.almacen_es_virtual) whose stock the quick product list shows in a
    /// column each: how many there are, and a work table with the list's rows and, per virtual warehouse
    /// code, the product's real stock there (ERP_ACUMULADO), which the list then reads and totals.
    /// </summary>
    public static class mdlControlVirtual
    {
        public static class AlmacenDataVirtual
        {
            private static List<string> Codigos()
            {
                List<string> codigos = new List<string>();
                ErpAlmacenCollection col = new ErpAlmacenCollection();
                col.Query.Where(col.Query.AlmacenEsVirtual == true);
                col.Query.OrderBy(col.Query.AlmacenCodigo.Ascending);
                if (col.Query.Load())
                    foreach (ErpAlmacen a in col)
                        codigos.Add(a.AlmacenCodigo.Trim());
                return codigos;
            }

            public static int perteneceAlmacenes
            {
                get { return Codigos().Count; }
            }

            public static bool hayAlmacenesVirtuales
            {
                get { return AlmacenCN.Existen_almacenes_virtuales(); }
            }

            public static void generar_tabla_temporal_ParaStocksVirtuales(ref string tabla_temporal, ref List<string> codigos)
            {
                codigos = Codigos();
                tabla_temporal = "ERP_TMP_STOCK_VIRTUAL_" + mainSGI.UsuarioActual.ToString();
                List<string> parametros = new List<string>();
                string sql = "IF OBJECT_ID('" + tabla_temporal + "') IS NOT NULL DROP TABLE [" + tabla_temporal + "]; SELECT v.*";
                for (int i = 0; i < codigos.Count; i++)
                {
                    parametros.Add("@a" + i);
                    sql += ", ISNULL((SELECT SUM(a.acumulado_stockReal) FROM ERP_ACUMULADO a WHERE a.acumulado_CodProducto = v.producto_codigo AND a.acumulado_codAlmacen = @a" + i + "), 0) AS [" + codigos[i].Replace("]", "]]") + "]";
                }
                sql += " INTO [" + tabla_temporal + "] FROM ERP_VISTA_PRODUCTO_RAPIDA v";
                DBHelperBusiness.Ejecuta_Sentencia_No_Query_con_parametros(UsuarioData.Empresa, sql, parametros, new List<string>(codigos));
            }
        }
    }
}
