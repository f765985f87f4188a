using System;
using System.Collections.Generic;
using BusinessObjects;
using TiendaComun;

namespace TiendaNegocio
{
    public partial class FacturasCN
    {
        /// <summary>
        /// The same, as the contracts bill their periods: each delivery note keeps its own payment
        /// terms and customer.
        /// </summary>
        public static void FacturarAlbaranCliente(ref int numFactura, DateTime fecha, string serie, ref string cliente, IEnumerable<int> albaranes)
        {
            FacturarAlbaranCliente(ref numFactura, fecha, serie, ref cliente, null, -1, albaranes);
        }

        /// <summary>
        /// Invoices delivery notes: they are marked as invoiced under the series and the number
        /// (numFactura 0 or less: the next free one of the series and year, which comes back in
        /// numFactura), with the date and payment terms given, and the invoice is made from them
        /// (Genera_Nueva_Factura; iCodCliente other than -1 invoices another customer). The
        /// customer text comes back as the invoice's reference "serie\num\ejercicio".
        /// </summary>
        public static void FacturarAlbaranCliente(ref int numFactura, DateTime fecha, string serie, ref string cliente, string condicionPago, int iCodCliente, IEnumerable<int> albaranes)
        {
            string ejercicio = fecha.Year.ToString();
            if (numFactura <= 0)
                numFactura = SiguienteNumFactura(ejercicio, serie);
            foreach (int id in albaranes)
            {
                ErpAlbaranCliente a = new ErpAlbaranCliente();
                if (!a.LoadByPrimaryKey(id)) continue;
                a.AlbaranClienteStatusFacturado = 1;
                a.AlbaranClienteSerieFactura = serie;
                a.AlbaranClienteNumeroFactura = numFactura;
                a.AlbaranClienteFacturaEjercicio = ejercicio;
                a.AlbaranClienteFacturaPeriodo = Funciones.CapturarPeriodo(fecha);
                a.AlbaranClienteFechaFactura = fecha;
                a.AlbaranClienteUserFactura = EmpresaData.Usuario;
                a.AlbaranClienteFechaUserFactura = DateTime.Now;
                if (!string.IsNullOrEmpty(condicionPago)) a.AlbaranClienteFactCondPagoFk = condicionPago;
                a.Save();
            }
            Genera_Nueva_Factura(serie, numFactura, fecha.Year, iCodCliente);
            cliente = serie + "\\" + numFactura + "\\" + ejercicio;
        }

        /// <summary>
        /// True when the delivery notes chosen can go on one invoice: all of one customer and none
        /// invoiced yet. Otherwise the user is told which notes stop it, and false.
        /// </summary>
        public static bool Comprobar_albaranes(TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow[] albaranes)
        {
            if (albaranes == null || albaranes.Length == 0) return false;
            string cliente = albaranes[0].IsNull("albaranCliente_CodCliente") ? "" : albaranes[0].albaranCliente_CodCliente;
            string motivos = "";
            foreach (TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTERow a in albaranes)
            {
                string doc = (a.IsNull("albaranCliente_Serie") ? "" : a.albaranCliente_Serie) + "/" + (a.IsNull("albaranCliente_Num") ? "" : a.albaranCliente_Num.ToString());
                if ((a.IsNull("albaranCliente_CodCliente") ? "" : a.albaranCliente_CodCliente) != cliente)
                    motivos += "El albarán " + doc + " es de otro cliente.\n";
                if (!a.IsNull("albaranCliente_statusFacturado") && Convert.ToInt32(a["albaranCliente_statusFacturado"]) == 1)
                    motivos += "El albarán " + doc + " ya está facturado.\n";
            }
            if (motivos == "") return true;
            System.Windows.Forms.MessageBox.Show("Imposible facturar los albaranes seleccionados:\n" + motivos);
            return false;
        }

        /// <summary>Next invoice number of the series and year, skipping numbers already used.</summary>
        public static int SiguienteNumFactura(string sEjercicio, string sSerie)
        {
            int numero = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.Factura, sEjercicio, sSerie);
            while (ErpContadorCollection.ExisteNumeroDocumento(BusinessObjects.Enumerados.TipoContador.Factura, sSerie, sEjercicio, numero))
                numero = ErpContadorCollection.siguienteNumero(BusinessObjects.Enumerados.TipoContador.Factura, sEjercicio, sSerie);
            return numero;
        }

        private static void Cambia(List<decimal> l, int i, int j)
        {
            decimal aux = l[i]; l[i] = l[j]; l[j] = aux;
        }

        /// <summary>
        /// Sorts the five parallel lists (bases, VAT rates, VAT amounts, surcharge rates,
        /// surcharge amounts) together by VAT rate, highest first.
        /// </summary>
        public static void Ordena_Arrays_Iva(ref List<decimal> bases, ref List<decimal> ivas, ref List<decimal> importes_iva, ref List<decimal> recargos, ref List<decimal> importes_recargo)
        {
            for (int i = 0; i < bases.Count - 1; i++)
                for (int j = i + 1; j < bases.Count; j++)
                    if (ivas[j] > ivas[i])
                    {
                        Cambia(ivas, i, j); Cambia(bases, i, j); Cambia(importes_iva, i, j);
                        if (j < recargos.Count) Cambia(recargos, i, j);
                        if (j < importes_recargo.Count) Cambia(importes_recargo, i, j);
                    }
        }

