// DevExpress stand-in, members the purchases and services forms need (issues 23, 26).
using System.ComponentModel;

namespace DevExpress.XtraTreeList
{
    public partial class TreeList
    {
        /// <summary>The tree follows its data source as DevExpress's does: a reset, an added or a
        /// removed row (a BindingSource's ResetBindings after the collection reloads) rebuilds the nodes.</summary>
        void Seguir(object anterior, object nuevo)
        {
            if (anterior is IBindingList a) a.ListChanged -= FuenteCambiada;
            if (nuevo is IBindingList n) n.ListChanged += FuenteCambiada;
        }

        void FuenteCambiada(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted)
                PopulateFromSource();
        }
    }
}
