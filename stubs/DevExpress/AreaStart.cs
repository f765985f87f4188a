// Stand-in members (DevExpress is not served by any registry) that the start's and the shared forms
// call on existing stand-in classes.
namespace DevExpress.XtraBars
{
    public partial class BarItemLink
    {
        /// <summary>A link read as the button it shows (Funciones_Estandar walks an item's links as buttons).</summary>
        public static explicit operator BarButtonItem(BarItemLink link) { return (BarButtonItem)link.Item; }
    }
}
