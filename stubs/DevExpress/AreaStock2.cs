// DevExpress stand-in: what the warehouse, product and purchase forms use beyond the other files.
namespace DevExpress.Data
{
    /// <summary>
    /// The data of an unbound column's cell, as the grid's CustomUnboundColumnData hands it; a
    /// handler may read its event arguments as this type: it stands for those arguments, reading
    /// and writing their value.
    /// </summary>
    public class UnboundColumnDataEventArgs : System.EventArgs
    {
        private readonly DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs args;
        private UnboundColumnDataEventArgs(DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e) { args = e; }
        public bool IsGetData => args.IsGetData;
        public bool IsSetData => args.IsSetData;
        public int ListSourceRowIndex => args.ListSourceRowIndex;
        public object Value { get { return args.Value; } set { args.Value = value; } }
        public static explicit operator UnboundColumnDataEventArgs(DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e) { return new UnboundColumnDataEventArgs(e); }
    }
}
