// DevExpress stand-in: members the invoice, receipt and accounting forms call on existing classes.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
        /// <summary>The error shown on the focused row's cell; the kind of error changes nothing here.</summary>
        public void SetColumnError(GridColumn column, string error, DevExpress.XtraEditors.DXErrorProvider.ErrorType errorType)
        {
            SetColumnError(column, error);
        }
    }
}
