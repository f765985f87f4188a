using System;
using System.Collections.Generic;
using System.Data;
using BusinessObjects;
using TiendaComun;
using TiendaDatos;
using TiendaDatos.AlbaranProvDSTableAdapters;
using TiendaNegocioAlmacen;

namespace TiendaNegocio
{
    /// <summary>Supplier delivery notes (ERP_ALBARAN_PROVEEDOR and their lines).</summary>
    public class AlbaranProveedorCN
    {
        private const string SelectAlbaranes = "SELECT * FROM ERP_ALBARAN_PROVEEDOR";

        public static void CargarAlbaran(AlbaranProvDS albaran, int iIdAlbaran)
        {
            ConsultaCN.Rellenar(albaran.ERP_ALBARAN_PROVEEDOR, ConfigSQL.Empresa, SelectAlbaranes + " WHERE AlbProveedor_Id = @p0", iIdAlbaran);
        }

        public static void CargarLineasAlbaran(AlbaranProvDS albaran, int iIdAlbaran)
        {
            ConsultaCN.Rellenar(albaran.ERP_ALB_PROV_LINEAS, ConfigSQL.Empresa, "SELECT * FROM ERP_ALB_PROV_LINEAS WHERE APLinea_AlbProveedor_fk = @p0 ORDER BY APLinea_orden, APLinea_Id", iIdAlbaran);
        }

        /// <summary>The delivery notes of a supplier, newest first.</summary>
        public static void ObtenerAlbaranesPorProveedor(AlbaranProvDS albaran, string sCodigoProveedor)
        {
            ConsultaCN.Rellenar(albaran.ERP_ALBARAN_PROVEEDOR, ConfigSQL.Empresa, SelectAlbaranes + " WHERE AlbProveedor_CodProveedor = @p0 ORDER BY AlbProveedor_Fecha DESC, AlbProveedor_Num DESC", sCodigoProveedor);
        }

        /// <summary>The notes of the series and year dated between desde and hasta, by number (the numbering gaps lie between them).</summary>
        public static void ObtenerAlbaranesHuecos(AlbaranProvDS albaran, DateTime desde, DateTime hasta, string ejercicio, string serie)
        {
            ConsultaCN.Rellenar(albaran.ERP_ALBARAN_PROVEEDOR, ConfigSQL.Empresa, SelectAlbaranes + " WHERE AlbProveedor_Serie = @p0 AND AlbProveedor_Ejercicio = @p1 AND AlbProveedor_Fecha >= @p2 AND AlbProveedor_Fecha < @p3 ORDER BY AlbProveedor_Num",
                serie, ejercicio, desde.Date, hasta.Date.AddDays(1));
        }

