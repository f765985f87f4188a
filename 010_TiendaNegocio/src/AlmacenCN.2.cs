using System;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    static public partial class AlmacenCN
    {
        private static ErpAlmacen Almacen(string sCodAlmacen)
        {
            ErpAlmacen a = new ErpAlmacen();
            a.Query.Where(a.Query.AlmacenCodigo == (sCodAlmacen ?? "").Trim());
            return a.Query.Load() ? a : null;
        }

        /// <summary>Name of the warehouse with that code, or "" when there is none.</summary>
        public static string AlmacenToString(string sCodAlmacen)
        {
            ErpAlmacen a = Almacen(sCodAlmacen);
            return a == null ? "" : a.AlmacenNombre;
        }

        public static bool Es_almacen_Virtual(string sCodAlmacen)
        {
            ErpAlmacen a = Almacen(sCodAlmacen);
            return a != null && a.AlmacenEsVirtual.GetValueOrDefault();
        }

        public static bool Existen_almacenes_virtuales()
        {
            ErpAlmacenCollection col = new ErpAlmacenCollection();
            col.Query.Where(col.Query.AlmacenEsVirtual == true);
            return col.Query.Load();
        }

        /// <summary>
        /// Undoes the stock exits of the components of a manufactured delivery-note line and
        /// deletes their records.
        /// </summary>
        public static void EliminaSalidaRealMultiplo(int iIdLineaAlbaran)
        {
            ErpMovimientosComponentesCollection col = new ErpMovimientosComponentesCollection();
            col.Query.Where(col.Query.MovimientosComponentesLineaAlb == iIdLineaAlbaran);
            if (!col.Query.Load()) return;
            TiendaNegocioAlmacen.AlmacenClass almacen = new TiendaNegocioAlmacen.AlmacenClass();
            foreach (ErpMovimientosComponentes m in col)
                if (m.MovimientosComponentesIdMov.GetValueOrDefault() > 0)
                    almacen.DesHacerMovimiento(m.MovimientosComponentesIdMov.Value);
            col.MarkAllAsDeleted();
            col.Save();
        }

        /// <summary>
        /// Rebuilds the user's table of the virtual warehouses' articles (Total_Stock_ and the
        /// user's id), which the quote line form reads to tie a line to the article of the company
        /// behind a virtual warehouse: for each virtual warehouse, the rows of that company's quick
        /// product list (ERP_VISTA_PRODUCTO_RAPIDA of the database in almacen_emp_virtual), in the
        /// list's columns, with the local code (warehouse + "_" + code) as producto_codigo, the
        /// warehouse in proveedor_provincia, the company's own code in proveedor_personacontacto
        /// and, in producto_alquiler, whether no local article stands for it yet. error gets the
        /// failure, mensajes a line per warehouse taken in.
        /// </summary>
        public static void generar_tabla_temporal_Para_Stocks_Virtuales(ref string error, ref System.Collections.Generic.List<string> mensajes)
        {
            string tabla = "Total_Stock_" + DBHelperBusiness.id_usuario;
            try
            {
                System.Data.DataTable columnas = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT TOP 0 * FROM ERP_VISTA_PRODUCTO_RAPIDA");
                System.Data.DataTable almacenes = ConsultaCN.Tabla(ConfigSQL.Empresa,
                    "SELECT almacen_codigo, almacen_emp_virtual FROM ERP_ALMACEN WHERE almacen_es_virtual = 1 AND ISNULL(almacen_emp_virtual, '') <> ''");
                System.Collections.Generic.List<object> valores = new System.Collections.Generic.List<object>();
                string sql = "";
                foreach (System.Data.DataRow a in almacenes.Rows)
                {
                    string p = "@p" + valores.Count;
                    valores.Add(a[0].ToString().Trim());
                    string select = "";
                    foreach (System.Data.DataColumn c in columnas.Columns)
                    {
                        string col = "[" + c.ColumnName + "]";
                        switch (c.ColumnName.ToLowerInvariant())
                        {
                            case "producto_codigo": col = p + " + '_' + v.producto_codigo AS producto_codigo"; break;
                            case "proveedor_provincia": col = p + " AS proveedor_provincia"; break;
                            case "proveedor_personacontacto": col = "v.producto_codigo AS proveedor_personacontacto"; break;
                            case "producto_alquiler": col = "CASE WHEN EXISTS (SELECT 1 FROM ERP_PRODUCTO l WHERE l.producto_codigo = " + p + " + '_' + v.producto_codigo) THEN 0 ELSE 1 END AS producto_alquiler"; break;
                            default: col = "v." + col; break;
                        }
                        select += (select == "" ? "" : ", ") + col;
                    }
                    sql += (sql == "" ? "SELECT " + select + " INTO [" + tabla + "]" : " UNION ALL SELECT " + select) +
                        " FROM [" + a[1].ToString().Trim().Replace("]", "]]") + "].dbo.ERP_VISTA_PRODUCTO_RAPIDA v";
                    mensajes.Add("Almacén virtual " + a[0].ToString().Trim() + ": " + a[1].ToString().Trim());
                }
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "IF OBJECT_ID('" + tabla + "') IS NOT NULL DROP TABLE [" + tabla + "]");
                if (sql != "") ConsultaCN.Ejecutar(ConfigSQL.Empresa, sql, valores.ToArray());
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
        }

        /// <summary>
        /// The real stock exit of a manufactured delivery-note line (manufactura.cfg): the line's
        /// article leaves its warehouse, lot and attributes in the line's quantity
        /// (GenerarSalidaAlmacenMultiplo), dated as the note, and the movement is recorded against
        /// the line (ERP_MOVIMIENTOS_COMPONENTES, kind 0) for EliminaSalidaRealMultiplo to undo.
        /// Returns the movement's id, -1 when the line is missing or has nothing to take out.
        /// </summary>
        public static int CreaSalidaRealMultiplo(int iIdLineaAlbaran)
        {
            ErpAlbaranClienteLineas linea = new ErpAlbaranClienteLineas();
            if (!linea.LoadByPrimaryKey(iIdLineaAlbaran) || string.IsNullOrEmpty(linea.AlbCliLineaCodArticulo) || linea.AlbCliLineaCantidad.GetValueOrDefault() == 0) return -1;
            ErpAlbaranCliente albaran = new ErpAlbaranCliente();
            bool hayAlbaran = albaran.LoadByPrimaryKey(linea.AlbCliLineaAlbaranFk.GetValueOrDefault());
            string documento = hayAlbaran ? albaran.AlbaranClienteNum + "/" + albaran.AlbaranClienteSerie : "";
            int idMov;
            GenerarSalidaAlmacenMultiplo(linea.AlbCliLineaCodArticulo, linea.AlbCliLineaCodAlmacen, linea.AlbCliLineaLoteProducto ?? "",
                Convert.ToString(linea.AlbCliLineaAtributo1), Convert.ToString(linea.AlbCliLineaAtributo2), Convert.ToString(linea.AlbCliLineaCaracteristica1), Convert.ToString(linea.AlbCliLineaCaracteristica2),
                "Albarán " + documento, linea.AlbCliLineaCantidad.Value, null, TiendaComun.Enumerados.TiposPrecioMvto.PrecioMedioCompra, DateTime.MinValue,
                hayAlbaran && albaran.AlbaranClienteFecha.HasValue ? albaran.AlbaranClienteFecha.Value : DateTime.Now,
                out idMov, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.enuVenta, "", "ERP_ALBARAN_CLIENTE_LINEAS", documento);
            if (idMov <= 0) return -1;
            ErpMovimientosComponentes m = new ErpMovimientosComponentes();
            m.AddNew();
            m.MovimientosComponentesLineaAlb = iIdLineaAlbaran;
            m.MovimientosComponentesIdMov = idMov;
            m.MovimientosComponentesTipo = 0;
            m.MovimientosComponentesCodarticulo = linea.AlbCliLineaCodArticulo;
            m.MovimientosComponentesDescripcion = linea.AlbCliLineaProdDescripcion;
            m.MovimientosComponentesCantidad = linea.AlbCliLineaCantidad;
            m.MovimientosComponentesAlmacen = linea.AlbCliLineaCodAlmacen;
            m.MovimientosComponentesIdDoc = linea.AlbCliLineaAlbaranFk;
            m.Save();
            return idMov;
        }

        /// <summary>
        /// Undoes a stock movement (a job or service charge's exit): reverses its totals and deletes
        /// it. False when there is no movement with that id.
        /// </summary>
        public static bool deshacermovimiento(int iIdMov)
        {
            return new TiendaNegocioAlmacen.AlmacenClass().DesHacerMovimiento(iIdMov);
        }
    
        /// <summary>
        /// The real stock exit of a delivery document's line (ERP_DOCUMENTO_ENTREGA_LINEAS): the
        /// article of its customer order line leaves the order line's warehouse, lot and attributes
        /// in the quantity given. The movement's id, -1 when the line or its order line is missing.
        /// </summary>
        public static int CreaSalidaRealDocumentoEntrega(int iIdLineaSalida, decimal dCantidad)
        {
            ErpDocumentoEntregaLineas linea = new ErpDocumentoEntregaLineas();
            if (!linea.LoadByPrimaryKey(iIdLineaSalida)) return -1;
            ErpPedidoClienteLineas lp = new ErpPedidoClienteLineas();
            if (!lp.LoadByPrimaryKey(linea.LineaSalidaPedlineaFk.GetValueOrDefault())) return -1;
            ErpDocumentoEntrega doc = new ErpDocumentoEntrega();
            bool hayDoc = doc.LoadByPrimaryKey(linea.LineaSalidaDocFk.GetValueOrDefault());
            int idMov;
            GenerarSalidaAlmacen(lp.PedCliLineaCodArticulo, lp.PedCliLineaCodAlmacen, lp.PedCliLineaLoteProducto ?? "",
                lp.PedCliLineaAtributo1 ?? "", lp.PedCliLineaAtributo2 ?? "", lp.PedCliLineaCaracteristica1 ?? "", lp.PedCliLineaCaracteristica2 ?? "",
                "Documento de entrega " + (hayDoc ? doc.SalidaDocNumero.ToString() : ""), dCantidad, null,
                TiendaComun.Enumerados.TiposPrecioMvto.PrecioMedioCompra, DateTime.MinValue, hayDoc && doc.SalidaDocFecha.HasValue ? doc.SalidaDocFecha.Value : DateTime.Now,
                out idMov, TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.enuVenta, "", "ERP_DOCUMENTO_ENTREGA_LINEAS", iIdLineaSalida.ToString());
            return idMov;
        }
    }
}
