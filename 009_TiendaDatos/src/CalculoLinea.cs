using System;
using System.Data;
using BusinessObjects;

namespace TiendaDatos
{
    /// <summary>
    /// The amounts of a document line held in a typed DataRow, worked out as the lines of the
    /// business objects do (ErpAlbaranClienteLineas.RecalculaLinea for sales lines,
    /// ErpAlbProvLineas.RecalculaLinea for purchase lines). The line tables name their columns
    /// alike after a prefix: Precio, PrecioIva, Cantidad, PorcDto, DctoLineal, PorcIVA, CuotaIva,
    /// Total, TotalIva, CuotaIvaTotal.
    /// </summary>
    internal static class CalculoLinea
    {
        static decimal Valor(DataRow fila, string columna)
        {
            return fila.Table.Columns.Contains(columna) && !fila.IsNull(columna) ? Convert.ToDecimal(fila[columna]) : 0;
        }

        static void Poner(DataRow fila, string columna, decimal valor)
        {
            if (fila.Table.Columns.Contains(columna))
                fila[columna] = valor;
        }

        /// <summary>
        /// A sales line: unit VAT, net or gross price and the totals from the price, discounts and VAT;
        /// the quantity is multiplied by 'unidades' (rental units, 1 otherwise). Returns the
        /// withholding at porcRetencion percent of the net base, taken off TotalIva.
        /// </summary>
        public static decimal Venta(DataRow fila, string p, bool ivaIncluido, int decimales, decimal unidades, decimal porcRetencion)
        {
            decimal precioIvaInc, cuotaIvaUnitaria, precioNuevo;
            decimal cantidad = Valor(fila, p + "Cantidad") * unidades;
            decimal porcIva = Valor(fila, p + "PorcIVA");
            decimal baseImponible, importeIva, importeRet = 0;
            if (ivaIncluido)
            {
                ErpAlbaranClienteLineas.DameValoresPrecio(Valor(fila, p + "PrecioIva"), porcIva, cantidad, Valor(fila, p + "PorcDto"),
                    Valor(fila, p + "DctoLineal"), out precioIvaInc, out cuotaIvaUnitaria, out precioNuevo, ivaIncluido, decimales);
                baseImponible = Math.Round(precioNuevo * cantidad, decimales, MidpointRounding.AwayFromZero);
                importeIva = Math.Round(precioIvaInc * cantidad, decimales, MidpointRounding.AwayFromZero);
                Poner(fila, p + "CuotaIva", cuotaIvaUnitaria);
                Poner(fila, p + "Precio", Math.Round(Valor(fila, p + "PrecioIva") / (1 + porcIva / 100), decimales, MidpointRounding.AwayFromZero));
            }
            else
            {
                ErpAlbaranClienteLineas.DameValoresPrecio(Valor(fila, p + "Precio"), porcIva, cantidad, Valor(fila, p + "PorcDto"),
                    Valor(fila, p + "DctoLineal"), out precioIvaInc, out cuotaIvaUnitaria, out precioNuevo, ivaIncluido, decimales);
                Poner(fila, p + "CuotaIva", cuotaIvaUnitaria);
                Poner(fila, p + "PrecioIva", precioIvaInc);
                baseImponible = Math.Round(precioNuevo * cantidad, decimales, MidpointRounding.AwayFromZero);
                for (int i = decimales + 2; i > decimales - 1; i--)
                    baseImponible = Math.Round(baseImponible, i, MidpointRounding.AwayFromZero);
                importeIva = Math.Round(Math.Round(baseImponible, decimales, MidpointRounding.AwayFromZero) * (1 + porcIva / 100), decimales, MidpointRounding.AwayFromZero);
            }
            for (int i = decimales + 2; i >= (ivaIncluido ? 2 : 3); i--)
                importeIva = Math.Round(importeIva, i, MidpointRounding.AwayFromZero);
            if (porcRetencion != 0)
                importeRet = Math.Round(baseImponible * porcRetencion / 100, decimales, MidpointRounding.AwayFromZero);
            decimal total = Math.Round(baseImponible, decimales, MidpointRounding.AwayFromZero);
            decimal totalIva = Math.Round(importeIva, decimales, MidpointRounding.AwayFromZero) - importeRet;
            Poner(fila, p + "Total", total);
            Poner(fila, p + "CuotaIvaTotal", totalIva - total);
            Poner(fila, p + "TotalIva", Math.Round(totalIva, 2, MidpointRounding.AwayFromZero));
            return importeRet;
        }

        /// <summary>
        /// A quote or order line as ErpPresupuestoLineas.RecalculaLinea works it out, its quantity
        /// multiplied by 'unidades' (rental units, 1 otherwise).
        /// </summary>
        public static void Presupuesto(DataRow fila, string p, bool ivaIncluido, int decimales, decimal unidades)
        {
            decimal precioIva, cuotaIva, precioNuevo, total, totalIva;
            decimal cantidad = Valor(fila, p + "Cantidad") * unidades;
            decimal porcIva = Valor(fila, p + "PorcIVA");
            ErpPresupuestoLineas.DameValoresPrecio(Valor(fila, ivaIncluido ? p + "PrecioIva" : p + "Precio"), porcIva, cantidad, Valor(fila, p + "PorcDto"),
                Valor(fila, p + "DctoLineal"), out precioIva, out cuotaIva, out precioNuevo, ivaIncluido, decimales);
            total = Math.Round(precioNuevo * cantidad, decimales, MidpointRounding.AwayFromZero);
            Poner(fila, p + "CuotaIva", cuotaIva);
            if (ivaIncluido)
            {
                totalIva = Math.Round(precioIva * cantidad, decimales, MidpointRounding.AwayFromZero);
                Poner(fila, p + "Precio", precioNuevo);
            }
            else
            {
                Poner(fila, p + "PrecioIva", precioIva);
                totalIva = Math.Round(total * (1 + porcIva / 100), 2, MidpointRounding.AwayFromZero);
            }
            for (int i = decimales + 2; i >= (ivaIncluido ? 2 : 3); i--)
                totalIva = Math.Round(totalIva, i, MidpointRounding.AwayFromZero);
            Poner(fila, p + "Total", total);
            Poner(fila, p + "TotalIva", totalIva);
            Poner(fila, p + "CuotaIvaTotal", Math.Round(total * (porcIva / 100), decimales, MidpointRounding.AwayFromZero));
        }

        /// <summary>A purchase line: net price after discounts, unit VAT, price with VAT and the totals.</summary>
        public static void Compra(DataRow fila, string p, int decimales)
        {
            decimal cuotaIvaUnitaria, precioIva, precioNuevo;
            decimal porcIva = Valor(fila, p + "PorcIVA");
            ErpAlbProvLineas.DameValoresPrecioCompra(Valor(fila, p + "Precio"), porcIva, Valor(fila, p + "Cantidad"), Valor(fila, p + "PorcDto"),
                Valor(fila, p + "DctoLineal"), out precioIva, out cuotaIvaUnitaria, out precioNuevo, decimales);
            Poner(fila, p + "CuotaIva", cuotaIvaUnitaria);
            Poner(fila, p + "PrecioIva", precioIva);
            decimal total = Math.Round(precioNuevo * Valor(fila, p + "Cantidad"), decimales, MidpointRounding.AwayFromZero);
            Poner(fila, p + "Total", total);
            Poner(fila, p + "TotalIva", Math.Round(total * (1 + porcIva / 100), 2, MidpointRounding.AwayFromZero));
            Poner(fila, p + "CuotaIvaTotal", Math.Round(total * (porcIva / 100), decimales, MidpointRounding.AwayFromZero));
        }
    }
}
