using System;

namespace galriVik.Contabilidad
{
    /// <summary>
    /// Las secciones contables tal como las abre el selector de códigos para añadir una:
    /// frmListadoSecciones, con una fila nueva lista para escribir cuando modo_nuevo.
    /// </summary>
    public class frmSecciones : frmListadoSecciones
    {
        public bool modo_nuevo = false;

        public frmSecciones()
        {
            this.Load += delegate { if (modo_nuevo) NuevaFila(); };
        }
    }
}
