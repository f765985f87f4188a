using System;
using System.IO;
using System.Windows.Forms;

namespace TiendaNegocio
{
    // Automatic sending of a new invoice to Verifactu (AEAT), as the company's settings choose:
    // through the native Verifactu component, a local Verifactu service on a UDP port, or a
    // customer web service. None of these is part of this build (galriVik.Facturas.Verifactu
    // loads the native DranoRia.dll the same way), so here the invoice stays unsent, as it does
    // there when the component is missing; the user sends it from the invoice list.
    public partial class FacturasCN
    {
        private static bool HayComponenteVerifactu()
        {
            return File.Exists(Path.Combine(Application.StartupPath, "DranoRia.dll"));
        }

        public static void envia_factura_verifactu(int idFactura)
        {
            if (!HayComponenteVerifactu()) return;
        }

        public static void envia_factura_verifactu_UDP(int idFactura, int iPuerto)
        {
            if (!HayComponenteVerifactu()) return;
        }

        public static void LlamarPresentaFac(string sServidor, int idFactura)
        {
            if (!HayComponenteVerifactu()) return;
        }
    }
}
