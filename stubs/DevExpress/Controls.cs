// Stand-in for the DevExpress forms, simple controls, layout and tab controls (DevExpress is not
// served by any registry): each is its System.Windows.Forms twin (Form, UserControl, Label, Button,
// GroupBox, Panel, SplitContainer, ListBox, CheckedListBox, TabControl) with the DevExpress members
// the project's code sets and reads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>A Form with the DevExpress skin settings.</summary>
    public partial class XtraForm : Form
    {
        public XtraForm() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// IconOptions is only stored here. Its Icon and ShowIcon never reach the form's Icon or
        /// ShowIcon, unlike DevExpress, which shows IconOptions.Icon as the form icon.
        /// </summary>
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
    }

    public partial class FormIconOptions
    {
        public Icon Icon { get; set; }
        public Image Image { get; set; }
        public bool ShowIcon { get; set; } = true;
    }

    public partial class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A Label whose Appearance sets its font, colours and alignment.</summary>
    public partial class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple;
            set => base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
        public LineStyle LineStyle { get; set; }
        /// <summary>
        /// LineVisible and LineStyle are only stored. This stub draws no line beside the text,
        /// unlike DevExpress, which draws one when LineVisible is true.
        /// </summary>
        public bool LineVisible { get; set; }
        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.Options.UseTextOptions) TextAlign = Appearance.TextOptions.ToContentAlignment();
            if (Appearance.Options.UseImage || Appearance.Image != null) { Image = Appearance.Image; ImageAlign = Appearance.ImageAlign; }
        }
    }
    public enum LineStyle { Solid }

    /// <summary>A Button whose Appearance sets its font, colours and alignment.</summary>
    public partial class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); if (Appearance.Options.UseTextOptions) TextAlign = Appearance.TextOptions.ToContentAlignment(); };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// ImageOptions, ImageLocation, ButtonStyle and the hovered, pressed and disabled
        /// appearances are stored but never applied in this stub, so no image or state styling
        /// shows. DevExpress draws ImageOptions.Image on the button.
        /// </summary>
        public ButtonImageOptions ImageOptions { get; } = new ButtonImageOptions();
        public ImageLocation ImageLocation { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public bool AllowFocus { get => TabStop; set => TabStop = value; }
        public bool AllowHtmlDraw { get; set; }
    }

    public partial class ButtonImageOptions
    {
        public Image Image { get; set; }
        public ImageLocation Location { get; set; }
        public object SvgImage { get; set; }
    }

    public partial class CheckButton : CheckBox
    {
        public CheckButton() { Appearance = System.Windows.Forms.Appearance.Button; }
        public new System.Windows.Forms.Appearance Appearance { get => base.Appearance; set => base.Appearance = value; }
        public object GroupIndex { get; set; }
    }

    /// <summary>A GroupBox whose caption appearance sets the caption font.</summary>
    public partial class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            AppearanceCaption.Changed += (s, e) => { if (AppearanceCaption.Options.UseFont && AppearanceCaption.Font != null) Font = AppearanceCaption.Font; };
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public Locations CaptionLocation { get; set; }
        public Padding CaptionImagePadding { get; set; }
        /// <summary>
        /// ShowCaption is only stored, so the GroupBox caption stays visible when it is false,
        /// unlike DevExpress, which hides the caption.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A Panel whose Appearance sets its colours.</summary>
    public partial class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple;
            set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }


    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }

    public partial class SplitGroupPanel : Panel
    {
        public bool ShowCaption { get; set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
    }

    /// <summary>Two panels with a movable splitter, on a SplitContainer.</summary>
    public partial class SplitContainerControl : Control, ISupportInitialize
    {
        readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        int position = -1;
        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            split.Panel1.Controls.Add(Panel1);
            split.Panel2.Controls.Add(Panel2);
            Controls.Add(split);
            Size = new Size(400, 300);
        }
        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }
        public bool Horizontal
        {
            get => split.Orientation == Orientation.Vertical;
            set => split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
        }
        public int SplitterPosition
        {
            get => split.SplitterDistance;
            set { position = value; ApplyPosition(); }
        }
        public SplitFixedPanel FixedPanel
        {
            get => fixedPanel;
            set { fixedPanel = value; split.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None; }
        }
        public SplitCollapsePanel CollapsePanel { get; set; }
        public bool Collapsed
        {
            get => split.Panel1Collapsed || split.Panel2Collapsed;
            set
            {
                if (CollapsePanel == SplitCollapsePanel.Panel2 || (CollapsePanel == SplitCollapsePanel.None && fixedPanel == SplitFixedPanel.Panel2)) split.Panel2Collapsed = value;
                else split.Panel1Collapsed = value;
            }
        }
        public SplitPanelVisibility PanelVisibility
        {
            get => split.Panel1Collapsed ? SplitPanelVisibility.Panel2 : split.Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both;
            set { split.Panel1Collapsed = value == SplitPanelVisibility.Panel2; split.Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
        }
        public bool IsSplitterFixed { get => split.IsSplitterFixed; set => split.IsSplitterFixed = value; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool ShowCaption { get; set; }
        void ApplyPosition()
        {
            if (position < 0) return;
            int size = split.Orientation == Orientation.Vertical ? split.Width : split.Height;
            int d = fixedPanel == SplitFixedPanel.Panel2 ? size - position - split.SplitterWidth : position;
            if (d > split.Panel1MinSize && d < size - split.Panel2MinSize) split.SplitterDistance = d;
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); ApplyPosition(); }
        public void BeginInit() { }
        public void EndInit() { ApplyPosition(); }
    }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public partial class SplitterControl : Splitter
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>A ListBox; items may be plain objects or rows of DataSource.</summary>
    public partial class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new System.Windows.Forms.SortOrder SortOrder { get => Sorted ? System.Windows.Forms.SortOrder.Ascending : System.Windows.Forms.SortOrder.None; set => Sorted = value != System.Windows.Forms.SortOrder.None; }
        public int ItemCount => Items.Count;
        public object GetItemValue(int index)
        {
            if (index < 0 || index >= Items.Count) return null;
            var item = Items[index];
            return string.IsNullOrEmpty(ValueMember) ? item : FilterItemOnProperty(item, ValueMember);
        }
        public void SetItemValue(object value, int index) { Items[index] = value; }
        public void SelectAll() { for (int i = 0; i < Items.Count; i++) SetSelected(i, true); }
        public string GetItemText(int index) => index < 0 || index >= Items.Count ? null : GetItemText(Items[index]);
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
    }

    /// <summary>A CheckedListBox of CheckedListBoxItem or of rows of DataSource.</summary>
    public partial class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public CheckedListBoxControl()
        {
            CheckOnClick = true;
            base.ItemCheck += (s, e) =>
            {
                if (e.Index < Items.Count && Items[e.Index] is CheckedListBoxItem it) it.CheckState = e.NewValue;
                var h = ItemCheckEvent;
                // The base ItemCheck is raised before the check state changes. Posting the
                // DevExpress-style event through BeginInvoke runs handlers after the new state is
                // in place, as the DevExpress ItemCheck does. Without a window handle, the handler
                // runs at once, before the base list updates.
                if (h != null) BeginInvokeSafe(() => h(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(e.Index, e.NewValue)));
            };
        }
        event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheckEvent;
        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck { add => ItemCheckEvent += value; remove => ItemCheckEvent -= value; }
        void BeginInvokeSafe(Action a) { if (IsHandleCreated) BeginInvoke(a); else a(); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int CheckedItemsCount => CheckedItems.Count;
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
        public int ItemCount => Items.Count;
        public void CheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, true); }
        public object GetItemValue(int index)
        {
            var item = Items[index];
            if (item is CheckedListBoxItem c) return c.Value;
            return string.IsNullOrEmpty(ValueMember) ? item : FilterItemOnProperty(item, ValueMember);
        }
    }

    public enum NavigatorButtonType { First, PrevPage, Prev, Next, Last, Append, Remove, Edit, EndEdit, CancelEdit, Custom }

    public partial class NavigatorButton
    {
        internal NavigatorButton(NavigatorButtonType type) { ButtonType = type; }
        public NavigatorButtonType ButtonType { get; }
        /// <summary>
        /// Visible and Enabled are plain flags in this stub. Changing them neither hides nor
        /// disables the ToolStrip item, unlike DevExpress, where they hide or disable the navigator
        /// button.
        /// </summary>
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }

    public partial class NavigatorButtonClickEventArgs : HandledEventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButton button) { Button = button; }
        public NavigatorButton Button { get; }
    }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    public partial class NavigatorButtons
    {
        readonly DataNavigator owner;
        internal NavigatorButtons(DataNavigator owner)
        {
            this.owner = owner;
            First = new NavigatorButton(NavigatorButtonType.First); Prev = new NavigatorButton(NavigatorButtonType.Prev);
            Next = new NavigatorButton(NavigatorButtonType.Next); Last = new NavigatorButton(NavigatorButtonType.Last);
            Append = new NavigatorButton(NavigatorButtonType.Append); Remove = new NavigatorButton(NavigatorButtonType.Remove);
            EndEdit = new NavigatorButton(NavigatorButtonType.EndEdit); CancelEdit = new NavigatorButton(NavigatorButtonType.CancelEdit);
        }
        public NavigatorButton First { get; } public NavigatorButton Prev { get; } public NavigatorButton Next { get; } public NavigatorButton Last { get; }
        public NavigatorButton Append { get; } public NavigatorButton Remove { get; } public NavigatorButton EndEdit { get; } public NavigatorButton CancelEdit { get; }
        internal IEnumerable<NavigatorButton> All => new[] { First, Prev, Next, Last, Append, Remove, EndEdit, CancelEdit };
        public void DoClick(NavigatorButton button) { owner.Press(button); }
    }

    /// <summary>A record navigator over a CurrencyManager, drawn as a ToolStrip.</summary>
    public partial class DataNavigator : ToolStrip
    {
        object dataSource; string dataMember = "";
        readonly ToolStripLabel position = new ToolStripLabel();
        public DataNavigator()
        {
            Buttons = new NavigatorButtons(this);
            GripStyle = ToolStripGripStyle.Hidden;
            foreach (var b in Buttons.All)
            {
                var nb = b;
                var item = new ToolStripButton(Glyph(b.ButtonType)) { Tag = b, ToolTipText = b.ButtonType.ToString() };
                item.Click += (s, e) => Press(nb);
                Items.Add(item);
                if (b.ButtonType == NavigatorButtonType.Prev) Items.Add(position);
            }
        }
        static string Glyph(NavigatorButtonType t) => t == NavigatorButtonType.First ? "|<" : t == NavigatorButtonType.Prev ? "<" : t == NavigatorButtonType.Next ? ">"
            : t == NavigatorButtonType.Last ? ">|" : t == NavigatorButtonType.Append ? "+" : t == NavigatorButtonType.Remove ? "-" : t == NavigatorButtonType.EndEdit ? "✓" : "x";
        public NavigatorButtons Buttons { get; }
        public event NavigatorButtonClickEventHandler ButtonClick;
        public event EventHandler PositionChanged;
        public object DataSource { get => dataSource; set { dataSource = value; Attach(); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; Attach(); } }
        public string TextStringFormat { get; set; } = "Record {0} of {1}";
        /// <summary>
        /// TextLocation is ignored here. The record text always sits right after the Prev button,
        /// whereas DevExpress places it by this setting.
        /// </summary>
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        CurrencyManager Manager => dataSource == null || BindingContext == null ? null : BindingContext[dataSource, dataMember] as CurrencyManager;
        public int Position { get => Manager?.Position ?? -1; set { if (Manager != null) Manager.Position = value; } }
        void Attach()
        {
            var m = Manager; if (m == null) return;
            m.PositionChanged -= OnManagerPosition; m.PositionChanged += OnManagerPosition;
            m.ListChanged -= OnManagerList; m.ListChanged += OnManagerList;
            UpdateText();
        }
        void OnManagerPosition(object s, EventArgs e) { UpdateText(); PositionChanged?.Invoke(this, EventArgs.Empty); }
        void OnManagerList(object s, ListChangedEventArgs e) { UpdateText(); }
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); Attach(); }
        void UpdateText() { var m = Manager; position.Text = m == null ? "" : string.Format(TextStringFormat, m.Position + 1, m.Count); }
        internal void Press(NavigatorButton b)
        {
            var e = new NavigatorButtonClickEventArgs(b);
            ButtonClick?.Invoke(this, e);
            if (e.Handled) return;
            var m = Manager; if (m == null) return;
            switch (b.ButtonType)
            {
                case NavigatorButtonType.First: m.Position = 0; break;
                case NavigatorButtonType.Prev: m.Position = Math.Max(0, m.Position - 1); break;
                case NavigatorButtonType.Next: m.Position = Math.Min(m.Count - 1, m.Position + 1); break;
                case NavigatorButtonType.Last: m.Position = m.Count - 1; break;
                case NavigatorButtonType.Append: m.AddNew(); break;
                case NavigatorButtonType.Remove: if (m.Position >= 0) m.RemoveAt(m.Position); break;
                case NavigatorButtonType.EndEdit: m.EndCurrentEdit(); break;
                case NavigatorButtonType.CancelEdit: m.CancelCurrentEdit(); break;
            }
            UpdateText();
        }
    }
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }

    /// <summary>Shows an HTML template as plain text (no HTML renderer is rebuilt).</summary>
    public partial class HtmlContentControl : Panel
    {
        public HtmlTemplate HtmlTemplate { get; } = new HtmlTemplate();
        public object HtmlImages { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// The HTML template is never drawn in this stub, and this returns the panel's
        /// PreferredSize. DevExpress instead renders the HTML-CSS template and measures that
        /// content.
        /// </summary>
        public Size GetContentSize() => PreferredSize;
    }

    public partial class HtmlTemplate
    {
        public string Template { get; set; } = "";
        public string Styles { get; set; } = "";
        public void Set(string template, string styles) { Template = template; Styles = styles; }
    }

}

