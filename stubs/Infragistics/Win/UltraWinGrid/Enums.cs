// Stand-in for Infragistics.Win.UltraWinGrid: the grid's enums, event arguments and delegates,
// written from the project's callers.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum AllowAddNew { Default, Yes, No, TemplateOnTop, TemplateOnBottom, FixedAddRowOnTop, FixedAddRowOnBottom }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowColSizing { Default, None, Synchronized, Free }
    public enum AllowColSwapping { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowRowSummaries { Default, False, True, BasedOnDataType, SingleSummary, SingleSummaryBasedOnDataType }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum ButtonDisplayStyle { OnMouseEnter, Always, OnCellActivate, OnRowActivate }
    public enum CellClickAction { Default, Edit, EditAndSelectText, RowSelect, CellSelect, ActivateOnly }
    public enum CellDisplayStyle { Default, FullEditorDisplay, FormattedText, PlainText }
    public enum ColumnAutoSizeMode { Default, None, VisibleRows, SiblingRowsOnly, AllRowsInBand }
    public enum ColumnStyle { Default, Edit, EditButton, CheckBox, TriStateCheckBox, DropDown, DropDownList, DropDownValidate, Button, DropDownCalendar, Date, DateWithoutDropDown, DateTime, Currency, CurrencyNonNegative, Double, DoubleNonNegative, Integer, IntegerNonNegative, Time, URL, Image }
    public enum ExcludeFromColumnChooser { Default, True, False }
    public enum FilterUIType { Default, HeaderIcons, FilterRow }
    public enum GroupBySummaryDisplayStyle { Default, Text, SummaryCells, SummaryCellsAlwaysBelowDescription }
    public enum LoadStyle { PreloadRows, LoadOnDemand }
    public enum MergedCellStyle { Default, Never, OnlyWhenSorted, Always }
    public enum NewBandLoadStyle { Show, Hide }
    public enum NewColumnLoadStyle { Show, Hide }
    public enum RowSelectorHeaderStyle { Default, None, ExtendFirstColumn, SeparateElement, ColumnChooserButton }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Deferred, Immediate }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum SortIndicator { None, Ascending, Descending, Disabled }
    [Flags]
    public enum SummaryDisplayAreas { None = 0, Top = 1, TopFixed = 2, Bottom = 4, BottomFixed = 8, InGroupByRows = 16, GroupByRowsFooter = 32, Default = 64 }
    public enum UltraGridAction { EnterEditMode, ExitEditMode, CommitRow, AboveCell, BelowCell, NextCell, PrevCell, NextCellByTab, PrevCellByTab, NextRow, PrevRow, FirstRowInBand, LastRowInBand, DeleteRows, UndoCell, UndoRow }
    [Flags]
    public enum UltraGridState { Row = 1, Cell = 2, InEdit = 4, IsCheckbox = 8, FirstRow = 16, LastRow = 32, CellFirst = 64, CellLast = 128 }
    public enum ViewStyle { SingleBand, MultiBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum HeaderPlacement { Default, RepeatOnBreak, FixedOnTop }
    public enum RowSelectorStyle { Default, Standard, XPThemed, None }

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }
    public class InitializeRowEventArgs : EventArgs
    {
        public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; }
        public UltraGridRow Row { get; }
        public bool ReInitialize { get; }
    }
    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }
    public class CancelableCellEventArgs : CancelEventArgs
    {
        public CancelableCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }
    public class ClickCellEventArgs : EventArgs
    {
        public ClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }
    public class DoubleClickCellEventArgs : EventArgs
    {
        public DoubleClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }
    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
}
