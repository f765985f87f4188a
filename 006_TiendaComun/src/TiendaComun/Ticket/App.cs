/*
 * Sends a fixed control sequence to a ticket printer by one of three routes. When
 * KeyData.Soy_Syvavo is set and a PlusCloud config file exists, the sequence is saved as an
 * ErpTmpPrint record for the given caja. When the flag is set without such a file, the work goes
 * to Funciones.lanza_proceso_dll using ImpresoraData.ImpresoraTicket. Otherwise the bytes go
 * straight to the named printer through the Windows spooler. The impresora argument is used only
 * on that last route.
 */
using System;
namespace TiendaComun.Ticket
{
    public class App
    {

        public static void AbreCajon(string impresora, string caja = "")
        {
            if (KeyData.Soy_Syvavo)
            {
                // Either the shared file or a per-user one counts; for user id 7 the second name
                // is "PlusCloud7.cfg".
                if (KeyData.Existe_cfg("PlusCloud.cfg") || KeyData.Existe_cfg("PlusCloud" + UsuarioData.Id_Usuario.ToString() + ".cfg"))
                {
                    // Es PLusCloud
                    string cadena = "\u001B@";
                    cadena += "\u001Bp07y\u0003";
                    BusinessObjects.ErpTmpPrintCollection printC = new BusinessObjects.ErpTmpPrintCollection();
                    BusinessObjects.ErpTmpPrint tmPrint = printC.AddNew();
                    tmPrint.Caja = caja;
                    tmPrint.Ticket = cadena;
                    tmPrint.Impreso = false;
                    tmPrint.TipoEtiq = 0;
                    tmPrint.Usuario = UsuarioData.Id_Usuario;
                    // Save stores the queued row; this route sends nothing to a local printer.
                    printC.Save();

                }
                else
                {
                    // No es PlusCloud
                    Funciones.lanza_proceso_dll(Funciones.func_dll.Abre_Cajon, ImpresoraData.ImpresoraTicket, false);
                }

            }
            else
            {
                IntPtr x;
                x = default(IntPtr);
                DOCINFO di = new DOCINFO();
                Int32 dwWritten = 0;

                di.pDocName = "my test document";
                // With the RAW data type the spooler passes the bytes to the printer without
                // rendering them.
                di.pDataType = "RAW";
                string cadena = String.Empty;
                cadena = new string(new char[] { Convert.ToChar(27), Convert.ToChar(112), Convert.ToChar(0), Convert.ToChar(64) });

                // The calls run in the spooler's order: open, start document, start page, write,
                // then end page, end document, close.
                PrintDirect.OpenPrinter(impresora, ref x, 0);
                PrintDirect.StartDocPrinter(x, 1, ref di);
                PrintDirect.StartPagePrinter(x);

                try
                {
                    // Any exception from the write is only written to the console, and the end and
                    // close calls below still run.
                    PrintDirect.WritePrinter(x, cadena, cadena.Length, ref dwWritten);
                }
                catch (Exception e)
                {
                    System.Console.WriteLine(e.Message);
                }
                PrintDirect.EndPagePrinter(x);
                PrintDirect.EndDocPrinter(x);
                PrintDirect.ClosePrinter(x);

            }

        }
    }
}
