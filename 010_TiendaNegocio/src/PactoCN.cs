using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TiendaComun;

namespace TiendaNegocio
{
    /// <summary>
    /// Purchase prices of a product from a supplier: the agreements (ERP_PROVEEDOR_PACTO: price,
    /// up to three discounts and the supplier's reference between two dates), the last purchase,
    /// the product's fixed purchase price and its purchase price. The kinds of price are those
    /// of the purchase line forms' price-type list: 0 "Precio Última Compra", 1 "Precio De
    /// Compra Fijo", 2 "Precio Pacto Proveedor", 3 the product's purchase price.
    /// </summary>
    public static class PactoCN
    {
        private const string PactoVigente = "FROM ERP_PROVEEDOR_PACTO WHERE producto_codigo = @p0 AND (fecha_pacto_ini IS NULL OR fecha_pacto_ini <= @p1) AND (fecha_pacto_fin IS NULL OR fecha_pacto_fin >= @p1)";

        /// <summary>The supplier's agreement for the product in force on fecha (null when none).</summary>
        private static DataRow Pacto(string sCodArticulo, string sCodProveedor, DateTime fecha)
        {
            DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT * " + PactoVigente + " AND proveedor_codigo = @p2 ORDER BY id_pacto DESC", sCodArticulo, fecha.Date, sCodProveedor);
            return t.Rows.Count > 0 ? t.Rows[0] : null;
        }

        private static decimal Dec(object o) { return o == null || o == DBNull.Value ? 0 : Convert.ToDecimal(o); }