namespace DevExpress.XtraEditors.Container
{
    public partial class EditorContainer : System.Windows.Forms.Control
    {
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
    }
}

namespace DevExpress.XtraTab
{

    public partial class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
    }

    public partial class XtraTabPage : TabPage
    {
        public PageAppearance Appearance { get; } = new PageAppearance();
        public Image Image { get; set; }
        public bool ShowCloseButton { get; set; }
    }

    public partial class XtraTabPageCollection : IEnumerable
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public int Count => owner.BasePages.Count;
        public XtraTabPage this[int index] => (XtraTabPage)owner.BasePages[index];
        public void Add(XtraTabPage page) { owner.BasePages.Add(page); }
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Add(p); return p; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public void Remove(XtraTabPage page) { owner.BasePages.Remove(page); }
        public void Clear() { owner.BasePages.Clear(); }
        public int IndexOf(XtraTabPage page) => owner.BasePages.IndexOf(page);
        public bool Contains(XtraTabPage page) => owner.BasePages.Contains(page);
        public IEnumerator GetEnumerator() => owner.BasePages.GetEnumerator();
    }

    public partial class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prev, XtraTabPage page) { PrevPage = prev; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>A TabControl of XtraTabPage.</summary>
    public partial class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage last;
        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            SelectedIndexChanged += (s, e) =>
            {
                var now = SelectedTab as XtraTabPage;
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(last, now));
                last = now;
            };
        }
        internal TabPageCollection BasePages => base.TabPages;
        public new XtraTabPageCollection TabPages { get; }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public partial struct Padding
    {
        public Padding(int all) { Left = Right = Top = Bottom = all; }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
    public enum LayoutVisibility { Always, Never, OnlyInRuntime }
}

