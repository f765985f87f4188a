// Stand-in for DevExpress WinForms (DevExpress is not served by any registry): members of existing
// stand-in controls that the program calls and their files lacked: the memo editor that grows with
// its lines, the tree list's first node in view, the grid filter cleared as a collection,
// the links of a bar item enumerated as objects (the code casts each to the item type it expects),
// and ISupportInitialize on the controls whose designer code brackets their set-up with it. Each does its work on the WinForms twin.
using System;

namespace DevExpress.XtraEditors
{
    /// <summary>An editor that can grow with its content.</summary>
    public interface IAutoHeightControlEx
    {
        bool AutoHeightEnabled { get; set; }
        event EventHandler HeightChanged;
    }

    /// <summary>With AutoHeightEnabled the memo takes the height of its lines as they are typed and raises HeightChanged.</summary>
    public partial class MemoEdit : IAutoHeightControlEx
    {
        bool autoAltura;
        EventHandler alturaCambiada;
        bool IAutoHeightControlEx.AutoHeightEnabled
        {
            get => autoAltura;
            set { autoAltura = value; TextBox.TextChanged -= AjustarAltura; if (value) { TextBox.TextChanged += AjustarAltura; AjustarAltura(this, EventArgs.Empty); } }
        }
        event EventHandler IAutoHeightControlEx.HeightChanged { add => alturaCambiada += value; remove => alturaCambiada -= value; }

        void AjustarAltura(object sender, EventArgs e)
        {
            int lineas = Math.Max(1, TextBox.GetLineFromCharIndex(Math.Max(0, TextBox.TextLength)) + 1);
            int alto = lineas * TextBox.Font.Height + (Height - TextBox.ClientSize.Height) + 6;
            if (alto == Height) return;
            Height = alto;
            alturaCambiada?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraTreeList
{
    using System.Windows.Forms;
    using DevExpress.XtraTreeList.Nodes;

    public partial class TreeList
    {
        /// <summary>The position, among the nodes that can be shown (their parents expanded), of the first node in view.</summary>
        public int TopVisibleNodeIndex
        {
            get
            {
                int i = 0;
                for (TreeNode n = base.Nodes.Count > 0 ? base.Nodes[0] : null; n != null; n = n.NextVisibleNode, i++) if (n == TopNode) return i;
                return 0;
            }
            set
            {
                TreeNode n = base.Nodes.Count > 0 ? base.Nodes[0] : null;
                for (int i = 0; n != null && i < value && n.NextVisibleNode != null; i++) n = n.NextVisibleNode;
                if (n != null) TopNode = n;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>The view's filter is also a collection: clearing it clears the view's filter.</summary>
    public partial class ViewFilter : System.Collections.CollectionBase
    {
        protected override void OnClear() { view.ActiveFilterString = ""; }
    }
}

namespace DevExpress.XtraBars
{
    /// <summary>The links that show a bar item; enumerated as objects.</summary>
    public partial class BarItemLinkReadOnlyCollection : System.Collections.ReadOnlyCollectionBase
    {
        public BarItemLink this[int index] => (BarItemLink)InnerList[index];
        internal void Add(BarItemLink link) { InnerList.Add(link); }
        internal void Remove(BarItemLink link) { InnerList.Remove(link); }
    }
}

namespace DevExpress.XtraBars
{
    public partial class PopupControlContainer : System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { SuspendLayout(); }
        void System.ComponentModel.ISupportInitialize.EndInit() { ResumeLayout(); }
    }
}

namespace DevExpress.XtraBars.ToastNotifications
{
    public partial class ToastNotificationsManager : System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class HtmlContentControl : System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { SuspendLayout(); }
        void System.ComponentModel.ISupportInitialize.EndInit() { ResumeLayout(); }
    }
}
