// Stand-in for DevExpress.XtraGrid.Views.Grid and the other views (DevExpress is not served by any
// registry): GridView raises the DataGridView's clicks as RowCellClick/RowClick/DoubleClick, asks
// RowCellStyle/RowStyle for each cell's appearance, and answers CalcHitInfo from the grid's hit test.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Imitates the DevExpress grid view on top of a WinForms DataGridView. GridView passes on the
    /// DataGridView's mouse, key and focus events only while it is the control's MainView. A right
    /// mouse-down becomes a PopupMenuShowing request built from CalcHitInfo. CalcHitInfo turns the
    /// DataGridView hit test into a row handle and a GridColumn. Grouping, detail and card views
    /// are mostly placeholders.
    /// </summary>
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways, HiddenIfExpanded }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GridMultiSelectMode { RowSelect, CellSelect }
    public enum DrawFocusRectStyle { None, RowFocus }
    public enum GridMenuType { User, Column, Group, Summary, Row, AutoFilter }
    public enum GroupDrawMode { Default, Standard, Office }
    public enum DetailMode { Default }
    public enum CustomizationFormSearchBoxVisibility { Default, Visible, Hidden }




    public partial class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public partial class InitNewRowEventArgs : RowEventArgs { public InitNewRowEventArgs(int rowHandle) : base(rowHandle) { } }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public partial class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType type, DevExpress.Utils.Menu.DXPopupMenu menu, GridHitInfo hit) { MenuType = type; Menu = menu; HitInfo = hit; }
        public GridMenuType MenuType { get; }
        public DevExpress.Utils.Menu.DXPopupMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; }
        public bool Allow { get; set; } = true;
        public Point Point => HitInfo?.HitPoint ?? Point.Empty;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public partial class CustomMasterRowEventArgs : EventArgs
    {
        public CustomMasterRowEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
    }
    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);


    public partial class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, DevExpress.XtraEditors.Repository.RepositoryItem item) { RowHandle = rowHandle; Column = column; RepositoryItem = item; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public DevExpress.XtraEditors.Repository.RepositoryItem RepositoryItem { get; set; }
    }

    public partial class FooterCellCustomDrawEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Rectangle Bounds { get; set; }
        public Graphics Graphics { get; set; }
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridFooterCellInfoArgs Info { get; set; } = new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridFooterCellInfoArgs();
        public bool Handled { get; set; }
    }
    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

    public partial class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.Utils.Drawing.ObjectPainter Painter { get; set; }
        public object Cache { get; set; }
        public GridColumn Column { get; set; }
        public Rectangle Bounds { get; set; }
        public Graphics Graphics { get; set; }
        public DevExpress.Utils.Drawing.HeaderObjectInfoArgs Info { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);

    public partial class FilterPopupListBoxEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemComboBox ComboBox { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
    }
    public delegate void FilterPopupListBoxEventHandler(object sender, FilterPopupListBoxEventArgs e);

    public partial class GridOptionsMenu : ColumnViewOptionsMenu { }

    /// <summary>The grid view: columns in a DataGridView with the grid's events.</summary>
    public partial class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl grid) : base(grid) { }
        public int RowHeight { get; set; } = -1;
        public int FooterPanelHeight { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public DevExpress.XtraGrid.GridGroupSummaryItemCollection GroupSummary { get; } = new DevExpress.XtraGrid.GridGroupSummaryItemCollection();
        public int GroupCount { get; set; }
        public ColumnViewOptionsCustomization OptionsCustomization { get; } = new ColumnViewOptionsCustomization();
        public ColumnViewOptionsDetail OptionsDetail { get; } = new ColumnViewOptionsDetail();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public ColumnViewOptionsNavigation OptionsNavigation { get; } = new ColumnViewOptionsNavigation();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public string VertScrollTipFieldName { get; set; }

        public event RowStyleEventHandler RowStyle;
        public event InitNewRowEventHandler InitNewRow;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event CustomMasterRowEventHandler MasterRowExpanded;
        public event FilterPopupListBoxEventHandler ShowFilterPopupListBox;
        public event RowEventHandler RowLoaded;

        protected override void OnInitNewRow(int rowHandle) { InitNewRow?.Invoke(this, new InitNewRowEventArgs(rowHandle)); }

        /// <summary>
        /// In this stub RowStyle fires once for each cell, with that cell's appearance, unlike
        /// DevExpress, where RowStyle fires once per row and RowCellStyle fires per cell.
        /// </summary>
        protected override void OnRowCellStyle(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, appearance));
        }

        protected override void AttachEvents(GridControl gc)
        {
            var g = gc.Grid;
            g.Click += (s, e) => { if (gc.MainView == this) RaiseClick(e); };
            g.DoubleClick += (s, e) => { if (gc.MainView == this) RaiseDoubleClick(e); };
            g.KeyDown += (s, e) => { if (gc.MainView == this) RaiseKeyDown(e); };
            g.KeyUp += (s, e) => { if (gc.MainView == this) RaiseKeyUp(e); };
            g.KeyPress += (s, e) => { if (gc.MainView == this) RaiseKeyPress(e); };
            g.MouseDown += (s, e) =>
            {
                if (gc.MainView != this) return;
                RaiseMouseDown(e);
                if (e.Button == MouseButtons.Right && PopupMenuShowing != null)
                {
                    var hit = CalcHitInfo(e.Location);
                    var menu = new DevExpress.Utils.Menu.DXPopupMenu();
                    var pe = new PopupMenuShowingEventArgs(hit.InColumn ? GridMenuType.Column : hit.InRow ? GridMenuType.Row : GridMenuType.User, menu, hit);
                    PopupMenuShowing(this, pe);
                    if (pe.Allow && pe.Menu != null && pe.Menu.Items.Count > 0) pe.Menu.ShowPopup(g, e.Location);
                }
            };
            g.MouseUp += (s, e) => { if (gc.MainView == this) RaiseMouseUp(e); };
            g.MouseMove += (s, e) => { if (gc.MainView == this) RaiseMouseMove(e); };
            g.GotFocus += (s, e) => { if (gc.MainView == this) RaiseGotFocus(e); };
            g.LostFocus += (s, e) => { if (gc.MainView == this) RaiseLostFocus(e); };
            g.EditingControlShowing += (s, e) =>
            {
                e.Control.KeyDown -= EditorKeyDown; e.Control.KeyDown += EditorKeyDown;
                e.Control.KeyUp -= EditorKeyUp; e.Control.KeyUp += EditorKeyUp;
            };
        }
        void EditorKeyDown(object s, KeyEventArgs e) { GridControl?.RaiseEditorKeyDown(e); }
        void EditorKeyUp(object s, KeyEventArgs e) { GridControl?.RaiseEditorKeyUp(e); }

        /// <summary>What lies at a point of the grid: the row handle and the column.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { HitPoint = pt, View = this };
            var g = GridControl?.Grid;
            if (g == null) return info;
            var h = g.HitTest(pt.X, pt.Y);
            info.RowHandle = h.RowIndex >= 0 ? h.RowIndex : GridControl.InvalidRowHandle;
            info.Column = h.ColumnIndex >= 0 ? g.Columns[h.ColumnIndex].Tag as GridColumn : null;
            // Any hit that is not a cell, a column header or a row header becomes EmptyRow in this
            // stub, unlike DevExpress, which also reports footer and group-panel hits.
            info.HitTest = h.Type == DataGridViewHitTestType.Cell ? GridHitTest.RowCell : h.Type == DataGridViewHitTestType.ColumnHeader ? GridHitTest.Column
                : h.Type == DataGridViewHitTestType.RowHeader ? GridHitTest.RowIndicator : GridHitTest.EmptyRow;
            return info;
        }
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        /// <summary>Lets the user show or hide columns by ticking them.</summary>
        public void ShowCustomization()
        {
            using (var f = new Form { Text = "Columnas", Size = new Size(260, 360), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.SizableToolWindow })
            {
                var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                foreach (GridColumn c in Columns) if (c.OptionsColumn.ShowInCustomizationForm) list.Items.Add(c, c.Visible);
                list.ItemCheck += (s, e) => ((GridColumn)list.Items[e.Index]).Visible = e.NewValue == CheckState.Checked;
                f.Controls.Add(list);
                f.ShowDialog(GridControl?.FindForm());
            }
        }
        /// <summary>
        /// The location is ignored in this stub, unlike DevExpress, which opens the customization
        /// form at that point.
        /// </summary>
        public void ShowCustomization(Point location) { ShowCustomization(); }
        /// <summary>
        /// ShowFilterEditor, ExpandAllGroups and CollapseAllGroups do nothing in this stub, unlike
        /// DevExpress, which opens the filter editor and expands or collapses group rows.
        /// </summary>
        public void ShowFilterEditor(GridColumn column) { }
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ClearGrouping() { foreach (GridColumn c in Columns) c.GroupIndex = -1; }
        /// <summary>
        /// The group and detail queries here return 0, an invalid handle or null, as if no group or
        /// master-detail rows existed, unlike DevExpress.
        /// </summary>
        public int GetChildRowCount(int rowHandle) => 0;
        public int GetChildRowHandle(int rowHandle, int childIndex) => GridControl.InvalidRowHandle;
        public object GetGroupRowValue(int rowHandle) => null;
        public object GetGroupRowValue(int rowHandle, GridColumn column) => null;
        public BaseView GetDetailView(int rowHandle, int relationIndex) => null;
        /// <summary>
        /// Only raises MasterRowExpanded, with relation index 0, and opens no detail view, unlike
        /// DevExpress.
        /// </summary>
        public void SetMasterRowExpanded(int rowHandle, bool expanded) { if (expanded) MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs(rowHandle, 0)); }
        public void InvalidateRow(int rowHandle) { RefreshRow(rowHandle); }
        public override void SelectAll() { base.SelectAll(); }
        public void CopyToClipboard()
        {
            var sb = new System.Text.StringBuilder();
            foreach (int h in GetSelectedRows()) sb.AppendLine(string.Join("\t", VisibleColumns.ConvertAll(c => GetRowCellDisplayText(h, c))));
            if (sb.Length > 0) Clipboard.SetText(sb.ToString());
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, EmptyRow, Column, RowCell, RowIndicator, Row, Footer, GroupPanel, FilterPanel }

    public partial class GridHitInfo
    {
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; }
        public Point HitPoint { get; set; }
        public DevExpress.XtraGrid.Views.Base.BaseView View { get; set; }
        public bool InRow => RowHandle >= 0;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InDataRow => RowHandle >= 0;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool InColumnPanel => HitTest == GridHitTest.Column;
        /// <summary>
        /// InGroupRow, InGroupColumn and InGroupPanel are always false and IsValid is always true
        /// in this stub, whatever was hit.
        /// </summary>
        public bool InGroupRow => false;
        public bool InGroupColumn => false;
        public bool InFooter => HitTest == GridHitTest.Footer;
        public bool InGroupPanel => false;
        public bool IsValid => true;
    }

    public partial class GridGroupRowInfo
    {
        public int RowHandle { get; set; }
        public string GroupText { get; set; }
        public object EditValue { get; set; }
        public GridColumn Column { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{




}

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum LayoutViewMode { Row, Column, Carousel }

    public partial class LayoutViewField : DevExpress.XtraLayout.LayoutControlItem
    {
        public int EditorPreferredWidth { get; set; }
        public LayoutViewColumn Column { get; set; }
    }
    public partial class LayoutViewCard : DevExpress.XtraLayout.LayoutControlGroup
    {
        public GroupElementLocation ExpandButtonLocation { get; set; }
    }

    public partial class LayoutViewOptionsView
    {
        public LayoutViewMode ViewMode { get; set; }
        public bool ShowCardExpandButton { get; set; } = true;
    }

    /// <summary>A card layout of the same rows; shown as the grid's rows.</summary>
    public partial class LayoutView : DevExpress.XtraGrid.Views.Grid.GridView
    {
        public LayoutView() { }
        public LayoutView(GridControl grid) : base(grid) { }
        public LayoutViewCard TemplateCard { get; set; } = new LayoutViewCard();
        public new LayoutViewOptionsView OptionsView { get; } = new LayoutViewOptionsView();
        public Size CardMinSize { get; set; }
        public string CardCaptionFormat { get; set; }
        public List<object> HiddenItems { get; } = new List<object>();
    }
}

namespace DevExpress.XtraGrid.Views.Card
{
    public partial class CardView : DevExpress.XtraGrid.Views.Grid.GridView
    {
        public CardView() { }
        public CardView(GridControl grid) : base(grid) { }
        public string CardCaptionFormat { get; set; }
        public int FocusedCardTopFieldIndex { get; set; }
    }
}

namespace DevExpress.XtraGrid.Menu
{
    public partial class GridViewColumnMenu : DevExpress.Utils.Menu.DXPopupMenu
    {
        public GridViewColumnMenu(DevExpress.XtraGrid.Views.Grid.GridView view) { View = view; }
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; }
        public GridColumn Column { get; set; }
        public void Init(GridColumn column) { Column = column; }
    }
}
