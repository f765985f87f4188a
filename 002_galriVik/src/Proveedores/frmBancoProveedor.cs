using System.Windows.Forms;

namespace galriVik.Proveedores
{
    public partial class frmBancoProveedor : ControlFormulario.FormBase
    {
    }
}
