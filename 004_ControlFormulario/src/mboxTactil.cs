using System.Drawing;
using System.Windows.Forms;

namespace ControlFormulario
{
    /// <summary>
    /// The message box of the touch screens: msgbox with the same overloads as mbox; an instance
    /// shows its text and buttons large enough for a finger.
    /// </summary>
    public class mboxTactil : mbox
    {
        public mboxTactil(string mensaje)
            : this(mensaje, "galriVik", MessageBoxButtons.OK, MessageBoxIcon.Information)
        {
        }

        public mboxTactil(string mensaje, string titulo, MessageBoxButtons botones, MessageBoxIcon icono)
            : base(mensaje, titulo, botones, icono)
        {
            Font = new Font("Tahoma", 14F);
        }
    }
}
