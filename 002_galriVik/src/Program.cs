using System;
using System.Windows.Forms;

namespace galriVik
{
    static class Program
    {
        /// <summary>
        /// Server mode: nothing sets it, so the quick-invoice dialog opened from the VAT breakdown
        /// list lets the user choose the grouping.
        /// </summary>
        public static bool ModoServidor;

        /// <summary>
        /// The program's start: the main window does the rest (configuration, login, company, licence, menus).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainNuevoSGI(args));
        }
    }
}
