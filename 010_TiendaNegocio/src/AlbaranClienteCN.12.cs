/*
 * Builds delivery-note data from other sources: it copies a quote's lines onto a note, works out
 * the note header's VAT breakdown from its saved lines, and writes a shop heading onto a ticket.
 * The methods do not call one another and share only company settings such as
 * EmpresaData.DECIMALES. The quote copy saves each new line as it goes. The VAT method only sets
 * the header's properties and never saves them.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    public partial class AlbaranClienteCN
    {
        /// <summary>
        /// Copies the lines of the quote (not its chapter lines) onto the delivery note, under the
        /// chapter line id_capitulo, in the quote's order: article, description, quantity, price,
        /// discounts, VAT and totals as the quote has them.
        /// </summary>
        public static void Generar_Lineas_Albaran_desde_Presupuesto(ErpPresupuesto presupuesto, int id_obra, Dictionary<string, string> datosAlbaran, int id_albaran, int id_capitulo)
        {
            ErpPresupuestoLineasCollection lineas = new ErpPresupuestoLineasCollection();
            // A quote with no id is queried with id 0.
            lineas.Query.Where(lineas.Query.PresLineaPresupuestoFk == presupuesto.PresupuestoId.GetValueOrDefault());
            lineas.Query.OrderBy(lineas.Query.PresLineaOrden.Ascending);
            // When the quote has no lines, Load returns false and the note is left unchanged.
            if (!lineas.Query.Load()) return;
            // Numbering continues after the lines already under this chapter on this note, so the
            // copied lines come after them.
            decimal orden = CapitulosCN.Obtener_Siguiente_Orden(1, id_capitulo, id_albaran);
            foreach (ErpPresupuestoLineas p in lineas)
            {
                // Chapter lines are skipped before orden is raised, so they use up no order
                // number. For example, quote lines A, chapter, B starting at 4 become A=4 and B=5.
                if (p.PreslineaEsCapitulo.GetValueOrDefault()) continue;
                ErpAlbaranClienteLineas l = new ErpAlbaranClienteLineas();
                l.AddNew();
                l.AlbCliLineaAlbaranFk = id_albaran;
                l.AlbCliLineaCodArticulo = p.PresLineaCodArticulo;
                l.AlbCliLineaProdDescripcion = p.PreslineaProdDescripcion;
                l.AlbCliLineaCodAlmacen = p.PresLineaCodAlmacen;
                l.AlbCliLineaCantidad = p.PresLineaCantidad;
                l.AlbCliLineaPrecio = p.PresLineaPrecio;
                l.AlbCliLineaPorcDto = p.PresLineaPorcDto;
                l.AlbCliLineaDescAnidados = p.PresLineaDescAnidados;
                l.AlbCliLineaPorcIVA = p.PresLineaPorcIVA;
                l.AlbCliLineaPrecioIva = p.PresLineaPrecioIva;
                l.AlbCliLineaCuotaIva = p.PresLineaCuotaIva;
                l.AlbCliLineaCuotaIvaTotal = p.PresLineaCuotaIvaTotal;
                l.AlbCliLineaTotal = p.PresLineaTotal;
                l.AlbcliLineaEsCapitulo = false;
                l.Seleccionado = false;
                l.AlbcliLineaOrdenCapitulo = orden;
                l.AlbCliLineaOrden = orden;
                // With id_capitulo 0 or less, the line gets no parent and sits at the top level.
                if (id_capitulo > 0) l.AlbcliLineaIdPadre = id_capitulo;
                l.Save();
                orden++;
            }
        }

        /// <summary>
        /// Puts on the note (in memory, for the invoice made from it alone) its VAT breakdown
        /// worked out from its lines, bases only: up to five rates, highest first, and the exempt
        /// base of the 0 % lines.
        /// </summary>
        public static void Actualiza_Info_Iva_Cabecera_solo_bases(ErpAlbaranCliente albaran, bool bTpv)
        {
            // The reversed comparer orders rates highest first, which decides the slot order.
            // cuotas is only looked up by rate, so its order does not matter.
            SortedDictionary<decimal, decimal> bases = new SortedDictionary<decimal, decimal>(Comparer<decimal>.Create((x, y) => y.CompareTo(x)));
            SortedDictionary<decimal, decimal> cuotas = new SortedDictionary<decimal, decimal>();
            ErpAlbaranClienteLineasCollection lineas = new ErpAlbaranClienteLineasCollection();
            lineas.Query.Where(lineas.Query.AlbCliLineaAlbaranFk == albaran.AlbaranClienteId.GetValueOrDefault());
            if (lineas.Query.Load())
                foreach (ErpAlbaranClienteLineas l in lineas)
                {
                    // Chapter lines carry no amounts of their own and are left out.
                    if (l.AlbcliLineaEsCapitulo.GetValueOrDefault()) continue;
                    decimal iva = l.AlbCliLineaPorcIVA.GetValueOrDefault();
                    // A new rate gets a zero entry in both dictionaries, so the additions below
                    // always find their key.
                    if (!bases.ContainsKey(iva)) { bases[iva] = 0; cuotas[iva] = 0; }
                    bases[iva] += l.AlbCliLineaTotal.GetValueOrDefault();
                    cuotas[iva] += l.AlbCliLineaCuotaIvaTotal.GetValueOrDefault();
                }
            int dec = EmpresaData.DECIMALES;
            decimal?[] b = new decimal?[5], p = new decimal?[5], c = new decimal?[5];
            decimal exenta = 0, baseImp = 0, cuotaIva = 0;
            int n = 0;
            foreach (KeyValuePair<decimal, decimal> kv in bases)
            {
                // Each rate's sum is rounded once, after adding up its lines, with midpoints
                // rounded away from zero. For example, 10.005 becomes 10.01 at 2 decimals.
                decimal bi = Math.Round(kv.Value, dec, MidpointRounding.AwayFromZero);
                decimal ci = Math.Round(cuotas[kv.Key], dec, MidpointRounding.AwayFromZero);
                baseImp += bi; cuotaIva += ci;
                // The 0 % base counts in baseImp and in exenta but takes no slot. For example,
                // rates 21, 10 and 0 with bases 100, 50 and 20 give slot 1 = 21/100, slot 2 =
                // 10/50, exenta 20 and baseImp 170.
                if (kv.Key == 0) { exenta += bi; continue; }
                // A sixth or later non-zero rate gets no slot but still adds to baseImp and
                // cuotaIva.
                if (n < 5) { b[n] = bi; p[n] = kv.Key; c[n] = ci; }
                n++;
            }
            // Unused slots get null, which clears any values the header held before.
            albaran.AlbaranClienteBase1 = b[0]; albaran.AlbaranClientePorcIva1 = p[0]; albaran.AlbaranClienteImpIva1 = c[0];
            albaran.AlbaranClienteBase2 = b[1]; albaran.AlbaranClientePorcIva2 = p[1]; albaran.AlbaranClienteImpIva2 = c[1];
            albaran.AlbaranClienteBase3 = b[2]; albaran.AlbaranClientePorcIva3 = p[2]; albaran.AlbaranClienteImpIva3 = c[2];
            albaran.AlbaranClienteBase4 = b[3]; albaran.AlbaranClientePorcIva4 = p[3]; albaran.AlbaranClienteImpIva4 = c[3];
            albaran.AlbaranclienteBase5 = b[4]; albaran.AlbaranClientePorcIva5 = p[4]; albaran.AlbaranClienteImpIva5 = c[4];
            albaran.AlbaranClienteExenta = exenta;
            albaran.AlbaranClienteBaseImp = baseImp;
            albaran.AlbaranClienteIVA = cuotaIva;
        }

        /// <summary>
        /// The shop's heading on a ticket: the company's name and business name, tax id, address
        /// and phone, then the warehouse's name and address when it has one.
        /// </summary>
        public static void cabeceraTicket(Ticket.Ticket ticket, int iEmpresaId, string sCodAlmacen)
        {
            System.Data.DataTable t = ConsultaCN.Tabla(ConfigSQL.Comun, "SELECT empresa_nombre, empresa_razonSocial, empresa_cif, empresa_calle, empresa_cp, empresa_telefono1 FROM ERP_EMPRESAS WHERE empresa_id = @p0", iEmpresaId);
            if (t.Rows.Count > 0)
            {
                System.Data.DataRow e = t.Rows[0];
                // Gives a column as trimmed text, or "" when it is null.
                Func<int, string> v = i => e[i] == DBNull.Value ? "" : e[i].ToString().Trim();
                if (v(0) != "") ticket.AddHeaderLine(v(0));
                // The business name is printed only when it differs from the trade name.
                if (v(1) != "" && v(1) != v(0)) ticket.AddHeaderLine(v(1));
                if (v(2) != "") ticket.AddHeaderLine("CIF: " + v(2));
                // Street and postcode share one line.
                if (v(3) != "") ticket.AddHeaderLine(v(3) + (v(4) != "" ? " " + v(4) : ""));
                if (v(5) != "") ticket.AddHeaderLine("Tel: " + v(5));
            }
            ErpAlmacen a = new ErpAlmacen();
            // The warehouse is looked up by its trimmed code, and a null code is treated as "".
            a.Query.Where(a.Query.AlmacenCodigo == (sCodAlmacen ?? "").Trim());
            // The subheader line appears only when the warehouse is found and has an address.
            if (a.Query.Load() && !string.IsNullOrEmpty(a.AlmacenDireccion))
                ticket.AddSubHeaderLine(a.AlmacenNombre + " - " + a.AlmacenDireccion);
        }
    }
}
