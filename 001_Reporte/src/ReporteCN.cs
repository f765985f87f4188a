/*
 * Shows the given integer id as text in a modal Windows Forms message box.
 */
using System.Windows.Forms;

namespace Reporte
{
    public class ReporteCN
    {
        public static void DiseñarFormato(int id)
        {
            MessageBox.Show(id.ToString());

        }
    }
}
