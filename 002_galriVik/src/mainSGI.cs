using System.Collections.Generic;
using System.Drawing;

namespace galriVik
{
    /// <summary>
    /// The main window's shared state (user, employee, colours, paths …) under the name the forms use.
    /// </summary>
    public static class mainSGI
    {
        public static int UsuarioActual { get => MainNuevoSGI.UsuarioActual; set => MainNuevoSGI.UsuarioActual = value; }
        public static int DependActual { get => MainNuevoSGI.DependActual; set => MainNuevoSGI.DependActual = value; }
        public static Color Color_Rojo => MainNuevoSGI.Color_Rojo;
        public static string RutaServidor => MainNuevoSGI.RutaServidor;
        public static bool TarjetaFidelidad => MainNuevoSGI.TarjetaFidelidad;
        public static string Nombre_BD_Comun => MainNuevoSGI.Nombre_BD_Comun;
        public static bool tactil => MainNuevoSGI.tactil;
        public static string numero_entrante { get => MainNuevoSGI.numero_entrante; set => MainNuevoSGI.numero_entrante = value; }

        /// <summary>Replies gathered from the web services, one per call.</summary>
        public static List<string> mensajeJSON = new List<string>();
    }
}
