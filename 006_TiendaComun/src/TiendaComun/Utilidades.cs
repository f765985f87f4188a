using System.Windows.Forms;

namespace TiendaComun
{
}
