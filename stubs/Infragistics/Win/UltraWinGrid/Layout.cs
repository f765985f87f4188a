// Stand-in for Infragistics.Win.UltraWinGrid: the grid's layout (bands, overrides, group-by box …),
// written from the project's callers. The settings that a DataGridView can show are put on it by
// UltraGrid.ApplyLayout; the others are held as set. SaveAsXml/LoadFromXml keep the columns'
// captions, visibility, widths and positions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridLayout
    {
        internal UltraGrid Grid;
        readonly AppearanceHolder appearance;
        public UltraGridLayout()
        {
            Bands = new BandsCollection(this); BandsSerializer = new BandsSerializer(this); Override = new UltraGridOverride(this);
            appearance = new AppearanceHolder(a => Changed());
        }
        public UltraGridLayout(string key) : this() { Key = key; }
        internal UltraGridLayout(UltraGrid grid) : this() { Grid = grid; }
        internal void Changed() { Grid?.ApplyLayout(); }

        public string Key { get; set; }
        public BandsCollection Bands { get; }
        public BandsSerializer BandsSerializer { get; }
        public UltraGridOverride Override { get; }
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public AddNewBox AddNewBox => addNewBox ?? (addNewBox = new AddNewBox { Layout = this });
        AddNewBox addNewBox;
        public EmptyRowSettings EmptyRowSettings { get; } = new EmptyRowSettings();
        public ColScrollRegionsCollection ColScrollRegions { get; } = new ColScrollRegionsCollection();
        public ValueListsCollection ValueLists { get; } = new ValueListsCollection();
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public AutoFitStyle AutoFitStyle { get { return autoFit; } set { autoFit = value; Changed(); } }
        AutoFitStyle autoFit;
        public UIElementBorderStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; Changed(); } }
        UIElementBorderStyle borderStyle;
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public bool UseFixedHeaders { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public LoadStyle LoadStyle { get; set; }
        public NewBandLoadStyle NewBandLoadStyle { get; set; }
        public NewColumnLoadStyle NewColumnLoadStyle { get; set; }

        /// <summary>Writes the columns of every band (key, caption, hidden, width, position, format) as XML.</summary>
        public void SaveAsXml(string fileName)
        {
            Grid?.ReadBackColumns();
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement("UltraGridLayout");
            doc.AppendChild(root);
            foreach (UltraGridBand band in Bands)
            {
                XmlElement b = doc.CreateElement("Band");
                b.SetAttribute("Key", band.Key ?? "");
                root.AppendChild(b);
                foreach (UltraGridColumn c in band.Columns)
                {
                    XmlElement e = doc.CreateElement("Column");
                    e.SetAttribute("Key", c.Key ?? "");
                    e.SetAttribute("Caption", c.Header.Caption ?? "");
                    e.SetAttribute("Hidden", c.Hidden ? "1" : "0");
                    e.SetAttribute("Width", c.Width.ToString());
                    e.SetAttribute("VisiblePosition", c.Header.VisiblePosition.ToString());
                    if (c.Format != null) e.SetAttribute("Format", c.Format);
                    b.AppendChild(e);
                }
            }
            doc.Save(fileName);
        }

        /// <summary>Reads back what SaveAsXml wrote and puts it on the columns of the same keys.</summary>
        public void LoadFromXml(string fileName)
        {
            var doc = new XmlDocument();
            doc.Load(fileName);
            foreach (XmlElement b in doc.DocumentElement.GetElementsByTagName("Band"))
            {
                UltraGridBand band = Bands.Find(b.GetAttribute("Key")) ?? (Bands.Count > 0 ? Bands[0] : null);
                if (band == null) continue;
                foreach (XmlElement e in b.GetElementsByTagName("Column"))
                {
                    UltraGridColumn c = band.Columns.Find(e.GetAttribute("Key"));
                    if (c == null) { c = new UltraGridColumn(e.GetAttribute("Key")); band.Columns.Add(c); }
                    c.Header.Caption = e.GetAttribute("Caption");
                    c.Hidden = e.GetAttribute("Hidden") == "1";
                    int w; if (int.TryParse(e.GetAttribute("Width"), out w)) c.Width = w;
                    int p; if (int.TryParse(e.GetAttribute("VisiblePosition"), out p)) c.Header.VisiblePosition = p;
                    if (e.HasAttribute("Format")) c.Format = e.GetAttribute("Format");
                }
            }
            Changed();
        }
    }

    /// <summary>The bands of a layout; Bands[0] is the root band the grid shows.</summary>
    public class BandsCollection : IEnumerable
    {
        readonly UltraGridLayout layout;
        readonly List<UltraGridBand> bands = new List<UltraGridBand>();
        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }
        internal void Add(UltraGridBand band)
        {
            band.Layout = layout;
            // the designer's root band takes the place of one made before it was handed in
            if (band.ParentIndex < 0) { bands.RemoveAll(b => b.ParentIndex < 0 && (b.AutoCreated || b.Columns.Count == 0)); bands.Insert(0, band); }
            else bands.Add(band);
        }
        public int Count => Math.Max(1, bands.Count);
        public UltraGridBand this[int index]
        {
            get
            {
                if (bands.Count == 0) Add(new UltraGridBand("", -1) { AutoCreated = true });
                return bands[index];
            }
        }
        public UltraGridBand this[string key] => Find(key);
        internal UltraGridBand Find(string key) => bands.FirstOrDefault(b => string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase));
        public IEnumerator GetEnumerator() { if (bands.Count == 0) Add(new UltraGridBand("", -1) { AutoCreated = true }); return bands.ToList().GetEnumerator(); }
    }

    /// <summary>Where the designer hands its bands in.</summary>
    public class BandsSerializer
    {
        readonly UltraGridLayout layout;
        internal BandsSerializer(UltraGridLayout layout) { this.layout = layout; }
        public void Add(UltraGridBand band)
        {
            bool root = band.ParentIndex < 0;
            layout.Bands.Add(band);
            if (root && layout.Grid != null) layout.Grid.ColumnsStale();
            layout.Changed();
        }
    }

    public class UltraGridOverride
    {
        readonly UltraGridLayout layout;
        readonly AppearanceHolder cell, row, rowAlt, header, activeRow, activeCell, cardArea, groupByRow, templateAddRow;
        public UltraGridOverride() : this(null) { }
        internal UltraGridOverride(UltraGridLayout layout)
        {
            this.layout = layout;
            Action<Appearance> changed = a => layout?.Changed(), none = a => { };
            cell = new AppearanceHolder(changed); row = new AppearanceHolder(changed); rowAlt = new AppearanceHolder(changed);
            header = new AppearanceHolder(changed); activeRow = new AppearanceHolder(changed);
            activeCell = new AppearanceHolder(none); cardArea = new AppearanceHolder(none); groupByRow = new AppearanceHolder(none); templateAddRow = new AppearanceHolder(none);
        }
        T Set<T>(T value) { layout?.Changed(); return value; }
        DefaultableBoolean rowSelectors, allowDelete, allowUpdate, wrapHeaderText;
        AllowAddNew allowAddNew;
        CellClickAction cellClickAction;
        SelectType selectTypeRow;
        HeaderClickAction headerClickAction;
        AllowColSizing allowColSizing;
        public Appearance CellAppearance { get { return cell.Value; } set { cell.Value = value; } }
        public Appearance RowAppearance { get { return row.Value; } set { row.Value = value; } }
        public Appearance RowAlternateAppearance { get { return rowAlt.Value; } set { rowAlt.Value = value; } }
        public Appearance HeaderAppearance { get { return header.Value; } set { header.Value = value; } }
        public Appearance ActiveRowAppearance { get { return activeRow.Value; } set { activeRow.Value = value; } }
        public Appearance ActiveCellAppearance { get { return activeCell.Value; } set { activeCell.Value = value; } }
        public Appearance CardAreaAppearance { get { return cardArea.Value; } set { cardArea.Value = value; } }
        public Appearance GroupByRowAppearance { get { return groupByRow.Value; } set { groupByRow.Value = value; } }
        public Appearance TemplateAddRowAppearance { get { return templateAddRow.Value; } set { templateAddRow.Value = value; } }
        internal Appearance CellAppearanceOrNull => cell.ValueOrNull;
        internal Appearance RowAppearanceOrNull => row.ValueOrNull;
        internal Appearance RowAlternateAppearanceOrNull => rowAlt.ValueOrNull;
        internal Appearance HeaderAppearanceOrNull => header.ValueOrNull;
        internal Appearance ActiveRowAppearanceOrNull => activeRow.ValueOrNull;
        public DefaultableBoolean RowSelectors { get { return rowSelectors; } set { rowSelectors = Set(value); } }
        public DefaultableBoolean AllowDelete { get { return allowDelete; } set { allowDelete = Set(value); } }
        public DefaultableBoolean AllowUpdate { get { return allowUpdate; } set { allowUpdate = Set(value); } }
        public DefaultableBoolean WrapHeaderText { get { return wrapHeaderText; } set { wrapHeaderText = Set(value); } }
        public AllowAddNew AllowAddNew { get { return allowAddNew; } set { allowAddNew = Set(value); } }
        public CellClickAction CellClickAction { get { return cellClickAction; } set { cellClickAction = Set(value); } }
        public SelectType SelectTypeRow { get { return selectTypeRow; } set { selectTypeRow = Set(value); } }
        public HeaderClickAction HeaderClickAction { get { return headerClickAction; } set { headerClickAction = Set(value); } }
        public AllowColSizing AllowColSizing { get { return allowColSizing; } set { allowColSizing = Set(value); } }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public int CellPadding { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public GroupBySummaryDisplayStyle GroupBySummaryDisplayStyle { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public MergedCellStyle MergedCellStyle { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public HeaderStyle RowSelectorStyle { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
    }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }

    public class GroupByBox
    {
        Appearance appearance, bandLabel, prompt;
        public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
        public Appearance BandLabelAppearance { get { return bandLabel ?? (bandLabel = new Appearance()); } set { bandLabel = value; } }
        public Appearance PromptAppearance { get { return prompt ?? (prompt = new Appearance()); } set { prompt = value; } }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
        public string Prompt { get; set; }
    }
    public class AddNewBox
    {
        internal UltraGridLayout Layout;
        bool hidden = true;
        public bool Hidden { get { return hidden; } set { hidden = value; Layout?.Changed(); } }
        public string Prompt { get; set; }
    }
    public class EmptyRowSettings { public bool ShowEmptyRows { get; set; } }
    public class CardSettings { public int CaptionLines { get; set; } }

    public class ColScrollRegion
    {
        public ColScrollRegion(int width) { Width = width; }
        public int Width { get; set; }
    }
    public class ColScrollRegionsCollection : List<ColScrollRegion> { }

    /// <summary>The layouts a grid holds by key (designer copies).</summary>
    public class LayoutsCollection : List<UltraGridLayout> { }

    /// <summary>A band: a list of columns shown as one level of the grid.</summary>
    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { Key = key; ParentIndex = parentIndex; Columns = new ColumnsCollection(this); Header = new BandHeader(); }
        internal UltraGridLayout Layout;
        internal int ParentIndex;
        internal bool AutoCreated;
        UltraGridOverride ovr;
        public string Key { get; }
        public int Index => ParentIndex < 0 ? 0 : 1;
        public ColumnsCollection Columns { get; }
        public BandHeader Header { get; }
        public UltraGridOverride Override => ovr ?? (ovr = new UltraGridOverride(Layout));
        public CardSettings CardSettings { get; } = new CardSettings();
        public bool UseRowLayout { get; set; }
        public string AddButtonCaption { get; set; }
        public string SummaryFooterCaption { get; set; }
        public bool Hidden { get; set; }
    }
    public class BandHeader
    {
        Appearance appearance;
        public string Caption { get; set; }
        public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
    }

    public class ColumnsCollection : IEnumerable
    {
        readonly UltraGridBand band;
        readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();
        internal ColumnsCollection(UltraGridBand band) { this.band = band; }
        public int Count => columns.Count;
        public UltraGridColumn this[int index] => columns[index];
        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn c = Find(key);
                if (c == null) throw new ArgumentException("Key not found: " + key, nameof(key));
                return c;
            }
        }
        public bool Exists(string key) => Find(key) != null;
        internal UltraGridColumn Find(string key) => columns.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        internal void Add(UltraGridColumn c) { c.Band = band; columns.Add(c); }
        public UltraGridColumn Add(string key) { var c = new UltraGridColumn(key); Add(c); band.Layout?.Changed(); return c; }
        public void AddRange(object[] items)
        {
            foreach (object o in items) Add((UltraGridColumn)o);
            band.Layout?.Changed();
        }
        public ColumnEnumerator GetEnumerator() => new ColumnEnumerator(columns);
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        internal List<UltraGridColumn> List => columns;
    }

    public class ColumnEnumerator : IEnumerator
    {
        readonly List<UltraGridColumn> list; int i = -1;
        internal ColumnEnumerator(List<UltraGridColumn> list) { this.list = list.ToList(); }
        public UltraGridColumn Current => list[i];
        object IEnumerator.Current => Current;
        public bool MoveNext() => ++i < list.Count;
        public void Reset() { i = -1; }
    }
}
