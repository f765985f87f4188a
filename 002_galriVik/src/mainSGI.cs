using System.Collections.Generic;

namespace galriVik
{
    /// <summary>
    /// The main window's shared state (user, employee, colours, paths …) under the name the forms use.
    /// </summary>
    public class mainSGI : MainNuevoSGI
    {
        private mainSGI() : base(null) { }

        /// <summary>Replies gathered from the web services, one per call.</summary>
        public static List<string> mensajeJSON = new List<string>();
    }
}
