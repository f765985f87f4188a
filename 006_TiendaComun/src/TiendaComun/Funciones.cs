/*
 * Collects the shared static helpers of a Windows Forms client: week and day arithmetic, Spanish
 * wording of money amounts, a two-digit bank check calculation, price and VAT breakdowns,
 * grid-column layouts saved to and rebuilt from XML bytes, error reporting by email, log or
 * dialog, average-cost updates, and launching a helper executable. State lives in static fields.
 * The status label and progress bar must be assigned by the host form before IniciaProgreso or
 * TerminaProgreso runs. The work year and month strings feed WorkDay, the date-range setters and
 * stock queries. Datos_Acumulado collects entries from Add_Datos_Acumulado_lista until
 * procesa_lista_Acumulados or limpia_lista_acumulados empties it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Configuration;
using System.Diagnostics;
using System.Xml;
using System.Net.Mail;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using Ticket;
using BusinessObjects;
using org.mariuszgromada.math.mxparser;
using System.Diagnostics.Eventing;

namespace TiendaComun
{
    #region Funciones Ventanas Win32
    
    /// <summary>
    /// Static-only in practice, apart from one empty instance handler. Every caller shares the same
    /// static fields, so setting WorkYear or adding to Datos_Acumulado from one form is visible to
    /// every other form.
    /// </summary>
    public class Funciones
    {
        /// <summary>
        /// Assigned from outside this class; IniciaProgreso and TerminaProgreso dereference it
        /// without a null check, so calling them before assignment throws NullReferenceException.
        /// </summary>
        public static ToolStripLabel lblEstado;
        /// <summary>
        /// Only its Visible flag is touched here; its Value is never set, so any progress shown
        /// comes from whoever assigned it.
        /// </summary>
        public static ToolStripProgressBar tsprogreso;
        //constantes
        #region Constantes Minimizar Maximizar
        private const int SW_MAXIMIZE = 3;  //maximizar
        /// <summary>
        /// MaximizeRestoredForm passes this to ShowWindow only when IsZoomed reports the window as
        /// maximized, bringing it back to normal size before it is moved and resized.
        /// </summary>
        private const int SW_SHOWNORMAL = 1; //minimizar
        public static System.Drawing.Rectangle r;

        /// <summary>
        /// Unlike the imports below, this one takes IntPtr handles. The others take int handles,
        /// which callers here obtain through Handle.ToInt32().
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Returns nonzero when the window is maximized, and MaximizeRestoredForm tests it that
        /// way.
        /// </summary>
        [DllImport("user32")]  // comprueba si un formulario está maximizado o no
        public static extern int IsZoomed(int hwnd);

        /// <summary>
        /// Fills the RECT passed by reference with the window's bounds. MaximizeRestoredForm uses
        /// only the differences Right-Left and Bottom-Top, so the screen-relative origin does not
        /// matter there.
        /// </summary>
        [DllImport("user32")] // obtiene el tamaño del formulario padre
        public static extern int GetWindowRect(int hwnd, ref RECT lpRect);

        /// <summary>
        /// The nCmdShow value chooses the state; the only value sent here is SW_SHOWNORMAL.
        /// </summary>
        [DllImport("user32")] // muestra el formulario sea cual sea su estado
        public static extern int ShowWindow(int hwnd, int nCmdShow);

        /// <summary>
        /// The last argument set to 1 asks the window to repaint after moving.
        /// </summary>
        [DllImport("user32")] // mueve la ventana a una posición determinada
        public static extern int MoveWindow(int hwnd, int x, int y, int nWidth, int nHeight, int bRepaint);

        /// <summary>
        /// Gives 0 when the window has no parent. MaximizeRestoredForm passes the result straight
        /// to GetWindowRect.
        /// </summary>
        [DllImport("user32")] // obtiene el objeto padre del que se pasa por argumento
        public static extern int GetParent(int hwnd);

        //estructura
        public struct RECT  // ventana
        {
            /// <summary>
            /// The field order Left, Top, Right, Bottom must stay as it is, because the struct is
            /// marshalled by reference into GetWindowRect, which writes the four ints in that
            /// order.
            /// </summary>
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        #endregion

        /// <summary>
        /// Holds the 26 letters A to Z, in order, as one-character strings.
        /// </summary>
        public static string[] Abecedario = new string[] { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };
        /// <summary>
        /// Starts empty. EstablecerRangoFechas, WorkDay and the stock query read it through
        /// int.Parse or as a query value, so WorkYear must be set to a year number before any of
        /// them runs.
        /// </summary>
        private static string m_sWorkYear = "";
        /// <summary>
        /// Read through WorkMonth, which parses it as an integer, so it must hold a numeric month
        /// before WorkMonth or WorkDay is read.
        /// </summary>
        private static string m_sWorkMonth = "";

        /// <summary>
        /// Metodo estatico que devuelve el primer lunes del año indicado
        /// </summary>
        /// <param name="year"> El parametro de tipo int es el año</param>
        /// <returns>el metodo nos devuelve una fecha de tipo datetime</returns>
        public static DateTime FirstMondayOfYear(int year)  // Primer lunes del año
        {
            // Starts at December 30 of the previous year and adds 8 minus its DayOfWeek, with
            // Sunday as 0. The sum always lands on a Monday between January 1 and January 7. For
            // example, if December 30 is a Saturday (6), it adds 2 and gives January 1; if it is a
            // Sunday (0), it adds 8 and gives January 7.
            DateTime test = new DateTime(year - 1, 12, 30);
            return test.AddDays(8 - (int)test.DayOfWeek);
        }

        /// <summary>
        /// Método estático que devuelve el primer día de una semana, 
        /// según el número de la semana que le enviamoe y el año devolviendo un objeto tipo datatime que entrara en la operación
        /// </summary>
        /// <param name="semana">recibe el parametro semana como int </param> 
        /// <param name="year">recibe el parametro year como int </param>
        /// <returns>devuelve el formato datatime</returns>
        public static DateTime primerDiadelasemana(int semana, int year)
        {
            // Week 1 starts on the first Monday and each later week adds 7 days, so semana 3 is 14
            // days after it. Zero or negative weeks give Mondays before that first one.
            DateTime fecha = FirstMondayOfYear(year).AddDays((semana - 1) * 7);
            // Rebuilds the value from its date parts at 00:00:00, so the range starts at midnight.
            fecha = new DateTime(fecha.Year, fecha.Month, fecha.Day, 0, 0, 0);
            return fecha;
        }

        public static DateTime ultimoDiadelasemana(int semana, int year)
        {
            // Week n ends n*7-1 days after the first Monday, which is the Sunday of that week;
            // week 1 adds 6. Together with primerDiadelasemana this gives an inclusive
            // Monday-to-Sunday range.
            DateTime fecha = FirstMondayOfYear(year).AddDays((semana * 7) - 1);
            // Sets the time to 23:59:59 so that a comparison with less-than-or-equal covers the
            // whole Sunday up to the last second.
            fecha = new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59);
            return fecha;
        }

        /// <summary>
        /// Moves a leading minus sign to the end of the text, so "-12,5" becomes "12,5-". Strings
        /// without a leading minus are returned unchanged, and a null argument throws on Length.
        /// </summary>
        public static string inserta_arabe(string numero)
        {
            // Only the first character decides whether anything is moved. A minus elsewhere in the
            // string, with no leading minus, is left alone.
            if (numero.Length > 0)
                if (numero[0] == '-')
                {
                    // Replace removes every minus in the string, not only the leading one, before
                    // the single trailing minus is added.
                    numero = numero.Replace("-", "");
                    numero = numero + "-";
                }
            return numero;
        }

        /// <summary>
        /// Returns the first date on or after fecha whose day of month equals dia, at midnight, or
        /// fecha itself unchanged when its day already matches.
        /// </summary>
        public static DateTime ForzarDiaFijo(DateTime fecha, int dia)
        {
            DateTime fechaFinal = fecha;
            bool salir = false;
            // When the day already matches, fecha is returned with its time of day intact; every
            // other path returns a midnight value.
            if (fecha.Day != dia)
            {
                while (!salir)
                {
                    try
                    {
                        // Builds the text day/month/year and lets Convert.ToDateTime parse it
                        // under the current culture. The result is only correct when that culture
                        // reads the first number as the day.
                        fechaFinal = Convert.ToDateTime(dia.ToString() + "/" + fechaFinal.Month.ToString() + "/" + fechaFinal.Year.ToString());
                        // A candidate earlier than fecha means that day has already passed this
                        // month, so the search moves on one month. For example, fecha on the 15th
                        // with dia 10 gives the 10th of the following month.
                        if (fechaFinal < fecha)
                            fechaFinal = fechaFinal.AddMonths(1);
                        else
                            salir = true;
                    }
                    catch
                    {
                        // A day that does not exist in the month, such as 31 in a 30-day month,
                        // makes the parse throw, and the search moves to the next month. For
                        // example, asking for 31 from a 30-day month gives the 31st of the
                        // following month.
                        fechaFinal = fechaFinal.AddMonths(1);
                    }
                }
                return fechaFinal;
            }
            else
                return fecha;
        }

        /// <summary>
        /// Método estático que devuelve una variable de tipo EmpresaData con los datos
        /// de la empresa del login que se ha instanciado al iniciar la aplicación
        /// </summary>
        /// <returns>variable tipo EmpresaData</returns>
        public static EmpresaData datosEmpresa()
        {
            // The as cast yields null when the section is missing or is not an EmpresaData, so
            // callers must handle a null result.
            EmpresaData retorno = ConfigurationManager.GetSection("EmpresaSettings") as EmpresaData;
            return retorno;
        }

        /// <summary>
        /// The column name becomes an XML element name, so it must be a valid XML name; otherwise
        /// CreateElement throws and escribeXML reports the error and returns null.
        /// </summary>
        private static XmlElement crearColumna(XmlDocument xmlDoc, string nombre)
        {
            XmlElement xmlElemento = xmlDoc.CreateElement(nombre);

            return xmlElemento;
        }

        /// <summary>
        /// Adds a child named after the property, holding the value as a text node, and returns the
        /// same element so escribeXML can chain the calls. leeXML later reads the child's name as
        /// the property and its text node as the value.
        /// </summary>
        private static XmlElement agreGaPropiedad(XmlDocument xmlDoc, XmlElement elemento, string propiedad, string valor)
        {
            XmlElement pro = xmlDoc.CreateElement(propiedad);
            XmlText val = xmlDoc.CreateTextNode("");
            val.Value = valor;
            pro.AppendChild(val);
            elemento.AppendChild(pro);

            return elemento;
        }

        /// <summary>
        /// Builds a lot code from the current clock: "LT", "S", then the two-digit week, day,
        /// month, the year, and the two-digit hour, minute and second. Two calls within the same
        /// second produce the same code.
        /// </summary>
        public static string generaLote()
        {
            string retorno = "LT";

            // The week rule passes today's own weekday as the first day of the week, so the week
            // number comes from the current UI culture's calendar under that setting.
            int semana = System.Globalization.CultureInfo.CurrentUICulture.Calendar.GetWeekOfYear(DateTime.Now, System.Globalization.CalendarWeekRule.FirstDay, DateTime.Now.DayOfWeek);

            // For example, week 7 on day 3 of month 2 at 09:05:04 gives LTS070302, then the
            // four-digit year, then 090504. PadLeft(2) has no effect on a four-digit year.
            retorno = retorno + 'S' + semana.ToString().PadLeft(2, '0') + DateTime.Now.Day.ToString().PadLeft(2, '0') + DateTime.Now.Month.ToString().PadLeft(2, '0') + DateTime.Now.Year.ToString().PadLeft(2, '0') + DateTime.Now.Hour.ToString().PadLeft(2, '0') + DateTime.Now.Minute.ToString().PadLeft(2, '0') + DateTime.Now.Second.ToString().PadLeft(2, '0');

            return retorno;
        }

        /// <summary>
        /// True for Monday to Friday. Saturday, Sunday and any value outside the enum give false.
        /// </summary>
        public static bool Dia_laborable(DayOfWeek dia)
        {
            bool laborable = false;
            switch (dia)
            {
                case DayOfWeek.Monday:
                    laborable = true;
                    break;
                case DayOfWeek.Tuesday:
                    laborable = true;
                    break;
                case DayOfWeek.Wednesday:
                    laborable = true;
                    break;
                case DayOfWeek.Thursday:
                    laborable = true;
                    break;
                case DayOfWeek.Friday:
                    laborable = true;
                    break;
                case DayOfWeek.Saturday:
                    laborable = false;
                    break;
                case DayOfWeek.Sunday:
                    laborable = false;
                    break;
            }

            return laborable;
        }

        /// <summary>
        /// True for Monday to Saturday; only Sunday, or a value outside the enum, gives false.
        /// </summary>
        public static bool Dia_laborable_con_sabado(DayOfWeek dia)
        {
            bool laborable = false;
            switch (dia)
            {
                case DayOfWeek.Monday:
                    laborable = true;
                    break;
                case DayOfWeek.Tuesday:
                    laborable = true;
                    break;
                case DayOfWeek.Wednesday:
                    laborable = true;
                    break;
                case DayOfWeek.Thursday:
                    laborable = true;
                    break;
                case DayOfWeek.Friday:
                    laborable = true;
                    break;
                case DayOfWeek.Saturday:
                    laborable = true;
                    break;
                case DayOfWeek.Sunday:
                    laborable = false;
                    break;
            }

            return laborable;
        }

        /// <summary>
        /// True only for Sunday.
        /// </summary>
        public static bool Dia_Domingo(DayOfWeek dia)
        {
            bool laborable = false;
            switch (dia)
            {
                case DayOfWeek.Monday:
                    laborable = false;
                    break;
                case DayOfWeek.Tuesday:
                    laborable = false;
                    break;
                case DayOfWeek.Wednesday:
                    laborable = false;
                    break;
                case DayOfWeek.Thursday:
                    laborable = false;
                    break;
                case DayOfWeek.Friday:
                    laborable = false;
                    break;
                case DayOfWeek.Saturday:
                    laborable = false;
                    break;
                case DayOfWeek.Sunday:
                    laborable = true;
                    break;
            }

            return laborable;
        }

        /// <summary>
        /// True only for Saturday.
        /// </summary>
        public static bool Dia_Sabado(DayOfWeek dia)
        {
            bool laborable = false;
            switch (dia)
            {
                case DayOfWeek.Monday:
                    laborable = false;
                    break;
                case DayOfWeek.Tuesday:
                    laborable = false;
                    break;
                case DayOfWeek.Wednesday:
                    laborable = false;
                    break;
                case DayOfWeek.Thursday:
                    laborable = false;
                    break;
                case DayOfWeek.Friday:
                    laborable = false;
                    break;
                case DayOfWeek.Saturday:
                    laborable = true;
                    break;
                case DayOfWeek.Sunday:
                    laborable = false;
                    break;
            }

            return laborable;
        }

        /// <summary>
        /// True only for Friday.
        /// </summary>
        public static bool Dia_Viernes(DayOfWeek dia)
        {
            bool laborable = false;
            switch (dia)
            {
                case DayOfWeek.Monday:
                    laborable = false;
                    break;
                case DayOfWeek.Tuesday:
                    laborable = false;
                    break;
                case DayOfWeek.Wednesday:
                    laborable = false;
                    break;
                case DayOfWeek.Thursday:
                    laborable = false;
                    break;
                case DayOfWeek.Friday:
                    laborable = true;
                    break;
                case DayOfWeek.Saturday:
                    laborable = false;
                    break;
                case DayOfWeek.Sunday:
                    laborable = false;
                    break;
            }

            return laborable;
        }

        /// <summary>
        /// Returns the uppercase Spanish day name without accents. A value outside the enum returns
        /// the initial empty text.
        /// </summary>
        public static string Dia_texto(DayOfWeek dia)
        {
            string texto = "";
            switch (dia)
            {
                case DayOfWeek.Monday:
                    texto = "LUNES";
                    break;
                case DayOfWeek.Tuesday:
                    texto = "MARTES";
                    break;
                case DayOfWeek.Wednesday:
                    texto = "MIERCOLES";
                    break;
                case DayOfWeek.Thursday:
                    texto = "JUEVES";
                    break;
                case DayOfWeek.Friday:
                    texto = "VIERNES";
                    break;
                case DayOfWeek.Saturday:
                    texto = "SABADO";
                    break;
                case DayOfWeek.Sunday:
                    texto = "DOMINGO";
                    break;
            }

            return texto;
        }

        /// <summary>
        /// Reports an exception by HTML email. It sends nothing when the stack trace is null or
        /// contains the explorer-bar control type name tested below, and it ignores any failure to
        /// send.
        /// </summary>
        public static void EnviaCorreo(string usuario, Exception mensaje, string empresa)
        {
            // The null test comes first, so IndexOf never runs on a null stack trace. Exceptions
            // that were never thrown have no stack trace and are therefore never mailed.
            if (mensaje.StackTrace != null && mensaje.StackTrace.IndexOf("Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar") == -1)
            {
                MailMessage mail = new MailMessage("errores_app@soporte.example", "errores_app@soporte.example");
                mail.Subject = "Error en la aplicación " + empresa + " " + EmpresaData.NOMBREEMPRESA;
                mail.IsBodyHtml = true;
                // The inner exception is concatenated through its ToString, so its type, message
                // and stack all go into the body.
                if (mensaje.InnerException != null)
                    mail.Body = mensaje.Message + " de tipo <br>" + mensaje.InnerException;
                else
                    mail.Body = mensaje.Message + " de tipo <br>";

                mail.Body = mail.Body + "<br> Usuario: <b> " + usuario + " </b>";
                if (mensaje.StackTrace != null)
                    mail.Body = mail.Body + "<br> Seguimiento de la pila " + mensaje.StackTrace;
                if (mensaje.TargetSite != null)
                    mail.Body = mail.Body + "<br> Funcion que causo el error " + mensaje.TargetSite;
                // Failures to connect, authenticate or send are swallowed, so the caller never
                // learns whether the mail left.
                try
                {
                    SmtpClient SMTP = new SmtpClient("mail.soporte.example");
                    SMTP.Host = "mail.soporte.example";
                    System.Net.NetworkCredential cr = new System.Net.NetworkCredential("errores_app@soporte.example", "<SMTP_PASSWORD>");

                    SMTP.DeliveryMethod = SmtpDeliveryMethod.Network;
                    // Setting UseDefaultCredentials to true replaces Credentials with the default
                    // ones. The explicit NetworkCredential assigned afterwards is what takes
                    // effect, so these two lines must stay in this order.
                    SMTP.UseDefaultCredentials = true;
                    SMTP.Port = 587;
                    SMTP.Credentials = cr;

                    SMTP.Send(mail);
                }
                catch (Exception)
                {

                }
            }
        }


        /// <summary>
        /// Same report as EnviaCorreo, with the caller's extra text appended as a final section of
        /// the body.
        /// </summary>
        public static void EnviaCorreo2(string usuario, Exception mensaje, string empresa, string extra)
        {
            if (mensaje.StackTrace != null && mensaje.StackTrace.IndexOf("Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar") == -1)
            {
                MailMessage mail = new MailMessage("errores_app@soporte.example", "errores_app@soporte.example");
                mail.Subject = "Error en la aplicación " + empresa + " " + EmpresaData.NOMBREEMPRESA;
                mail.IsBodyHtml = true;
                if (mensaje.InnerException != null)
                    mail.Body = mensaje.Message + " de tipo <br>" + mensaje.InnerException;
                else
                    mail.Body = mensaje.Message + " de tipo <br>";

                mail.Body = mail.Body + "<br> Usuario: <b> " + usuario + " </b>";
                if (mensaje.StackTrace != null)
                    mail.Body = mail.Body + "<br> Seguimiento de la pila " + mensaje.StackTrace;
                if (mensaje.TargetSite != null)
                    mail.Body = mail.Body + "<br> Funcion que causo el error " + mensaje.TargetSite;

                // The extra text goes in without HTML encoding, so any markup in it is rendered by
                // the mail client.
                mail.Body = mail.Body + "<br>Extra:<br>" + extra;


                try
                {
                    SmtpClient SMTP = new SmtpClient("mail.soporte.example");
                    SMTP.Host = "mail.soporte.example";
                    System.Net.NetworkCredential cr = new System.Net.NetworkCredential("errores_app@soporte.example", "<SMTP_PASSWORD>");

                    SMTP.DeliveryMethod = SmtpDeliveryMethod.Network;
                    SMTP.UseDefaultCredentials = true;
                    SMTP.Port = 587;
                    SMTP.Credentials = cr;

                    SMTP.Send(mail);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Rounds to 4 decimals using Decimal.Round's default banker's rounding, so 2.34565 becomes
        /// 2.3456 because the kept digit 6 is even.
        /// </summary>
        public static decimal Redondea(decimal valor)
        {
            // The value goes to text, has '.' turned into ',', and is parsed back under the
            // current culture. The round trip relies on that culture reading ',' as the decimal
            // separator.
            return Decimal.Round(decimal.Parse(valor.ToString().Replace(".", ",")), 4);
        }

        /// <summary>
        /// Same as the four-decimal version but with the caller's precision; Decimal.Round throws
        /// ArgumentOutOfRangeException outside 0 to 28.
        /// </summary>
        public static decimal Redondea(decimal valor, int decimales)
        {
            return Decimal.Round(decimal.Parse(valor.ToString().Replace(".", ",")), decimales);
        }

        /// <summary>
        /// Applies one saved property, given as a name/value pair of strings, to a text-box column.
        /// It returns false when parsing or the setter throws. Unknown property names, and values
        /// not listed in the inner switches, are silently ignored and still return true.
        /// </summary>
        private static bool establePropiedad(DataGridViewTextBoxColumn c, string proiedad, string valor)
        {
            try
            {
                // The case labels match the element names that escribeXML writes, so renaming
                // either side breaks the round trip.
                switch (proiedad)
                {
                    case "DataPropertyName":
                        c.DataPropertyName = valor;
                        break;
                    case "Name":
                        c.Name = valor;
                        break;
                    // The saved Displayed flag is applied to ReadOnly, not to any display setting.
                    case "Displayed":
                        switch (valor)
                        {
                            case "True":
                                c.ReadOnly = true;
                                break;
                            case "False":
                                c.ReadOnly = false;
                                break;
                        }
                        break;
                    case "DisplayIndex":
                        c.DisplayIndex = int.Parse(valor);
                        break;
                    case "DividerWidth":
                        c.DividerWidth = int.Parse(valor);
                        break;
                    case "FillWeight":
                        // Parsed under the current culture, matching the culture-dependent
                        // ToString that escribeXML used to write it.
                        c.FillWeight = float.Parse(valor);
                        break;
                    case "Frozen":
                        switch (valor)
                        {
                            case "True":
                                c.Frozen = true;
                                break;
                            case "False":
                                c.Frozen = false;
                                break;
                        }
                        break;
                    case "HeaderText":
                        c.HeaderText = valor;
                        break;
                    case "MinimumWidth":
                        c.MinimumWidth = int.Parse(valor);
                        break;
                    case "ReadOnly":
                        switch (valor)
                        {
                            case "True":
                                c.ReadOnly = true;
                                break;
                            case "False":
                                c.ReadOnly = false;
                                break;
                        }
                        break;
                    case "Resizable":
                        switch (valor)
                        {
                            case "True":
                                c.Resizable = System.Windows.Forms.DataGridViewTriState.True;
                                break;
                            case "False":
                                c.Resizable = System.Windows.Forms.DataGridViewTriState.False;
                                break;
                            case "NotSet":
                                c.Resizable = System.Windows.Forms.DataGridViewTriState.NotSet;
                                break;
                        }
                        break;
                    case "Selected":
                        switch (valor)
                        {
                            case "True":
                                c.Selected = true;
                                break;
                            case "False":
                                c.Selected = false;
                                break;
                        }
                        break;
                    case "SortMode":
                        switch (valor)
                        {
                            case "Automatic":
                                c.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
                                break;
                            case "NotSortable":
                                c.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                                break;
                            case "Programmatic":
                                c.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
                                break;
                        }
                        break;
                    case "ValueType":
                        // Type.GetType returns null for names it cannot resolve, which leaves
                        // ValueType null instead of failing.
                        c.ValueType = Type.GetType(valor);
                        break;
                    case "Visible":
                        switch (valor)
                        {
                            case "True":
                                c.Visible = true;
                                break;
                            case "False":
                                c.Visible = false;
                                break;
                        }
                        break;
                    case "Width":
                        c.Width = int.Parse(valor);
                        break;
                    case "FormatString":
                        // An empty saved format clears any format on the column's default cell
                        // style.
                        c.DefaultCellStyle.Format = valor;
                        break;
                    case "AutoSizeMode":
                        switch (valor)
                        {
                            case "AllCellsExceptHeader":
                                c.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
                                break;
                            case "ColumnHeader":
                                c.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
                                break;
                            case "DisplayedCells":
                                c.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
                                break;
                            case "DisplayedCellsExceptHeader":
                                c.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
                                break;
                            case "Fill":
                                c.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                                break;
                            case "None":
                                c.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                                break;
                            case "NotSet":
                                c.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet;
                                break;
                            case "AllCells":
                                c.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
                                break;
                        }
                        break;
                }

                // Reached even when no case matched, so true means only that nothing threw.
                return true;
            }
            catch
            {
                // leeXML ignores this result, so a bad value simply leaves that property at its
                // default.
                return false;
            }
        }


        /// <summary>
        /// Serializes the layout of the grid's data-bound columns into UTF-8 XML bytes, using a
        /// temporary file at the root of C: named after the grid. Unbound columns are left out, and
        /// leeXML rebuilds columns from the result. Any failure shows the exception text and
        /// returns null.
        /// </summary>
        public static byte[] escribeXML(DataGridView dg)
        {

            try
            {
                // The file name comes from the grid's Name, so two grids with the same Name share
                // the same temporary file.
                string ruta = @"c:\" + dg.Name + ".xml";
                if (File.Exists(ruta))
                {

                    File.Delete(ruta);
                }
                XmlDocument xmlDoc = new XmlDocument();
                // Writes a file holding only the declaration and an empty root element named after
                // the grid. XmlDocument.Load needs this well-formed skeleton before columns can be
                // appended.
                XmlTextWriter writer = new XmlTextWriter(ruta, System.Text.Encoding.UTF8);
                writer.Formatting = Formatting.Indented;
                writer.WriteProcessingInstruction("xml", "version='1.0' encoding='UTF-8'");
                writer.WriteStartElement(dg.Name);
                // Closing the writer ends the open root element, which makes the skeleton
                // well-formed.
                writer.Close();

                // Loads the skeleton back so the rest of the document can be built with DOM calls
                // rather than the forward-only writer.
                xmlDoc.Load(ruta);

                XmlNode nodoRaiz = xmlDoc.DocumentElement;

                foreach (DataGridViewColumn c in dg.Columns)
                {
                    // Only bound columns are saved, and leeXML only removes bound columns before
                    // re-adding, so unbound columns keep their designer settings.
                    if (c.IsDataBound)
                    {
                        // One element per column, named after the column, with one child per
                        // property in the order listed below.
                        XmlElement xmlElemento = crearColumna(xmlDoc, c.Name);

                        xmlElemento = agreGaPropiedad(xmlDoc, xmlElemento, "DataPropertyName", c.DataPropertyName);
                        xmlElemento = agreGaPropiedad(xmlDoc, xmlElemento, "Name", c.Name);
                        xmlElemento = agreGaPropiedad(xmlDoc, xmlElemento, "Displayed", c.Displayed.ToString());
                        xmlElemento = agreGaPropiedad(xmlDoc, xmlElemento, "DisplayIndex", c.DisplayIndex.ToString());
                        xmlElemento = agreGaPropiedad(xmlDoc, xmlElemento, "DividerWidth", c.DividerWidth.ToString());
                        xmlElemento = agreGaPropiedad(xmlDoc, xmlElemento, "FillWeight", c.FillWeight.ToString());
                        xmlElemento = agreGaPropiedad(xmlDoc, xmlElemento, "Frozen", c.Frozen.ToString());
                        xmlElemento = agreGaPropiedad(xmlDoc, xmlElemento, "HeaderText", c.HeaderText);
                        xmlElemento = agreGaPropiedad(xmlDoc, xmlElemento, "MinimumWidth", c.MinimumWidth.ToString());
                        xmlElemento = agreGaPropiedad(xmlDoc, xmlElemento, "ReadOnly", c.ReadOnly.ToString());
                        xmlElemento = agreGaPropiedad(xmlDoc, xmlElemento, "Resizable", c.Resizable.ToString());
                        xmlElemento = agreGaPropiedad(xmlDoc, xmlElemento, "Selected", c.Selected.ToString());
                        xmlElemento = agreGaPropiedad(xmlDoc, xmlElemento, "SortMode", c.SortMode.ToString());
                        xmlElemento = agreGaPropiedad(xmlDoc, xmlElemento, "ValueType", c.ValueType.ToString());
                        xmlElemento = agreGaPropiedad(xmlDoc, xmlElemento, "Visible", c.Visible.ToString());
                        xmlElemento = agreGaPropiedad(xmlDoc, xmlElemento, "Width", c.Width.ToString());
                        xmlElemento = agreGaPropiedad(xmlDoc, xmlElemento, "AutoSizeMode", c.AutoSizeMode.ToString());
                        // Format is already a string; a null format would throw here, which the
                        // catch below reports.
                        xmlElemento = agreGaPropiedad(xmlDoc, xmlElemento, "FormatString", c.DefaultCellStyle.Format.ToString());
                        nodoRaiz.AppendChild(xmlElemento);
                    }
                }

                // Saves over the same temporary file, replacing the skeleton with the full layout.
                xmlDoc.Save(ruta);

                xmlDoc = null;

                // Reads the saved file into memory so the caller receives the bytes and the file
                // can be deleted.
                FileStream FCargado = new FileStream(ruta, FileMode.Open, FileAccess.Read);
                byte[] datos = new byte[FCargado.Length];
                FCargado.Read(datos, 0, Convert.ToInt32(FCargado.Length));
                FCargado.Close();

                if (File.Exists(ruta))
                {
                    File.Delete(ruta);
                }

                // The temporary file has already been deleted here, so the returned bytes are the
                // only copy of the layout.
                return datos;
            }
            catch (Exception e)
            {
                // The error is shown to the user directly and null is returned, so callers must
                // check for null before storing.
                MessageBox.Show(e.ToString());
                return null;
            }
        }

        /// <summary>
        /// Fills the whole array from the stream, looping because Stream.Read can return fewer
        /// bytes than requested. An empty array returns at once.
        /// </summary>
        public static void ReadWholeArray(Stream stream, byte[] data)
        {
            int offset = 0;
            int remaining = data.Length;
            while (remaining > 0)
            {
                // Each read asks only for the bytes still missing and writes them after those
                // already read.
                int read = stream.Read(data, offset, remaining);
                // A zero-byte read means the stream ended early; the exception message is just the
                // literal text, without the remaining count.
                if (read <= 0)
                    throw new EndOfStreamException
                        (String.Format("Error", remaining));
                remaining -= read;
                offset += read;
            }
        }


        /// <summary>
        /// Replaces the grid's bound columns with text-box columns rebuilt from bytes produced by
        /// escribeXML. The c argument is overwritten for each new column, so the caller's value is
        /// never used and the caller's reference does not change.
        /// </summary>
        public static void leeXML(DataGridView dt, DataGridViewTextBoxColumn c, byte[] conf)
        {
            // A helper grid collects clones of the bound columns; the later loop then removes them
            // by name from the real grid.
            DataGridView dthelp = new DataGridView();
            //limpiamos las columnas que no son DataBound del datagrdiview
            foreach (DataGridViewColumn c1 in dt.Columns)
            {
                DataGridViewColumn c2 = (DataGridViewColumn)c1.Clone();
                // Checks the name so that duplicate column names are collected only once; Remove
                // by name then removes a single column from dt per name.
                if (!dthelp.Columns.Contains(c2.Name) && c1.IsDataBound)
                    //Esta columna no se había metido en dthelp
                    dthelp.Columns.Add(c2);
            }

            //despues de limpiar del grid las columnas no bindables limpiamos los que estan 
            foreach (DataGridViewColumn dc in dthelp.Columns)
            {
                // After this loop only unbound columns remain, so the rebuilt columns are appended
                // after them.
                dt.Columns.Remove(dc.Name);
            }

            //metemos las columnas para que se les aplique las propiedades del fichero de configuracion           
            MemoryStream fsSource = new MemoryStream(conf);


            // Only FileNotFoundException is caught. Malformed bytes make Load throw an
            // XmlException that reaches the caller, after the bound columns have already been
            // removed.
            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                xmlDoc.Load(fsSource);
            }
            catch (FileNotFoundException e)
            {
                MessageBox.Show("Error de acceso: " + e.Message);
            }


            // The document's children include the XML declaration, which has no children and so
            // produces no columns; only the root element's children become columns.
            for (int i = 0; i < xmlDoc.ChildNodes.Count; i++)
            {

                for (int k = 0; k < xmlDoc.ChildNodes[i].ChildNodes.Count; k++)
                {
                    // A fresh column for each saved column element; its properties come only from
                    // the saved entries.
                    c = new DataGridViewTextBoxColumn();
                    for (int j = 0; j < xmlDoc.ChildNodes[i].ChildNodes[k].ChildNodes.Count; j++)
                    {
                        for (int n = 0; n < xmlDoc.ChildNodes[i].ChildNodes[k].ChildNodes[n].ChildNodes.Count; n++)
                        {
                            // Each property element's text node carries the value, and the
                            // element's own name picks the setter in establePropiedad.
                            if (xmlDoc.ChildNodes[i].ChildNodes[k].ChildNodes[j].ChildNodes[n] != null)
                                establePropiedad(c, xmlDoc.ChildNodes[i].ChildNodes[k].ChildNodes[j].Name, xmlDoc.ChildNodes[i].ChildNodes[k].ChildNodes[j].ChildNodes[n].Value);
                        }

                    }
                    // The column is added even when some properties failed to apply; those
                    // properties keep the column's defaults.
                    dt.Columns.Add(c);
                }

            }
        }

        /// <summary>
        /// Returns true when the control can be cast to Form. A failed cast throws
        /// InvalidCastException, which is caught and turned into false.
        /// </summary>
        public static bool IsForm(Control c)
        {
            try
            {
                // Casting null succeeds in C#, so a null control returns true.
                Form f = (Form)c;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Estimates the area left for MDI children by subtracting the size of every non-form
        /// control in the MDI form, whether docked or visible or not.
        /// </summary>
        public static Rectangle ventanaMDI(Form mdi)
        {


            int width = 0;
            int height = 0;
            int left = 0;
            int top = 0;
            Rectangle r;
            foreach (Control control in mdi.Controls)
            {
                if (IsForm(control) == false)
                {
                    // A control narrower than it is tall counts as a side bar and uses up width;
                    // any other shape, squares included, counts as a horizontal bar and uses up
                    // height.
                    if (control.Width < control.Height)
                    {
                        width = width + control.Width;
                        if (control.Dock == System.Windows.Forms.DockStyle.Left)
                        {
                            left = left + control.Width;
                        }
                    }
                    else
                    {
                        // Only left-docked and top-docked bars move the origin; right and bottom
                        // bars shrink the size only.
                        height = height + control.Height;
                        if (control.Dock == System.Windows.Forms.DockStyle.Top)
                        {
                            top = top + control.Height;
                        }
                    }

                }
            }
            // For example, a 1000x700 form with a left panel of 200x600 docked left, a 1000x25
            // strip docked top and a 1000x22 strip docked bottom gives width 200, height 47, left
            // 200 and top 25, so the rectangle is (200, 25, 800, 653).
            r = new Rectangle(left, top, mdi.Width - width, mdi.Height - height);
            return r;
        }

        /// <summary>
        /// Centers f using only r's Width and Height. The location is computed from zero, not
        /// offset by r.Left or r.Top, so it is relative to the MDI client area.
        /// </summary>
        public static void posicionarCentroMDI(Form mdi, Form f, Rectangle r)
        {
            f.StartPosition = FormStartPosition.Manual;
            // For example, r of 800x653 and a 400x300 form give x 200 and y 176; a form larger
            // than r gets negative coordinates.
            int x = (r.Width / 2) - (f.Width / 2);
            int y = (r.Height / 2) - (f.Height / 2);
            f.Location = new Point(x, y);
        }

        /// <summary>
        /// Centers the child over the parent by switching to manual placement and applying the
        /// point from CentroThis.
        /// </summary>
        public static void posicionarForm(Form padre, Form hijo)
        {
            // Manual start position is set before Location, because with any other StartPosition
            // Windows Forms recalculates the location when the form is shown.
            hijo.StartPosition = FormStartPosition.Manual;
            hijo.Location = CentroThis(padre, hijo);
        }

        /// <summary>
        /// Returns the top-left point that centers hijo over padre in screen coordinates. On an
        /// axis where the child is larger, it aligns the child with the parent's edge instead of
        /// centering.
        /// </summary>
        public static Point CentroThis(Form padre, Form hijo)
        {
            Point p;
            int i = padre.Location.X + (padre.Width / 2) - (hijo.Width / 2);
            // For example, a parent at (100,50) sized 800x600 and a child of 400x300 give
            // (300,200); a child 1000 wide gives x 100.
            if (padre.Width < hijo.Width)
            {
                i = padre.Location.X;
            }
            int j = padre.Location.Y + (padre.Height / 2) - (hijo.Height / 2);
            if (padre.Height < hijo.Height)
            {
                j = padre.Location.Y;
            }
            p = new Point(i, j);
            return p;
        }

        /// <summary>
        /// Shows the status label with the given text and the progress bar. Both static controls
        /// must already be assigned.
        /// </summary>
        public static void IniciaProgreso(string sNombreProgreso)
        {
            lblEstado.Text = sNombreProgreso;
            lblEstado.Visible = true;
            tsprogreso.Visible = true;
        }

        /// <summary>
        /// Hides both controls and clears the label, undoing IniciaProgreso.
        /// </summary>
        public static void TerminaProgreso()
        {
            lblEstado.Text = "";
            lblEstado.Visible = false;
            tsprogreso.Visible = false;

        }

        //Setter y Getter de Ejercicio(año)
        public static string WorkYear
        {
            // No validation on set, so any text is accepted; parsing happens only when consumers
            // use it.
            get { return m_sWorkYear; }
            set { m_sWorkYear = value; }
        }
        //Setter y Getter de Periodo(mes)
        public static string WorkMonth
        {
            // Parses and re-formats with two digits, so "3" reads back as "03". A non-numeric or
            // unset value throws FormatException here.
            get { return (Int32.Parse(m_sWorkMonth).ToString("00")); }
            set { m_sWorkMonth = value; }
        }

        /// <summary>
        /// Formats with at least two digits, so 3 gives "03" and 12 gives "12", the same form
        /// WorkMonth returns.
        /// </summary>
        public static string PeriodoMes(int mes)
        {
            return mes.ToString("00");
        }

        /// <summary>
        /// Returns the last day of the work month as text, derived from WorkMonth and, only for
        /// February, from WorkYear.
        /// </summary>
        public static string WorkDay
        {
            get
            {
                // Months 1, 3, 5, 7, 8, 10 and 12 have 31 days. Because WorkMonth always
                // zero-pads, a stored "3" still matches "03".
                if (WorkMonth == "01" || WorkMonth == "03" ||
                    WorkMonth == "05" || WorkMonth == "07" ||
                    WorkMonth == "08" || WorkMonth == "10" ||
                    WorkMonth == "12")
                    return "31";
                else
                {
                    // WorkYear is parsed only for February, so an unset year throws only for that
                    // month; a leap year gives "29".
                    if (WorkMonth == "02" && DateTime.IsLeapYear(Int32.Parse(WorkYear)))
                        return "29";
                    else if (WorkMonth == "02")
                        return "28";
                    else
                        return "30";
                }
            }
            // Assigning WorkDay writes the same backing field as WorkMonth.
            set { m_sWorkMonth = value; }
        }
        //Método que comprueba que "sBusqueda" se encuentra en el array "arrayValores"
        public static bool DentroLista(string sBusqueda, string[] arrayValores)
        {
            // Linear search with ordinal string equality, so case and surrounding spaces must
            // match exactly; a null array throws.
            for (int k = 0; k < arrayValores.Length; k++)
            {
                if (arrayValores[k] == sBusqueda)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Método que comprueba que sBusqueda esta en un array de DataRows
        /// </summary>
        /// <param name="sBusqueda"></param>
        /// <param name="arrayValores"></param>
        /// <param name="sColumnName"></param>
        /// <returns></returns>
        public static bool DentroDataRow(string sBusqueda, DataRow[] arrayValores, string sColumnName)
        {
            // Compares each row's column value through ToString; an unknown column name makes the
            // DataRow indexer throw ArgumentException.
            for (int k = 0; k < arrayValores.Length; k++)
            {
                if (arrayValores[k][sColumnName].ToString() == sBusqueda)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Número de intentos máximos para el tratamiento de concurrencia
        /// </summary>
        public static int INTENTO_CONCURRENCIA
        {
            // Read and parsed on every access, so configuration changes are seen. A missing key
            // makes int.Parse throw.
            get { return int.Parse(System.Configuration.ConfigurationManager.AppSettings["NintentoConcurrencia"]); }
        }


        /*******************************************************************************/
        /* FUNCIONES ACERCA DE CONFIGURACIÓN DEL PROGRAMA ******************************/
        /*******************************************************************************/

        /// <summary>
        /// Propiedad que codifica el país en el que trabajamos
        /// </summary>
        public static string PAIS_SELECCIONADO
        {
            // Read from appSettings on every access; a missing key yields null.
            get { return System.Configuration.ConfigurationManager.AppSettings["paisSeleccionado"]; }
        }
        /// <summary>
        /// Propiedad que codifica la provincia en la que trabajamos
        /// </summary>
        public static string PROVINCIA_SELECCIONADA
        {
            // Same lookup as PAIS_SELECCIONADO, with a null result when the key is absent.
            get { return System.Configuration.ConfigurationManager.AppSettings["provinciaSeleccionada"]; }
        }


        //---------------------------------------------------------------
        public static string PERIODO_99
        {
            // The stock total for discarded warehouses queries accumulator rows with this period
            // code.
            get { return "99"; }
        }

        /// <summary>
        /// Fixed code with no runtime lookup.
        /// </summary>
        public static string PERIODO_00
        {
            get { return "00"; }
        }

        /// <summary>
        /// Constant true; nothing here reads configuration for it.
        /// </summary>
        public static bool PERMITIR_GUARDAR_STOCK_INSUFICIENTE
        {
            get { return true; }
        }

        /// <summary>
        /// Constant true as well.
        /// </summary>
        public static bool PERMITIR_UNIDADES_PRDTO_NEGATIVAS
        {
            get { return true; }
        }

        /// <summary>
        /// Método que establece el eje y rango de fechas correspondiente al ejercicio seleccionado
        /// </summary>
        /// <param name="dtpFechas"></param>
        public static void EstablecerRangoFechas(System.Windows.Forms.DateTimePicker dtpFechas)
        {
            // MinDate is set before MaxDate. The picker rejects a MinDate later than its current
            // MaxDate, so the order of these two assignments matters when moving between years.
            // The picker also pulls its current Value into the new range.
            dtpFechas.MinDate = new DateTime(int.Parse(m_sWorkYear), 01, 01, 00, 00, 00);
            dtpFechas.MaxDate = new DateTime(int.Parse(m_sWorkYear), 12, 31, 23, 59, 59);
        }

        /// <summary>
        /// Establece el rango de fechas del componente DateTimePicker de la misma forma que el método anterior, pero con unparámetro diferente
        /// al año que haya en la base de datos
        /// </summary>
        /// <param name="dtpFechas"></param>
        /// <param name="iYearSeleccionado"></param>
        public static void EstablecerRangoFechas(System.Windows.Forms.DateTimePicker dtpFechas, int iYearSeleccionado)
        {
            // Same range rule as the overload above, but for the year passed in instead of
            // WorkYear.
            dtpFechas.MinDate = new DateTime(iYearSeleccionado, 01, 01, 00, 00, 00);
            dtpFechas.MaxDate = new DateTime(iYearSeleccionado, 12, 31, 23, 59, 59);
        }

        /// <summary>
        /// Método que devuelve el código del periodo seleccionado
        /// </summary>
        /// <param name="fechaSeleccionada"></param>
        /// <returns></returns>
        public static string CapturarPeriodo(DateTime fechaSeleccionada)
        {
            // Returns the month without padding, so March gives "3", unlike PeriodoMes and
            // WorkMonth, which give "03".
            return fechaSeleccionada.Month.ToString();
        }

        /// <summary>
        /// Método que comprueba que el ejercicio de la fecha seleccionada es correcto
        /// </summary>
        /// <param name="sEjercicio"></param>
        /// <param name="dtFechaSeleccionada"></param>
        /// <returns></returns>
        public static bool esEjercicioCorrecto(string sEjercicio, DateTime dtFechaSeleccionada)
        {
            // Exact text comparison with the four-digit year, with no trimming or parsing of
            // sEjercicio.
            return sEjercicio == dtFechaSeleccionada.Year.ToString();
        }

        /// <summary>
        /// True for null and for a zero-length string; whitespace-only text counts as not empty.
        /// </summary>
        public static bool EsCadenaVacia(string sCadena)
        {
            if (sCadena != null)
            {
                return (sCadena == "");
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        ///  Visibilidad de los items del control "cabecera.Items.Item"
        /// </summary>
        /// <param name="visible"></param>
        /// <param name="cabecera"></param>
        public static void VisibilidadCabeceraNavigator(bool visible, System.Windows.Forms.BindingNavigator cabecera)
        {
            // The standard move, count and position items are assumed present, and a null one
            // throws. Only AddNewItem is null-checked.
            cabecera.MoveFirstItem.Visible = visible;
            cabecera.MoveLastItem.Visible = visible;
            cabecera.MoveNextItem.Visible = visible;
            cabecera.MovePreviousItem.Visible = visible;
            // AddNewItem can be unset on a navigator, which is why it alone is tested.
            if (cabecera.AddNewItem != null)
                cabecera.AddNewItem.Visible = visible;
            cabecera.CountItem.Visible = visible;
            cabecera.PositionItem.Visible = visible;
            // The delete and print buttons are found by name among the top-level items only,
            // because searchAllChildren is false; if they are missing, nothing happens.
            if (cabecera.Items.Find("bindingNavigatorDeleteItem", false).Length != 0)
            {
                cabecera.Items.Find("bindingNavigatorDeleteItem", false)[0].Visible = visible;
            }
            if (cabecera.Items.Find("btnimprimir", false).Length != 0)
            {
                cabecera.Items.Find("btnimprimir", false)[0].Visible = visible;
            }

        }

        #region Métodos acerca de tratamiento de concurrencia y DataRow
        /// <summary>
        /// Tells whether nuevoValor equals the row's original value for a column. Deleted rows
        /// always count as equal, rows without an original version never do, and null and DBNull
        /// are treated as the same thing.
        /// </summary>
        public static bool IgualValorOriginalDataRow(DataRow fila, string sColumnName, object nuevoValor)
        {
            // A deleted row returns true without looking at the column, since its current values
            // cannot be read.
            if (fila.RowState != DataRowState.Deleted)
            {
                // Rows added since the last AcceptChanges have no original version and fall to
                // false.
                if (fila.HasVersion(DataRowVersion.Original))
                {
                    // When the original is DBNull, the values count as equal only if the new value
                    // is also null or DBNull.
                    if (fila[sColumnName, DataRowVersion.Original] != DBNull.Value)
                    {

                        // A null or DBNull new value against a non-null original is always a
                        // difference.
                        if (nuevoValor != DBNull.Value && nuevoValor != null)
                        {
                            // Dates are compared by short date text only, so values on the same
                            // day with different times count as equal.
                            if (nuevoValor.GetType() == typeof(System.DateTime))
                                return ((System.Convert.ToDateTime(nuevoValor).ToShortDateString() == System.Convert.ToDateTime(fila[sColumnName, DataRowVersion.Original]).ToShortDateString()));
                            else
                            {
                                // Decimals are compared numerically, so 10.50m equals 10.5m even
                                // though their texts differ. The original is cast to decimal,
                                // which throws if the column holds another type.
                                if (nuevoValor.GetType() == typeof(System.Decimal))
                                {
                                    decimal nuevovalor = (decimal)nuevoValor;
                                    decimal valoroiginal = (decimal)fila[sColumnName, DataRowVersion.Original];
                                    return (nuevovalor == valoroiginal);
                                }
                                else
                                {
                                    // All other types are compared by ToString text, which for
                                    // these values follows the current culture.
                                    string valoriigianl = fila[sColumnName, DataRowVersion.Original].ToString();
                                    return (nuevoValor.ToString() == valoriigianl);
                                }
                            }
                        }
                        else
                            return false;
                    }
                    else
                    {
                        // en la base de datos es null
                        if (nuevoValor != DBNull.Value && nuevoValor != null)
                            return false;
                        else
                            return true;
                    }
                }
                else
                {
                    // Reached for rows with no original version, such as newly added rows.
                    return false;
                }
            }
            else
            {
                // Reached only for deleted rows.
                return true;
            }
        }

        /// <summary>
        /// Returns a new array of count bytes with src copied to the start; a null src yields a
        /// zero-filled array.
        /// </summary>
        public static byte[] ReDim(byte[] src, int count)
        {
            // Without this check, CopyTo on null would throw.
            if (src == null)
                return new byte[count];

            byte[] aryRet = new byte[count];

            // CopyTo throws ArgumentException when count is smaller than src.Length, so this only
            // grows or keeps the size.
            src.CopyTo(aryRet, 0);
            return aryRet;
        }

        /// <summary>
        /// Chosen at compile time for arguments whose static type is DBConcurrencyException. An
        /// exception held in a variable of type Exception goes to the other overload even when its
        /// runtime type is a concurrency error.
        /// </summary>
        public static bool ProcesaExcepcionCNegocio(DBConcurrencyException ex)
        {
            try
            {
                // Sending the report is best effort; any exception from building or sending it is
                // swallowed before the dialog is shown.
                Funciones.EnviaCorreo(EmpresaData.Usuario, ex, UsuarioData.Empresa);
            }
            catch { }
            // Always returns false after the dialog, so callers cannot tell this path from the
            // generic one by the result.
            MessageBox.Show("Error de concurrencia. Otro usuario ha modificado el mismo registro que usted. Le recomendamos refrescar los datos.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Logs the exception and returns false. For one exact message text, it also shows a dialog
        /// and asks the application to exit.
        /// </summary>
        public static bool ProcesaExcepcionCNegocio(System.Exception ex)
        {

            try
            {
                // Logging failures are ignored, so a broken log store never hides the original
                // error.
                DBHelperBusiness.inserta_datos_Log_Errores(ex);
            }
            catch { }
            // The match is on exact, case-sensitive message text, so any change to that wording
            // where the exception is thrown disables the shutdown.
            if ((ex.Message == "Error en actualizar tickets sin transacción"))
            {
                MessageBox.Show("El programa se cerrará para evitar pérdida de datos.  " + ex);
                // Application.Exit asks the message loops to close and returns, so the false below
                // is still returned to the caller.
                Application.Exit();
                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Lee la excepción de la base de datos e indica al usuario si hay datos duplicados
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static bool ProcesaExcepcionSQLCNegocio(SqlException ex)
        {
            // Only the single error code tested here produces the duplicate message; any other
            // code shows the full exception text with its code.
            if (ex.ErrorCode == -2146232060)
            {
                MessageBox.Show("Registro duplicado. El código indicado ya existe");
            }
            else
                MessageBox.Show(ex.ToString() + ".Codigo:" + ex.ErrorCode.ToString());
            return false;
        }
        #endregion

        /// <summary>
        /// Helper for a TextBox KeyPress handler: accepts digits, backspace and at most one comma.
        /// sender must be a TextBox, or the cast throws.
        /// </summary>
        public static bool soloNumeros(System.Object sender, KeyPressEventArgs e)
        {
            bool contiene = false;
            // Looks at the text before the key is applied, so a comma already present blocks
            // another one.
            if (((TextBox)(sender)).Text.IndexOf(",") >= 0)
            {
                contiene = true;
            }
            // A second comma is only suppressed; the message below is not shown for it because
            // commas are excluded there.
            if (e.KeyChar == ',' & contiene == true)
            {
                e.Handled = true;
            }
            // Character codes 48 to 57 are the digits 0 to 9. So '5' (53) passes, while 'a' (97),
            // '-' (45) and '.' (46) are blocked with the message.
            if (((e.KeyChar < 48) & (e.KeyChar != 8) & (e.KeyChar != ',')) | (e.KeyChar > 57))
            {
                MessageBox.Show("Sólo se permiten Números");
                e.Handled = true;
            }
            // Always true; the outcome is conveyed only through e.Handled.
            return true;
        }

        #region Métodos relacionados con la conversión de diferentes tipos de datos para mostrarlos en ventanas
        /// <summary>
        /// Encodes the image as GIF bytes. A null image makes Equals throw NullReferenceException,
        /// which the catch turns into a null result.
        /// </summary>
        public static byte[] ImageToByte(Image pImagen)
        {
            try
            {
                // For any non-null image, Equals(null) is false, so the encoding branch always
                // runs.
                if (!pImagen.Equals(null))
                {
                    byte[] imgData;
                    MemoryStream memStream = new MemoryStream();
                    pImagen.Save(memStream, System.Drawing.Imaging.ImageFormat.Gif);
                    imgData = memStream.ToArray();
                    return imgData;
                }
            }
            catch (Exception)
            {
                return null;
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Método para convertir la imagen en un array de bytes para guardarlo en un campo de tipo image en la base de datos
        /// </summary>
        /// <param name="pImagen"></param>
        /// <returns></returns>
        public static byte[] ImageToByteJpeg(Image pImagen)
        {
            // Same flow as ImageToByte, using the JPEG encoder at its default quality.
            try
            {
                if (!pImagen.Equals(null))
                {
                    byte[] imgData;
                    MemoryStream memStream = new MemoryStream();
                    pImagen.Save(memStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                    imgData = memStream.ToArray();
                    return imgData;
                }
            }
            catch (Exception)
            {
                return null;
            }
            return null;
        }

        /// <summary>
        /// Returns the first codec from GetImageDecoders whose FormatID matches the format's Guid,
        /// or null when none matches.
        /// </summary>
        private static System.Drawing.Imaging.ImageCodecInfo GetEncoder(System.Drawing.Imaging.ImageFormat format)
        {
            return System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders().FirstOrDefault(codec => codec.FormatID == format.Guid);
        }


        // Método que devuelve un byte con calidad mejorado
        public static byte[] ImageToByteJpeg(string ruta, long calidad = 30)
        {
            // FromFile keeps the file locked while the image exists; the using block releases it
            // once the bytes are produced. A missing or invalid file throws here, outside the try,
            // so the caller sees that exception.
            using (var img = System.Drawing.Image.FromFile(ruta))  // Libera la imagen original
            {
                if (img == null) return null;

                try
                {
                    using (var memStream = new MemoryStream())
                    {
                        // The codec info comes from GetEncoder and is passed to Save together with
                        // the quality parameter.
                        var jpegEncoder = GetEncoder(System.Drawing.Imaging.ImageFormat.Jpeg);
                        var encoderParams = new System.Drawing.Imaging.EncoderParameters(1);
                        // Quality is passed as a long, which is the type the Quality parameter
                        // takes; GDI+ reads it on a 0 to 100 scale, and the default here is 30.
                        encoderParams.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, calidad);

                        img.Save(memStream, jpegEncoder, encoderParams);
                        return memStream.ToArray();
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error al convertir la imagen: " + ex.Message);
                    return null;
                }
            }
        }


        /// <summary>
        /// Método para mostrar la imagen que se ha leido de la base de datos en un PictureBox
        /// </summary>
        /// <param name="bites"></param>
        /// <returns></returns>
        public static Image byteArrayToImage(byte[] bites)
        {
            // Null bytes give a null image, so a PictureBox can be cleared directly with the
            // result.
            if (bites != null)
            {
                System.IO.MemoryStream Mstream = new System.IO.MemoryStream(bites);
                // GDI+ needs the stream to stay open for the image's lifetime, so the MemoryStream
                // is left open here. Bytes that are not an image make FromStream throw
                // ArgumentException.
                Image image = Image.FromStream(Mstream);
                return image;
            }
            else
            {
                return null;
            }
        }

        #region MetodoPruebaModulo11
        /// <summary>
        /// Comprueba el DC teniendo en cuenta el banco, la sucursal y el numero de cta.
        /// </summary>
        /// <param name="sBanco"></param>
        /// <param name="sSucursal"></param>
        /// <param name="sDC"></param>
        /// <param name="sCCC"></param>
        /// <returns>
        /// Devuelve true si el DC calculado coincide con el indicado
        /// </returns>
        public static bool ValidaCodigoCuentaCliente(string sBanco, string sSucursal, string sDC, string sCCC)
        {
            // The result is two digits, so sDC must be given as exactly two digit characters to
            // compare equal.
            string DC_Calculado = CalculaDC(sBanco, sSucursal, sDC, sCCC);

            return (DC_Calculado == sDC);

        }



        /// <summary>
        /// Computes two check digits. The first comes from the eight digits of sBanco followed by
        /// sSucursal, and the second from the first ten digits of sCCC. Each uses a weighted sum
        /// modulo 11 with the weights below. Non-digit characters throw FormatException, and
        /// shorter input throws IndexOutOfRangeException.
        /// </summary>
        private static string CalculaDC(string sBanco, string sSucursal, string sDC, string sCCC)
        {
            // The ten weights apply by position. The eight bank and branch digits use the last
            // eight weights (4 to 6), while the account digits use all ten.
            int[] sprimerdig = new int[] { 1, 2, 4, 8, 5, 10, 9, 7, 3, 6 };
            int differimero = 0;
            int m_segudo = 0;
            int r = 8;
            int llave = 0;
            // Only the first eight characters are read, so sBanco and sSucursal together must
            // supply at least eight digits.
            string s = sBanco + sSucursal;
            // Walks from the eighth digit back to the first. The digit at index r-1 is weighted by
            // sprimerdig[r+1], which shifts the eight digits onto weights 4, 8, 5, 10, 9, 7, 3, 6.
            while (r > 0)
            {
                llave = int.Parse(s[r - 1].ToString());
                differimero = differimero + (sprimerdig[r + 2 - 1] * llave);

                r = r - 1;

            }

            // For bank "1234" and branch "5678", the products are 4, 16, 15, 40, 45, 42, 21 and
            // 48, summing to 231. 231 mod 11 is 0, so 11-0 gives 11, which maps to 0.
            int rest = differimero % 11;
            differimero = 11 - rest;

            // 11 minus the remainder gives 1 to 11; 10 is mapped to 1 and 11 to 0 so that each
            // check value is a single digit.
            if (differimero == 10)
                differimero = 1;
            if (differimero == 11)
                differimero = 0;


            // For account "0123456789", the weighted sum is 285 and 285 mod 11 is 10, so 11-10
            // gives 1; with the bank example above, the result is "01".
            r = 10;
            while (r > 0)
            {
                llave = int.Parse(sCCC[r - 1].ToString());
                m_segudo = m_segudo + (sprimerdig[r - 1] * llave);
                r = r - 1;
            }

            rest = m_segudo % 11;
            m_segudo = 11 - rest;
            if (m_segudo == 10)
                m_segudo = 1;
            if (m_segudo == 11)
                m_segudo = 0;

            // Concatenates the two digits as text, each a single digit after the mapping.
            string total = differimero.ToString() + m_segudo.ToString();

            return total;



        }
        #endregion

        /// <summary>
        /// Método que devuelve la cantidad dada en euros en letras
        /// </summary>
        /// <param name="numero"></param>
        /// <returns></returns>
        public static string Letras(string numero)
        {
            // Turns a money amount written as text with ',' for decimals and optional '.' thousand
            // separators into Spanish words. For example, "1.234,50" gives "Mil doscientos treinta
            // y cuatro  EUROS con cincuenta  CÉNTIMOS DE EURO", with the double spaces the
            // concatenation produces.
            string cDescri = "";  //Cadena descriptiva.
            string cLetra = "";   //Cadena intermedia, letra a letra.
            string cCentim = "";  //Cadena de centimos.
            // This flag is reused twice. While splitting, it marks that the decimal separator has
            // been passed. While wording, it marks that a tens word has already covered the unit,
            // so that "quince" or "veinte" are not followed by a unit word.
            string cPasCent = "N"; //Pasar a centimos.
            int ix;    //Indexador bucle.
            int ipun;

            //Comprobar número negativo.
            if (numero.Substring(0, 1) == "-")
            {
                // The minus is removed and "menos " is added; it is dropped again below if the
                // rest turns out to be all zeros.
                numero = numero.Substring(1, numero.Length - 1);
                cDescri = "menos ";
            }

            // Splitting on '.' and joining the parts removes every dot, so "1.234,50" becomes
            // "1234,50". A dot used as a decimal point is removed too.
            string[] cNum = numero.Split('.');
            string num = "";
            for (int i = 0; i < cNum.Length; i++)
                num = num + cNum[i];
            numero = num;
            //Eliminar ceros por la izquierda.
            for (ix = 0; ix < numero.Length; ix++)
            {
                // Removes leading zeros one by one, so "0,50" becomes ",50" and the integer part
                // ends up empty.
                if (numero.Substring(0, 1) == "0")
                {
                    numero = numero.Substring(1, numero.Length - 1).Trim();
                    if (numero.Trim().Length == 0)
                    {
                        // An amount that is only zeros clears any "menos " prefix.
                        cDescri = "";
                    }
                }
                else
                {
                    break;
                }
            }

            //Pasar la parte decimal a centimos.
            for (ipun = 0; ipun < numero.Length; ipun++)
            {
                // Everything before the first ',' goes to the integer digits and everything after
                // it to the cents digits.
                if (numero.Substring(ipun, 1) == "." || numero.Substring(ipun, 1) == ",")
                {
                    cPasCent = "S";
                }
                else
                {
                    if (cPasCent == "N")
                    {
                        cLetra = cLetra + numero.Substring(ipun, 1);
                    }
                    else
                    {
                        cCentim = cCentim + numero.Substring(ipun, 1);
                    }
                }
            }
            // A single cent digit is a tenth, so "5" becomes "50".
            if (cCentim.Length == 1)
            {
                cCentim = cCentim + "0";
            }
            // Resets the flag before it takes on its second role of suppressing unit words.
            cPasCent = "N";
            // The whole text, decimals included, is parsed under the current culture. Amounts
            // above 999,999,999 return empty text, which also guarantees that at most nine integer
            // digits are worded.
            if (decimal.Parse(numero) > 999999999)
            {
                return "";
            }

            // ix counts the positions left, including the current digit, so 9 to 7 are millions, 6
            // to 4 thousands and 3 to 1 units. ixx is the index of that digit in cLetra.
            for (ix = cLetra.Length; ix >= 1; ix--)
            {
                int ixx;
                ixx = cLetra.Length - ix;

                // Positions 3, 6 and 9 are hundreds, 2, 5 and 8 are tens, and 1, 4 and 7 are units
                // within each group of three.
                switch (ix)
                {
                    case 3:
                    case 6:
                    case 9:
                        switch (int.Parse(cLetra.Substring(ixx, 1)))
                        {
                            // A 1 in the hundreds position says "cien" only when both following
                            // digits are 0, as in 100; otherwise it says "ciento", as in 101.
                            case 1:
                                if (cLetra.Substring(ixx + 1, 1) == "0" && cLetra.Substring(ixx + 2, 1) == "0")
                                {
                                    cDescri = cDescri + "cien ";
                                }
                                else
                                {
                                    cDescri = cDescri + "ciento ";
                                }
                                break;
                            case 2:
                                cDescri = cDescri + "doscientos ";
                                break;
                            case 3:
                                cDescri = cDescri + "trescientos ";
                                break;
                            case 4:
                                cDescri = cDescri + "cuatrocientos ";
                                break;
                            case 5:
                                cDescri = cDescri + "quinientos ";
                                break;
                            case 6:
                                cDescri = cDescri + "seiscientos ";
                                break;
                            case 7:
                                cDescri = cDescri + "setecientos ";
                                break;
                            case 8:
                                cDescri = cDescri + "ochocientos ";
                                break;
                            case 9:
                                cDescri = cDescri + "novecientos ";
                                break;
                        }
                        break;
                    case 2:
                    case 5:
                    case 8:
                        switch (int.Parse(cLetra.Substring(ixx, 1)))
                        {
                            case 1:
                                if (cLetra.Substring(ixx + 1, 1) == "0")
                                {
                                    cPasCent = "S";
                                    cDescri = cDescri + "diez ";
                                }
                                if (cLetra.Substring(ixx + 1, 1) == "1")
                                {
                                    cPasCent = "S";
                                    cDescri = cDescri + "once ";
                                }
                                if (cLetra.Substring(ixx + 1, 1) == "2")
                                {
                                    cPasCent = "S";
                                    cDescri = cDescri + "doce ";
                                }
                                if (cLetra.Substring(ixx + 1, 1) == "3")
                                {
                                    cPasCent = "S";
                                    cDescri = cDescri + "trece ";
                                }
                                if (cLetra.Substring(ixx + 1, 1) == "4")
                                {
                                    cPasCent = "S";
                                    cDescri = cDescri + "catorce ";
                                }
                                if (cLetra.Substring(ixx + 1, 1) == "5")
                                {
                                    cPasCent = "S";
                                    cDescri = cDescri + "quince ";
                                }
                                // For 16 to 19, "dieci" is written and the flag stays off, so the
                                // unit word follows directly: "17" gives "diecisiete".
                                if (int.Parse(cLetra.Substring(ixx + 1, 1)) > 5)
                                {
                                    cPasCent = "N";
                                    cDescri = cDescri + "dieci";
                                }
                                break;
                            // "veinte" stands alone for 20; otherwise "veinti" joins the following
                            // unit word, so "25" gives "veinticinco".
                            case 2:
                                if (cLetra.Substring(ixx + 1, 1) == "0")
                                {
                                    cDescri = cDescri + "veinte ";
                                    cPasCent = "S";
                                }
                                else
                                {
                                    cDescri = cDescri + "veinti";
                                    cPasCent = "N";
                                }
                                break;
                            // From 30 upward, an exact ten stands alone, while any other unit adds
                            // " y " and lets the unit word follow.
                            case 3:
                                if (cLetra.Substring(ixx + 1, 1) == "0")
                                {
                                    cDescri = cDescri + "treinta ";
                                    cPasCent = "S";
                                }
                                else
                                {
                                    cDescri = cDescri + "treinta y ";
                                    cPasCent = "N";
                                }
                                break;
                            case 4:
                                if (cLetra.Substring(ixx + 1, 1) == "0")
                                {
                                    cDescri = cDescri + "cuarenta ";
                                    cPasCent = "S";
                                }
                                else
                                {
                                    cDescri = cDescri + "cuarenta y ";
                                    cPasCent = "N";
                                }
                                break;
                            case 5:
                                if (cLetra.Substring(ixx + 1, 1) == "0")
                                {
                                    cDescri = cDescri + "cincuenta ";
                                    cPasCent = "S";
                                }
                                else
                                {
                                    cDescri = cDescri + "cincuenta y ";
                                    cPasCent = "N";
                                }
                                break;
                            case 6:
                                if (cLetra.Substring(ixx + 1, 1) == "0")
                                {
                                    cDescri = cDescri + "sesenta ";
                                    cPasCent = "S";
                                }
                                else
                                {
                                    cDescri = cDescri + "sesenta y ";
                                    cPasCent = "N";
                                }
                                break;
                            case 7:
                                if (cLetra.Substring(ixx + 1, 1) == "0")
                                {
                                    cDescri = cDescri + "setenta ";
                                    cPasCent = "S";
                                }
                                else
                                {
                                    cDescri = cDescri + "setenta y ";
                                    cPasCent = "N";
                                }
                                break;
                            case 8:
                                if (cLetra.Substring(ixx + 1, 1) == "0")
                                {
                                    cDescri = cDescri + "ochenta ";
                                    cPasCent = "S";
                                }
                                else
                                {
                                    cDescri = cDescri + "ochenta y ";
                                    cPasCent = "N";
                                }
                                break;
                            case 9:
                                if (cLetra.Substring(ixx + 1, 1) == "0")
                                {
                                    cDescri = cDescri + "noventa ";
                                    cPasCent = "S";
                                }
                                else
                                {
                                    cDescri = cDescri + "noventa y ";
                                    cPasCent = "N";
                                }
                                break;
                        }
                        break;
                    case 1:
                    case 4:
                    case 7:
                        // A 0 unit matches no case and adds nothing, which is how 20 or 100 avoid
                        // a unit word.
                        switch (cLetra.Substring(ixx, 1))
                        {
                            case "1":
                                // Units are skipped when the tens word already included them, as
                                // for 10 to 15 or exact tens.
                                if (cPasCent == "N")
                                {
                                    // A 1 at the very end says "uno"; at the thousands or millions
                                    // positions it says "un" before "mil" or "millones".
                                    if (ix == 1)
                                    {
                                        cDescri = cDescri + "uno ";
                                    }
                                    else
                                    {
                                        cDescri = cDescri + "un ";
                                    }
                                }
                                break;
                            case "2":
                                if (cPasCent == "N")
                                {
                                    cDescri = cDescri + "dos ";
                                }
                                break;
                            case "3":
                                if (cPasCent == "N")
                                {
                                    cDescri = cDescri + "tres ";
                                }
                                break;
                            case "4":
                                if (cPasCent == "N")
                                {
                                    cDescri = cDescri + "cuatro ";
                                }
                                break;
                            case "5":
                                if (cPasCent == "N")
                                {
                                    cDescri = cDescri + "cinco ";
                                }
                                break;
                            case "6":
                                if (cPasCent == "N")
                                {
                                    cDescri = cDescri + "seis ";
                                }
                                break;
                            case "7":
                                if (cPasCent == "N")
                                {
                                    cDescri = cDescri + "siete ";
                                }
                                break;
                            case "8":
                                if (cPasCent == "N")
                                {
                                    cDescri = cDescri + "ocho ";
                                }
                                break;
                            case "9":
                                if (cPasCent == "N")
                                {
                                    cDescri = cDescri + "nueve ";
                                }
                                break;
                        }
                        break;
                }
                // Comes after the digit at position 4 has been worded, so "mil" follows the
                // thousands group.
                if (ix == 4)
                {
                    // Adds "mil" when any digit of the thousands group is non-zero, or when that
                    // group is all zeros in an amount of six digits or fewer.
                    if ((cLetra.Substring(4 - ix, 1) != "0") || (cLetra.Substring(5 - ix, 1) != "0") || (cLetra.Substring(6 - ix, 1) != "0") || ((cLetra.Substring(4 - ix, 1) == "0") && (cLetra.Substring(5 - ix, 1) == "0") && (cLetra.Substring(6 - ix, 1) == "0") && (cLetra.Length <= 6)))
                    {
                        // When "un " is the only text so far, it is replaced by "Mil ", so 1000
                        // reads "Mil" and not "un mil".
                        if (cDescri != "un " && cDescri != "uno ")
                            cDescri = cDescri + "mil ";
                        else
                            cDescri = "Mil ";
                    }
                }
                // After the millions group is worded, "millón" or "millones" is added according to
                // the test below.
                if (ix == 7)
                {
                    if (cLetra.Length == 7 && cLetra.Substring(1, 1) == "1")
                    {
                        cDescri = cDescri + "millón ";
                    }
                    else
                    {
                        cDescri = cDescri + "millones ";
                    }
                }
            }
            // The cents are worded by a recursive call. The cents text has no comma, so that inner
            // call takes the no-decimal path and ends with " CÉNTIMOS", which then sits inside
            // "EUROS con ... DE EURO".
            if (cCentim != "")
            {
                // An amount with no integer words, such as ",50", is spoken as " cero " euros.
                if (cDescri == "")
                    cDescri = " cero ";
                // For "05", the leading zero is removed first, so the inner call words "5" and
                // returns "cinco  CÉNTIMOS".
                string sCent = Funciones.Letras(cCentim);
                if (sCent != "")
                    return cDescri + " EUROS con " + sCent + " DE EURO";
                else
                    return cDescri + " EUROS";
            }
            else
            {
                // Input with no decimal part lands here, so "25" returns "veinticinco  CÉNTIMOS".
                // Callers needing euros must pass a decimal part.
                if (cDescri != "")
                    return cDescri + " CÉNTIMOS";
                else
                    return "";
            }

        }
    
        #region Metodos maximizar/minimizar
        /// <summary>
        /// Restores the form if it is maximized, then places it at (0,0) and sizes it to its parent
        /// window's size minus 4 pixels in each direction.
        /// </summary>
        public static void MaximizeRestoredForm(Form F)
        {
            RECT r = new RECT();
            long lret;
            int FormhWnd = F.Handle.ToInt32();
            // ShowWindow is only called for a maximized window; otherwise the move alone applies.
            if (IsZoomed(F.Handle.ToInt32()) != 0)
            {
                lret = ShowWindow(FormhWnd, SW_SHOWNORMAL);
            }
            // The parent is taken from Win32 rather than from the Form's parent properties, so for
            // an MDI child it is the MDI client window.
            lret = GetWindowRect(GetParent(FormhWnd), ref r);
            // For example, a parent rectangle 1004 wide and 704 tall gives a 1000x700 window at
            // the parent's top-left corner.
            lret = MoveWindow(FormhWnd, 0, 0, (r.Right - r.Left - 4), (r.Bottom - r.Top - 4), 1);
        }
        #endregion

        //Método copiado de BetterMath
        /// <summary>
        /// Devuelve un número convertido a otro con menos decimales indicando el parámetro.
        /// </summary>
        /// <param name="numToRound">
        /// Número a convertir
        /// </param>
        /// <param name="numOfDec">
        /// Cantidad de decimales del número a devolver
        /// </param>
        /// <returns>Número</returns>
        public static decimal aaRounding(float numToRound, int numOfDec)
        {
            // Converting float to decimal keeps about seven significant digits, so the value may
            // already be rounded before the decimal rounding runs.
            return aaRounding((decimal)numToRound, numOfDec);
        }

        //Método de reondeo
        //http://www.akadia.com/services/dotnet_rounding_errors.html
        /// <summary>
        /// Devuelve un número convertido a otro con menos decimales indicando el parámetro.
        /// </summary>
        /// <param name="numToRound">
        /// Número a convertir
        /// </param>
        /// <param name="numOfDec">
        /// Cantidad de decimales del número a devolver
        /// </param>
        /// <returns></returns>
        public static decimal aaRounding(decimal numToRound, int numOfDec)
        {
            // Negative precision is rejected with ArgumentException before any arithmetic.
            if (numOfDec < 0)
            {
                throw new ArgumentException(
                "BetterMath.Rounding: Number of decimal places must be 0 or greater",
                "numOfDec");
            }

            decimal mydouble = numToRound;

            // Scales by ten once per decimal, so 2.345 with 2 decimals becomes 234.5.
            for (int count = 1; count <= numOfDec; count++)
            {
                mydouble = mydouble * 10;
            }

            // Adding or subtracting 0.5 before truncating rounds half away from zero: 234.5
            // becomes 235 and -234.5 becomes -235.
            if (mydouble < 0)
                mydouble = mydouble - 0.5M;
            else
                mydouble = mydouble + 0.5M;
            // The int cast truncates toward zero. The scaled value must fit in an int, or the
            // decimal conversion throws OverflowException, which limits numToRound*10^numOfDec to
            // about ±2.1 billion.
            mydouble = (int)mydouble;
            // Dividing back gives 2.35 in the example, or -2.35 for the negative input.
            for (int count = 1; count <= numOfDec; count++)
            {
                mydouble = mydouble / 10;
            }
            return mydouble;
        }

        /// <summary>
        /// Este metodo nos devuelve el valor del precio unitario con iva segun venga en los parámetros de title
        /// del producto y el precio del mismo.
        /// </summary>
        public static void DameValoresPrecio(decimal precio, decimal iva, decimal cantidad, decimal porcdcto, decimal dctolineal, out decimal precioiva, out decimal cuotaivaunitaria, out decimal precionuevo)
        {
            // Splits a unit price into gross, VAT per unit and net after a percentage and a flat
            // discount, rounding half away from zero to EmpresaData.DECIMALES places. The branch
            // depends on whether stored prices include VAT, and cantidad does not enter any
            // calculation.
            if (KeyData.Iva_Inc_Precios)//Si es TRUE, significa que el PVG ya incluye el IVA
            {
                // For example, with 2 decimals, price 121, VAT 21 and 10% off gives 121-12.10 =
                // 108.90; the flat discount of 1 then gives 107.90.
                precio = Math.Round(precio - precio * (porcdcto / 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                precio -= dctolineal;
                precio = Math.Round(precio, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                // In this branch the discounted price is already gross, so it becomes precioiva
                // and the net is derived from it.
                precioiva = precio;
                // 107.90/1.21 = 89.1736 rounds to 89.17, and the VAT 89.17*0.21 = 18.7257 rounds
                // to 18.73. Each value is rounded separately, so net plus VAT can differ from
                // gross by a cent.
                precionuevo = Math.Round(precioiva / (1 + iva / 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                cuotaivaunitaria = Math.Round(precionuevo * (iva / 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            }
            else//Si es FALSE, significa que el PVG no incluye el IVA
            {
                // In this branch precioiva is computed from the undiscounted price, so it is the
                // gross before any discount, unlike precionuevo and the VAT. For example, price
                // 100 and VAT 21 give 121.00.
                precioiva = Math.Round(precio * (1 + iva / 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                //porcentaje
                precio = Math.Round(precio - precio * (porcdcto / 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                //dcto lineal
                precio -= dctolineal / (1 + iva / 100);
                // The flat discount is treated as gross and converted to net first. Continuing the
                // example, 10% off gives 90, minus 12.10/1.21 = 10 gives 80, with VAT 16.80 and
                // precionuevo 80.
                precio = Math.Round(precio, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                //pvp
                cuotaivaunitaria = Math.Round(precio * (iva / 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                precionuevo = precio;
            }
        }

        /// <summary>
        /// Always uses the VAT-included calculation, whatever the KeyData setting, with the same
        /// rounding to EmpresaData.DECIMALES.
        /// </summary>
        public static void DameValoresPrecioAcuenta(decimal precio, decimal iva, decimal cantidad, decimal porcdcto, decimal dctolineal, out decimal precioiva, out decimal cuotaivaunitaria, out decimal precionuevo)
        {
            precio = Math.Round(precio - precio * (porcdcto / 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            precio -= dctolineal;
            precio = Math.Round(precio, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            precioiva = precio;
            precionuevo = Math.Round(precioiva / (1 + iva / 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
            cuotaivaunitaria = Math.Round(precionuevo * (iva / 100), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Purchase variant that treats the price as net and rounds to
        /// EmpresaData.DECIMALESCOMPRAS. A percentage discount is applied only when it is positive,
        /// so negative percentages are ignored.
        /// </summary>
        public static void DameValoresPrecioCompra(decimal precio, decimal iva, decimal cantidad, decimal porcdcto, decimal dctolineal, out decimal precioiva, out decimal cuotaivaunitaria, out decimal precionuevo)
        {
            //porcentaje
            if (porcdcto > 0)
                precio = Math.Round(precio - precio * (porcdcto / 100), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
            //dcto lineal
            precio -= dctolineal / (1 + iva / 100);
            // The flat discount is taken as gross: with VAT 21, a discount of 6.05 lowers a net of
            // 50 by 5, to 45, which gives precioiva 54.45 and VAT 9.45.
            precio = Math.Round(precio, EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
            //pvp
            precioiva = Math.Round(precio * (1 + iva / 100), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
            cuotaivaunitaria = Math.Round(precio * (iva / 100), EmpresaData.DECIMALESCOMPRAS, MidpointRounding.AwayFromZero);
            precionuevo = precio;
        }

        /// <summary>
        /// Fills purchase price data from a supplier agreement when one exists and returns true
        /// only in that case. Otherwise it falls back to the product's own data, or to zeros, and
        /// returns false.
        /// </summary>
        public static bool DameValoresPrecioCompra2(string codProducto, string codProveedor, out decimal precio, out decimal descuentoAgrupado, out decimal dtoLineal, out string refProveedorPacto, out decimal unidadesCaja)
        {
            // An empty supplier code skips the agreement lookup; a null code throws on Length.
            if (codProveedor.Length > 0)
            {
                if (ErpProveedorPactoCollection.DamePreciosPactoCompra(codProducto, codProveedor, out precio, out descuentoAgrupado, out dtoLineal, out refProveedorPacto, out unidadesCaja))
                    return true;
            }
            //si no tiene precio pacto asignado, consultamos la referencia en los datos del producto
            ErpProductoCollection colProducto = new ErpProductoCollection();
            // Like with a plain code acts as equality, but any SQL wildcard characters in the code
            // widen the match; only the first row loaded is used.
            colProducto.Query.Where(colProducto.Query.ProductoCodigo.Like(codProducto));
            if (colProducto.Query.Load())
            {
                // A missing purchase price becomes 0 through GetValueOrDefault.
                precio = colProducto[0].ProductoPrecioCompraSinIva.GetValueOrDefault();
                descuentoAgrupado = 0;
                dtoLineal = 0;
                refProveedorPacto = colProducto[0].ProductoRefproveedor;
                // A missing order lot size becomes 1, whereas a product that is not found leaves
                // 0.
                unidadesCaja = colProducto[0].ProductoLotepedido.GetValueOrDefault(1);
                // Returns false even though data was found, so false means only that no agreement
                // price applied.
                return false;
            }
            else
            {
                // All outputs must be assigned before returning, so a product that is not found
                // gets zeros and empty text.
                precio = 0;
                descuentoAgrupado = 0;
                dtoLineal = 0;
                refProveedorPacto = "";
                unidadesCaja = 0;
                return false;
            }

        }

        /// <summary>
        /// Returns the code loaded from the matching view plus one, as text. Unknown entities, a
        /// view with no row, or a null code all lead to "1".
        /// </summary>
        public static string NuevoCodigoEntidad(string entidad, string nombrecol)
        {
            switch (entidad)
            {
                case "ERP_CLIENTE":
                    ErpVistaGeneraCodigocliente codigocliente = new ErpVistaGeneraCodigocliente();
                    if (codigocliente.Query.Load())
                    {
                        // A null code counts as 0 through GetValueOrDefault, which also gives "1".
                        return (codigocliente.ClienteCodigo.GetValueOrDefault() + 1).ToString();
                    }
                    else return "1";
                case "ERP_PROVEEDOR":
                    ErpVistaGeneraCodigoproveedor vistaproveedor = new ErpVistaGeneraCodigoproveedor();
                    if (vistaproveedor.Query.Load())
                    {
                        return (vistaproveedor.ProveedorCodigo.GetValueOrDefault() + 1).ToString();
                    }
                    else return "1";
                default: return "1";

            }
        }

        /// <summary>
        /// Metodo que cargará un combo box con las tarifas de empleado contenidas en la tabla erptarifaempnombre
        /// </summary>
        /// <param name="combo">ComboBox a cargar</param>
        public static void carga_combo_tarifa_empleado(ComboBox combo)
        {
            // Maps tariff index to display name; the combo is refilled from it, so an item's
            // position is its index.
            System.Collections.Generic.Dictionary<int, string> d = new System.Collections.Generic.Dictionary<int, string>();
            // An empty combo starts from 12 default names for indexes 0 to 11. A filled combo
            // keeps its current texts, so names already applied by an earlier call survive.
            if (combo.Items.Count == 0)
            {
                d.Add(0, "Ordinario");
                d.Add(1, "Extra 1");
                d.Add(2, "Extra 2");
                d.Add(3, "Extra 3");
                d.Add(4, "Extra 4");
                d.Add(5, "Extra 5");
                d.Add(6, "Extra 6");
                d.Add(7, "Extra 7");
                d.Add(8, "Extra 8");
                d.Add(9, "Extra 9");
                d.Add(10, "Extra 10");
                d.Add(11, "Extra 11");
            }
            else
            {
                // Existing items are keyed by position, so the combo's order must match the tariff
                // indexes.
                for (int d1 = 0; d1 < combo.Items.Count; d1++)
                {
                    d.Add(d1, combo.Items[d1].ToString());
                }
            }

            // Rows are loaded in ascending index order.
            ErpTarifasEmpNombreCollection tarifasemp = new ErpTarifasEmpNombreCollection();
            tarifasemp.Query.OrderBy(tarifasemp.Query.Indice.Ascending);
            if (tarifasemp.Query.Load())
            {
                foreach (ErpTarifasEmpNombre tarifaemp in tarifasemp)
                {
                    // Only indexes already in the map are renamed; rows with other indexes are
                    // ignored and add no items.
                    if (d.ContainsKey(tarifaemp.Indice.GetValueOrDefault()))
                    {
                        d[tarifaemp.Indice.GetValueOrDefault()] = tarifaemp.Nombre;
                    }
                }
            }
            // Clears the combo and refills it by enumerating the map; entries were only ever
            // added, in ascending index order.
            combo.Items.Clear();
            foreach (System.Collections.Generic.KeyValuePair<int, string> key in d)
            {
                combo.Items.Add(key.Value);
            }
        }

        /// <summary>
        /// Metodo que comprueba si una opcion está activada o no
        /// </summary>
        /// <param name="nombre_cfg"></param>
        /// <returns></returns>
        public static bool Existe_cfg(string nombre_cfg)
        {
            // Stays false when no row is found or its flag is null.
            bool activado = false;
            ErpConfiCfg cfg = new ErpConfiCfg();
            // The name is lowercased before the lookup, so the stored names are matched in
            // lowercase.
            cfg.Query.Where(cfg.Query.NombreCfg.Equal(nombre_cfg.ToLower()));
            if (cfg.Query.Load())
            {
                activado = (cfg.Activado.GetValueOrDefault());
            }
            // The second table is checked only when the first did not report the option as active,
            // so either source can turn it on.
            if (!activado)
            {
                ErpOpcionesContenidas cfg2 = new ErpOpcionesContenidas();
                cfg2.Query.Where(cfg2.Query.Nombre.Equal(nombre_cfg.ToLower()));
                if (cfg2.Query.Load())
                {
                    activado = (cfg2.Coincide.GetValueOrDefault());
                }
            }
            return activado;
        }

        /// <summary>
        /// Queues rows for a background job to update stock on the web for one product code. It
        /// does nothing when the blocking option is active, when the product is not found, or when
        /// its type is "Z" or "T".
        /// </summary>
        public static void Inserta_Registro_Demonio_Actualizar_Stock_Web(string articulo, decimal stock)
        {
            // The option is checked first, so no product lookup happens when the updates are
            // switched off.
            if (KeyData.Existe_cfg("No_Update_Stk_Web.cfg"))
                return;
            ErpProducto productopadre = new ErpProducto();
            productopadre.Query.Where(productopadre.Query.ProductoCodigo.Equal(articulo));
            if (productopadre.Query.Load())//Entramos, pues sólo módificaremos lo servicios
            {
                // The type test is case-insensitive; a product with a null type throws on ToUpper.
                if (productopadre.ProductoCodTipo.ToUpper() != "Z" && productopadre.ProductoCodTipo.ToUpper() != "T")
                {
                    ErpDemonact demonio = new ErpDemonact();
                    demonio.IdOpcion = 1;
                    demonio.FechaHoraInsercion = DateTime.Now;
                    stock -= 0;
                    // Parameters are the product id and the stock joined by '|'. The stock uses
                    // the current culture, so 3.5 for id 42 gives "42|3,5" under a comma culture.
                    demonio.Parametros = productopadre.ProductoId.ToString() + "|" + stock.ToString();
                    demonio.Procesado = false;
                    demonio.Save();

                    // A second row, holding only the product id, is queued only when that option
                    // is active and the product tracks serial numbers.
                    if (KeyData.Existe_cfg("coche.cfg") && productopadre.ProductoControlaSerie.GetValueOrDefault())
                    {
                        demonio = new ErpDemonact();
                        demonio.IdOpcion = 2;
                        demonio.FechaHoraInsercion = DateTime.Now;
                        demonio.Parametros = productopadre.ProductoId.ToString();
                        demonio.Procesado = false;
                        demonio.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Además de inserta registro normal inserta en el demonio de actualizar web con el formato producto|stock - no lo multiplica con el desglose
        /// </summary>
        /// <param name="articulo"></param>
        /// <param name="stock"></param>
        public static void Inserta_Registro_Demonio_Actualizar_Stock_Web_Desglose(string articulo, decimal stock)
        {
            // Same blocking check as Inserta_Registro_Demonio_Actualizar_Stock_Web.
            if (KeyData.Existe_cfg("No_Update_Stk_Web.cfg"))
                return;
            ErpProducto productopadre = new ErpProducto();
            productopadre.Query.Where(productopadre.Query.ProductoCodigo.Equal(articulo));
            if (productopadre.Query.Load())//Entramos, pues sólo módificaremos lo servicios
            {
                // Unlike the other method, this one queues a row for every product found, with no
                // type filter and no second row.
                ErpDemonact demonio = new ErpDemonact();
                demonio.IdOpcion = 1;
                demonio.FechaHoraInsercion = DateTime.Now;
                demonio.Parametros = productopadre.ProductoId.ToString() + "|" + stock.ToString();
                demonio.Procesado = false;
                demonio.Save();
            }
        }

        /// <summary>
        /// Devuelve elsumatorio del stock de todos los almacenes que tenemos descartados
        /// </summary>
        public static decimal devuelve_stock_almacenes_descartados(string articulo)
        {
            // Gets the discarded warehouses as comma-separated codes for the current company, then
            // sums, per code, the stock field of the first matching accumulator row.
            string s_detalle_descartados = DBHelperBusiness.devuelve_almacenes_descartados(EmpresaData.Empresa);
            // Splitting can yield blank entries, for example after a trailing comma; those are
            // skipped below.
            string[] almacenes_descartados = s_detalle_descartados.Trim().Split(new char[] { ',' });
            decimal cantidad = 0;
            ErpAcumuladoCollection acuCol = new ErpAcumuladoCollection();
            for (int k = 0; k < almacenes_descartados.Length; k++)
            {
                // The code is trimmed only to detect blanks; the untrimmed code is what the query
                // uses.
                if (almacenes_descartados[k].Trim() != "")
                {
                    acuCol.QueryReset();
                    // Filters on WorkYear and the period code "99", so WorkYear must be set;
                    // QueryReset above clears the previous warehouse's filter.
                    acuCol.Query.Where(acuCol.Query.AcumuladoCodProducto.Equal(articulo) & acuCol.Query.AcumuladoEjercicio.Equal(Funciones.WorkYear) & acuCol.Query.AcumuladoPeriodo.Equal(Funciones.PERIODO_99) & acuCol.Query.AcumuladoCodAlmacen.Equal(almacenes_descartados[k]));
                    if (acuCol.Query.Load())
                    {
                        cantidad += (decimal)acuCol[0].AcumuladoStockReal;
                    }
                }
            }
            return cantidad;

        }

        /// <summary>
        /// Runs the given SQL text on the caller's connection and returns every result set as
        /// tables in a new DataSet.
        /// </summary>
        public static System.Data.DataSet Carga_Dataset(System.Data.SqlClient.SqlConnection conexion, string consulta)
        {
            System.Data.SqlClient.SqlCommand comando = new System.Data.SqlClient.SqlCommand("", conexion);
            System.Data.SqlClient.SqlDataAdapter adaptador = new System.Data.SqlClient.SqlDataAdapter();
            System.Data.DataSet dtstListados = new System.Data.DataSet();

            comando.CommandText = consulta;
            adaptador.SelectCommand = comando;
            // Fill opens a closed connection and closes it again afterwards, and leaves an already
            // open connection open.
            adaptador.Fill(dtstListados);
            return dtstListados;
        }

        /// <summary>
        /// Devuelve el id del estado de pedido ce clientes que está marcado como finalizado
        /// </summary>
        public static int Devuelve_estado_finalizado_Cliente()
        {
            // -1 is returned when the lookup does not give an int, including when no state is
            // marked as final.
            int estado = -1;
            object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PEDIDOS_CLIENTE", "estcli_id", "estcli_estadofinal=1");
            // The is test excludes null, DBNull and other numeric types, all of which leave -1.
            if (obj is int)
                estado = (int)obj;
            return estado;
        }

        /// <summary>
        /// Devuelve el id del estado de pedido ce clientes que está marcado como Cancelado
        /// </summary>
        public static int Devuelve_estado_cancelado_Cliente()
        {
            // Same lookup pattern as for the final state, with -1 when no int comes back.
            int estado = -1;
            object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_ESTADO_PEDIDOS_CLIENTE", "estcli_id", "estcli_cancelado=1");
            if (obj is int)
                estado = (int)obj;
            return estado;
        }

        #region Variable acumulados y métodos para la escritura de estos
        /// <summary>
        /// Value type, so each copy added to the list is independent and cannot be changed through
        /// the list's foreach variable.
        /// </summary>
        public struct D_Acumulado
        {
            public int id_acumulado;
            public string producto;
            public string ejercicio;
            public string periodo;
            public string almacen;
            public decimal stk_act;
            public decimal costo_act;
            public decimal stk_entrada;
            public decimal costo_entrada;
        }

        /// <summary>
        /// Queues a snapshot only when actualiza is true; nothing reaches the database until
        /// procesa_lista_Acumulados runs.
        /// </summary>
        public static void Add_Datos_Acumulado_lista(bool actualiza, int id_Acumulado, decimal stk_actual, decimal pc_actual, decimal stk_entrada, decimal pc_nuevo, string producto, string ejercicio, string periodo, string almacen)
        {
            // When false, the call does nothing at all, so callers can pass their own flag
            // unconditionally.
            if (actualiza)
            {
                D_Acumulado aux = new D_Acumulado();
                aux.id_acumulado = id_Acumulado;
                aux.producto = producto;
                aux.ejercicio = ejercicio;
                aux.periodo = periodo;
                aux.almacen = almacen;
                aux.stk_act = stk_actual;
                aux.costo_act = pc_actual;
                aux.stk_entrada = stk_entrada;
                aux.costo_entrada = pc_nuevo;
                Datos_Acumulado.Add(aux);
            }
        }
        /// <summary>
        /// Shared static queue with no locking, so it should only be used from a single thread. It
        /// keeps growing across calls until processed or cleared.
        /// </summary>
        public static List<D_Acumulado> Datos_Acumulado = new List<D_Acumulado>();

        /// <summary>
        /// Recomputes the weighted average cost of each queued accumulator row and saves it, then
        /// empties the queue. Errors are swallowed per entry, so one failure does not stop the
        /// rest.
        /// </summary>
        public static void procesa_lista_Acumulados()
        {
            // One entity instance is reused, and QueryReset clears the previous filter before each
            // lookup.
            ErpAcumulado acumulado = new ErpAcumulado();
            foreach (D_Acumulado Acumulado in Datos_Acumulado)
            {
                try
                {
                    acumulado.QueryReset();
                    // A nonzero id selects the row directly; otherwise it is found by product,
                    // period, year and warehouse.
                    if (Acumulado.id_acumulado != 0)
                        acumulado.Query.Where(acumulado.Query.AcumuladoId.Equal(Acumulado.id_acumulado));
                    else
                    {
                        acumulado.Query.Where(acumulado.Query.AcumuladoCodProducto.Equal(Acumulado.producto) & acumulado.Query.AcumuladoPeriodo.Equal(Acumulado.periodo) & acumulado.Query.AcumuladoEjercicio.Equal(Acumulado.ejercicio) & acumulado.Query.AcumuladoCodAlmacen.Equal(Acumulado.almacen));
                    }
                    if (acumulado.Query.Load())
                    {
                        // The old stock comes from the queued snapshot, while the old cost is read
                        // from the row at processing time.
                        decimal stock_disponible = Acumulado.stk_act * acumulado.AcumuladoPmcstkdisp.GetValueOrDefault();
                        decimal entrada = Acumulado.stk_entrada * Acumulado.costo_entrada;

                        // A negative previous stock or a zero current cost takes the entry cost
                        // directly: a previous stock of -3 gives the new cost as the entry cost.
                        if (Acumulado.stk_act < 0 || acumulado.AcumuladoPmcstkdisp.GetValueOrDefault() == 0)
                        {
                            //Si en el momento anterior el stock está negativo, no podemos hacer el cálculo del P.M.C pues nos dará ERROR, con lo cual
                            //lo actualizamos directamente pues no tiene sentido hacer el calculo con el stock anterior negativo
                            //También si el costo está a cero se actualiza con el costo de entrada      
                            acumulado.AcumuladoPmcstkdisp = Acumulado.costo_entrada;
                        } else if (Acumulado.stk_act + Acumulado.stk_entrada != 0)
                        {
                            // For example, 10 units at 4 plus 5 units entering at 7 give
                            // (40+35)/15 = 5.
                            acumulado.AcumuladoPmcstkdisp = ((stock_disponible + entrada) / (Acumulado.stk_act + Acumulado.stk_entrada));
                        } else
                        {
                            //Esto sucederá cuando la suma del stock total del payer y la cantidad son iguales a cero (para evitar posible error de
                            //división entre 0)
                            acumulado.AcumuladoPmcstkdisp = 0;
                        }
                        // Saves only rows that were found; entries with no matching row are
                        // dropped silently.
                        acumulado.Save();
                    }

                }
                catch
                {

                }
            }
            // The queue is cleared even when entries failed, so failed updates are not retried.
            Datos_Acumulado.Clear();
        }

        /// <summary>
        /// Discards queued entries without saving, for example when the operation that queued them
        /// is abandoned.
        /// </summary>
        public static void limpia_lista_acumulados()
        {
            Datos_Acumulado.Clear();
        }

        /// <summary>
        /// Returns the average cost of the first matching row, or 0 when no row matches or its cost
        /// is null.
        /// </summary>
        public static decimal devuelve_costo_medio_almacen(string codproducto, string periodo, string ejercicio, string almacen)
        {
            decimal resultado = 0;
            ErpAcumulado acumulado = new ErpAcumulado();
            // Top 1 makes Load bring at most one row even if several match.
            acumulado.Query.es.Top = 1;
            acumulado.Query.Where(acumulado.Query.AcumuladoCodProducto.Equal(codproducto) & acumulado.Query.AcumuladoPeriodo.Equal(periodo) & acumulado.Query.AcumuladoEjercicio.Equal(ejercicio)
               & acumulado.Query.AcumuladoCodAlmacen.Equal(almacen));
            if (acumulado.Query.Load())
                resultado = acumulado.AcumuladoPmcstkdisp.GetValueOrDefault();
            return resultado;
        }

        /// <summary>
        /// True unless the company's stored setting is an int other than 0, so a missing or non-int
        /// value also gives true.
        /// </summary>
        public static bool Costo_por_total_compras()
        {
            bool resultado = true;
            object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_tipoCostoMedio", "empresa_id=" + EmpresaData.Empresa.ToString());
            // Only an int affects the result: 0 gives true and 1 gives false.
            if (obj is int)
            {
                if (obj != null)
                    resultado = (int)obj == 0;
            }
            return resultado;
        }

        /// <summary>
        /// True only when the stored setting is the boolean true; anything else gives false.
        /// </summary>
        public static bool Permite_Saltos_Factura()
        {
            bool resultado = true;
            object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_saltos_fac", "empresa_id=" + EmpresaData.Empresa.ToString());
            // A null or non-bool value falls to false.
            if (obj is bool)
                resultado = (bool)obj;
            else
                resultado = false;
            return resultado;
        }

        /// <summary>
        /// Returns the warehouse's flag, or false when it is null; a warehouse that is not found
        /// gives true.
        /// </summary>
        public static bool controla_stock(string codigo)
        {
            ErpAlmacen almacen = new ErpAlmacen();
            almacen.Query.Where(almacen.Query.AlmacenCodigo.Equal(codigo));
            if (almacen.Query.Load())
            {
                // A null flag counts as false.
                return almacen.AlmacenPra.GetValueOrDefault();
            }
            // Unknown warehouse codes give true.
            return true;
        }
        #endregion

        #region Funciones de conexiones con Dlls propietarios
        /// <summary>
        /// The integer value, not the name, is written into the argument string sent to the helper,
        /// so renumbering changes what is sent.
        /// </summary>
        public enum func_dll { FormularioRegistro = 0, ObtenerLicencias = 1, RegistroTerminales = 2, ComprobarTerminal = 3, Crear_Archivo= 4, Devuelve_num_serie = 5, Exportacion_Prestashop=6, Archivo_log=7,
            Imprime_Cod_Barras = 8, Corta_Papel = 9, Abre_Cajon = 10, Reescala_Imagen = 11, Inicia_Q19 = 12, Cabecera_Q19 = 13, Linea_Q19 = 14, Guarda_Q19 = 15, Evalua_Expresion = 16,
            Imprime_Vale = 17, devuelve_clave_adm = 18, Enviar_Correo = 19, Solicita_Firma_Pda = 20, Solicita_Firma_Dll = 21, Enviar_Correo_2023 = 22,
            /// <summary>
            /// Reescalar_Imagen is an alias with the same value 11 as Reescala_Imagen.
            /// </summary>
            CorreoConDocumentoDesdeListado = 23, CorreoConDocumentoDesdeListadoB = 24, Reescalar_Imagen = Reescala_Imagen,
            firmaDll = 25, srvcFirmaTablet = 26, f_firma = 27, f_firma2 = 28, dll20b_solicita_firma = 29, firma_albaran = 30, capturafirma = 31,
            captura_firma = 32, ccapturafirmasellatexto = 33, cleerfirmapad = 34, ImprimeValeDescuentoV2 = 35, imprime_txt_doble = 36,
            FUNCION_ENCRYPT_ARCHIVO = 37, CeclaveInsol = 38};
        /// <summary>
        /// Runs one numbered function through a helper executable and waits for it, blocking the
        /// calling thread. When asked, it returns the text the helper left in a per-user result
        /// file. Two print functions can instead be sent straight to a printer.
        /// </summary>
        public static string lanza_proceso_dll(func_dll funcion, string parametros, bool devuelve)
        {
            // Filled only when a cloud configuration applies; the process then runs under that
            // account.
            System.Security.SecureString miContraseña = new System.Security.SecureString();
            string usuario_seguridad = "";
            bool contraseña_segura = false;
            string respuesta = "";
            // Either the shared cfg or the per-user one enables running under another account;
            // when both exist, the shared one wins below.
            if (KeyData.Existe_cfg("PlusCloud.cfg") || KeyData.Existe_cfg("PlusCloud" + UsuarioData.Id_Usuario.ToString() + ".cfg"))
            {
                string configFilePath = Application.StartupPath;
                // The credential file sits in the application folder under the same name as the
                // cfg that enabled it.
                if (KeyData.Existe_cfg("PlusCloud.cfg"))
                {
                    configFilePath += @"\PlusCloud.cfg";
                } else
                    configFilePath += @"\PlusCloud" + UsuarioData.Id_Usuario.ToString() + ".cfg";
                // The file must exist and have at least two lines: the first is the user name, the
                // second the password.
                string[] lineas = System.IO.File.ReadAllLines(configFilePath);
                usuario_seguridad = lineas[0];
                string contraseña = lineas[1];
                foreach (char cha in contraseña)
                    miContraseña.AppendChar(cha);
                contraseña_segura = true;
            }
            else
            {
                // The direct printer path applies only when no cloud configuration is active.
                // Paper cut and drawer opening then go straight to the printer named in parametros
                // and return empty text without starting a process.
                if(funcion == func_dll.Corta_Papel && KeyData.Existe_cfg("ImprimeRapida.cfg"))
                {
                    // The control characters 29 and 27 are combined into the command string sent
                    // below.
                    string GS = System.Convert.ToString((char)29);
                    string ESC = System.Convert.ToString((char)27);
                    string CUT_PAPER = "";
                    CUT_PAPER = ESC + "@";
                    CUT_PAPER = CUT_PAPER + GS + "V" + (char)1;
                    // parametros is used as the printer name here, not as arguments.
                    RawPrinterHelper.SendStringToPrinter(parametros, CUT_PAPER);
                    return respuesta;
                }
                if (funcion == func_dll.Abre_Cajon && KeyData.Existe_cfg("ImprimeRapida.cfg"))
                {
                    // A fixed control sequence sent to the printer as is.
                    string cajon = "\x1B\x40\x1B\x70\x00\x40\x03";
                    RawPrinterHelper.SendStringToPrinter(parametros, cajon);
                    return respuesta;
                }
            }

            // Creamos un proceso para poder ejecutarlo
            Process proceso = new Process();

            //le decimos el nombre del fichero a abrir
            if (funcion == func_dll.devuelve_clave_adm)
                proceso.StartInfo.FileName = "RegClave.exe";
            else
                proceso.StartInfo.FileName = "DllBridge.exe";
            //Indicamos la función a llamar en la dll
            string paramfuncion = ((int)funcion).ToString();

            //Indicamos si esperamos algún dato devuelto por la dll
            if (devuelve)
            {
                // The user id travels with the function number so the helper can name the result
                // file read below.
                paramfuncion += "|" + UsuarioData.Id_Usuario.ToString();
            }
            //Le metemos los parámetros al proceso
            proceso.StartInfo.Arguments = paramfuncion + " " + parametros;

            //que muestre ventanita de error
            proceso.StartInfo.ErrorDialog = true;

            //opciones de seguridad
            if (contraseña_segura)
            {
                // Running under another account requires UseShellExecute false, which is set below
                // before Start.
                proceso.StartInfo.UserName = usuario_seguridad;
                proceso.StartInfo.Password = miContraseña;
            }

            // The window is hidden and not created; ErrorDialog cannot show a dialog while
            // UseShellExecute is false.
            proceso.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            proceso.StartInfo.RedirectStandardOutput = false;
            // Must be false for the account options and for the stream redirection set below.
            proceso.StartInfo.UseShellExecute = false;
            proceso.StartInfo.LoadUserProfile = true;
            proceso.EnableRaisingEvents = false;
            // This later assignment is the one in effect, so standard output and error are both
            // redirected.
            proceso.StartInfo.RedirectStandardOutput = true;
            proceso.StartInfo.RedirectStandardError = true;
            proceso.StartInfo.CreateNoWindow = true;

            // Failures to start, such as a missing executable or bad credentials, are swallowed.
            // The caller then gets empty text, or stale file contents when a result is expected.
            try
            {
                // Y lo arrancamos
                proceso.Start();
                // Waits with no timeout, so the caller is blocked until the helper exits.
                proceso.WaitForExit();
            }
            catch (System.Exception)
            {
            }
            
            // The result file is read only when a result was requested, and this method never
            // deletes it.
            if (devuelve)
            {
                // Per-user file name in the application folder, matching the user id added to the
                // arguments.
                string rutaresultado = Application.StartupPath + "\\Resdll" + UsuarioData.Id_Usuario.ToString() + ".res";
                if (System.IO.File.Exists(rutaresultado))
                {
                    // Line breaks are removed so the result comes back as a single line.
                    respuesta = System.IO.File.ReadAllText(rutaresultado).ToString().Replace("\r","").Replace("\n","");
                }
            }
            return respuesta;
        }
        private void proceso_terminado(object sender, EventArgs e)
        {
           
        }

        // Método para capturar salida de datos del proceso
        // y mostrar en un mensaje cada línea leída
        private static void Datos_Leidos(object sendingProcess, DataReceivedEventArgs outLine)
        {
            // Shows each received output line in a message box; the final event of a stream
            // carries null Data.
            MessageBox.Show(outLine.Data);
        }
        #endregion

        /// <summary>
        /// Metodo de evaluación de expresiones matemáticas.
        /// </summary>
        /// <param name="expression">Expresión a evaluar</param>
        /// <param name="constantes">Cadena que contendrá las variables que se usarán en la expresión,
        /// las diferentes variables irán separadas por barras</param>
        /// <returns>El resultado de la expresión. Si no puede devuelve un mensaje de error</returns>
        public static string EvaluaExpresion(string expression, string constantes)
        {
            // Removes every '.', then turns ',' into '.', and uppercases. So "2,5*a" becomes
            // "2.5*A", while "2.5" becomes "25".
            expression = expression.Replace(".", "").Replace(',', '.').ToUpper();
            // The constants are uppercased too, so their names match the uppercased expression;
            // pieces are separated by '|'.
            string[] arraconstantes = constantes.ToUpper().Split('|');            
            PrimitiveElement[] argumentos = new PrimitiveElement[arraconstantes.Length];
            for (int i = 0; i < arraconstantes.Length; i++)
            {
                // Each piece becomes one argument for the expression parser library imported
                // above, used as its definition text.
                argumentos[i] = new Argument(arraconstantes[i]);
            }
            // For example, expression "2,5*a" with constants "a=4" evaluates 2.5*A with A set to
            // 4, giving 10.
            Expression c = new Expression(expression, argumentos);
            // The number is turned into text under the current culture, so fractional results use
            // that culture's separator.
            string resultado = c.calculate().ToString();
            // NaN is reported as "ERROR", matched as the current culture writes NaN.
            if (resultado == System.Globalization.NumberFormatInfo.CurrentInfo.NaNSymbol)
                resultado = "ERROR";
            return resultado;
        }

        /// <summary>
        /// Stores one error row with the current time, user -1 and the given text.
        /// </summary>
        public static void guarda_log_errores(string texto)
        {
            // The row is created through the collection and saved with it, so one Save writes the
            // new entry.
            ErpLogerrorCollection logcol = new ErpLogerrorCollection();
            ErpLogerror logerror = logcol.AddNew();
            logerror.FechaHora = DateTime.Now;
            // -1 marks entries not tied to a user id.
            logerror.Usuario = -1;
            logerror.Error = texto;
            logcol.Save();
        }

        /// <summary>
        /// Builds a query URL for an invoice's QR code. It returns empty text when QR printing is
        /// off or the invoice is not found.
        /// </summary>
        public static string devuelve_url_verifactu(int id_factura, int formato)
        {
            string resultado = "";
            // The environment defaults to 0 when the stored value is not an int.
            object obj = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_plataforma_verifactu", "empresa_id=" + EmpresaData.Empresa.ToString());
            int entorno = 0;
            if (obj is int)
            {
                try
                {
                    entorno = (int)obj;
                }
                catch { }
            }

            bool imprimir_qr;
            object obj2 = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_imprimir_qr_ticket_verifactu", "empresa_id=" + EmpresaData.Empresa.ToString());
            // Only the boolean true enables the QR; anything else returns empty text.
            if (obj2 is bool)
                imprimir_qr = (bool)obj2;
            else
                imprimir_qr = false;
            if (!imprimir_qr)
                return "";
            else
            {
                ErpFacturasEmitidas fac = new ErpFacturasEmitidas();
                // An invoice that is not found leaves the result empty.
                if (fac.LoadByPrimaryKey(id_factura))
                {
                    // 0 selects the test address and 1 the production one; any other value leaves
                    // the base address empty, but the parameters are still appended.
                    switch (entorno)
                    {
                        case 0: resultado = DBHelperBusiness.url_verifactu_prueba; break;
                        case 1: resultado = DBHelperBusiness.url_verifactu_produccion; break;
                    }
                    ErpVistaEmpresa vemp = new ErpVistaEmpresa();
                    vemp.Query.Where(vemp.Query.EmpresaId.Equal(EmpresaData.Empresa));
                    if (vemp.Query.Load())
                    {
                        // The company's tax id is added only when its view row loads; otherwise
                        // the URL starts with the next parameter.
                        resultado += "nif=" + vemp.EmpresaCif;
                    }
                    // The series, number and fiscal year are joined as series-number/year.
                    resultado += "&numserie=" + fac.SerieFactura + "-" + fac.NumeroFactura.ToString() + "/" + fac.EjercicioFactura.ToString();
                    // Relies on the current culture writing short dates as three parts separated
                    // by '/'; for a day-first culture, the parts come out as day-month-year joined
                    // by '-'. A null invoice date throws on Value.
                    string[] partesdatetime = fac.FechaFactura.Value.Date.ToShortDateString().Split('/');
                    resultado += "&fecha=" + partesdatetime[0] + "-" + partesdatetime[1] + "-" + partesdatetime[2];

                    // "n2" gives two decimals with culture grouping, for example "1.234,50" under
                    // a comma-decimal culture.
                    string importedecimalesconcomas = fac.Total.GetValueOrDefault().ToString("n2");
                    string importesinpuntos = "";
                    // Removes the '.' grouping characters, so "1.234,50" becomes "1234,50".
                    for (int i = 0; i < importedecimalesconcomas.Length; i++)
                    {
                        if (importedecimalesconcomas[i] != '.')
                            importesinpuntos += importedecimalesconcomas[i];
                    }
                    string importecorrecto = "";
                    // Turns the ',' decimal separator into '.', giving "1234.50". Both steps
                    // assume '.' for grouping and ',' for decimals.
                    for (int i = 0; i < importesinpuntos.Length; i++)
                    {
                        if (importesinpuntos[i] == ',')
                            importecorrecto += ".";
                        else
                            importecorrecto += importesinpuntos[i];
                    }
                    resultado += "&importe=" + importecorrecto;

                    // Format 1 asks for a JSON response; other values add nothing.
                    if (formato == 1)
                        resultado += "&formato=json";
                }
                return resultado;
            }
        }

    }

    #endregion
    }
