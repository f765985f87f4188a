using System;
using System.Windows.Forms;
using BusinessObjects;

namespace TiendaComun
{
    /// <summary>
    /// The forms hand an exception they caught here: it is logged as the other errors are and shown to the user.
    /// </summary>
    public static class AppService
    {
        public static void ProcessUserException(Exception ex)
        {
            try
            {
                DBHelperBusiness.inserta_datos_Log_Errores(ex);
            }
            catch { }
            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