        /// <summary>The number the next supplier delivery note of that series and year gets, skipping numbers taken.</summary>
        public static int SiguienteNumAlbaran(string sEjercicio, string sSerie)
        {
            int numero = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.AlbaranProveedor, sEjercicio, sSerie);
            while (ErpContadorCollection.ExisteNumeroDocumento(BusinessObjects.Enumerados.TipoContador.AlbaranProveedor, sSerie, sEjercicio, numero))
                numero = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.AlbaranProveedor, sEjercicio, sSerie);
            return numero;
        }

        /// <summary>
        /// Saves the delivery notes and, with bLineas, their lines. A new note without a number
        /// takes the next one of its series and year. Each saved line not yet in stock enters
        /// its warehouse (AlmacenClass.CrearEntradaReal, as a purchase of the supplier) and keeps
        /// the id of that movement.
        /// </summary>
        public static void ActualizarDatos(AlbaranProvDS albaran, bool bLineas)
        {
            try
            {
                foreach (AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow r in albaran.ERP_ALBARAN_PROVEEDOR)
                    if (r.RowState == DataRowState.Added && (r["AlbProveedor_Num"] == DBNull.Value || r.AlbProveedor_Num <= 0))
                        r.AlbProveedor_Num = SiguienteNumAlbaran(r.AlbProveedor_Ejercicio, r.AlbProveedor_Serie);

                AlbaranProveedorDA cabeceras = new AlbaranProveedorDA();
                LineaAlbaranProveedorDA lineas = new LineaAlbaranProveedorDA();
                if (!bLineas)
                {
                    cabeceras.Update(albaran.ERP_ALBARAN_PROVEEDOR);
                    return;
                }
                ConsultaCN.GuardarDocumento(albaran.ERP_ALBARAN_PROVEEDOR, "AlbProveedor_Id", albaran.ERP_ALB_PROV_LINEAS, "APLinea_AlbProveedor_fk",
                    filas => cabeceras.Update(filas), filas => lineas.Update(filas));

                AlmacenClass almacen = new AlmacenClass();
                foreach (AlbaranProvDS.ERP_ALB_PROV_LINEASRow l in albaran.ERP_ALB_PROV_LINEAS)
                {
                    if (l.RowState == DataRowState.Deleted || l["APLinea_Movimiento_fk"] != DBNull.Value || l["APLinea_CodArticulo"].ToString().Trim() == "")
                        continue;
                    AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow c = albaran.ERP_ALBARAN_PROVEEDOR.FindByAlbProveedor_Id(l.APLinea_AlbProveedor_fk);
                    if (c == null) continue;
                    almacen.CrearEntradaReal(EmpresaData.Empresa, l, c.AlbProveedor_CodProveedor, c.AlbProveedor_Ejercicio, c.AlbProveedor_periodo, c.AlbProveedor_Fecha,
                        "ALMACEN: " + (l["APLinea_AlmacenNombre"] == DBNull.Value ? l.APLinea_CodAlmacen : l.APLinea_AlmacenNombre), "ERP_ALBARAN_PROVEEDOR",
                        c.AlbProveedor_Num + "/" + c.AlbProveedor_Serie, c.AlbProveedor_Serie, "");
                }
                DataRow[] conMovimiento = albaran.ERP_ALB_PROV_LINEAS.Select("", "", DataViewRowState.ModifiedCurrent);
                if (conMovimiento.Length > 0) lineas.Update(conMovimiento);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }

        /// <summary>True when a note numbered numero and dated fecha would break the date order of its series and year.</summary>
        public static bool noConcuerda(int numero, string serie, string ejercicio, DateTime fecha)
        {
            object antes = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT TOP 1 AlbProveedor_Fecha FROM ERP_ALBARAN_PROVEEDOR WHERE AlbProveedor_Serie = @p0 AND AlbProveedor_Ejercicio = @p1 AND AlbProveedor_Num < @p2 ORDER BY AlbProveedor_Num DESC", serie, ejercicio, numero);
            object despues = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT TOP 1 AlbProveedor_Fecha FROM ERP_ALBARAN_PROVEEDOR WHERE AlbProveedor_Serie = @p0 AND AlbProveedor_Ejercicio = @p1 AND AlbProveedor_Num > @p2 ORDER BY AlbProveedor_Num", serie, ejercicio, numero);
            return (antes != null && Convert.ToDateTime(antes).Date > fecha.Date) || (despues != null && Convert.ToDateTime(despues).Date < fecha.Date);
        }

        /// <summary>When the note (about to be deleted) holds the last number given in its series and year, the counter steps back to the one before.</summary>
        public static void RestableceContador(ErpAlbaranProveedor albaran)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_CONTADOR SET contdocum_numero = contdocum_numero - 1 WHERE contdocum_tipo = @p0 AND contdocum_serie = @p1 AND contdocum_ejercicio = @p2 AND contdocum_numero = @p3",
                (int)BusinessObjects.Enumerados.TipoContador.AlbaranProveedor, albaran.AlbProveedorSerie, albaran.AlbProveedorEjercicio, albaran.AlbProveedorNum.GetValueOrDefault());
        }

        /// <summary>
        /// The VAT breakdown of the lines less the note's discount (a percentage): per VAT rate its
        /// base, VAT and, with aplicaRE, the equivalence surcharge at the rate ERP_TIPO_IVA gives.
        /// </summary>
        public static DataSet ObtenerDesgloseIvaDcto(AlbaranProvDS.ERP_ALB_PROV_LINEASDataTable lineas, decimal descuento, bool aplicaRE,
            ref decimal baseImponible, ref decimal cuotaIva, ref decimal cuotaRE, decimal porcGastos, ref decimal importe)
        {
            DataTable t = new DataTable("Desglose");
            t.Columns.Add("porcentaje_iva", typeof(decimal));
            t.Columns.Add("base_imponible", typeof(decimal));
            t.Columns.Add("cuota_iva", typeof(decimal));
            t.Columns.Add("porcentaje_re", typeof(decimal));
            t.Columns.Add("cuota_re", typeof(decimal));
            t.Columns.Add("total", typeof(decimal));
            t.PrimaryKey = new DataColumn[] { t.Columns[0] };
            foreach (AlbaranProvDS.ERP_ALB_PROV_LINEASRow l in lineas)
            {
                if (l.RowState == DataRowState.Deleted) continue;
                decimal porc = l["APLinea_PorcIVA"] == DBNull.Value ? 0 : l.APLinea_PorcIVA;
                DataRow r = t.Rows.Find(porc) ?? t.Rows.Add(porc, 0m, 0m, 0m, 0m, 0m);
                r[1] = (decimal)r[1] + (l["APLinea_Total"] == DBNull.Value ? 0 : l.APLinea_Total);
            }
            int decimales = EmpresaData.DECIMALES;
            baseImponible = cuotaIva = cuotaRE = 0;
            foreach (DataRow r in t.Rows)
            {
                decimal porc = (decimal)r[0];
                decimal b = Math.Round((decimal)r[1] * (1 - descuento / 100), decimales, MidpointRounding.AwayFromZero);
                decimal porcRe = 0;
                if (aplicaRE && porc != 0)
                {
                    object re = ConsultaCN.Escalar(ConfigSQL.Comun, "SELECT tipoIva_porcRe FROM ERP_TIPO_IVA WHERE tipoIva_porcIva = @p0", porc);
                    if (re != null) porcRe = Convert.ToDecimal(re);
                }
                r[1] = b;
                r[2] = Math.Round(b * porc / 100, decimales, MidpointRounding.AwayFromZero);
                r[3] = porcRe;
                r[4] = Math.Round(b * porcRe / 100, decimales, MidpointRounding.AwayFromZero);
                r[5] = b + (decimal)r[2] + (decimal)r[4];
                baseImponible += b;
                cuotaIva += (decimal)r[2];
                cuotaRE += (decimal)r[4];
            }
            // The supplier's collection charges are a percentage of the whole.
            decimal total = baseImponible + cuotaIva + cuotaRE;
            importe = total + Math.Round(total * porcGastos / 100, decimales, MidpointRounding.AwayFromZero);
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        public static DataSet ObtenerDesgloseIvaDcto(AlbaranProvDS.ERP_ALB_PROV_LINEASDataTable lineas, decimal descuento, bool aplicaRE)
        {
            decimal b = 0, i = 0, re = 0, total = 0;
            return ObtenerDesgloseIvaDcto(lineas, descuento, aplicaRE, ref b, ref i, ref re, 0, ref total);
        }

        public static DataSet ObtenerDesgloseIva(AlbaranProvDS.ERP_ALB_PROV_LINEASDataTable lineas, bool aplicaRE, out decimal baseImponible, out decimal cuotaIva, out decimal total)
        {
            decimal re = 0;
            baseImponible = cuotaIva = total = 0;
            return ObtenerDesgloseIvaDcto(lineas, 0, aplicaRE, ref baseImponible, ref cuotaIva, ref re, 0, ref total);
        }

        public static DataSet ObtenerDesgloseIvaInf(AlbaranProvDS.ERP_ALB_PROV_LINEASDataTable lineas, bool aplicaRE)
        {
            return ObtenerDesgloseIvaDcto(lineas, 0, aplicaRE);
        }

        /// <summary>The line's row version as stored now, to tell whether someone else changed it meanwhile.</summary>
        public static byte[] Devuelve_Rowversion_linea(int iIdLinea)
        {
            return ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT APLinea_RowVersion FROM ERP_ALB_PROV_LINEAS WHERE APLinea_Id = @p0", iIdLinea) as byte[];
        }

        /// <summary>
        /// Completes the saved lines of the note (only those pasted, marked "porta-", when
        /// soloPortapapeles) from their products: family and the product's flags, the VAT amounts
        /// and total with VAT; then the note's base, VAT and total from its lines, and the
        /// products' last purchase date from the note's date.
        /// </summary>
        private static void CompletaLineas(int iIdAlbaran, bool soloPortapapeles)
        {
            string filtro = soloPortapapeles ? " AND APLinea_ProdCaracteristica2Nombre LIKE 'porta-%'" : "";
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_ALB_PROV_LINEAS SET " +
                "APLinea_ProdcodFamilia = (SELECT producto_familia_fk FROM ERP_PRODUCTO WHERE producto_codigo = APLinea_CodArticulo), " +
                "APLinea_CuotaIvaTotal = ROUND(ISNULL(APLinea_Total, 0) * ISNULL(APLinea_PorcIVA, 0) / 100, 2), " +
                "APLinea_TotalIva = ROUND(ISNULL(APLinea_Total, 0) * (1 + ISNULL(APLinea_PorcIVA, 0) / 100), 2) " +
                "WHERE APLinea_AlbProveedor_fk = @p0" + filtro, iIdAlbaran);
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_ALBARAN_PROVEEDOR SET " +
                "AlbProveedor_BaseImp = (SELECT ISNULL(SUM(APLinea_Total), 0) FROM ERP_ALB_PROV_LINEAS WHERE APLinea_AlbProveedor_fk = @p0), " +
                "AlbProveedor_IVA = (SELECT ISNULL(SUM(APLinea_CuotaIvaTotal), 0) FROM ERP_ALB_PROV_LINEAS WHERE APLinea_AlbProveedor_fk = @p0), " +
                "AlbProveedor_Importe = (SELECT ISNULL(SUM(APLinea_TotalIva), 0) FROM ERP_ALB_PROV_LINEAS WHERE APLinea_AlbProveedor_fk = @p0) " +
                "WHERE AlbProveedor_Id = @p0", iIdAlbaran);
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_PRODUCTO SET producto_ultimacompra = (SELECT AlbProveedor_Fecha FROM ERP_ALBARAN_PROVEEDOR WHERE AlbProveedor_Id = @p0) " +
                "WHERE producto_codigo IN (SELECT APLinea_CodArticulo FROM ERP_ALB_PROV_LINEAS WHERE APLinea_AlbProveedor_fk = @p0" + filtro + ")", iIdAlbaran);
        }

        /// <summary>Completes the lines pasted into the note (see CompletaLineas).</summary>
        public static void Rellena_Nuevos_Datos_Desde_Portapapeles(int iIdAlbaran)
        {
            CompletaLineas(iIdAlbaran, true);
        }

        /// <summary>Completes the pasted lines after their prices were taken again from the tariffs.</summary>
        public static void Rellena_Nuevos_Datos_Portapapeles_Desde_Tarifas(int iIdAlbaran)
        {
            CompletaLineas(iIdAlbaran, true);
        }

        /// <summary>Completes every line after the note's prices and discounts were worked out again.</summary>
        public static void Rellena_Nuevos_Datos_Desde_Tarifas(int iIdAlbaran)
        {
            CompletaLineas(iIdAlbaran, false);
        }

        /// <summary>
        /// Completes a line just added to the note: its chain of discounts (the first text of
        /// descuentos) and the data CompletaLineas fills. Returns the line's id.
        /// </summary>
        public static int Rellena_Nuevos_Datos_Linea_Albaran_Prov_Nueva(int iIdLinea, int iIdAlbaran, string sCodArticulo, List<string> descuentos, string sCodArticuloAnterior)
        {
            Rellena_Nuevos_Datos_Linea_Albaran_Prov(iIdLinea, iIdAlbaran, sCodArticulo, descuentos, sCodArticuloAnterior);
            return iIdLinea;
        }

        /// <summary>
        /// Completes an edited line as a new one (see Rellena_Nuevos_Datos_Linea_Albaran_Prov_Nueva);
        /// when its product changed, the former product's last purchase date is set back.
        /// </summary>
        public static void Rellena_Nuevos_Datos_Linea_Albaran_Prov(int iIdLinea, int iIdAlbaran, string sCodArticulo, List<string> descuentos, string sCodArticuloAnterior)
        {
            if (descuentos != null && descuentos.Count > 0 && descuentos[0] != null)
                ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_ALB_PROV_LINEAS SET APLinea_DescAnidados = @p1 WHERE APLinea_Id = @p0", iIdLinea, descuentos[0]);
            CompletaLineas(iIdAlbaran, false);
            if (!string.IsNullOrEmpty(sCodArticuloAnterior) && sCodArticuloAnterior != sCodArticulo)
                ProductoCN.RestableceFechaUltimaCompra(sCodArticuloAnterior, 0);
        }

        /// <summary>The cut measures of the line: pieces and its three measures ("unidades", "medida1" … "medida3").</summary>
        public static void Rellena_Nuevos_Datos_Medidas(int iIdLinea, Dictionary<string, decimal> medidas)
        {
            if (medidas == null || medidas.Count == 0) return;
            Func<string, object> m = k => medidas.ContainsKey(k) ? (object)medidas[k] : null;
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE ERP_ALB_PROV_LINEAS SET APLinea_unidades_piezas = @p1, APLinea_medida1 = @p2, APLinea_medida2 = @p3, APLinea_medida3 = @p4 WHERE APLinea_Id = @p0",
                iIdLinea, m("unidades"), m("medida1"), m("medida2"), m("medida3"));
        }

        /// <summary>Removes the serial numbers a line brought in: its serial rows and those serials still in stock.</summary>
        public static void EliminaDatosSerieLinea(int iIdLinea)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "DELETE FROM ERP_PRODUCTO_SERIE WHERE prodSerie_NumSerie IN (SELECT lineaPSerie_numSerie FROM ERP_ALB_PROV_LINEA_SERIES WHERE lineaPSerie_linea_fk = @p0) " +
                "AND prodSerie_CodProducto = (SELECT APLinea_CodArticulo FROM ERP_ALB_PROV_LINEAS WHERE APLinea_Id = @p0)", iIdLinea);
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "DELETE FROM ERP_ALB_PROV_LINEA_SERIES WHERE lineaPSerie_linea_fk = @p0", iIdLinea);
        }
            /// <summary>The article's latest purchase lines (iNumero of them, all with -1), newest first.</summary>
        public static ErpAlbProvLineasQuery Devuelve_ultimas_Compras_Articulo(string sCodArticulo, int iNumero)
        {
            ErpAlbProvLineasQuery q = new ErpAlbProvLineasQuery("L");
            q.Where(q.APLineaCodArticulo == sCodArticulo);
            q.OrderBy(q.APLineaId.Descending);
            if (iNumero > 0) q.es.Top = iNumero;
            return q;
        }

        /// <summary>Date and supplier code of a supplier delivery note.</summary>
        public static void Devuelve_Datos_Cabecera(int iIdAlbaran, ref DateTime fecha, ref string sCodProveedor)
        {
            ErpAlbaranProveedor a = new ErpAlbaranProveedor();
            if (!a.LoadByPrimaryKey(iIdAlbaran)) return;
            fecha = a.AlbProveedorFecha.GetValueOrDefault(fecha);
            sCodProveedor = a.AlbProveedorCodProveedor ?? "";
        }

        /// <summary>The chained discounts of a supplier-order line, as stored ("10|5"); "" without them.</summary>
        public static string devuelve_dto_anidados_pedido_prov(int iIdLineaPedido)
        {
            ErpPedProvLineas l = new ErpPedProvLineas();
            return l.LoadByPrimaryKey(iIdLineaPedido) ? l.PPLineaDescAnidados ?? "" : "";
        }
    }
}
