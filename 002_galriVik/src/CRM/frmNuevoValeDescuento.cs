// The discount-voucher form that the tills open as galriVik.CRM.frmNuevoValeDescuento (ctor(preCargado),
// vale, cajero): the same form as the touch till's frmNuevoValeDescuentoTactil, under the name they call.
namespace galriVik.CRM
{
    public class frmNuevoValeDescuento : galriVik.TPV.frmNuevoValeDescuentoTactil
    {
        public frmNuevoValeDescuento(bool _preCargado) : base(_preCargado)
        {
        }
    }
}
