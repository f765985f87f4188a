/*
 * Holds the ticket and report printer names in static properties, loads and saves them from
 * maquina.xml in a given folder, and switches the Windows default printer between them. Each
 * Establece method saves the current default printer name in a static field before changing it,
 * and restablecer_impresora puts that saved name back, so it must run after one of them.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Printing;

using System.IO;
using System.Data;

namespace TiendaComun
{
    public class ImpresoraData
    {
        PrintDocument prtdoc = new PrintDocument();
        static string strDefaultPrinterInicial="";

        public ImpresoraData()
        {
        }

        /// <summary>
        /// Win32 call that takes the name of the printer to make the system default.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "SetDefaultPrinterA")]
        public static extern int SetDefaultPrinter(string pszPrinter);

        public static void CargarDatos(string ruta)
        {
            // Without the file nothing changes, and the properties keep their previous values,
            // which start as empty strings.
            if (File.Exists(ruta + "\\maquina.xml"))
            {
                DataSet ds = new DataSet();

                ds.ReadXml(ruta + "\\maquina.xml");

                // Only the first row of the first table is used; a file without any row throws
                // here.
                DataRow e = ds.Tables[0].Rows[0];

                ImpresoraTicket =e["Ticket"].ToString();
                ImpresoraInformes = e["Informes"].ToString();

                try
                {
                    ImpresoraInformes2 = e["Informes2"].ToString();
                }
                catch
                {
                    // When the file has no Informes2 column the row indexer throws, so the second
                    // report printer falls back to the first.
                    ImpresoraInformes2 = ImpresoraInformes;
                }
            }
        }

        public static void GuardarDatos(string ruta)
        {
            if (File.Exists(ruta + "\\maquina.xml"))
            {
                DataSet ds = new DataSet();

                ds.ReadXml(ruta + "\\maquina.xml");

                DataRow e = ds.Tables[0].Rows[0];

                

                e["Ticket"] = ImpresoraTicket;
                e["Informes"] = ImpresoraInformes;

                try
                {
                    string a = e["Informes2"].ToString();
                }
                catch
                {
                    // Adds the column when it is missing so that the assignment below can succeed.
                    ds.Tables[0].Columns.Add("Informes2");
                }

                e["Informes2"] = ImpresoraInformes2;


                
                e.AcceptChanges();
                ds.Tables[0].AcceptChanges();
                ds.WriteXml(ruta + "\\maquina.xml");
            }
        }

        static string _ImpresoraInformes="";

        static string _ImpresoraInformes2 = "";

        static string _ImpresoraTicket = "";
        public static string ImpresoraTicket
        {
            get
            {
                return _ImpresoraTicket;
            }
            set
            {
                _ImpresoraTicket = value;
            }
        }

        public static string ImpresoraInformes
        {
            get
            {
                return _ImpresoraInformes;
            }
            set
            {
                _ImpresoraInformes = value;
            }
        }

        public static string ImpresoraInformes2
        {
            get
            {
                return _ImpresoraInformes2;
            }
            set
            {
                _ImpresoraInformes2 = value;
            }
        }

        public void EstableceImpresoraTicket()
        {

            // Remembers the current default printer in a field shared by all instances, for
            // restablecer_impresora.
            strDefaultPrinterInicial = prtdoc.PrinterSettings.PrinterName;

            SetDefaultPrinter(ImpresoraTicket);

        }

        public void EstableceImpresoraInforme()
        {

            strDefaultPrinterInicial = prtdoc.PrinterSettings.PrinterName;

            SetDefaultPrinter(ImpresoraInformes);

        }

        public void restablecer_impresora()
        {

            SetDefaultPrinter(strDefaultPrinterInicial);

        }

       
    }
}
