// Stand-in for DevExpress.Utils, LookAndFeel, Skins and Drawing (DevExpress is not served by any
// registry): appearance holders, format info, tooltips and image collections as the project's code
// uses them, applied to the System.Windows.Forms controls that the other stand-in types build on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter }
    public enum Locations { Default, Top, Bottom, Left, Right }
    public enum GroupElementLocation { Default, AfterText }
    public enum ToolTipType { Default, Standard, SuperTip }

    public partial class TextOptions
    {
        HorzAlignment hAlignment; VertAlignment vAlignment; WordWrap wordWrap; Trimming trimming;
        internal event EventHandler Changed;
        void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
        public HorzAlignment HAlignment { get => hAlignment; set { hAlignment = value; Raise(); } }
        public VertAlignment VAlignment { get => vAlignment; set { vAlignment = value; Raise(); } }
        public WordWrap WordWrap { get => wordWrap; set { wordWrap = value; Raise(); } }
        public Trimming Trimming { get => trimming; set { trimming = value; Raise(); } }
        public HotkeyPrefix HotkeyPrefix { get; set; }

        public ContentAlignment ToContentAlignment()
        {
            int row = vAlignment == VertAlignment.Top ? 0 : vAlignment == VertAlignment.Bottom ? 2 : 1;
            int col = hAlignment == HorzAlignment.Center ? 1 : hAlignment == HorzAlignment.Far ? 2 : 0;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
        public HorizontalAlignment ToHorizontalAlignment()
        {
            return hAlignment == HorzAlignment.Center ? HorizontalAlignment.Center
                : hAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }
    }

    public enum HotkeyPrefix { None, Show, Hide }

    public partial class AppearanceOptions
    {
        internal event EventHandler Changed;
        bool useFont, useBackColor, useForeColor, useTextOptions, useImage, useBorderColor, useImageAlign;
        void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
        public bool UseFont { get => useFont; set { useFont = value; Raise(); } }
        public bool UseBackColor { get => useBackColor; set { useBackColor = value; Raise(); } }
        public bool UseForeColor { get => useForeColor; set { useForeColor = value; Raise(); } }
        public bool UseTextOptions { get => useTextOptions; set { useTextOptions = value; Raise(); } }
        public bool UseImage { get => useImage; set { useImage = value; Raise(); } }
        public bool UseBorderColor { get => useBorderColor; set { useBorderColor = value; Raise(); } }
        public bool UseImageAlign { get => useImageAlign; set { useImageAlign = value; Raise(); } }
    }

    /// <summary>Colours, font and text layout of one visual state; raises Changed so the owner repaints.</summary>
    public partial class AppearanceObject
    {
        Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
        Font font; Image image; LinearGradientMode gradientMode; ContentAlignment imageAlign = ContentAlignment.MiddleLeft;
        public event EventHandler Changed;
        public AppearanceObject()
        {
            TextOptions = new TextOptions(); Options = new AppearanceOptions();
            TextOptions.Changed += (s, e) => Raise(); Options.Changed += (s, e) => Raise();
        }
        protected void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; } }
        public Color BackColor2 { get => backColor2; set { backColor2 = value; Raise(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; } }
        public Color BorderColor { get => borderColor; set { borderColor = value; Options.UseBorderColor = true; } }
        public Font Font { get => font ?? Control.DefaultFont; set { font = value; Options.UseFont = value != null; } }
        public Image Image { get => image; set { image = value; Options.UseImage = value != null; } }
        public LinearGradientMode GradientMode { get => gradientMode; set { gradientMode = value; Raise(); } }
        public ContentAlignment ImageAlign { get => imageAlign; set { imageAlign = value; Options.UseImageAlign = true; } }
        public TextOptions TextOptions { get; }
        public AppearanceOptions Options { get; }

        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            backColor = source.backColor; backColor2 = source.backColor2; foreColor = source.foreColor;
            borderColor = source.borderColor; font = source.font; image = source.image; gradientMode = source.gradientMode;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.WordWrap = source.TextOptions.WordWrap;
            Options.UseBackColor = source.Options.UseBackColor; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseFont = source.Options.UseFont; Options.UseTextOptions = source.Options.UseTextOptions;
            Raise();
        }
        public void Reset()
        {
            backColor = backColor2 = foreColor = borderColor = Color.Empty; font = null; image = null;
            Options.UseBackColor = Options.UseForeColor = Options.UseFont = Options.UseTextOptions = false;
        }

        /// <summary>A brush of the text colour (black when none is set).</summary>
        public Brush GetForeBrush(object cache) => new SolidBrush(foreColor.IsEmpty ? Color.Black : foreColor);

        /// <summary>Puts the used colours and font on a control.</summary>
        public void ApplyTo(Control c)
        {
            if (c == null) return;
            if (Options.UseBackColor && !backColor.IsEmpty) c.BackColor = backColor;
            if (Options.UseForeColor && !foreColor.IsEmpty) c.ForeColor = foreColor;
            if (Options.UseFont && font != null) c.Font = font;
        }
        public void ApplyTo(DataGridViewCellStyle s)
        {
            if (s == null) return;
            if (Options.UseBackColor && !backColor.IsEmpty) s.BackColor = backColor;
            if (Options.UseForeColor && !foreColor.IsEmpty) s.ForeColor = foreColor;
            if (Options.UseFont && font != null) s.Font = font;
            if (Options.UseTextOptions && TextOptions.HAlignment != HorzAlignment.Default) s.Alignment = (DataGridViewContentAlignment)TextOptions.ToContentAlignment();
            if (Options.UseTextOptions && TextOptions.WordWrap == WordWrap.Wrap) s.WrapMode = DataGridViewTriState.True;
        }
    }

    public partial class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>Type and format string with which a value is turned into display text.</summary>
    public partial class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }
        public bool IsEmpty => FormatType == FormatType.None && string.IsNullOrEmpty(FormatString);

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            string f = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
            try
            {
                if (FormatType == FormatType.Numeric && value is string s && decimal.TryParse(s, out decimal d)) value = d;
                if (FormatType == FormatType.DateTime && value is string s2 && DateTime.TryParse(s2, out DateTime t)) value = t;
                return string.Format(Format ?? CultureInfo.CurrentCulture, f, value);
            }
            catch (FormatException) { return Convert.ToString(value, CultureInfo.CurrentCulture); }
        }
        public void Assign(FormatInfo other)
        {
            if (other == null) return;
            FormatType = other.FormatType; FormatString = other.FormatString; Format = other.Format;
        }
    }

    public partial class KeyShortcut
    {
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public static KeyShortcut Empty => new KeyShortcut(Keys.None);
        public bool IsExist => Key != Keys.None;
        public override string ToString() => Key == Keys.None ? "" : Key.ToString();
    }

    public partial struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public partial class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }

    public partial class OptionsLayoutBase
    {
        public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase();
    }

    public static partial class DeserializationSettings
    {
        static readonly HashSet<Type> trusted = new HashSet<Type>();
        public static void RegisterTrustedClass(Type type) { trusted.Add(type); }
    }

    /// <summary>A list of images, reachable by index or by key.</summary>
    public partial class ImageCollection : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly ImageList list = new ImageList();
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageList.ImageCollection Images => list.Images;
        public Size ImageSize { get => list.ImageSize; set => list.ImageSize = value; }
        public ImageCollectionStreamer ImageStream { get; set; }
        public Image this[int index] => list.Images[index];
        public ImageList ImageList => list;
        public void AddImage(Image image) { list.Images.Add(image); }
        public void AddImage(Image image, string key) { list.Images.Add(key, image); }
        protected override void Dispose(bool disposing) { if (disposing) list.Dispose(); base.Dispose(disposing); }
    }

    public partial class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(object owner) { }
    }

    public partial class SvgImageCollection : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly List<object> items = new List<object>();
        public SvgImageCollection() { }
        public SvgImageCollection(IContainer container) { container?.Add(this); }
        public void Add(string name, string resource) { items.Add(resource); }
        public void Add(object image) { items.Add(image); }
        public int Count => items.Count;
    }

    public partial class BaseToolTipItem { }

    public partial class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; } = "";
        public int LeftIndent { get; set; }
        public Image Image { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public partial class ToolTipTitleItem : ToolTipItem { }

    public partial class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public ToolTipItem Add(string text) { var i = new ToolTipItem { Text = text }; Add(i); return i; }
    }

    /// <summary>A tooltip made of title and text items; shown as the plain text of its items.</summary>
    public partial class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public bool AllowHtmlText { get; set; }
        public void Setup(SuperToolTipSetupArgs args)
        {
            Items.Clear();
            if (!string.IsNullOrEmpty(args.Title.Text)) Items.Add(new ToolTipTitleItem { Text = args.Title.Text });
            if (!string.IsNullOrEmpty(args.Contents.Text)) Items.Add(new ToolTipItem { Text = args.Contents.Text });
        }
        public override string ToString()
        {
            var parts = new List<string>();
            foreach (var i in Items) if (i is ToolTipItem t && !string.IsNullOrEmpty(t.Text)) parts.Add(t.Text);
            return string.Join(Environment.NewLine, parts);
        }
    }

    public partial class SuperToolTipSetupArgs
    {
        public ToolTipItem Title { get; } = new ToolTipTitleItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
    }

    public partial class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; set; }
        public string Text { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
    }

    public partial class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object selectedObject, Point position)
        { SelectedControl = control; SelectedObject = selectedObject; ControlMousePosition = position; }
        public Control SelectedControl { get; }
        public object SelectedObject { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Shows tooltips for the controls it is attached to, asking GetActiveObjectInfo for the text.</summary>
    public partial class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public bool AllowHtmlText { get; set; }
        public int InitialDelay { get => tip.InitialDelay; set => tip.InitialDelay = value; }
        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
        public ToolTipType ToolTipType { get; set; }
        public void SetToolTip(Control control, string text) { tip.SetToolTip(control, text); }
        public void Attach(Control control)
        {
            control.MouseMove += (s, e) =>
            {
                var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, null, e.Location);
                GetActiveObjectInfo?.Invoke(this, args);
                string text = args.Info == null ? null : args.Info.SuperTip != null ? args.Info.SuperTip.ToString() : args.Info.Text;
                if (tip.GetToolTip(control) != (text ?? "")) tip.SetToolTip(control, text ?? "");
            };
        }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.Utils.Menu
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>An item of a context menu; turns into a ToolStripMenuItem when the menu is shown.</summary>
    public partial class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, System.Drawing.Image image) : this(caption, click) { Image = image; }
        public string Caption { get; set; }
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public System.Drawing.Image Image { get; set; }
        public event EventHandler Click;
        public void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }

        public virtual ToolStripItem ToToolStripItem()
        {
            var t = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            t.Click += (s, e) => PerformClick();
            return t;
        }
    }

    public partial class DXMenuItemCollection : List<DXMenuItem> { }

    public partial class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        public override ToolStripItem ToToolStripItem()
        {
            var t = (ToolStripMenuItem)base.ToToolStripItem();
            foreach (var i in Items)
            {
                if (i.BeginGroup && t.DropDownItems.Count > 0) t.DropDownItems.Add(new ToolStripSeparator());
                t.DropDownItems.Add(i.ToToolStripItem());
            }
            return t;
        }
    }

    public partial class DXPopupMenu : DXSubMenuItem
    {
        public void ShowPopup(Control control, System.Drawing.Point location)
        {
            var m = new ContextMenuStrip();
            foreach (var i in Items)
            {
                if (i.BeginGroup && m.Items.Count > 0) m.Items.Add(new ToolStripSeparator());
                m.Items.Add(i.ToToolStripItem());
            }
            m.Show(control, location);
        }
    }
}

