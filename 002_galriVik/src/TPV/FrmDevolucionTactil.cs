using System.Collections.Generic;
using System.Drawing;
using BusinessObjects;

namespace galriVik.TPV
{
    /// <summary>The return of a sale on the touch till: FrmDevolucion with larger text.</summary>
    public class FrmDevolucionTactil : galriVik.Facturas.FrmDevolucion
    {
        /// <summary>The lines of the sale with that id.</summary>
        public FrmDevolucionTactil(int idAlbaran) : base(idAlbaran, 0)
        {
            Font = new Font("Tahoma", 12F);
        }

        /// <summary>A return already chosen, opened again to change its lines, reason and kind.</summary>
        public FrmDevolucionTactil(ErpVistaDevolucionCollection devoluciones, string concepto, int tipoRectifica)
            : base(devoluciones, concepto, null, null, null, null, null, null, null, tipoRectifica)
        {
            Font = new Font("Tahoma", 12F);
        }
    }
}
