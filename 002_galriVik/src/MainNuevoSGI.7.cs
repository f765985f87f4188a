/*
 * Declares process-wide static state for the main form: flags, integer identifiers and strings
 * that start as false, zero or empty until assigned elsewhere, plus a fixed palette of colors and
 * a font collection. Being static, each value is shared by every instance of the form and by any
 * code that reads it.
 */
using System;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Security.Cryptography;
using System.Management;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using TiendaDatos;
using TiendaNegocio;
using TiendaNegocioAlmacen;
using Ionic.Zip;
using System.Resources;
using DevExpress.XtraEditors;
using BusinessObjects;
using TiendaComun;
namespace galriVik
{
    public partial class MainNuevoSGI : DevExpress.XtraEditors.XtraForm
    {
        public static bool cerrando_programa = false;
        public static String dbComun = "";                                      // Donde est n las tablas comunes
        public static String dbEmpresa = "";
        public static String RutaServidor = "";
        public static String RutaInformes = "";
        public static String RutaDoc = "";
        public static bool TarjetaFidelidad = false;
        public static int UsuarioActual = 0;
        public static int DependActual = 0;
        public static int dependAlerta = 0;
        public static bool Automatico = false;
        public static String Nombre_BD_Comun = "";                              // Nombre de la BD Comun
        public static String numero_entrante = "";
        public static bool tactil = false;
        public static bool operario = false;
        public static bool operario_pedido = false;
        /// <summary>
        /// Private, unlike the other flags, so only code in this class can read or change it.
        /// </summary>
        private static bool controlpulsado = false;

        /// <summary>
        /// Created once when the class is initialized and kept for the life of the process; it
        /// starts with no fonts loaded.
        /// </summary>
        private static System.Drawing.Text.PrivateFontCollection privateFonts = new System.Drawing.Text.PrivateFontCollection();


        /// <summary>
        /// FromArgb with three components builds a fully opaque color, so 234, 52, 91 gets alpha
        /// 255.
        /// </summary>
        public static System.Drawing.Color Color_Rojo = System.Drawing.Color.FromArgb(234, 52, 91);

        public static System.Drawing.Color _Color_menus = System.Drawing.Color.FromArgb(77, 77, 77);

        public static System.Drawing.Color _Color_Fuente = System.Drawing.Color.FromArgb(242, 242, 242);

        public static System.Drawing.Color _Color_Azul = System.Drawing.Color.FromArgb(121, 119, 254);

        public static System.Drawing.Color _azul_oscuro = System.Drawing.Color.FromArgb(49, 47, 108); //#312F6C

        public static System.Drawing.Color _azul_icono = System.Drawing.Color.FromArgb(27, 69, 243); //#1B45F3
    }
}
