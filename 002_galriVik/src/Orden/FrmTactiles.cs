using System.Drawing;

namespace galriVik.Orden
{
    /// <summary>The process step editor of the touch order forms: FrmAddDetalleProceso with larger text.</summary>
    public class FrmAddDetalleProcesoTactil : FrmAddDetalleProceso
    {
        public FrmAddDetalleProcesoTactil(BusinessObjects.ErpVistaDetalleProcesos detalle) : base(detalle)
        {
            Font = new Font("Tahoma", 12F);
        }
    }

    /// <summary>The time records of a process step on the touch order forms: FrmRegistraTiempos with larger text.</summary>
    public class FrmRegistraTiemposTactil : FrmRegistraTiempos
    {
        public FrmRegistraTiemposTactil(int idDetalle) : base(idDetalle)
        {
            Font = new Font("Tahoma", 12F);
        }
    }

    /// <summary>The pieces ready to consume on the touch forms: frmListaPronto with larger text.</summary>
    public class frmListaProntoTactil : frmListaPronto
    {
        public frmListaProntoTactil(string almacen, string articulo, int medida, int suborden = 0) : base(almacen, articulo, medida, suborden)
        {
            Font = new Font("Tahoma", 12F);
        }
    }
}