namespace DevExpress.XtraLayout
{
    using DevExpress.XtraLayout.Utils;

    public enum TextAlignModeGroup { UseParentOptions, AlignWithChildren, AutoSize, CustomSize }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    /// <summary>An element of a layout: it places its control at Location/Size inside the LayoutControl.</summary>
    public partial class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public Locations TextLocation { get; set; }
        public bool AllowHotTrack { get; set; }
        public LayoutVisibility Visibility { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public LayoutControlGroup Parent { get; internal set; }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Items are placed only at their own Location and Size, offset by their groups. Nothing is
        /// computed from the control's size, unlike the DevExpress layout engine, which arranges
        /// and stretches items itself.
        /// </summary>
        internal virtual void Place(Control host, Point origin) { }
    }

    public partial class LayoutControlItem : BaseLayoutItem
    {
        Label caption;
        public Control Control { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeItem TextAlignMode { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        internal override void Place(Control host, Point origin)
        {
            if (Control == null) return;
            var at = new Point(origin.X + Location.X, origin.Y + Location.Y);
            int textWidth = 0;
            if (TextVisible && !string.IsNullOrEmpty(Text))
            {
                if (caption == null) { caption = new Label { AutoSize = false }; host.Controls.Add(caption); }
                textWidth = TextSize.Width > 0 ? TextSize.Width : TextRenderer.MeasureText(Text, host.Font).Width;
                caption.Text = Text; caption.Location = new Point(at.X + 2, at.Y + 4); caption.Size = new Size(textWidth, Math.Max(13, Size.Height - 4));
                textWidth += TextToControlDistance;
            }
            if (Control.Parent != host) host.Controls.Add(Control);
            Control.Location = new Point(at.X + 2 + textWidth, at.Y + 2);
            Control.Size = new Size(Math.Max(10, Size.Width - 4 - textWidth), Math.Max(10, Size.Height - 4));
        }
    }
    public enum SizeConstraintsType { Default, Custom }

    public partial class EmptySpaceItem : BaseLayoutItem { }

    public partial class SimpleLabelItem : BaseLayoutItem
    {
        Label label;
        internal override void Place(Control host, Point origin)
        {
            if (label == null) { label = new Label { AutoSize = false }; host.Controls.Add(label); }
            label.Text = Text; label.Location = new Point(origin.X + Location.X, origin.Y + Location.Y); label.Size = Size;
            AppearanceItemCaption.ApplyTo(label);
            if (AppearanceItemCaption.Options.UseTextOptions) label.TextAlign = AppearanceItemCaption.TextOptions.ToContentAlignment();
        }
    }

    public partial class OptionsItemText
    {
        public TextAlignModeGroup TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
    }

    public partial class BaseLayoutItemCollection : List<BaseLayoutItem> { }

    public partial class LayoutGroup : BaseLayoutItem
    {
        public BaseLayoutItemCollection Items { get; } = new BaseLayoutItemCollection();
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        public void Add(BaseLayoutItem item) { item.Parent = this as LayoutControlGroup; Items.Add(item); }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool AllowDrawBackground { get; set; } = true;
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public LayoutControlItem AddItem(string text, Control control) { var i = new LayoutControlItem { Text = text, Control = control }; Add(i); return i; }
        internal override void Place(Control host, Point origin)
        {
            var o = new Point(origin.X + Location.X, origin.Y + Location.Y);
            foreach (var i in Items) i.Place(host, o);
        }
    }

    public partial class LayoutControlGroup : LayoutGroup
    {
        public new LayoutControlGroupItems Items => new LayoutControlGroupItems(this);
    }

    public partial class LayoutControlGroupItems
    {
        readonly LayoutGroup g;
        internal LayoutControlGroupItems(LayoutGroup g) { this.g = g; }
        public void AddRange(BaseLayoutItem[] items) { g.AddRange(items); }
        public void Add(BaseLayoutItem item) { g.Add(item); }
        public int Count => ((LayoutGroup)g).Items.Count;
    }

    public partial class TabbedGroup : BaseLayoutItem
    {
        public List<LayoutControlGroup> TabPages { get; } = new List<LayoutControlGroup>();
        public LayoutControlGroup SelectedTabPage { get; set; }
        public int SelectedTabPageIndex { get => TabPages.IndexOf(SelectedTabPage); set => SelectedTabPage = TabPages[value]; }
        internal override void Place(Control host, Point origin)
        {
            // No tab headers are drawn here. A fixed 24-pixel band is skipped, and only the
            // selected page, or the first when none is selected, is placed. DevExpress shows
            // clickable tab headers instead.
            var o = new Point(origin.X + Location.X, origin.Y + Location.Y + 24);
            foreach (var p in TabPages) if (p == (SelectedTabPage ?? (TabPages.Count > 0 ? TabPages[0] : null))) p.Place(host, o);
        }
    }

    public partial class TabbedControlGroup : TabbedGroup
    {
        public new TabbedControlGroupPages TabPages => new TabbedControlGroupPages(this);
    }

    public partial class TabbedControlGroupPages
    {
        readonly TabbedGroup g;
        internal TabbedControlGroupPages(TabbedGroup g) { this.g = g; }
        public void AddRange(BaseLayoutItem[] pages) { foreach (var p in pages) if (p is LayoutControlGroup lg) ((TabbedGroup)g).TabPages.Add(lg); }
        public int Count => ((TabbedGroup)g).TabPages.Count;
    }

    public partial class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>A panel that places its controls where the items of Root say.</summary>
    public partial class LayoutControl : ContainerControl, ISupportInitialize
    {
        public LayoutControlGroup Root { get; set; } = new LayoutControlGroup();
        public List<BaseLayoutItem> HiddenItems { get; } = new List<BaseLayoutItem>();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Root?.Place(this, Point.Empty);
        }
        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }
    }
}

namespace DevExpress.XtraDataLayout
{
    /// <summary>A LayoutControl bound to a data source.</summary>
    public partial class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
        /// <summary>
        /// DataSource and DataMember are only stored. This stub binds no editors and generates no
        /// items, unlike DevExpress, which binds the layout's editors to this source.
        /// </summary>
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }
}
