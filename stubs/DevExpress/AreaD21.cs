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