namespace DevExpress.Utils.Layout
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    public enum TablePanelEntityStyle { Absolute, Relative, AutoSize }

    public partial class TablePanelRow
    {
        public TablePanelRow() { }
        public TablePanelRow(TablePanelEntityStyle style, float height) { Style = style; Height = height; }
        public TablePanelRow(TablePanelEntityStyle style, float height, bool visible) : this(style, height) { Visible = visible; }
        public TablePanelEntityStyle Style { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
    }

    public partial class TablePanelColumn
    {
        public TablePanelColumn() { }
        public TablePanelColumn(TablePanelEntityStyle style, float width) { Style = style; Width = width; }
        public TablePanelEntityStyle Style { get; set; }
        public float Width { get; set; }
        public bool Visible { get; set; } = true;
    }

    public partial class TablePanelRowCollection : List<TablePanelRow> { }
    public partial class TablePanelColumnCollection : List<TablePanelColumn> { }

    /// <summary>A table layout whose rows and columns are sized Absolute, Relative or AutoSize.</summary>
    public partial class TablePanel : TableLayoutPanel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public new TablePanelRowCollection Rows { get; } = new TablePanelRowCollection();
        public new TablePanelColumnCollection Columns { get; } = new TablePanelColumnCollection();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public TablePanel() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public void SetRow(Control control, int row) { base.SetRow(control, row); }
        public void SetColumn(Control control, int column) { base.SetColumn(control, column); }
        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (base.RowStyles.Count != Rows.Count || base.ColumnStyles.Count != Columns.Count)
            {
                base.RowStyles.Clear(); base.ColumnStyles.Clear();
                base.RowCount = Rows.Count; base.ColumnCount = Columns.Count;
                foreach (var r in Rows) base.RowStyles.Add(new RowStyle(Map(r.Style), r.Visible ? r.Height : 0));
                foreach (var c in Columns) base.ColumnStyles.Add(new ColumnStyle(Map(c.Style), c.Visible ? c.Width : 0));
            }
            base.OnLayout(levent);
        }
        static SizeType Map(TablePanelEntityStyle s) => s == TablePanelEntityStyle.Absolute ? SizeType.Absolute
            : s == TablePanelEntityStyle.Relative ? SizeType.Percent : SizeType.AutoSize;
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>The skin settings of a control; kept, not drawn (the controls draw as plain WinForms).</summary>
    public partial class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "DevExpress Style";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public string ActiveSkinName => UseDefaultLookAndFeel && this != Default ? Default.ActiveSkinName : SkinName;
        public void SetSkinStyle(string skinName) { SkinName = skinName; UseDefaultLookAndFeel = false; Style = LookAndFeelStyle.Skin; }
    }

    public partial class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(System.ComponentModel.IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}