        /// <summary>True when the company buys under agreements: it has any agreement recorded.</summary>
        public static bool aplica_pacto(int iEmpresa)
        {
            return Convert.ToInt32(ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT COUNT(*) FROM ERP_PROVEEDOR_PACTO")) > 0;
        }

        /// <summary>The supplier's reference for the product under the agreement in force on fecha (left as it is when none).</summary>
        public static void ObtenReferenciaPacto(DateTime fecha, string sCodArticulo, string sCodProveedor, decimal cantidad, ref string referencia)
        {
            DataRow p = Pacto(sCodArticulo, sCodProveedor, fecha);
            if (p != null && p["referenciaProveedor"] != DBNull.Value)
                referencia = Convert.ToString(p["referenciaProveedor"]);
        }

        /// <summary>
        /// 1 when another agreement in force on fecha buys the product for less than precio (net of its discounts),
        /// else 0: the order generator keeps it in its lines' Existemasbarato column.
        /// </summary>
        public static int Precio_mas_barato(DateTime fecha, decimal cantidad, string sCodArticulo, decimal precio)
        {
            foreach (DataRow p in ConsultaCN.Tabla(ConfigSQL.Empresa, "SELECT * " + PactoVigente, sCodArticulo, fecha.Date).Rows)
            {
                decimal neto = Dec(p["precioCompra"]);
                foreach (string d in new string[] { "dto1", "dto2", "dto3" })
                    neto -= neto * Dec(p[d]) / 100;
                neto -= Dec(p["dtoEuros"]);
                if (Math.Round(neto, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero) < precio)
                    return 1;
            }
            return 0;
        }

        /// <summary>
        /// The purchase price of the product of kind tipo (see the class) and its discounts; false
        /// when there is no such price.
        /// </summary>
        public static bool obtener_precio(string sCodArticulo, string sCodProveedor, int tipo, DateTime fecha, ref List<decimal> descuentos, out decimal precio, decimal cantidad, string sCodAlmacen)
        {
            precio = 0;
            descuentos = descuentos ?? new List<decimal>();
            switch (tipo)
            {
                case 0:
                    DataTable t = ConsultaCN.Tabla(ConfigSQL.Empresa,
                        "SELECT TOP 1 l.APLinea_Precio, l.APLinea_PorcDto FROM ERP_ALB_PROV_LINEAS l INNER JOIN ERP_ALBARAN_PROVEEDOR a ON a.AlbProveedor_Id = l.APLinea_AlbProveedor_fk " +
                        "WHERE l.APLinea_CodArticulo = @p0 AND a.AlbProveedor_CodProveedor = @p1 AND l.APLinea_Cantidad > 0 ORDER BY a.AlbProveedor_Fecha DESC, l.APLinea_Id DESC", sCodArticulo, sCodProveedor);
                    if (t.Rows.Count == 0) return false;
                    precio = Dec(t.Rows[0][0]);
                    descuentos.Clear();
                    if (Dec(t.Rows[0][1]) != 0) descuentos.Add(Dec(t.Rows[0][1]));
                    return true;
                case 1:
                case 3:
                    object o = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT " + (tipo == 1 ? "producto_PrecioCompraFijo" : "producto_PrecioCompra") + " FROM ERP_PRODUCTO WHERE producto_codigo = @p0", sCodArticulo);
                    if (o == null) return false;
                    precio = Dec(o);
                    descuentos.Clear();
                    return true;
                default:
                    DataRow p = Pacto(sCodArticulo, sCodProveedor, fecha);
                    if (p == null) return false;
                    precio = Dec(p["precioCompra"]);
                    descuentos.Clear();
                    foreach (string d in new string[] { "dto1", "dto2", "dto3" })
                        if (Dec(p[d]) != 0) descuentos.Add(Dec(p[d]));
                    return true;
            }
        }

        private static int Tipo(ComboBox tipo)
        {
            switch (tipo.Text)
            {
                case "Precio Última Compra": return 0;
                case "Precio De Compra Fijo": return 1;
                case "Precio Pacto Proveedor": return 2;
                default: return 3;
            }
        }

        /// <summary>
        /// The price a purchase line starts with. bMantenerTipo (the quantity changed) keeps the
        /// kind chosen in the list tipo; otherwise the list is set to the agreement price when the
        /// supplier has one in force, else to the last purchase price when there is one. The price
        /// and discounts of that kind come back (false when it has none) and the agreement's
        /// supplier reference in referencia.
        /// </summary>
        public static bool inicializaPrecioCompra(int iEmpresa, ref string referencia, ComboBox tipo, DateTime fecha, ref List<decimal> descuentos, out decimal precio,
            decimal cantidad, string sCodArticulo, string sCodProveedor, string sCodAlmacen, bool bMantenerTipo)
        {
            if (!bMantenerTipo)
            {
                string elegido = null;
                if (aplica_pacto(iEmpresa) && Pacto(sCodArticulo, sCodProveedor, fecha) != null)
                    elegido = "Precio Pacto Proveedor";
                else
                {
                    List<decimal> d = new List<decimal>();
                    decimal p;
                    if (obtener_precio(sCodArticulo, sCodProveedor, 0, fecha, ref d, out p, cantidad, sCodAlmacen))
                        elegido = "Precio Última Compra";
                }
                if (elegido != null && tipo.Items.Contains(elegido))
                    tipo.SelectedItem = elegido;
            }
            ObtenReferenciaPacto(fecha, sCodArticulo, sCodProveedor, cantidad, ref referencia);
            return obtener_precio(sCodArticulo, sCodProveedor, Tipo(tipo), fecha, ref descuentos, out precio, cantidad, sCodAlmacen);
        }

        /// <summary>The same, for a warehouse given by its number.</summary>
        public static bool inicializaPrecioCompra(int iEmpresa, ref string referencia, DateTime fecha, ref List<decimal> descuentos, ref decimal precio,
            decimal cantidad, string sCodArticulo, string sCodProveedor, int iCodAlmacen)
        {
            return inicializaPrecioCompra(iEmpresa, ref referencia, fecha, ref descuentos, ref precio, cantidad, sCodArticulo, sCodProveedor, iCodAlmacen.ToString());
        }

        /// <summary>
        /// The same start price without a list on screen (the supply proposals): the agreement
        /// price when one is in force, else the last purchase price, else the product's purchase
        /// price.
        /// </summary>
        public static bool inicializaPrecioCompra(int iEmpresa, ref string referencia, DateTime fecha, ref List<decimal> descuentos, ref decimal precio,
            decimal cantidad, string sCodArticulo, string sCodProveedor, string sCodAlmacen)
        {
            ObtenReferenciaPacto(fecha, sCodArticulo, sCodProveedor, cantidad, ref referencia);
            foreach (int tipo in new int[] { 2, 0, 3 })
                if ((tipo != 2 || aplica_pacto(iEmpresa)) && obtener_precio(sCodArticulo, sCodProveedor, tipo, fecha, ref descuentos, out precio, cantidad, sCodAlmacen))
                    return true;
            return false;
        }
    }
}
