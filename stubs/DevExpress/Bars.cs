// Stand-in for DevExpress.XtraBars, Docking, Docking2010, XtraTabbedMdi, Ribbon and XtraNavBar
// (DevExpress is not served by any registry). A BarManager turns its bars into a MenuStrip, ToolStrips
// and a StatusStrip placed in its BarDockControls; an item click raises ItemClick on the item and on the
// manager. DocumentManager and XtraTabbedMdiManager show the MDI children as a strip of tabs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarButtonStyle { Default, Check, DropDown }
    public enum BarItemCaptionAlignment { Default, Left, Top, Right, Bottom }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph }

    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);


    public partial class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        /// <summary>
        /// DevExpress reads these two keys as a chord, one keystroke after the other, but this stub
        /// combines them into one key combination, so (Ctrl+K, Ctrl+C) becomes Ctrl+K+C.
        /// </summary>
        public BarShortcut(Keys key1, Keys key2) { Key = key1 | key2; }
        public Keys Key { get; }
    }

    public partial class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public partial class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object SvgImage { get; set; }
    }

    /// <summary>A command of the bars; each place it shows is a BarItemLink.</summary>
    [DesignTimeVisible(false)]
    public partial class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        public event ItemClickEventHandler ItemClick;
        internal event EventHandler Changed;
        protected void RaiseChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; RaiseChanged(); } }
        public string Description { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; RaiseChanged(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; RaiseChanged(); } }
        public SuperToolTip SuperTip { get; set; }
        public Image Glyph { get => ImageOptions.Image; set { ImageOptions.Image = value; RaiseChanged(); } }
        public Image LargeGlyph { get => ImageOptions.LargeImage; set => ImageOptions.LargeImage = value; }
        public int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarShortcut ItemShortcut { get; set; }
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemCaptionAlignment CaptionAlignment { get; set; }
        public Size Size { get; set; }
        public BarItemLinkReadOnlyCollection Links { get; } = new BarItemLinkReadOnlyCollection();

        /// <summary>Raises ItemClick on the item and then on its manager, as a click on it does.</summary>
        public void PerformClick() { PerformClick(Links.Count > 0 ? Links[0] : null); }
        internal void PerformClick(BarItemLink link)
        {
            if (!enabled) return;
            var e = new ItemClickEventArgs(this, link);
            OnClick(e);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }
        protected virtual void OnClick(ItemClickEventArgs e) { }

        internal virtual ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem t = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            Apply(t);
            t.Click += (s, e) => PerformClick(link);
            Changed += (s, e) => Apply(t);
            return t;
        }
        protected void Apply(ToolStripItem t)
        {
            t.Text = Caption; t.Enabled = Enabled; t.Visible = Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing;
            t.Image = Glyph ?? ImageOptions.LargeImage; t.Tag = this; t.Name = Name;
            t.ToolTipText = SuperTip != null ? SuperTip.ToString() : Hint;
            if (Alignment == BarItemLinkAlignment.Right) t.Alignment = ToolStripItemAlignment.Right;
            if (ItemAppearance.Normal.Options.UseForeColor) t.ForeColor = ItemAppearance.Normal.ForeColor;
            if (ItemAppearance.Normal.Options.UseFont && ItemAppearance.Normal.Font != null) t.Font = ItemAppearance.Normal.Font;
            if (t is ToolStripMenuItem m && ItemShortcut != null && ItemShortcut.Key != Keys.None) { try { m.ShortcutKeys = ItemShortcut.Key; } catch (InvalidEnumArgumentException) { } }
        }
    }

    public partial class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get => down; set { down = value; RaiseChanged(); DownChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public event ItemClickEventHandler DownChanged;
        protected override void OnClick(ItemClickEventArgs e) { if (ButtonStyle == BarButtonStyle.Check) Down = !Down; }
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            var t = base.CreateToolStripItem(link, inMenu);
            Changed += (s, e) => { if (t is ToolStripMenuItem m) m.Checked = down; else if (t is ToolStripButton b) b.Checked = down; };
            return t;
        }
    }

    public partial class BarLargeButtonItem : BarButtonItem { }

    public partial class BarCheckItem : BarItem
    {
        bool check;
        public bool Checked { get => check; set { check = value; RaiseChanged(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public event ItemClickEventHandler CheckedChanged;
        protected override void OnClick(ItemClickEventArgs e) { Checked = !Checked; }
    }

    public partial class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public bool AutoSize { get; set; } = true;
        public int Width { get; set; }
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            var t = new ToolStripStatusLabel();
            Apply(t);
            Changed += (s, e) => Apply(t);
            t.Click += (s, e) => PerformClick(link);
            return t;
        }
    }

    /// <summary>An editor on a bar: the repository item's editor hosted in the strip.</summary>
    public partial class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public object EditValue { get => editValue; set { editValue = value; EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler EditValueChanged;
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            var ed = Edit?.CreateEditor() ?? new DevExpress.XtraEditors.TextEdit();
            ed.Width = EditWidth;
            ed.EditValue = editValue;
            ed.EditValueChanged += (s, e) => EditValue = ed.EditValue;
            return new ToolStripControlHost(ed) { ToolTipText = Caption };
        }
    }

    public partial class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(BarListItem item, int index) { Item = item; Index = index; }
        public BarListItem Item { get; }
        public int Index { get; }
    }
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);

    /// <summary>A menu of strings; a click on one raises ListItemClick with its index.</summary>
    public partial class BarListItem : BarItem
    {
        public List<string> Strings { get; } = new List<string>();
        public event ListItemClickEventHandler ListItemClick;
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            var t = new ToolStripMenuItem(Caption);
            t.DropDownOpening += (s, e) =>
            {
                t.DropDownItems.Clear();
                for (int i = 0; i < Strings.Count; i++)
                {
                    int index = i;
                    t.DropDownItems.Add(Strings[i], null, (a, b) => ListItemClick?.Invoke(this, new ListItemClickEventArgs(this, index)));
                }
            };
            t.DropDownItems.Add("");
            return t;
        }
    }

    /// <summary>A sub-menu: its links open in a drop-down.</summary>
    public partial class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo = new LinksInfo(this); ItemLinks = new BarItemLinkCollection(); }
        public BarSubItem(BarManager manager, string caption) : this() { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public LinksInfo LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks { get; }
        public string MenuCaption { get; set; }
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ClearLinks() { ItemLinks.Clear(); }
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            var t = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            Apply(t);
            Changed += (s, e) => Apply(t);
            BarManager.FillDropDown(t.DropDownItems, ItemLinks);
            ItemLinks.Changed += (s, e) => { t.DropDownItems.Clear(); BarManager.FillDropDown(t.DropDownItems, ItemLinks); };
            return t;
        }
    }

    /// <summary>A place where an item shows (a bar or a sub-menu).</summary>
    public partial class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; item?.Links.Add(this); }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public string Caption { get => Item?.Caption; set { if (Item != null) Item.Caption = value; } }
        public BarItemPaintStyle PaintStyle { get; set; }
        /// <summary>
        /// This does nothing in this stub, while in DevExpress it moves the keyboard focus to the
        /// link.
        /// </summary>
        public void Focus() { }
    }
    public partial class BarButtonItemLink : BarItemLink { internal BarButtonItemLink(BarItem item, bool beginGroup) : base(item, beginGroup) { } }
    public partial class BarSubItemLink : BarItemLink { internal BarSubItemLink(BarItem item, bool beginGroup) : base(item, beginGroup) { } }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4, Glyph = 8 }

    public partial class BarItemLinkCollection : IEnumerable
    {
        readonly List<BarItemLink> links = new List<BarItemLink>();
        internal event EventHandler Changed;
        public int Count => links.Count;
        public BarItemLink this[int index] => links[index];
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink l = item is BarButtonItem ? new BarButtonItemLink(item, beginGroup) : item is BarSubItem ? new BarSubItemLink(item, beginGroup) : new BarItemLink(item, beginGroup);
            links.Add(l); Changed?.Invoke(this, EventArgs.Empty); return l;
        }
        public void Remove(BarItemLink link) { links.Remove(link); link.Item?.Links.Remove(link); Changed?.Invoke(this, EventArgs.Empty); }
        public void Clear() { foreach (var l in links) l.Item?.Links.Remove(l); links.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
        public IEnumerator GetEnumerator() => links.GetEnumerator();
    }

    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup) : this(item, beginGroup) { }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item, false) { PaintStyle = paintStyle; }
        public BarItemPaintStyle PaintStyle { get; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    /// <summary>Links given by the designer: added to the owner's ItemLinks.</summary>
    public partial class LinksInfo
    {
        readonly Func<BarItemLinkCollection> links;
        internal LinksInfo(BarSubItem owner) { links = () => owner.ItemLinks; }
        internal LinksInfo(Bar owner) { links = () => owner.ItemLinks; }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) links().Add(i.Item, i.BeginGroup).PaintStyle = i.PaintStyle; }
        public void Add(LinkPersistInfo info) { links().Add(info.Item, info.BeginGroup); }
    }

    public partial class BarOptions
    {
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool RotateWhenVertical { get; set; } = true;
    }

    public partial class BarAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    /// <summary>A toolbar, the main menu or the status bar of a BarManager.</summary>
    public partial class Bar : Component
    {
        bool visible = true;
        public Bar() { LinksPersistInfo = new LinksInfo(this); }
        public Bar(BarManager manager, string name) : this() { Manager = manager; BarName = name; manager?.Bars.Add(this); }
        public BarManager Manager { get; set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public int DockRow { get; set; }
        public int DockCol { get; set; }
        public Point FloatLocation { get; set; }
        public int Offset { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int BarItemHorzIndent { get; set; }
        public LinksInfo LinksPersistInfo { get; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public BarOptions OptionsBar { get; } = new BarOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BarAppearances BarAppearance { get; } = new BarAppearances();
        public bool Visible { get => visible; set { visible = value; if (Strip != null) Strip.Visible = value; } }
        public bool IsMainMenu => Manager != null && Manager.MainMenu == this;
        public bool IsStatusBar => Manager != null && Manager.StatusBar == this;
        public ToolStrip Strip { get; internal set; }
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ClearLinks() { ItemLinks.Clear(); }
    }

    public partial class BarDockControl : Panel
    {
        public BarDockControl() { AutoSize = true; AutoSizeMode = AutoSizeMode.GrowAndShrink; }
        public BarManager Manager { get; set; }
    }

    public partial class BarManagerProperties { public bool AllowLinkLighting { get; set; } }

    public partial class BackstageViewAppearances { public AppearanceObject Tab { get; } = new AppearanceObject(); }

    public partial class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public UserLookAndFeelColor LookAndFeel { get; } = new UserLookAndFeelColor();
        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();
        public BackstageViewAppearances AppearancesBackstageView { get; } = new BackstageViewAppearances();
        public string PaintStyleName { get; set; } = "Skin";
        public void BeginInit() { }
        public void EndInit() { }
    }
    public partial class UserLookAndFeelColor : UserLookAndFeel { public object ColorScheme { get; set; } }

    public partial class DefaultBarAndDockingController : Component
    {
        public DefaultBarAndDockingController() { }
        public DefaultBarAndDockingController(IContainer container) { container?.Add(this); }
        public BarAndDockingController Controller { get; } = new BarAndDockingController();
    }

    public partial class BarCollection : List<Bar>
    {
        public Bar this[string name] { get { foreach (var b in this) if (b.BarName == name) return b; return null; } }
    }
    public partial class BarItems : List<BarItem>
    {
    }

    /// <summary>Builds strips from the bars when its form is shown; raises ItemClick for every item.</summary>
    public partial class BarManager : Component, ISupportInitialize
    {
        Control form;
        bool built;
        BarAndDockingController controller;
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public BarCollection Bars { get; } = new BarCollection();
        public BarItems Items { get; } = new BarItems();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public object DockManager { get; set; }
        public BarAndDockingController Controller { get => controller; set => controller = value; }
        public string PaintStyleName { get => GetController().PaintStyleName; set => GetController().PaintStyleName = value; }
        public object Images { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }
        public BarAndDockingController GetController() => controller ?? (controller = new BarAndDockingController());

        public Control Form
        {
            get => form;
            set
            {
                form = value;
                if (form != null)
                {
                    form.HandleCreated += (s, e) => Build();
                    if (form is Form f) f.Load += (s, e) => Build();
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { }
        public void EndUpdate() { if (built) Rebuild(); }
        public void ForceInitialize() { Build(); }

        void Build()
        {
            if (built || form == null) return;
            built = true;
            foreach (var i in Items) i.Manager = this;
            var bars = new List<Bar>(Bars);
            bars.Sort((a, b) => a.DockRow != b.DockRow ? a.DockRow.CompareTo(b.DockRow) : a.DockCol.CompareTo(b.DockCol));
            bars.Reverse();
            foreach (var bar in bars)
            {
                bar.Manager = this;
                ToolStrip strip = bar == StatusBar ? new StatusStrip() : bar == MainMenu ? (ToolStrip)new MenuStrip() : new ToolStrip();
                strip.Text = bar.Text; strip.Name = bar.BarName; strip.Visible = bar.Visible;
                if (bar.OptionsBar.MultiLine) strip.LayoutStyle = ToolStripLayoutStyle.Flow;
                if (bar.BarAppearance.Normal.Options.UseBackColor) strip.BackColor = bar.BarAppearance.Normal.BackColor;
                if (bar.Appearance.Options.UseFont && bar.Appearance.Font != null) strip.Font = bar.Appearance.Font;
                FillDropDown(strip.Items, bar.ItemLinks, bar == MainMenu);
                bar.ItemLinks.Changed += (s, e) => { strip.Items.Clear(); FillDropDown(strip.Items, bar.ItemLinks, bar == MainMenu); };
                bar.Strip = strip;
                // Only Bottom, Left and Right keep their edge in this stub, and Top, None and
                // Standalone all end up on top. FloatLocation and CanDockStyle are never read, so
                // a bar never floats or stands alone as it can in DevExpress.
                var dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                Control host = DockControls.Find(d => d.Dock == dock);
                strip.Dock = dock == DockStyle.Left || dock == DockStyle.Right ? dock : DockStyle.Top;
                if (host == null) { host = form; strip.Dock = dock; }
                host.Controls.Add(strip);
                // Not the form's MainMenuStrip: a bar manager's menu takes in no MDI child's MenuStrip.
            }
        }
        void Rebuild()
        {
            foreach (var b in Bars) if (b.Strip != null) { b.Strip.Parent?.Controls.Remove(b.Strip); b.Strip.Dispose(); b.Strip = null; }
            built = false; Build();
        }

        internal static void FillDropDown(ToolStripItemCollection target, BarItemLinkCollection links, bool inMenu = true)
        {
            foreach (BarItemLink l in links)
            {
                if (l.Item == null) continue;
                if (l.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(l.Item.CreateToolStripItem(l, inMenu));
            }
        }

        /// <summary>Writes each item's caption and visibility by name.</summary>
        public void SaveToStream(Stream stream)
        {
            var doc = new XmlDocument();
            var root = doc.CreateElement("BarManager"); doc.AppendChild(root);
            // Only named items are written in this stub, and only their caption and visibility.
            // The DevExpress layout also stores the bars, their dock rows and columns and their
            // links, and none of those are saved or restored here.
            foreach (var i in Items)
            {
                if (string.IsNullOrEmpty(i.Name)) continue;
                var e = doc.CreateElement("Item");
                e.SetAttribute("Name", i.Name); e.SetAttribute("Caption", i.Caption); e.SetAttribute("Visibility", i.Visibility.ToString());
                root.AppendChild(e);
            }
            doc.Save(stream);
        }
        public void SaveToXml(string path) { using (var f = File.Create(path)) SaveToStream(f); }
        public void SaveLayoutToStream(Stream stream) { SaveToStream(stream); }
        public void SaveLayoutToXml(string path) { SaveToXml(path); }

        /// <summary>Reads what SaveToStream wrote and puts the captions and visibilities back.</summary>
        public void RestoreFromStream(Stream stream)
        {
            if (stream == null) return;
            var doc = new XmlDocument();
            try { doc.Load(stream); } catch (XmlException) { return; }
            foreach (XmlElement e in doc.GetElementsByTagName("Item"))
            {
                var item = Items.Find(i => i.Name == e.GetAttribute("Name"));
                if (item == null) continue;
                item.Caption = e.GetAttribute("Caption");
                if (Enum.TryParse(e.GetAttribute("Visibility"), out BarItemVisibility v)) item.Visibility = v;
            }
        }
        public void RestoreFromXml(string path) { if (File.Exists(path)) using (var f = File.OpenRead(path)) RestoreFromStream(f); }
        public void RestoreLayoutFromStream(Stream stream) { RestoreFromStream(stream); }
        public void RestoreLayoutFromXml(string path) { RestoreFromXml(path); }
    }

    /// <summary>A context menu made of item links.</summary>
    public partial class PopupMenu : Component
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public PopupMenu(BarManager manager) { Manager = manager; }
        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public object Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        /// <summary>
        /// This is null in this stub, while DevExpress gives the menu's link list. Designer code
        /// that calls AddRange on it would get no links here.
        /// </summary>
        public LinksInfo LinksPersistInfo => null;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ClearLinks() { ItemLinks.Clear(); }
        public void ShowPopup(Point screenPoint)
        {
            var m = new ContextMenuStrip();
            BarManager.FillDropDown(m.Items, ItemLinks);
            m.Show(screenPoint);
        }
        /// <summary>
        /// This does nothing in this stub, while DevExpress closes the open menu. ShowPopup makes a
        /// new ContextMenuStrip on each call and keeps no reference to it, so only the user's click
        /// or Escape closes it.
        /// </summary>
        public void HidePopup() { }
    }

    /// <summary>A panel shown on demand as a popup.</summary>
    public partial class PopupControlContainer : Panel
    {
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public BarManager Manager { get; set; }
        public object Ribbon { get; set; }
        public new void Show() { Visible = true; BringToFront(); }
        public void ShowPopup(Point location) { Location = Parent != null ? Parent.PointToClient(location) : location; Show(); }
        public void HidePopup() { Visible = false; }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility { Visible, Hidden, AutoHide }
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public partial class ControlContainer : Panel { }

    /// <summary>A side panel docked to an edge of the form.</summary>
    public partial class DockPanel : Panel
    {
        DockVisibility visibility;
        public DockPanel() { Controls.Add(ControlContainer); ControlContainer.Dock = System.Windows.Forms.DockStyle.Fill; }
        public ControlContainer ControlContainer { get; } = new ControlContainer();
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public DockingStyle DockStyle { get => Map(base.Dock); set => base.Dock = Map(value); }
        public new DockingStyle Dock { get => DockStyle; set => DockStyle = value; }
        /// <summary>
        /// Only Hidden hides the panel in this stub. AutoHide leaves it shown in full, while
        /// DevExpress collapses it to a tab on its edge.
        /// </summary>
        public DockVisibility Visibility { get => visibility; set { visibility = value; Visible = value != DockVisibility.Hidden; } }
        public DockManager DockManager { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        static System.Windows.Forms.DockStyle Map(DockingStyle s) => s == DockingStyle.Top ? System.Windows.Forms.DockStyle.Top : s == DockingStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom
            : s == DockingStyle.Left ? System.Windows.Forms.DockStyle.Left : s == DockingStyle.Right ? System.Windows.Forms.DockStyle.Right : s == DockingStyle.Fill ? System.Windows.Forms.DockStyle.Fill : System.Windows.Forms.DockStyle.None;
        static DockingStyle Map(System.Windows.Forms.DockStyle s) => s == System.Windows.Forms.DockStyle.Top ? DockingStyle.Top : s == System.Windows.Forms.DockStyle.Bottom ? DockingStyle.Bottom
            : s == System.Windows.Forms.DockStyle.Left ? DockingStyle.Left : s == System.Windows.Forms.DockStyle.Right ? DockingStyle.Right : s == System.Windows.Forms.DockStyle.Fill ? DockingStyle.Fill : DockingStyle.Float;
    }

    public partial class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
    }

    /// <summary>Keeps the dock panels of a form.</summary>
    public partial class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public object Controller { get; set; }
        public object MenuManager { get; set; }
        public List<DockPanel> RootPanels { get; } = new List<DockPanel>();
        public List<string> TopZIndexControls { get; } = new List<string>();
        public DockPanel AddPanel(DockingStyle dock)
        {
            var p = new DockPanel { Dock = dock, DockManager = this };
            RootPanels.Add(p); Form?.Controls.Add(p); return p;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public partial class BaseView : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public partial class PageAppearances
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
    }
    public partial class DocumentProperties { public bool AllowFloat { get; set; } = true; public bool AllowClose { get; set; } = true; }

    public partial class TabbedView : DevExpress.XtraBars.Docking2010.Views.BaseView
    {
        public TabbedView() { }
        public TabbedView(IContainer container) { container?.Add(this); }
        public PageAppearances AppearancePage { get; } = new PageAppearances();
        public DocumentProperties DocumentProperties { get; } = new DocumentProperties();
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    using DevExpress.XtraBars.Docking2010.Views;

    /// <summary>Shows the MDI children of MdiParent as tabs; a click on a tab activates its form.</summary>
    public partial class DocumentManager : Component, ISupportInitialize
    {
        Form mdiParent;
        MdiTabStrip strip;
        public DocumentManager() { }
        public DocumentManager(IContainer container) { container?.Add(this); }
        public BaseView View { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public object MenuManager { get; set; }
        public object BarAndDockingController { get; set; }
        public Form MdiParent
        {
            get => mdiParent;
            set { mdiParent = value; if (value != null) strip = new MdiTabStrip(value, View?.Appearance); }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The tab strip over an MDI client: one tab a child form, kept in step with activation.</summary>
    internal partial class MdiTabStrip
    {
        readonly Form parent;
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Top, Height = 24 };
        bool syncing;
        /// <summary>
        /// The appearance is taken and then never used in this stub, so headers keep the
        /// TabControl's look. DevExpress paints them with the view's page appearance.
        /// </summary>
        public MdiTabStrip(Form parent, AppearanceObject appearance)
        {
            this.parent = parent;
            parent.MdiChildActivate += (s, e) => Sync();
            tabs.SelectedIndexChanged += (s, e) =>
            {
                if (syncing || tabs.SelectedTab == null) return;
                var f = tabs.SelectedTab.Tag as Form;
                if (f != null && !f.IsDisposed) { f.WindowState = FormWindowState.Maximized; f.Activate(); }
            };
            parent.Load += (s, e) => { if (parent.IsMdiContainer) { parent.Controls.Add(tabs); tabs.BringToFront(); Sync(); } };
        }
        void Sync()
        {
            syncing = true;
            try
            {
                var children = parent.MdiChildren;
                for (int i = tabs.TabPages.Count - 1; i >= 0; i--)
                    if (Array.IndexOf(children, tabs.TabPages[i].Tag) < 0) tabs.TabPages.RemoveAt(i);
                foreach (var c in children)
                {
                    TabPage page = null;
                    foreach (TabPage p in tabs.TabPages) if (p.Tag == c) page = p;
                    if (page == null)
                    {
                        page = new TabPage(c.Text) { Tag = c };
                        tabs.TabPages.Add(page);
                        c.TextChanged += (s, e) => page.Text = c.Text;
                        c.FormClosed += (s, e) => { if (tabs.TabPages.Contains(page)) tabs.TabPages.Remove(page); };
                        c.WindowState = FormWindowState.Maximized;
                    }
                    if (c == parent.ActiveMdiChild) tabs.SelectedTab = page;
                }
                tabs.Visible = tabs.TabPages.Count > 0;
            }
            finally { syncing = false; }
        }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    public partial class XtraTabbedMdiManager : Component
    {
        Form mdiParent;
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }
        public Form MdiParent
        {
            get => mdiParent;
            // This stub builds the same tab strip as DocumentManager. AppearancePage below is
            // never applied to the tabs, although DevExpress uses it to paint the headers.
            set { mdiParent = value; if (value != null) new DevExpress.XtraBars.Docking2010.MdiTabStrip(value, null); }
        }
        public object MenuManager { get; set; }
        public DevExpress.XtraTab.PageAppearance AppearancePage { get; } = new DevExpress.XtraTab.PageAppearance();
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlColorScheme { Default, Blue, Yellow, Green, Orange, Purple, Red }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public partial class RibbonPageGroup : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Image Glyph { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public partial class RibbonPage : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public object ImageAlign { get; set; }
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
    }

    /// <summary>A ribbon shown as a menu strip: one drop-down a page, its groups' links inside.</summary>
    public partial class RibbonControl : MenuStrip, ISupportInitialize
    {
        public RibbonControl() { ExpandCollapseItem = new BarButtonItem { Name = "ExpandCollapseItem" }; }
        public BarItems Items2 { get; } = new BarItems();
        public new RibbonItems Items => new RibbonItems(this);
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BarItem ExpandCollapseItem { get; }
        public int MaxItemId { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public RibbonControlColorScheme ColorScheme { get; set; }
        public void BeginInit() { }
        /// <summary>
        /// This stub builds the menu once, from Pages as they stand at EndInit. A page, group or
        /// link added later does not show, unlike a DevExpress ribbon, which updates when those
        /// collections change.
        /// </summary>
        public void EndInit()
        {
            base.Items.Clear();
            foreach (var p in Pages)
            {
                var top = new ToolStripMenuItem(p.Text);
                foreach (var g in p.Groups)
                {
                    if (top.DropDownItems.Count > 0) top.DropDownItems.Add(new ToolStripSeparator());
                    BarManager.FillDropDown(top.DropDownItems, g.ItemLinks);
                }
                base.Items.Add(top);
            }
        }
    }

    public partial class RibbonItems
    {
        readonly RibbonControl owner;
        internal RibbonItems(RibbonControl owner) { this.owner = owner; }
        public void AddRange(BarItem[] items) { owner.Items2.AddRange(items); }
        public void Add(BarItem item) { owner.Items2.Add(item); }
    }
}

namespace DevExpress.XtraBars.ToastNotifications
{
    public partial class ToastNotificationsManager : Component
    {
        public ToastNotificationsManager() { }
        public ToastNotificationsManager(IContainer container) { container?.Add(this); }
        public string ApplicationId { get; set; }
    }
}

namespace DevExpress.XtraNavBar
{
    public partial class NavBarItemLinkEventArgs : EventArgs
    {
        public NavBarItemLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarItemLinkEventArgs e);

    public partial class NavBarItemLink
    {
        internal NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
        public string Caption => Item.Caption;
    }

    public partial class NavBarItem : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(NavBarItemLink link) { LinkClicked?.Invoke(this, new NavBarItemLinkEventArgs(link)); }
    }

    public partial class NavBarItemLinkCollection : List<NavBarItemLink>
    {
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item); base.Add(l); return l; }
        public void AddRange(NavBarItemLink[] links) { base.AddRange(links); }
    }

    public partial class NavBarGroup : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Expanded { get; set; } = true;
        public bool Visible { get; set; } = true;
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; } = new NavBarItemLinkCollection();
    }

    public partial class NavBarGroupCollection : List<NavBarGroup>
    {
        public NavBarGroup Add(string caption) { var g = new NavBarGroup { Caption = caption }; base.Add(g); return g; }
        public void AddRange(NavBarGroup[] groups) { base.AddRange(groups); }
    }


}
