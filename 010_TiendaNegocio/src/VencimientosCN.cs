using System;
using BusinessObjects;

namespace TiendaNegocio
{
    /// <summary>Instalments of the issued invoices (VENCIMIENTO_EMITIDAS).</summary>
    public static class VencimientosCN
    {
        private static DateTime DiaDelMes(int anio, int mes, int dia)
        {
            return new DateTime(anio, mes, Math.Min(dia, DateTime.DaysInMonth(anio, mes)));
        }

        /// <summary>
        /// Moves the due dates onto the customer's fixed payment day: the first to that day on or
        /// after its date, the next ones as many months apart as the terms' spacing (at least one),
        /// so no two instalments fall in the same month. The collection is saved.
        /// </summary>
        public static void Restablecer_Fecha_Dia_Fijo(VencimientoEmitidasCollection vencimientos, int iDiaPago, int iDiasEntrePlazo)
        {
            int meses = Math.Max(1, (int)Math.Round(iDiasEntrePlazo / 30m, MidpointRounding.AwayFromZero));
            DateTime? anterior = null;
            foreach (VencimientoEmitidas v in vencimientos)
            {
                if (!v.Fecha.HasValue) continue;
                DateTime nueva;
                if (anterior == null)
                {
                    DateTime f = v.Fecha.Value.Date;
                    nueva = DiaDelMes(f.Year, f.Month, iDiaPago);
                    if (nueva < f)
                    {
                        DateTime sig = f.AddMonths(1);
                        nueva = DiaDelMes(sig.Year, sig.Month, iDiaPago);
                    }
                }
                else
                {
                    DateTime sig = anterior.Value.AddMonths(meses);
                    nueva = DiaDelMes(sig.Year, sig.Month, iDiaPago);
                }
                v.Fecha = nueva;
                anterior = nueva;
            }
            vencimientos.Save();
        }

        /// <summary>What is still to be collected of the invoice: its instalments not yet paid.</summary>
        public static decimal importe_vencimiento_pendiente(int iIdFactura)
        {
            ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
            if (!factura.LoadByPrimaryKey(iIdFactura)) return 0;
            VencimientoEmitidasCollection col = new VencimientoEmitidasCollection();
            col.Query.Where(col.Query.FacturaSerie == factura.SerieFactura & col.Query.FacturaNum == factura.NumeroFactura.GetValueOrDefault()
                & col.Query.FacturaEjercicio == factura.EjercicioFactura.GetValueOrDefault().ToString());
            decimal pendiente = 0;
            if (col.Query.Load())
                foreach (VencimientoEmitidas v in col)
                    if (!v.Cobrado.GetValueOrDefault()) pendiente += v.Importe.GetValueOrDefault();
            return pendiente;
        }
    }
}
