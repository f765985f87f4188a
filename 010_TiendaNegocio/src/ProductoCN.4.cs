using System;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    public partial class ProductoCN
    {
        /// <summary>
        /// After a delivery note is undone, the product's last sale date goes back to the latest
        /// other delivery note that sold it (none: left empty).
        /// </summary>
        public static void RestableceFechaUltimaVenta(string sCodProducto, int iIdAlbaran)
        {
            ErpProducto p = PorCodigo(sCodProducto);
            if (p == null) return;
            object o = ConsultaCN.Escalar(ConfigSQL.Empresa, "SELECT MAX(a.albaranCliente_Fecha) FROM ERP_ALBARAN_CLIENTE a INNER JOIN ERP_ALBARAN_CLIENTE_LINEAS l ON l.AlbCliLinea_albaran_fk = a.albaranCliente_Id WHERE l.AlbCliLinea_CodArticulo = @p0 AND a.albaranCliente_Id <> @p1", sCodProducto, iIdAlbaran);
            p.ProductoUltimaventa = o == null ? (DateTime?)null : Convert.ToDateTime(o);
            p.Save();
        }

        /// <summary>
        /// Undoes the component (breakdown) stock movements made for a document line (kind 0 a
        /// delivery-note line, 1 a job charge) and deletes their records.
        /// </summary>
        public static void EliminaDesglose(int iIdLinea, int iTipo)
        {
            ErpMovimientosComponentesCollection col = new ErpMovimientosComponentesCollection();
            col.Query.Where(col.Query.MovimientosComponentesLineaAlb == iIdLinea & col.Query.MovimientosComponentesTipo == iTipo);
            if (!col.Query.Load()) return;
            TiendaNegocioAlmacen.AlmacenClass almacen = new TiendaNegocioAlmacen.AlmacenClass();
            foreach (ErpMovimientosComponentes m in col)
                if (m.MovimientosComponentesIdMov.GetValueOrDefault() > 0)
                    almacen.DesHacerMovimiento(m.MovimientosComponentesIdMov.Value);
            col.MarkAllAsDeleted();
            col.Save();
        }
    
        /// <summary>
        /// Re-applies the product's pricing rule to one rate (1 to 6) or, with -1, to all six:
        /// each rate's price without VAT and margin go through Calcula_Precio_Segun_Reglas and are
        /// stored. A product without a rule is left as it is.
        /// </summary>
        public static void Actualiza_Precio_Segun_Reglas(int iProductoId, string sAlmacen, int iTarifa, bool bActualizaDetalle)
        {
            ErpProducto p = new ErpProducto();
            if (!p.LoadByPrimaryKey(iProductoId) || p.ProductoReglaActprecio.GetValueOrDefault() == 0) return;
            for (int t = 1; t <= 6; t++)
            {
                if (iTarifa != -1 && iTarifa != t) continue;
                decimal precio = Convert.ToDecimal(p.GetColumn("producto_precioVenta" + t + "SinIva") ?? 0m);
                decimal margen = Convert.ToDecimal(p.GetColumn("producto_margenVenta" + t) ?? 0m);
                Calcula_Precio_Segun_Reglas(iProductoId, sAlmacen, ref margen, ref precio, t);
                switch (t)
                {
                    case 1: p.fijarPrecio_SinIva1(precio, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES); break;
                    case 2: p.fijarPrecio_SinIva2(precio, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES); break;
                    case 3: p.fijarPrecio_SinIva3(precio, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES); break;
                    case 4: p.fijarPrecio_SinIva4(precio, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES); break;
                    case 5: p.fijarPrecio_SinIva5(precio, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES); break;
                    case 6: p.fijarPrecio_SinIva6(precio, !EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES); break;
                }
            }
            p.Save();
        }
    }
}
