using System.Windows.Forms;
using System.Xml.XPath;

using ControlFormulario;
using TiendaNegocio;
using TiendaDatos;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace galriVik.Productos
{
    public partial class frmNuevoProducto : FormBase
    {
        /// <summary>
        /// Plain value record for one product image; every field is an int, and the meaning of each
        /// number is set by the code that fills it, not here.
        /// </summary>
        public struct imagenes
        {
            public int productoid;
            public int imagenid;
            public int orden;
            public int img_orden;
            public int serie_fk;
        }
    }
}
