using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>
    /// Supplier invoices (ERP_FACTURAS_PROVEEDOR), registered by centre (series), register number
    /// and year; a delivery note invoiced keeps "centre/register/year" in AlbProveedor_FactProveedor.
    /// </summary>
    public class FacturasProveedorCN
    {
        /// <summary>The next free register number of the centre in that year (1 for the first).</summary>
        public static int devuelve_siguiente_en_centro(string centro, int ejercicio)
        {
            object o = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT MAX(Registro) FROM ERP_FACTURAS_PROVEEDOR WHERE Centro = @p0 AND Ejercicio = @p1", centro, ejercicio);
            return o == null ? 1 : Convert.ToInt32(o) + 1;
        }

        /// <summary>
        /// The withholding (IRPF) of the supplier invoice as a tax due date of the given kind:
        /// its withheld amount, due on the 20th of the month after the invoice's quarter.
        /// </summary>
        public static void inserta_vencimiento_irpf_retencion(int idFactura, TiendaComun.Enumerados.Tipos_Vencimientos tipo, string observaciones)
        {
            ErpFacturasProveedor f = new ErpFacturasProveedor();
            if (!f.LoadByPrimaryKey(idFactura)) return;
            DateTime fecha = f.Fecha ?? DateTime.Today;
            DateTime finTrimestre = new DateTime(fecha.Year, (fecha.Month - 1) / 3 * 3 + 1, 1).AddMonths(3);
            ErpVencimientosNomina v = new ErpVencimientosNomina();
            v.AddNew();
            v.TipoVenci = (int)tipo;
            v.IRPFFacturaFk = idFactura;
            v.Importe = f.ImportRet.GetValueOrDefault();
            v.FechaLibramiento = fecha;
            v.FechaVencimiento = finTrimestre.AddDays(19);
            v.Pagado = false;
            v.Contabilizado = false;
            v.Observaciones = observaciones;
            v.Save();
        }

        /// <summary>
        /// Loads the supplier invoice (its reference on the delivery notes) of the supplier: its
        /// delivery notes as ERP_FACTURA_PROVEEDOR and their lines; an empty year means any.
        /// </summary>
        public static void CargarFactura(TiendaDatos.FacturaProveedorDS ds, string sFactProveedor, string sEjercicio, string sCodProveedor)
        {
            string donde = " WHERE AlbProveedor_FactProveedor = @p0 AND AlbProveedor_CodProveedor = @p1 AND (@p2 = '' OR AlbProveedor_Ejercicio = @p2)";
            ConsultaCN.Rellenar(ds.ERP_FACTURA_PROVEEDOR, ConfigSQL.Empresa, "SELECT * FROM ERP_ALBARAN_PROVEEDOR" + donde, sFactProveedor, sCodProveedor, sEjercicio ?? "");
            ConsultaCN.Rellenar(ds.ERP_FACT_PROV_LINEAS, ConfigSQL.Empresa,
                "SELECT * FROM ERP_ALB_PROV_LINEAS WHERE APLinea_AlbProveedor_fk IN (SELECT AlbProveedor_Id FROM ERP_ALBARAN_PROVEEDOR" + donde + ")",
                sFactProveedor, sCodProveedor, sEjercicio ?? "");
        }

        /// <summary>
        /// The supplier's invoice of the series for the product (the "ghost" invoice of a null-VAT
        /// invoice): the invoiced lines of that product on the series' delivery notes, each with its
        /// real VAT base (APLinea_BaseIva) and VAT total, keyed by the product (APLinea_ProveedorFk).
        /// </summary>
        public static void CargarFacturadesdeProveedor(TiendaDatos.FacturaProveedorDS ds, int idProducto, string sSerie)
        {
            ConsultaCN.Rellenar(ds.ERP_FACT_PROV_LINEAS, ConfigSQL.Empresa,
                "SELECT l.*, p.producto_id AS APLinea_ProveedorFk, l.APLinea_Total AS APLinea_BaseIva, l.APLinea_CuotaIvaTotal AS APLinea_ImporteIva" +
                " FROM ERP_ALB_PROV_LINEAS l JOIN ERP_ALBARAN_PROVEEDOR a ON a.AlbProveedor_Id = l.APLinea_AlbProveedor_fk" +
                " JOIN ERP_PRODUCTO p ON p.producto_codigo = l.APLinea_CodArticulo" +
                " WHERE p.producto_id = @p0 AND a.AlbProveedor_Serie = @p1 AND a.AlbProveedor_FactProveedor IS NOT NULL",
                idProducto, sSerie);
        }

        /// <summary>The VAT breakdown of the supplier invoice's lines (one row per VAT rate).</summary>
        public static System.Data.DataSet ObtenerDesgloseIvaInf(TiendaDatos.FacturaProveedorDS.ERP_FACT_PROV_LINEASDataTable lineas)
        {
            decimal b, i, re;
            return AlbaranClienteCN.Desglose(AlbaranClienteCN.LineasTabla(lineas, "APLinea_", "APLinea_es_capitulo"), false, true, out b, out i, out re);
        }

        /// <summary>The supplier invoice (reference, supplier, year) undone: its delivery notes no longer invoiced.</summary>
        public static void EliminarFacturaProveedor(string sFactProveedor, string sCodProveedor, string sEjercicio)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_ALBARAN_PROVEEDOR SET AlbProveedor_FactProveedor = NULL, AlbProveedor_statusFacturado = 0, AlbProveedor_FechaFactura = NULL WHERE AlbProveedor_FactProveedor = @p0 AND AlbProveedor_CodProveedor = @p1 AND AlbProveedor_Ejercicio = @p2",
                sFactProveedor, sCodProveedor, sEjercicio);
        }

        private static string Referencia(string centro, int registro, int ejercicio)
        {
            return centro + "/" + registro + "/" + ejercicio;
        }

        /// <summary>The delivery notes the invoice covered are no longer invoiced.</summary>
        public static void EliminaEnlaceFactura(string centro, int registro, int ejercicio)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa, "UPDATE ERP_ALBARAN_PROVEEDOR SET AlbProveedor_FactProveedor = NULL, AlbProveedor_statusFacturado = 0, AlbProveedor_FechaFactura = NULL WHERE AlbProveedor_FactProveedor = @p0",
                Referencia(centro, registro, ejercicio));
        }

        /// <summary>True when every delivery note of the invoice carries that contract (-1: none).</summary>
        public static bool CompruebaContratoFactura(string centro, int registro, int ejercicio, int contrato)
        {
            return ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT AlbProveedor_Id FROM ERP_ALBARAN_PROVEEDOR WHERE AlbProveedor_FactProveedor = @p0 AND ISNULL(albproveedor_contrato, -1) <> @p1",
                Referencia(centro, registro, ejercicio), contrato) == null;
        }

        /// <summary>
        /// An invoice (not saved) holding the amounts of the delivery notes' lines: one base per
        /// VAT rate (0% as exempt), its VAT and, with aplicaRE, its equivalence surcharge at the
        /// rate ERP_TIPO_IVA gives; the total to pay is the whole.
        /// </summary>
        public static ErpFacturasProveedor importeFacturaDeAlbaranes(List<int> albaranes, bool aplicaRE)
        {
            ErpFacturasProveedor factura = new ErpFacturasProveedor();
            factura.AddNew();
            SortedDictionary<decimal, decimal> bases = new SortedDictionary<decimal, decimal>(Comparer<decimal>.Create((a, b) => b.CompareTo(a)));
            foreach (int id in albaranes)
                foreach (DataRow r in ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT APLinea_PorcIVA, SUM(APLinea_Total) FROM ERP_ALB_PROV_LINEAS WHERE APLinea_AlbProveedor_fk = @p0 GROUP BY APLinea_PorcIVA", id).Rows)
                {
                    decimal porc = r[0] == DBNull.Value ? 0 : Convert.ToDecimal(r[0]);
                    decimal importe = r[1] == DBNull.Value ? 0 : Convert.ToDecimal(r[1]);
                    bases[porc] = (bases.ContainsKey(porc) ? bases[porc] : 0) + importe;
                }
            int decimales = EmpresaData.DECIMALES;
            decimal total = 0, exenta = 0;
            int hueco = 0;
            foreach (KeyValuePair<decimal, decimal> b in bases)
            {
                decimal baseImp = Math.Round(b.Value, decimales, MidpointRounding.AwayFromZero);
                if (b.Key == 0) { exenta += baseImp; total += baseImp; continue; }
                decimal porcRe = 0;
                if (aplicaRE)
                {
                    object re = ConsultaCN.Escalar(ConfigSQL.Comun, "SELECT tipoIva_porcRe FROM ERP_TIPO_IVA WHERE tipoIva_porcIva = @p0", b.Key);
                    if (re != null) porcRe = Convert.ToDecimal(re);
                }
                decimal iva = Math.Round(baseImp * b.Key / 100, decimales, MidpointRounding.AwayFromZero);
                decimal rec = Math.Round(baseImp * porcRe / 100, decimales, MidpointRounding.AwayFromZero);
                hueco++;
                string n = hueco.ToString();
                factura.SetColumn("Base" + n, baseImp);
                factura.SetColumn("Iva" + n, b.Key);
                factura.SetColumn("Imp_Iva" + n, iva);
                factura.SetColumn("Rec" + n, porcRe);
                factura.SetColumn("Imp_Rec" + n, rec);
                total += baseImp + iva + rec;
            }
            factura.Exenta = exenta;
            factura.Total = total;
            factura.TotalCobrar = total;
            factura.Pagado = 0;
            return factura;
        }

        /// <summary>
        /// Registers the invoice of the delivery notes (all of one supplier) in the centre
        /// DatosFactura["Serie"] of the working year, under DatosFactura["Numero"] or else the next
        /// free number, dated DatosFactura["Fecha"] or else today, and marks the notes as invoiced
        /// by it. Returns its id.
        /// </summary>
        public static int CreaFacturaDeAlbaranes(List<int> albaranes, Dictionary<string, string> DatosFactura, bool aplicaRE)
        {
            ErpAlbaranProveedor primero = new ErpAlbaranProveedor();
            if (albaranes.Count == 0 || !primero.LoadByPrimaryKey(albaranes[0]))
                throw new Exception("No hay albaranes que facturar");
            ErpFacturasProveedor factura = importeFacturaDeAlbaranes(albaranes, aplicaRE);
            int ejercicio = int.Parse(UsuarioData.Ejercicio);
            string centro = DatosFactura["Serie"];
            int registro;
            if (!DatosFactura.ContainsKey("Numero") || !int.TryParse(DatosFactura["Numero"], out registro))
                registro = devuelve_siguiente_en_centro(centro, ejercicio);
            factura.Centro = centro;
            factura.Registro = registro;
            factura.Ejercicio = ejercicio;
            DateTime fecha;
            factura.Fecha = DatosFactura.ContainsKey("Fecha") && DateTime.TryParse(DatosFactura["Fecha"], out fecha) ? fecha : DateTime.Today;
            factura.FechaRegistro = DateTime.Today;
            factura.FechaSistema = DateTime.Now;
            factura.Proveedor = primero.AlbProveedorCodProveedor;
            ErpProveedor proveedor = new ErpProveedor();
            proveedor.Query.Where(proveedor.Query.ProveedorCodigo == primero.AlbProveedorCodProveedor);
            if (proveedor.Query.Load())
            {
                factura.Nombre = proveedor.ProveedorRazonSocial;
                factura.Cif = proveedor.ProveedorIdentificacionFiscal;
            }
            factura.Concepto = "Factura de albaranes";
            factura.Save();

            string referencia = Referencia(centro, registro, ejercicio);
            foreach (int id in albaranes)
            {
                ErpAlbaranProveedor albaran = new ErpAlbaranProveedor();
                if (!albaran.LoadByPrimaryKey(id)) continue;
                albaran.AlbProveedorFactProveedor = referencia;
                albaran.AlbProveedorStatusFacturado = 1;
                albaran.AlbProveedorFechaFactura = factura.Fecha;
                albaran.AlbProveedorUserFactura = EmpresaData.Usuario;
                albaran.AlbProveedorFechaUserFactura = DateTime.Now;
                albaran.Save();
            }
            return factura.IdFactura.GetValueOrDefault();
        }

        /// <summary>
        /// The amount of a supplier invoice for job expense charges (ERP_OBR_CARGOS_GASTOS): the sum
        /// of quantity times cost of the charges with those ids.
        /// </summary>
        public static decimal importeFacturaDeCargos(List<int> ids_cargos)
        {
            if (ids_cargos.Count == 0) return 0;
            string parametros = string.Join(", ", ids_cargos.Select((id, n) => "@p" + n));
            object total = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT SUM(ISNULL(Cantidad, 0) * ISNULL(Costo, 0)) FROM ERP_OBR_CARGOS_GASTOS WHERE Id IN (" + parametros + ")", ids_cargos.Cast<object>().ToArray());
            return total == null ? 0 : Convert.ToDecimal(total);
        }

        /// <summary>
        /// Registers the supplier invoice (supplier DatosFactura["Proveedor"]) of job expense charges
        /// in the centre DatosFactura["Serie"] of the working year, under the next free number, dated
        /// today, for their amount (importeFacturaDeCargos) as its base without VAT, which the invoice
        /// form opened next completes; the charges point at it (FacturaProvFk). Returns its id.
        /// </summary>
        public static int CreaFacturaDeCargos(List<int> ids_cargos, Dictionary<string, string> DatosFactura, bool aplicaRE)
        {
            if (ids_cargos.Count == 0)
                throw new Exception("No hay cargos que facturar");
            decimal importe = Math.Round(importeFacturaDeCargos(ids_cargos), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            int ejercicio = int.Parse(UsuarioData.Ejercicio);
            string centro = DatosFactura["Serie"];
            ErpFacturasProveedor factura = new ErpFacturasProveedor();
            factura.AddNew();
            factura.Centro = centro;
            factura.Registro = devuelve_siguiente_en_centro(centro, ejercicio);
            factura.Ejercicio = ejercicio;
            factura.Fecha = DateTime.Today;
            factura.FechaRegistro = DateTime.Today;
            factura.FechaSistema = DateTime.Now;
            factura.Proveedor = DatosFactura["Proveedor"];
            ErpProveedor proveedor = new ErpProveedor();
            proveedor.Query.Where(proveedor.Query.ProveedorCodigo == DatosFactura["Proveedor"]);
            if (proveedor.Query.Load())
            {
                factura.Nombre = proveedor.ProveedorRazonSocial;
                factura.Cif = proveedor.ProveedorIdentificacionFiscal;
            }
            factura.Exenta = importe;
            factura.Total = importe;
            factura.TotalCobrar = importe;
            factura.Pagado = 0;
            factura.Concepto = "Factura de cargos de obra";
            factura.Save();
            foreach (int id in ids_cargos)
            {
                ErpObrCargosGastos gasto = new ErpObrCargosGastos();
                if (!gasto.LoadByPrimaryKey(id)) continue;
                gasto.FacturaProvFk = factura.IdFactura;
                gasto.Save();
            }
            return factura.IdFactura.GetValueOrDefault();
        }

            /// <summary>What was paid in cash through the till on the supplier's invoice ("centro\registro\ejercicio"), as a positive amount.</summary>
        public static decimal pagos_factura_efectivo(string sCentro, int iRegistro, string sEjercicio)
        {
            object suma = ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT SUM(movCaja_cantidad) FROM ERP_MOVIMIENTO_CAJA WHERE movCaja_Doc = @p0 AND movCaja_CodProveedor IS NOT NULL AND movCaja_fpago_fk = @p1",
                sCentro + "\\" + iRegistro + "\\" + sEjercicio.Trim(), FormasPagoCN.FormaPagoEfectivo());
            return suma == null ? 0 : Math.Abs(Convert.ToDecimal(suma));
        }

        /// <summary>True when a due date of the supplier's invoice is in a remittance and not paid yet.</summary>
        public static bool comprueba_vencimientos_remesados(string sCentro, int iRegistro, int iEjercicio)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT COUNT(*) FROM VENCIMIENTO_RECIBIDAS WHERE FacturaRegistro = @p0 AND FacturaSerie = @p1 AND FacturaEjercicio = @p2 AND remesa_proveedor_fk IS NOT NULL AND ISNULL(Cobrado, 0) = 0",
                iRegistro, sCentro, iEjercicio.ToString())) > 0;
        }

        /// <summary>True when the supplier's invoice has a due date not paid yet.</summary>
        public static bool comprueba_vencimientos_impagados(string sCentro, int iRegistro, int iEjercicio)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa,
                "SELECT COUNT(*) FROM VENCIMIENTO_RECIBIDAS WHERE FacturaRegistro = @p0 AND FacturaSerie = @p1 AND FacturaEjercicio = @p2 AND ISNULL(Cobrado, 0) = 0",
                iRegistro, sCentro, iEjercicio.ToString())) > 0;
        }

        /// <summary>Every due date of the supplier's invoice not yet paid is given as paid.</summary>
        public static void dar_por_cobrado_vencimientos(string sCentro, int iRegistro, int iEjercicio)
        {
            ConsultaCN.Ejecutar(ConfigSQL.Empresa,
                "UPDATE VENCIMIENTO_RECIBIDAS SET Cobrado = 1 WHERE FacturaRegistro = @p0 AND FacturaSerie = @p1 AND FacturaEjercicio = @p2 AND ISNULL(Cobrado, 0) = 0",
                iRegistro, sCentro, iEjercicio.ToString());
        }

        /// <summary>The supplier invoice with that id as its reference (centre/register/year), "" when there is none.</summary>
        public static string devuelve_nufac_desde_id(int id_factura)
        {
            ErpFacturasProveedor factura = new ErpFacturasProveedor();
            if (!factura.LoadByPrimaryKey(id_factura)) return "";
            return Referencia(factura.Centro, factura.Registro.GetValueOrDefault(), factura.Ejercicio.GetValueOrDefault());
        }

        /// <summary>
        /// The centre, register and year of the supplier invoice with that id, in the order the
        /// invoice form (frmNuevaFacturaProveedor) takes them; "", -1, -1 when there is none.
        /// </summary>
        public static void devuelve_serie_num_fac_desde_id(int id_factura, out string centro, out int registro, out int ejercicio)
        {
            ErpFacturasProveedor factura = new ErpFacturasProveedor();
            bool existe = factura.LoadByPrimaryKey(id_factura);
            centro = existe ? factura.Centro : "";
            registro = existe ? factura.Registro.GetValueOrDefault() : -1;
            ejercicio = existe ? factura.Ejercicio.GetValueOrDefault() : -1;
        }
    }
}
