// DevExpress stand-in: members the sales forms (delivery notes, orders, quotes, reports) call.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>What a footer cell shows while it is drawn: its summary item and the text drawn for it.</summary>
    public partial class GridFooterCellInfoArgs
    {
        public DevExpress.XtraGrid.GridSummaryItem SummaryItem { get; set; }
        public string DisplayText { get; set; } = "";
    }
}
