/*
 * A static helper class with independent utilities: reading a text file, computing a two-digit
 * mod-97 check number from an identifier, a weekday offset, pulling an ID-shaped token out of a
 * PDF with iTextSharp, and writing two centred 20-character lines to a display on a serial port.
 * It also holds an attachment descriptor for messages and static flags and tables that share no
 * state with the shown methods.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.parser;
using System;
using System.IO;
using System.IO.Ports;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using TiendaDatos;

namespace galriVik.Genericas
{
    internal static partial class Funciones_Estandar
    {
        private static string devuelve_datos_fichero(string archivo)
        {
            string cadena = "";

            // Returns "" when the file is missing. On a read error the text read so far is kept.
            // Each line gets "\n", so CRLF becomes LF and the last line ends with a newline.
            if (File.Exists(archivo))
            {
                try
                {
                    // Pasamos el texto del fichero a una cadena
                    using (StreamReader Lector = new StreamReader(archivo))
                    {
                        string Linea;

                        while ((Linea = Lector.ReadLine()) != null)
                        {
                            cadena += Linea + "\n";
                        }
                    }
                }
                catch (Exception) { }
            }

            return cadena;
        }

        public static int Mod97(string number)
        {
            int modulo = 0;

            foreach (char n in number)
            {
                // Keeps a running remainder digit by digit, so numbers far longer than an int
                // still work, e.g. "1234" gives 1, 12, 26, 70.
                modulo = (modulo * 10 + (n - '0')) % 97;
            }

            return modulo;
        }

        public static string AlgoritmoMod97(string nif)
        {
            string numeroParaCalcular = "";

            foreach (var caracter in nif)
            {
                // Letters map to their code minus 55, two digits each ('A' gives 10, 'B' gives
                // 11); any other characters are dropped.
                if (char.IsLetter(caracter)) numeroParaCalcular += ((int)caracter - 55).ToString("00");
                else if (char.IsDigit(caracter)) numeroParaCalcular += caracter.ToString();
            }

            numeroParaCalcular += "142800";

            int modulo = Mod97(numeroParaCalcular);

            // modulo is 0 to 96, so the result is 2 to 98. E.g. "B12" gives "1112142800",
            // remainder 67, and "31".
            int numeroMayor97 = Math.Abs(98 - modulo);

            return numeroMayor97.ToString("00");
        }

        private static int dame_dia(DateTime fecha, int dia, int ant_post)
        {
            int dif = 0;
            int hoy = (int)fecha.DayOfWeek; //Retorna de 0 a 6 es decir de domingo a sabado

            // Days become 1 for Monday to 7 for Sunday.
            if (hoy == 0) hoy = 7; //Si domingo devolvemos 7

            //Si ant_post es cero la fecha comparada es anterior
            if (ant_post == 0)
                dif = (hoy - dia) * -1;
            else
                dif = (dia - hoy);

            return dif;

        }

        public static string obtieneDNI(string rutaPDF)
        {
            string dni = "";
            string patron = @"\b\d{8}[A-Z]\b"; // Expresión regular para encontrar el DNI

            try
            {
                using (PdfReader reader = new PdfReader(rutaPDF))
                {
                    // Recorrer todas las páginas del PDF
                    for (int page = 1; page <= reader.NumberOfPages; page++)
                    {
                        string textoPagina = PdfTextExtractor.GetTextFromPage(reader, page);

                        // Dividir el texto en palabras
                        string[] palabras = textoPagina.Split(new[] { ' ', '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);

                        // Buscar el DNI en las palabras
                        foreach (string palabra in palabras)
                        {
                            // IsMatch also succeeds inside a longer token such as "12345678Z,",
                            // and the whole token is kept. Later matches overwrite earlier ones,
                            // so the last one in the document wins. On a read error the value
                            // found so far is returned.
                            if (Regex.IsMatch(palabra, patron))
                            {
                                dni = palabra;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error al leer el PDF: " + ex.Message);
            }

            return dni;
        }

        public static void escribe_visor(string nomuerto, string descipcion, decimal pvp, decimal cant, decimal importe, bool es_total)
        {
            SerialPort serialPort1 = null;
            try
            {
                // Failures in creating or opening the port are not caught here and reach the
                // caller, though the finally still runs.
                serialPort1 = new SerialPort(nomuerto, 9600, Parity.None, 8, StopBits.One);
                serialPort1.Encoding = Encoding.ASCII; // Usa ASCII o UTF-8 según tu hardware
                serialPort1.Open();
                serialPort1.Write(new byte[] { 0x1B, 0x40 }, 0, 2);
                serialPort1.Write(new byte[] { 0x0C }, 0, 1);

                // Linea superior
                try
                {
                    // With cant zero, nothing is written after the two leading byte sequences.
                    if (cant != 0)
                    {
                        string espacios = "          ";
                        string dato = descipcion.ToUpper();

                        if (dato.Length < 20)
                        {
                            // Centres within 20 columns, with the odd space on the right: "PAN"
                            // gets 8 spaces on the left and 9 on the right. espacios holds 10
                            // spaces, which is the most either side ever needs.
                            int cant_enter = (20 - dato.Length) / 2;

                            dato = espacios.Substring(0, cant_enter) + dato + espacios.Substring(0, 20 - dato.Length - cant_enter);
                        }
                        else
                        {
                            dato = dato.Substring(0, 20);
                        }

                        serialPort1.Write(dato);

                        if (es_total)
                        {
                            // "N2" uses the current culture, so separators depend on the machine's
                            // settings.
                            String p = pvp.ToString("N2");

                            dato = p + " E ";
                        }
                        else
                        {
                            String p, c, i;

                            p = pvp.ToString("N2");
                            c = cant.ToString("N2");
                            i = importe.ToString("N2");

                            dato = p + "X" + c + "=" + i;
                        }

                        if (dato.Length < 20)
                        {
                            int cant_enter = (20 - dato.Length) / 2;

                            dato = espacios.Substring(0, cant_enter) + dato + espacios.Substring(0, 20 - dato.Length - cant_enter);
                        }
                        else
                        {
                            dato = dato.Substring(0, 20);
                        }

                        serialPort1.Write(dato);
                    }

                    serialPort1.Close();
                }

                catch (Exception ex)
                {
                    Console.WriteLine("Error al escribir en el visor: " + ex.Message);
                }
            }
            finally
            {
                // Closes the port again if a write threw before the inner Close.
                try { if (serialPort1 != null && serialPort1.IsOpen) serialPort1.Close(); } catch { }
            }
        }

        #region mensajes con content type
        /// <summary>
        /// Read-only holder pairing a stream with its MIME type and content id.
        /// </summary>
        public class AttachementInfo
        {
            private Stream stream;
            private string mimeType;
            private string contentId;

            public AttachementInfo(Stream stream, string mimeType, string contentId)
            {
                this.stream = stream;
                this.mimeType = mimeType;
                this.contentId = contentId;
            }

            public Stream Stream { get { return stream; } }
            public string MimeType { get { return mimeType; } }
            public string ContentId { get { return contentId; } }
        }
        #endregion

        private static bool hilo_finalizado = false;
        public static bool enter = false;

        public delegate void Funcion();

        private static bool terminado_demonio = false;
        private static bool terminado_demonio_centralita = false;
        private static bool terminado_demonio_chat = false;

        /// <summary>
        /// Days per month from January, with February as 28.
        /// </summary>
        public static int[] meses = new int[] { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };

        /// <summary>
        /// Read once when the class is first initialised.
        /// </summary>
        private static bool trinfinity = ControlFormulario.KeyData.Trinfinity;
    }
}
