// Stand-in for Infragistics.Win (shared part): Appearance, value lists, value-based appearances and
// the shared enums, written from the project's callers. An Appearance is a holder of colours,
// alignments and an image that the stand-in controls apply to their WinForms twin.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed, Inset, Raised, Rounded1, Rounded4 }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum GradientStyle { Default, None, Horizontal, Vertical, Elliptical, BackwardDiagonal, ForwardDiagonal, Circular }
    public enum GradientAlignment { Default, Element, Client, Form, Container }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum ButtonDisplayStyle { Always, OnMouseEnter, OnFocus, Never }
    public enum ImageBackgroundOrigin { Container, Form, Client, Item }
    public enum ConditionOperator { Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo }
    public enum DropDownListAlignment { Default, Left, Center, Right }
    public enum EmbeddableElementDisplayStyle { Default, Standard, Office2000, OfficeXP, Office2003, Office2007, VisualStudio2005 }
    [Flags]
    public enum SpecialKeys { None = 0, Shift = 1, Ctrl = 2, Alt = 4, All = 7, AltCtrl = 6, ShiftAlt = 5, ShiftCtrl = 3 }

    /// <summary>The size of the font an appearance asks for.</summary>
    public class FontData
    {
        /// <summary>
        /// SizeInPoints, Name and Bold are kept but never put on a control here, unlike
        /// Infragistics, which draws the text in the font they name.
        /// </summary>
        public float SizeInPoints { get; set; }
        public string Name { get; set; }
        public DefaultableBoolean Bold { get; set; }
    }

    /// <summary>Colours, alignments and image of an element; the stand-in controls read them when it is assigned.</summary>
    public class Appearance
    {
        Color backColor, foreColor;
        HAlign textHAlign;
        VAlign textVAlign;
        object image;
        public Appearance() { FontData = new FontData(); }
        public Appearance(string key) : this() { Key = key; }

        /// <summary>Raised when a colour, an alignment or the image changes, so the owner shows it.</summary>
        internal event EventHandler Changed;
        void Raise() { Changed?.Invoke(this, EventArgs.Empty); }

        public string Key { get; set; }
        public Color BackColor { get { return backColor; } set { backColor = value; Raise(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Raise(); } }
        public HAlign TextHAlign { get { return textHAlign; } set { textHAlign = value; Raise(); } }
        public VAlign TextVAlign { get { return textVAlign; } set { textVAlign = value; Raise(); } }
        public object Image { get { return image; } set { image = value; Raise(); } }
        /// <summary>
        /// From BackColor2 on, these properties raise no Changed, so a later change is not shown.
        /// Apart from Cursor, which ApplyTo reads, nothing here uses them. Infragistics draws
        /// gradients, border colours, trimming and image placement from them and repaints when any
        /// of them changes.
        /// </summary>
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public ImageBackgroundOrigin ImageBackgroundOrigin { get; set; }
        public Cursor Cursor { get; set; }
        public FontData FontData { get; }
        public object Tag { get; set; }

        public string TextHAlignAsString
        {
            get { return TextHAlign.ToString(); }
            set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); }
        }
        public string TextVAlignAsString
        {
            get { return TextVAlign.ToString(); }
            set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); }
        }

        /// <summary>The alignment of WinForms text that TextHAlign/TextVAlign ask for.</summary>
        internal ContentAlignment ContentAlignment
        {
            get
            {
                int col = TextHAlign == HAlign.Center ? 1 : TextHAlign == HAlign.Right ? 2 : 0;
                int row = TextVAlign == VAlign.Top ? 0 : TextVAlign == VAlign.Bottom ? 2 : 1;
                return (ContentAlignment)(1 << (row * 4 + col));
            }
        }

        internal Image ImageAsImage => Image as Image;

        /// <summary>Puts the colours and the font size of this appearance on a WinForms control.</summary>
        internal void ApplyTo(Control c)
        {
            if (c == null) return;
            if (!BackColor.IsEmpty) c.BackColor = BackColor;
            if (!ForeColor.IsEmpty) c.ForeColor = ForeColor;
            if (Cursor != null) c.Cursor = Cursor;
        }

        /// <summary>Puts the colours and the alignment of this appearance on a grid cell style.</summary>
        internal void ApplyTo(DataGridViewCellStyle s)
        {
            if (s == null) return;
            if (!BackColor.IsEmpty) s.BackColor = BackColor;
            if (!ForeColor.IsEmpty) s.ForeColor = ForeColor;
            if (TextHAlign != HAlign.Default || TextVAlign != VAlign.Default)
                s.Alignment = (DataGridViewContentAlignment)(int)ContentAlignment;
        }
    }

    /// <summary>Keeps an owner's appearance: made on first use, and shown again by the owner whenever it changes.</summary>
    internal sealed class AppearanceHolder
    {
        readonly Action<Appearance> show;
        Appearance value;
        internal AppearanceHolder(Action<Appearance> show) { this.show = show; }
        internal Appearance Value
        {
            get { if (value == null) Set(new Appearance()); return value; }
            set { Set(value); }
        }
        internal Appearance ValueOrNull => value;
        void Set(Appearance a)
        {
            if (value != null) value.Changed -= OnChanged;
            value = a;
            if (a != null) { a.Changed += OnChanged; show(a); }
        }
        void OnChanged(object sender, EventArgs e) { show((Appearance)sender); }
    }

    /// <summary>The appearances a control holds by key.</summary>
    public class AppearancesCollection : List<Appearance>
    {
        public void AddRange(object[] items) { foreach (object o in items) Add((Appearance)o); }
    }

    /// <summary>One entry of a value list or an option set: the value stored and the text shown.</summary>
    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue) { DataValue = dataValue; }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        string displayText;
        public string DisplayText
        {
            get { return displayText ?? (DataValue == null ? "" : DataValue.ToString()); }
            set { displayText = value; }
        }
        public Appearance Appearance { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return DisplayText; }
    }

    /// <summary>The items of a value list, raising Changed when the list changes.</summary>
    public class ValueListItemsCollection : IEnumerable
    {
        readonly List<ValueListItem> items = new List<ValueListItem>();
        internal event EventHandler Changed;
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public int Count => items.Count;
        public ValueListItem this[int index] => items[index];
        public ValueListItem Add(object dataValue) { return Add(dataValue, dataValue == null ? "" : dataValue.ToString()); }
        public ValueListItem Add(object dataValue, string displayText) { var i = new ValueListItem(dataValue, displayText); items.Add(i); OnChanged(); return i; }
        public int Add(ValueListItem item) { items.Add(item); OnChanged(); return items.Count - 1; }
        public void AddRange(ValueListItem[] range) { items.AddRange(range); OnChanged(); }
        public void AddRange(object[] range) { foreach (object o in range) items.Add((ValueListItem)o); OnChanged(); }
        public void Clear() { items.Clear(); OnChanged(); }
        public void Remove(ValueListItem item) { items.Remove(item); OnChanged(); }
        public void RemoveAt(int index) { items.RemoveAt(index); OnChanged(); }
        public int IndexOf(ValueListItem item) { return items.IndexOf(item); }
        public ValueListItem[] All => items.ToArray();
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>A list of values with their display texts, as a grid column's drop-down.</summary>
    public class ValueList
    {
        public ValueList() { ValueListItems = new ValueListItemsCollection(); }
        public ValueList(int id) : this() { Key = id.ToString(); }
        public string Key { get; set; }
        public ValueListItemsCollection ValueListItems { get; }
        public ValueListItemsCollection Items => ValueListItems;
        public ValueListDisplayStyle DisplayStyle { get; set; }
        public object Tag { get; set; }
    }
    public enum ValueListDisplayStyle { Default, DisplayText, DataValue, Picture, DisplayTextAndPicture }

    public class ValueListsCollection : List<ValueList>
    {
        public void AddRange(object[] items) { foreach (object o in items) Add((ValueList)o); }
    }

    /// <summary>A rule that says whether a value meets it.</summary>
    public interface ICondition
    {
        bool Matches(object value);
    }

    /// <summary>Compares a value with a fixed operand.</summary>
    public class OperatorCondition : ICondition
    {
        public OperatorCondition(ConditionOperator op, object compareValue) : this(op, compareValue, true, compareValue?.GetType()) { }
        public OperatorCondition(ConditionOperator op, object compareValue, bool caseSensitive, Type compareType)
        {
            Operator = op; CompareValue = compareValue; CaseSensitive = caseSensitive; CompareType = compareType;
        }
        public ConditionOperator Operator { get; set; }
        public object CompareValue { get; set; }
        public bool CaseSensitive { get; set; }
        public Type CompareType { get; set; }

        public bool Matches(object value)
        {
            if (value == null || value == DBNull.Value) return false;
            int c;
            try
            {
                if (CompareType != null && CompareType != typeof(string))
                {
                    object a = Convert.ChangeType(value, CompareType), b = Convert.ChangeType(CompareValue, CompareType);
                    c = ((IComparable)a).CompareTo(b);
                }
                else c = string.Compare(value.ToString(), Convert.ToString(CompareValue), !CaseSensitive);
            }
            catch (Exception) { return false; }
            switch (Operator)
            {
                case ConditionOperator.Equals: return c == 0;
                case ConditionOperator.NotEquals: return c != 0;
                case ConditionOperator.LessThan: return c < 0;
                case ConditionOperator.LessThanOrEqualTo: return c <= 0;
                case ConditionOperator.GreaterThan: return c > 0;
                default: return c >= 0;
            }
        }
    }

    /// <summary>Appearances chosen by the first condition that a cell's value meets.</summary>
    public class ConditionValueAppearance
    {
        readonly ICondition[] conditions; readonly Appearance[] appearances;
        public ConditionValueAppearance(ICondition[] conditions, Appearance[] appearances)
        {
            this.conditions = conditions ?? new ICondition[0]; this.appearances = appearances ?? new Appearance[0];
        }
        /// <summary>The appearance for a value, or null when no condition matches.</summary>
        public Appearance Resolve(object value)
        {
            for (int i = 0; i < conditions.Length && i < appearances.Length; i++)
                if (conditions[i].Matches(value)) return appearances[i];
            return null;
        }
    }
}
