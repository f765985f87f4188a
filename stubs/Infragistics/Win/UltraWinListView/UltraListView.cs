// Stand-in for Infragistics.Win.UltraWinListView.UltraListView on a WinForms ListView (details view),
// written from the project's callers. MainColumn is the first column, SubItemColumns the others; an
// item's Value is its text and its SubItems (by column key) the other cells; CheckState is the
// ListView check box.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    /// <summary>
    /// Each wrapper holds its owning UltraListView and its WinForms ColumnHeader or ListViewItem,
    /// and its setters write changes straight into that control. Changing a column key, adding
    /// columns, setting View or calling EndInit runs Rebuild, which recreates the headers and
    /// refreshes every item's row. Cells are matched to the sub-item columns that are shown, so a
    /// hidden column's cell is skipped. Reading a sub-item by index adds empty sub-items until that
    /// index exists. Attach stores the wrapper in ListViewItem.Tag, which the double-click, check
    /// and selection handlers use to find the item. Once the handle exists, a burst of selection
    /// changes is posted through BeginInvoke, so ItemSelectionChanged fires once after the ListView
    /// finishes.
    /// </summary>
    public enum UltraListViewStyle { Details, List, Icons, Tiles, Thumbnails, SingleColumn }
    public enum UltraListViewAction { BeginUpdate, EndUpdate, SelectAll }
    public enum CheckBoxStyle { None, CheckBox, RadioButton }

    public class UltraListViewColumnBase
    {
        internal UltraListView Owner;
        internal ColumnHeader Header;
        string text, key;
        int width = 100;
        public string Key { get { return key; } set { key = value; Owner?.Rebuild(); } }
        public string Text { get { return text ?? key; } set { text = value; if (Header != null) Header.Text = Text; } }
        public int Width { get { return width; } set { width = value; if (Header != null) Header.Width = value; } }
        public Type DataType { get; set; }
        public int VisiblePositionInDetailsView { get; set; }
    }

    public class UltraListViewMainColumn : UltraListViewColumnBase { }

    public class UltraListViewSubItemColumn : UltraListViewColumnBase
    {
        public UltraListViewSubItemColumn() { }
        public UltraListViewSubItemColumn(string key) { Key = key; }
        public DefaultableBoolean VisibleInDetailsView { get; set; }
        public DefaultableBoolean VisibleInTilesView { get; set; }
        public DefaultableBoolean VisibleInToolTip { get; set; }
        public Control EditorControl { get; set; }
        internal bool Shown => VisibleInDetailsView != DefaultableBoolean.False;
    }

    public class UltraListViewSubItemColumnsCollection : IEnumerable
    {
        readonly UltraListView owner;
        readonly List<UltraListViewSubItemColumn> list = new List<UltraListViewSubItemColumn>();
        internal UltraListViewSubItemColumnsCollection(UltraListView owner) { this.owner = owner; }
        public void AddRange(UltraListViewSubItemColumn[] columns) { foreach (var c in columns) { c.Owner = owner; list.Add(c); } owner.Rebuild(); }
        public UltraListViewSubItemColumn Add(string key) { var c = new UltraListViewSubItemColumn(key) { Owner = owner }; list.Add(c); owner.Rebuild(); return c; }
        public int Count => list.Count;
        public UltraListViewSubItemColumn this[int index] => list[index];
        public UltraListViewSubItemColumn this[string key] => list.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        public int IndexOf(string key) => list.FindIndex(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        public IEnumerator GetEnumerator() => list.GetEnumerator();
        internal List<UltraListViewSubItemColumn> List => list;
    }

    public class UltraListViewSubItem
    {
        object value;
        internal UltraListViewItem Item;
        internal int ColumnIndex = -1;
        public UltraListViewSubItem() { }
        public UltraListViewSubItem(object value, Appearance appearance) { this.value = value; Appearance = appearance; }
        public Appearance Appearance { get; set; }
        public object Value { get { return value; } set { this.value = value; Item?.Show(); } }
        public string Text => value == null ? "" : value.ToString();
    }

    public class UltraListViewSubItemsCollection : IEnumerable
    {
        readonly UltraListViewItem item;
        internal UltraListViewSubItemsCollection(UltraListViewItem item) { this.item = item; }
        public UltraListViewSubItem this[string key]
        {
            get
            {
                int i = item.Owner == null ? -1 : item.Owner.SubItemColumns.IndexOf(key);
                if (i < 0) throw new ArgumentException("Key not found: " + key, nameof(key));
                return this[i];
            }
        }
        public UltraListViewSubItem this[int index]
        {
            get
            {
                while (item.SubItemList.Count <= index) item.SubItemList.Add(new UltraListViewSubItem { Item = item });
                UltraListViewSubItem s = item.SubItemList[index];
                s.Item = item; s.ColumnIndex = index;
                return s;
            }
        }
        public int Count => item.SubItemList.Count;
        public IEnumerator GetEnumerator() => item.SubItemList.GetEnumerator();
    }

    public class UltraListViewItem
    {
        object value;
        CheckState checkState;
        internal UltraListView Owner;
        internal ListViewItem ListItem;
        internal readonly List<UltraListViewSubItem> SubItemList = new List<UltraListViewSubItem>();
        public UltraListViewItem() { SubItems = new UltraListViewSubItemsCollection(this); }
        public UltraListViewItem(object value) : this() { this.value = value; }
        public UltraListViewItem(object value, UltraListViewSubItem[] subItems) : this(value, subItems, null) { }
        public UltraListViewItem(object value, UltraListViewSubItem[] subItems, Appearance appearance) : this(value)
        {
            if (subItems != null) foreach (var s in subItems) { s.Item = this; SubItemList.Add(s); }
            Appearance = appearance;
        }
        public string Key { get; set; }
        public object Value { get { return value; } set { this.value = value; Show(); } }
        public string Text => value == null ? "" : value.ToString();
        public Appearance Appearance { get; set; }
        public object Tag { get; set; }
        public UltraListViewSubItemsCollection SubItems { get; }
        public int Index => Owner == null ? -1 : Owner.Items.IndexOf(this);
        public CheckState CheckState
        {
            get { return ListItem != null ? (ListItem.Checked ? CheckState.Checked : CheckState.Unchecked) : checkState; }
            set { checkState = value; if (ListItem != null) ListItem.Checked = value == CheckState.Checked; }
        }
        public bool IsSelected => ListItem != null && ListItem.Selected;

        /// <summary>Writes the item's value and sub-items into its ListView row.</summary>
        internal void Show()
        {
            if (ListItem == null || Owner == null) return;
            ListItem.Text = Text;
            var cols = Owner.SubItemColumns.List;
            int shown = 0;
            for (int i = 0; i < cols.Count; i++)
            {
                if (!cols[i].Shown) continue;
                shown++;
                while (ListItem.SubItems.Count <= shown) ListItem.SubItems.Add("");
                ListItem.SubItems[shown].Text = i < SubItemList.Count ? SubItemList[i].Text : "";
            }
        }
    }

    public class UltraListViewItemsCollection : IEnumerable
    {
        readonly UltraListView owner;
        readonly List<UltraListViewItem> list = new List<UltraListViewItem>();
        internal UltraListViewItemsCollection(UltraListView owner) { this.owner = owner; }
        public int Count => list.Count;
        public UltraListViewItem this[int index] => list[index];
        public UltraListViewItem this[string key]
        {
            get
            {
                UltraListViewItem i = list.FirstOrDefault(x => x.Key == key);
                if (i == null) throw new ArgumentException("Key not found: " + key, nameof(key));
                return i;
            }
        }
        public bool Exists(string key) => list.Any(x => x.Key == key);
        public int IndexOf(UltraListViewItem item) => list.IndexOf(item);
        public UltraListViewItem Add(string key, object value) { var i = new UltraListViewItem(value) { Key = key }; Add(i); return i; }
        public UltraListViewItem Add(UltraListViewItem item) { list.Add(item); owner.Attach(item); return item; }
        public void AddRange(UltraListViewItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(UltraListViewItem item) { list.Remove(item); if (item.ListItem != null) owner.BaseItems.Remove(item.ListItem); item.Owner = null; item.ListItem = null; }
        public void Clear() { list.Clear(); owner.BaseItems.Clear(); }
        public IEnumerator GetEnumerator() => list.ToList().GetEnumerator();
        internal List<UltraListViewItem> List => list;
    }

    public class UltraListViewItemSettings { public Image DefaultImage { get; set; } }
    public class UltraListViewDetailsSettings
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnSizing { get; set; } = true;
        public bool AllowColumnSorting { get; set; } = true;
        public CheckBoxStyle CheckBoxStyle { get; set; }
    }
    public class UltraListViewListSettings
    {
        internal UltraListView Owner;
        CheckBoxStyle style;
        public CheckBoxStyle CheckBoxStyle { get { return style; } set { style = value; if (Owner != null) Owner.CheckBoxes = value != CheckBoxStyle.None; } }
    }

    public class ItemDoubleClickEventArgs : EventArgs
    {
        public ItemDoubleClickEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; }
    }
    public delegate void ItemDoubleClickEventHandler(object sender, ItemDoubleClickEventArgs e);

    public class ItemSelectionChangedEventArgs : EventArgs
    {
        public ItemSelectionChangedEventArgs(UltraListViewItem[] selectedItems) { SelectedItems = new List<UltraListViewItem>(selectedItems); }
        public List<UltraListViewItem> SelectedItems { get; }
    }
    public delegate void ItemSelectionChangedEventHandler(object sender, ItemSelectionChangedEventArgs e);

    public class ItemCheckStateChangedEventArgs : EventArgs
    {
        public ItemCheckStateChangedEventArgs(UltraListViewItem item) { Item = item; }
        public UltraListViewItem Item { get; }
    }
    public delegate void ItemCheckStateChangedEventHandler(object sender, ItemCheckStateChangedEventArgs e);

    public class UltraListView : ListView, System.ComponentModel.ISupportInitialize
    {
        UltraListViewStyle view = UltraListViewStyle.Details;
        bool selectionPending;
        public UltraListView()
        {
            MainColumn = new UltraListViewMainColumn { Owner = this };
            SubItemColumns = new UltraListViewSubItemColumnsCollection(this);
            Items = new UltraListViewItemsCollection(this);
            ViewSettingsList = new UltraListViewListSettings { Owner = this };
            base.View = System.Windows.Forms.View.Details;
            FullRowSelect = true;
            HideSelection = false;
            Rebuild();
        }
        public UltraListViewMainColumn MainColumn { get; }
        public UltraListViewSubItemColumnsCollection SubItemColumns { get; }
        public new UltraListViewItemsCollection Items { get; }
        internal ListViewItemCollection BaseItems => base.Items;
        public UltraListViewItemSettings ItemSettings { get; } = new UltraListViewItemSettings();
        public UltraListViewDetailsSettings ViewSettingsDetails { get; } = new UltraListViewDetailsSettings();
        public UltraListViewListSettings ViewSettingsList { get; }
        public event ItemDoubleClickEventHandler ItemDoubleClick;
        public event ItemSelectionChangedEventHandler ItemSelectionChanged;
        public event ItemCheckStateChangedEventHandler ItemCheckStateChanged;

        /// <summary>Details shows every column; SingleColumn and the others show the main column only.</summary>
        public new UltraListViewStyle View
        {
            get { return view; }
            set { view = value; Rebuild(); }
        }

        /// <summary>Makes the ListView's columns from MainColumn and SubItemColumns and shows every item again.</summary>
        internal void Rebuild()
        {
            if (MainColumn == null || SubItemColumns == null) return;
            BeginUpdate();
            Columns.Clear();
            MainColumn.Header = Columns.Add(MainColumn.Text ?? "", MainColumn.Width);
            HeaderStyle = view == UltraListViewStyle.Details ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None;
            foreach (UltraListViewSubItemColumn c in SubItemColumns.List)
            {
                c.Header = null;
                if (view == UltraListViewStyle.Details && c.Shown) c.Header = Columns.Add(c.Text ?? "", c.Width);
            }
            if (Items != null) foreach (UltraListViewItem i in Items.List) i.Show();
            EndUpdate();
        }

        internal void Attach(UltraListViewItem item)
        {
            item.Owner = this;
            CheckState wanted = item.CheckState;
            item.ListItem = new ListViewItem(item.Text) { Tag = item };
            if (ItemSettings.DefaultImage != null && SmallImageList == null)
            {
                SmallImageList = new ImageList();
                SmallImageList.Images.Add(ItemSettings.DefaultImage);
            }
            if (SmallImageList != null) item.ListItem.ImageIndex = 0;
            base.Items.Add(item.ListItem);
            item.CheckState = wanted;
            item.Show();
        }

        public bool PerformAction(UltraListViewAction action)
        {
            switch (action)
            {
                case UltraListViewAction.BeginUpdate: BeginUpdate(); return true;
                case UltraListViewAction.EndUpdate: EndUpdate(); return true;
                case UltraListViewAction.SelectAll: foreach (ListViewItem i in base.Items) i.Selected = true; return true;
            }
            return false;
        }

        public UltraListViewItem[] SelectedItemsArray => SelectedItems.Cast<ListViewItem>().Select(i => (UltraListViewItem)i.Tag).ToArray();

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (FocusedItem?.Tag is UltraListViewItem) ItemDoubleClick?.Invoke(this, new ItemDoubleClickEventArgs((UltraListViewItem)FocusedItem.Tag));
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // one event for a change of selection, once the ListView has finished it
            if (selectionPending || !IsHandleCreated) { if (!IsHandleCreated) RaiseSelection(); return; }
            selectionPending = true;
            BeginInvoke((MethodInvoker)RaiseSelection);
        }
        void RaiseSelection()
        {
            selectionPending = false;
            ItemSelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs(SelectedItemsArray));
        }

        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            base.OnItemChecked(e);
            if (e.Item.Tag is UltraListViewItem) ItemCheckStateChanged?.Invoke(this, new ItemCheckStateChangedEventArgs((UltraListViewItem)e.Item.Tag));
        }

        public void BeginInit() { }
        public void EndInit() { Rebuild(); }
    }
}