        /// <summary>
        /// Rebuilds base and VAT amount from each rate's VAT-inclusive total, so they add up to it
        /// exactly (60.50 at 21 % gives 10.50 of VAT and 50.00 of base); a 0 % rate takes the whole
        /// total as base.
        /// </summary>
        public static void recalcula_bases_y_cuotas(ref List<decimal> bases, ref List<decimal> ivas, ref List<decimal> importes_iva, ref List<decimal> imp_final)
        {
            for (int i = 0; i < bases.Count && i < imp_final.Count; i++)
            {
                if (ivas[i] == 0)
                {
                    bases[i] = imp_final[i];
                    importes_iva[i] = 0;
                }
                else if (imp_final[i] != bases[i] + importes_iva[i])
                {
                    decimal cuota = Math.Round(imp_final[i] / (1 + ivas[i] / 100) * (ivas[i] / 100), 2, MidpointRounding.AwayFromZero);
                    bases[i] = imp_final[i] - cuota;
                    importes_iva[i] = cuota;
                }
            }
        }

        /// <summary>
        /// Squares the rounded breakdown with the total to collect of the delivery notes: a
        /// rounding difference between them goes onto the base of the first (highest) rate.
        /// </summary>
        public static void Funcion_de_Cuadre(ref List<decimal> bases, List<decimal> ivas, ref List<decimal> importes_iva, List<decimal> recargos, ref List<decimal> importes_recargo, decimal total)
        {
            if (bases.Count == 0) return;
            decimal suma = 0;
            for (int i = 0; i < bases.Count; i++)
                suma += bases[i] + importes_iva[i] + (i < importes_recargo.Count ? importes_recargo[i] : 0);
            decimal diferencia = Math.Round(total - suma, 2, MidpointRounding.AwayFromZero);
            if (diferencia != 0)
                bases[0] += diferencia;
        }

        /// <summary>
        /// Adds the tax summary of a delivery note (one entry per VAT rate it has, the
        /// withholding on the first) to the list the invoice is built from. A VAT-exempt invoice
        /// takes the bases without VAT.
        /// </summary>
        public static void add_datos_Albaran(ErpAlbaranCliente albaran, ref List<RegistroAlbaranes> lista, bool bExenta)
        {
            decimal?[] bases = { albaran.AlbaranClienteBase1, albaran.AlbaranClienteBase2, albaran.AlbaranClienteBase3, albaran.AlbaranClienteBase4, albaran.AlbaranclienteBase5 };
            decimal?[] porcs = { albaran.AlbaranClientePorcIva1, albaran.AlbaranClientePorcIva2, albaran.AlbaranClientePorcIva3, albaran.AlbaranClientePorcIva4, albaran.AlbaranClientePorcIva5 };
            decimal?[] cuotas = { albaran.AlbaranClienteImpIva1, albaran.AlbaranClienteImpIva2, albaran.AlbaranClienteImpIva3, albaran.AlbaranClienteImpIva4, albaran.AlbaranClienteImpIva5 };
            bool primero = true;
            for (int i = 0; i < 5; i++)
            {
                if (!bases[i].HasValue || (bases[i].Value == 0 && cuotas[i].GetValueOrDefault() == 0)) continue;
                RegistroAlbaranes r = new RegistroAlbaranes();
                r.Base = bases[i].Value;
                r.porc_iva = bExenta ? 0 : porcs[i].GetValueOrDefault();
                r.imp_iva = bExenta ? 0 : cuotas[i].GetValueOrDefault();
                if (albaran.AlbaranClienteCliaplicaRE.GetValueOrDefault() && !bExenta)
                {
                    r.por_rec = TipoIvaCN.ObtenerPorcentajeRE(r.porc_iva);
                    r.imp_rec = Math.Round(r.Base * r.por_rec / 100, 2, MidpointRounding.AwayFromZero);
                }
                if (primero)
                {
                    r.base_ret = albaran.AlbaranClienteBaseRetencion.GetValueOrDefault();
                    r.imp_ret = albaran.AlbaranClienteImporteRetencion.GetValueOrDefault();
                    primero = false;
                }
                lista.Add(r);
            }
        }

        /// <summary>
        /// With bMantenerLineas the breakdown worked out from the invoice lines stays; otherwise
        /// it is rebuilt from the delivery notes' own summaries, one group per VAT rate, and so is
        /// the withholding.
        /// </summary>
        public static void asigna_valores(List<RegistroAlbaranes> lista, bool bMantenerLineas, ref List<decimal> bases, ref List<decimal> ivas, ref List<decimal> importes_iva,
            ref List<decimal> recargos, ref List<decimal> importes_recargo, ref decimal base_retencion, ref decimal importe_retencion)
        {
            if (bMantenerLineas || lista.Count == 0) return;
            bases.Clear(); ivas.Clear(); importes_iva.Clear(); recargos.Clear(); importes_recargo.Clear();
            base_retencion = 0; importe_retencion = 0;
            foreach (RegistroAlbaranes r in lista)
            {
                int i = ivas.IndexOf(r.porc_iva);
                if (i == -1)
                {
                    bases.Add(0); ivas.Add(r.porc_iva); importes_iva.Add(0); recargos.Add(r.por_rec); importes_recargo.Add(0);
                    i = ivas.Count - 1;
                }
                bases[i] += r.Base;
                importes_iva[i] += r.imp_iva;
                importes_recargo[i] += r.imp_rec;
                base_retencion += r.base_ret;
                importe_retencion += r.imp_ret;
            }
        }
    }
}