namespace DevExpress.Skins
{
    using System.Collections.Generic;

    public partial class SkinContainer
    {
        public SkinContainer(string name) { SkinName = name; }
        public string SkinName { get; }
    }

    public partial class SkinContainerCollection : List<SkinContainer> { }

    public partial class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public SkinContainerCollection Skins { get; } = new SkinContainerCollection { new SkinContainer("DevExpress Style") };
    }
}

namespace DevExpress.Drawing
{
    using System.Drawing;

    [System.Flags] public enum DXFontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4, Strikeout = 8 }
    public enum DXGraphicsUnit { Display, Pixel, Point, Document, Millimeter }

    public partial struct DXFontAdditionalProperty
    {
        public DXFontAdditionalProperty(string name, object value) { Name = name; Value = value; }
        public string Name { get; }
        public object Value { get; }
    }

    public partial class DXFont
    {
        public DXFont(string name, float size) : this(name, size, DXFontStyle.Regular) { }
        public DXFont(string name, float size, DXFontStyle style) { Name = name; Size = size; Style = style; }
        public DXFont(string name, float size, DXFontStyle style, DXGraphicsUnit unit) : this(name, size, style) { Unit = unit; }
        public DXFont(string name, float size, DXFontStyle style, DXGraphicsUnit unit, DXFontAdditionalProperty[] properties) : this(name, size, style, unit) { }
        public string Name { get; }
        public float Size { get; }
        public DXFontStyle Style { get; }
        public DXGraphicsUnit Unit { get; } = DXGraphicsUnit.Point;
        public static implicit operator Font(DXFont f) => f == null ? null : new Font(f.Name, f.Size, (FontStyle)f.Style);
        public static implicit operator DXFont(Font f) => f == null ? null : new DXFont(f.Name, f.Size, (DXFontStyle)f.Style);
    }

    public partial class DXMargins
    {
        public DXMargins() { }
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
    }
}
