// DevExpress stand-in: members the sales-analysis pivot (frmAnaliticoVentasNew) needs of existing classes.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPivotGrid
{
    public partial class PivotGridControl
    {
        /// <summary>
        /// The menu of the header area (a right click on the pivot outside its cells): "Mostrar lista de
        /// campos" opens the field list, where the user moves the fields between the filter, row, column
        /// and data areas.
        /// </summary>
        void MenuAreaCampos(Point punto)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("Mostrar lista de campos", null, (s, e) => CustomizationForm.ShowCustomization(this));
            menu.Show(this, punto);
        }
    }
}
