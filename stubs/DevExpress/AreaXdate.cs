// DevExpress stand-in: members the quote line card and the production order execution need of existing classes.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
        BindingSource chainParent;

        /// <summary>
        /// A BindingSource whose DataSource is another BindingSource and that names a DataMember lists,
        /// on .NET, that member of the parent's current item (a related list), read again whenever the
        /// parent moves or gets a new data source. Mono keeps the parent itself as its list, so the
        /// grid reads the child list here and follows the parent's changes. Null when bs is no such source.
        /// </summary>
        internal IList ChainedList(BindingSource bs)
        {
            if (chainParent != null) { chainParent.CurrentChanged -= OnChainParentChanged; chainParent.DataSourceChanged -= OnChainParentChanged; }
            chainParent = null;
            if (!(bs.DataSource is BindingSource parent) || string.IsNullOrEmpty(bs.DataMember)) return null;
            chainParent = parent;
            parent.CurrentChanged += OnChainParentChanged;
            parent.DataSourceChanged += OnChainParentChanged;
            return RelatedList(bs) ?? new List<object>();
        }

        static IList RelatedList(BindingSource bs)
        {
            if (!(bs.DataSource is BindingSource parent) || string.IsNullOrEmpty(bs.DataMember)) return null;
            IList parentList = RelatedList(parent) ?? parent;
            object current = parentList.Count > 0 ? parentList[parent.Position >= 0 && parent.Position < parentList.Count ? parent.Position : 0] : null;
            return current == null ? null : ListBindingHelper.GetList(current, bs.DataMember) as IList;
        }

        void OnChainParentChanged(object sender, System.EventArgs e)
        {
            if (GridControl?.DataSource is BindingSource bs && bs.DataSource == sender) OnDataSourceChanged();
            else if (sender is BindingSource parent) { parent.CurrentChanged -= OnChainParentChanged; parent.DataSourceChanged -= OnChainParentChanged; if (parent == chainParent) chainParent = null; }
        }
    }
}
