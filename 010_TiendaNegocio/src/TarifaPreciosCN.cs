using System;
using System.Data;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>
    /// Prices from the price lists: ERP_TARIFAS (code, name) and their lines ERP_TARIFAS_DETALLE.
    /// A line covers a range of products or of families (and optionally of suppliers) and says
    /// which price it starts from (tarifadet_Precio: PCG generic purchase price, PC last purchase
    /// in the warehouse, PCM average purchase price in the warehouse, PCF fixed purchase price,
    /// PVP1…PVP6 sale prices without VAT), how the value applies (tarifadet_Clase: MV % of margin on
    /// the sale, MC % of margin on the purchase, € a fixed amount, % a percentage; the sign in
    /// tarifadet_Operacion) and whether the result is the final price (tipo 0, R) or the value is a
    /// line discount on the starting price (tipo 1, D). The first line by tarifadet_orden that
    /// covers the product decides.
    /// </summary>
    public static partial class TarifaPreciosCN
    {
        /// <summary>True when a price list has that code; its name comes back in sDescripcion.</summary>
        public static bool ExisteTarifa(string sCodTarifa, out string sDescripcion)
        {
            DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT tarifa_id, tarifa_nombre FROM ERP_TARIFAS WHERE tarifa_codigo = @p0", (sCodTarifa ?? "").Trim());
            sDescripcion = t.Rows.Count > 0 ? Convert.ToString(t.Rows[0]["tarifa_nombre"]) : "";
            return t.Rows.Count > 0;
        }

        private static bool EnRango(string valor, object ini, object fin)
        {
            string a = ini == DBNull.Value ? "" : Convert.ToString(ini).Trim();
            string b = fin == DBNull.Value ? "" : Convert.ToString(fin).Trim();
            if (a == "") return false;
            if (b == "") b = a;
            return string.Compare(valor, a, StringComparison.OrdinalIgnoreCase) >= 0 && string.Compare(valor, b, StringComparison.OrdinalIgnoreCase) <= 0;
        }

        /// <summary>The first line of the list (by order) that covers the product, or null.</summary>
        private static DataRow LineaAplicable(string sCodTarifa, ErpProducto p)
        {
            DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT d.* FROM ERP_TARIFAS_DETALLE d INNER JOIN ERP_TARIFAS t ON t.tarifa_id = d.tarifadet_Tarifa_fk WHERE t.tarifa_codigo = @p0 ORDER BY d.tarifadet_orden, d.tarifadet_Id", (sCodTarifa ?? "").Trim());
            string codigo = p.ProductoCodigo.Trim();
            string familia = (p.ProductoFamiliaFk ?? "").Trim();
            int proveedor;
            int.TryParse((p.ProductoCodproveedor ?? "").Trim(), out proveedor);
            foreach (DataRow r in t.Rows)
            {
                bool cubre = EnRango(codigo, r["tarifadet_CodProdIni"], r["tarifadet_CodProdFin"]) || (familia != "" && EnRango(familia, r["tarifadet_CodFamIni"], r["tarifadet_CodFamFin"]));
                if (!cubre) continue;
                int pIni = r["tarifadet_provini"] == DBNull.Value ? 0 : Convert.ToInt32(r["tarifadet_provini"]);
                int pFin = r["tarifadet_provfin"] == DBNull.Value ? 0 : Convert.ToInt32(r["tarifadet_provfin"]);
                if ((pIni != 0 || pFin != 0) && (proveedor < pIni || proveedor > pFin)) continue;
                return r;
            }
            return null;
        }

        private static decimal PrecioBase(string sBase, ErpProducto p, string sAlmacen)
        {
            switch ((sBase ?? "").Trim().ToUpperInvariant())
            {
                case "PCG": return p.ProductoPrecioCompraSinIva.GetValueOrDefault();
                case "PC": return ProductoCN.Devuelve_Tipo_Precio(p.ProductoCodigo, sAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.PrecioUltCompra);
                case "PCM": return ProductoCN.Devuelve_Tipo_Precio(p.ProductoCodigo, sAlmacen, TiendaComun.Enumerados.TiposPrecioMvto.PrecioMedioCompra);
                case "PCF": return p.ProductoPrecioCompraFijo.GetValueOrDefault();
                case "PVP2": return p.ProductoPrecioVenta2SinIva.GetValueOrDefault();
                case "PVP3": return p.ProductoPrecioVenta3SinIva.GetValueOrDefault();
                case "PVP4": return p.ProductoPrecioVenta4SinIva.GetValueOrDefault();
                case "PVP5": return p.ProductoPrecioVenta5SinIva.GetValueOrDefault();
                case "PVP6": return p.ProductoPrecioVenta6SinIva.GetValueOrDefault();
                default: return p.ProductoPrecioVenta1SinIva.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Price of the product in the price list: dPrecio without VAT, dCuotaIva the VAT on it,
        /// dPrecioIva with VAT, dDto the line discount the list gives. A product no line covers
        /// (or an unknown list) takes its sale price 1. The mode asks for the purchase cost
        /// instead (Costo, Coste, Compra) and otherwise does not change the calculation.
        /// </summary>
        public static void DamePrecioTarifa(string sCodProducto, string sCodTarifa, ref decimal dPrecio, ref decimal dCuotaIva, ref decimal dPrecioIva, ref decimal dDto, TarifasCN.ModoTarifa modo, string sAlmacen)
        {
            dPrecio = 0; dCuotaIva = 0; dPrecioIva = 0; dDto = 0;
            ErpProducto p = new ErpProducto();
            p.Query.Where(p.Query.ProductoCodigo == (sCodProducto ?? "").Trim());
            if (!p.Query.Load()) return;
            int dec = EmpresaData.DECIMALES;
            decimal precio;
            if (modo == TarifasCN.ModoTarifa.Costo || modo == TarifasCN.ModoTarifa.Coste || modo == TarifasCN.ModoTarifa.Compra)
                precio = p.ProductoPrecioCompraSinIva.GetValueOrDefault();
            else
            {
                DataRow l = LineaAplicable(sCodTarifa, p);
                if (l == null)
                    precio = p.ProductoPrecioVenta1SinIva.GetValueOrDefault();
                else
                {
                    decimal origen = PrecioBase(Convert.ToString(l["tarifadet_Precio"]), p, sAlmacen);
                    decimal valor = l["tarifadet_Valor"] == DBNull.Value ? 0 : Convert.ToDecimal(l["tarifadet_Valor"]);
                    bool resta = Convert.ToString(l["tarifadet_Operacion"]).Trim() == "-";
                    int tipo = l["tarifadet_tipo"] == DBNull.Value ? 0 : Convert.ToInt32(l["tarifadet_tipo"]);
                    if (tipo == 1)
                    {
                        precio = origen;
                        dDto = valor;
                    }
                    else
                    {
                        switch (Convert.ToString(l["tarifadet_Clase"]).Trim())
                        {
                            case "MV":
                                precio = valor < 100 ? origen / (1 - valor / 100) : origen;
                                break;
                            case "MC":
                                precio = origen + origen * valor / 100;
                                break;
                            case "€":
                                precio = resta ? origen - valor : origen + valor;
                                break;
                            default:
                                precio = resta ? origen - origen * valor / 100 : origen + origen * valor / 100;
                                break;
                        }
                    }
                }
            }
            decimal iva = p.ProductoPorcIvaVenta.GetValueOrDefault();
            dPrecio = Math.Round(precio, dec, MidpointRounding.AwayFromZero);
            dCuotaIva = Math.Round(dPrecio * iva / 100, dec, MidpointRounding.AwayFromZero);
            dPrecioIva = dPrecio + dCuotaIva;
        }

        /// <summary>As DamePrecioTarifa, giving the price without VAT; the outs are cost, cost with VAT, VAT on the price and the price with VAT.</summary>
        public static decimal DamePrecioTarifaSinIva(string sCodProducto, string sCodTarifa, out decimal dCoste, out decimal dCosteIva, out decimal dCuotaIva, out decimal dPrecioIva, TarifasCN.ModoTarifa modo, string sAlmacen)
        {
            decimal precio = 0, cuota = 0, conIva = 0, dto = 0;
            DamePrecioTarifa(sCodProducto, sCodTarifa, ref precio, ref cuota, ref conIva, ref dto, modo, sAlmacen);
            ErpProducto p = new ErpProducto();
            p.Query.Where(p.Query.ProductoCodigo == (sCodProducto ?? "").Trim());
            p.Query.Load();
            dCoste = p.ProductoPrecioCompraSinIva.GetValueOrDefault();
            dCosteIva = p.ProductoPrecioCompra.GetValueOrDefault();
            dCuotaIva = cuota;
            dPrecioIva = conIva;
            return precio - precio * dto / 100;
        }

        /// <summary>
        /// Price of the product for the customer: its price list (cliente_Tarifa_fk, code back in
        /// sCodTarifa) gives dPrecio and the first discount; the customer's own discount is the
        /// second, and the third is left at 0. A customer without a list gets the sale price 1.
        /// </summary>
        public static void DamePrecio(string sCodCliente, string sCodProducto, ref string sCodTarifa, ref decimal dPrecio, ref decimal dDto1, ref decimal dDto2, ref decimal dDto3, string sAlmacen)
        {
            ErpCliente c = new ErpCliente();
            c.Query.Where(c.Query.ClienteCodigo == (sCodCliente ?? "").Trim());
            string tarifa = c.Query.Load() && c.ClienteTarifaFk != null ? c.ClienteTarifaFk.Trim() : "";
            decimal cuota = 0, conIva = 0, dto = 0, precio = 0;
            DamePrecioTarifa(sCodProducto, tarifa, ref precio, ref cuota, ref conIva, ref dto, TarifasCN.ModoTarifa.NORMAL, sAlmacen);
            sCodTarifa = tarifa;
            dPrecio = precio;
            dDto1 = dto;
            dDto2 = c.ClienteDescuento.GetValueOrDefault();
            dDto3 = 0;
        }
            /// <summary>Saves the price lists and their lines (the lines of a new list take its id).</summary>
        public static void ActualizarDatos(TiendaDatos.TarifaPreciosDS tarifas)
        {
            TiendaDatos.TarifaPreciosDSTableAdapters.ERP_TARIFASTableAdapter cabeceras = new TiendaDatos.TarifaPreciosDSTableAdapters.ERP_TARIFASTableAdapter();
            TiendaDatos.TarifaPreciosDSTableAdapters.ERP_TARIFAS_DETALLETableAdapter lineas = new TiendaDatos.TarifaPreciosDSTableAdapters.ERP_TARIFAS_DETALLETableAdapter();
            ConsultaCN.GuardarDocumento(tarifas.ERP_TARIFAS, "tarifa_id", tarifas.ERP_TARIFAS_DETALLE, "tarifadet_Tarifa_fk",
                filas => cabeceras.Update(filas), filas => lineas.Update(filas));
        }
    }
}
