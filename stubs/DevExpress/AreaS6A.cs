// DevExpress stand-in: members and behaviour the customer, supplier, staff, department and CRM forms need of existing classes.
namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
        /// <summary>
        /// While the designer sets the view up (BeginInit … EndInit), a data source bound before its
        /// columns are added does not fill the view with a column per field: the designer's columns
        /// come next, and only a view left without columns at EndInit gets one per field.
        /// </summary>
        bool iniciando;
        public override void BeginInit() { iniciando = true; }
    }
}
