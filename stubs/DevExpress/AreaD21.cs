// DevExpress stand-in: members the sales documents' forms (delivery notes, quotes, orders) need.
using System.ComponentModel;

namespace DevExpress.XtraTreeList
{
    public partial class TreeList
    {
        /// <summary>A tree bound to a list follows it: the nodes are built again when the list is reset
        /// (reloaded) or a row comes or goes.</summary>
        void SourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted)
                PopulateFromSource();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
        int leidas;

        /// <summary>A list that a data adapter fills tells nothing under Mono (its DataView stays silent
        /// while the table loads): when the list holds another number of rows than the view last read,
        /// the view reads them again, as the grid does when it shows them.</summary>
        void RevisaFilas()
        {
            if (!building && list != null && list.Count != leidas) RefreshData();
        }

        void RevisaAlPintar(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (!building && list != null && list.Count != leidas && GridControl?.Grid != null && GridControl.Grid.IsHandleCreated)
                GridControl.Grid.BeginInvoke(new System.Action(RevisaFilas));
        }
    }
}
