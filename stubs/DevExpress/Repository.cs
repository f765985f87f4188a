// Stand-in for DevExpress.XtraEditors.Repository and .Controls (DevExpress is not served by any
// registry): the editor settings ("Properties") that the editors and the grid columns read, the
// editor buttons and items, and the event args of the editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Defines editor settings objects that hold appearance, format, mask and item lists for text,
    /// button, popup, lookup, check and other editors, plus their buttons, list items, collections
    /// and event-argument types. The setters of ReadOnly, MaxLength and the check caption, the
    /// Changed events of some appearances, and the button, combo and radio collections all feed
    /// PropertiesChanged. GetDisplayText overrides turn a value into cell text. Lookup items find
    /// that text by scanning the DataSource rows through TypeDescriptor and matching on the value
    /// or its string form. CreateEditor picks the editor control a settings type builds; a type
    /// without an override falls back to its base class's choice.
    /// </summary>
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }
    public enum AutoCompleteType { Default, None, Strong }

    /// <summary>The input mask of a text editor: Numeric masks accept only a number, RegEx masks a full match.</summary>
    public partial class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool BeepOnError { get; set; }
        public char PlaceHolder { get; set; } = '_';
        public AutoCompleteType AutoComplete { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, DropDown, Combo, Plus, Minus, Undo, Delete, Search, OK, Clear }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003, Default }
    public enum PopupBorderStyles { Default, Simple, Flat, Style3D, NoBorder }
    public enum ExceptionMode { Default, DisplayError, ThrowException, Ignore }
    public enum FilterButtonShowMode { Default, SmartTag, Button }
    public enum PictureSizeMode { Clip, Stretch, Zoom }
    public enum StyleIndeterminate { Unchecked, Checked, Grayed, Gray, Inactive }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
    public enum BestFitMode { None, BestFit }
    public enum SearchMode { AutoComplete, AutoFilter }

    /// <summary>A button at the right of a ButtonEdit.</summary>
    public partial class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// The imageLocation, appearance and enableImageTransparency arguments are ignored in this
        /// stub, whereas DevExpress applies them to the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
            object tag, SuperToolTip superTip, bool enableImageTransparency) : this(kind)
        {
            Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; Image = image;
            Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int Index { get; internal set; }

        internal string Glyph
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "▼";
                    case ButtonPredefines.Up: return "▲";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Search: return "?";
                    case ButtonPredefines.OK: return "OK";
                    default: return "...";
                }
            }
        }
    }

    public partial class EditorButtonCollection : CollectionBase
    {
        public event EventHandler Changed;
        public EditorButton this[int index] => (EditorButton)List[index];
        public int Add(EditorButton button) { button.Index = List.Count; int i = List.Add(button); Changed?.Invoke(this, EventArgs.Empty); return i; }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        public int IndexOf(EditorButton button) => List.IndexOf(button);
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public partial class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public partial class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public partial class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    public partial class SpinEventArgs : HandledEventArgs
    {
        public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; }
        public bool IsSpinUp { get; }
    }
    public delegate void SpinEventHandler(object sender, SpinEventArgs e);

    public partial class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; }
        public CheckState State { get; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public partial class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public partial class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public partial class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool accept) { Value = value; AcceptValue = accept; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public partial class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string text) { Value = value; DisplayText = text; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public partial class ListBoxItem
    {
        public ListBoxItem() { }
        public ListBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() => Convert.ToString(Value);
    }

    public partial class CheckedListBoxItem : ListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) : base(value) { }
        public CheckedListBoxItem(object value, bool isChecked) : base(value) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) : base(value) { Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState state) : this(value, description) { CheckState = state; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public override string ToString() => Description ?? base.ToString();
    }

    public partial class CheckedListBoxItemCollection : List<CheckedListBoxItem>
    {
        public CheckedListBoxItem Add(object value) { var i = value as CheckedListBoxItem ?? new CheckedListBoxItem(value); base.Add(i); return i; }
        public CheckedListBoxItem Add(object value, string description) { var i = new CheckedListBoxItem(value, description); base.Add(i); return i; }
        public CheckedListBoxItem Add(object value, bool isChecked) { var i = new CheckedListBoxItem(value, isChecked); base.Add(i); return i; }
    }

    public partial class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public override string ToString() => Description;
    }

    public partial class RadioGroupItemCollection : CollectionBase
    {
        public event EventHandler Changed;
        public RadioGroupItem this[int index] => (RadioGroupItem)List[index];
        public int Add(RadioGroupItem item) { int i = List.Add(item); Changed?.Invoke(this, EventArgs.Empty); return i; }
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) List.Add(i); Changed?.Invoke(this, EventArgs.Empty); }
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value) || Convert.ToString(this[i].Value) == Convert.ToString(value)) return i;
            return -1;
        }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public partial class ComboBoxItemCollection : CollectionBase
    {
        public event EventHandler Changed;
        public object this[int index] { get => List[index]; set { List[index] = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public int Add(object item) { int i = List.Add(item); Changed?.Invoke(this, EventArgs.Empty); return i; }
        public void AddRange(object[] items) { foreach (var i in items) List.Add(i); Changed?.Invoke(this, EventArgs.Empty); }
        public void AddRange(ICollection items) { foreach (var i in items) List.Add(i); Changed?.Invoke(this, EventArgs.Empty); }
        public bool Contains(object item) => List.Contains(item);
        public int IndexOf(object item) => List.IndexOf(item);
        public void Insert(int index, object item) { List.Insert(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        public void Remove(object item) { List.Remove(item); }
        /// <summary>
        /// BeginUpdate does nothing here, so each Add, Insert or Remove between it and EndUpdate
        /// still raises Changed at once. In DevExpress, BeginUpdate holds change notifications
        /// until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        /// <summary>
        /// The sortOrder argument is dropped in this stub, whereas DevExpress stores it in the
        /// column's SortOrder.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { }
        /// <summary>
        /// sortOrder and allowSort are both dropped here, whereas DevExpress keeps them as the
        /// column's SortOrder and AllowSort.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public HorzAlignment Alignment { get; set; }
    }

    public partial class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] items) { base.AddRange(items); }
    }

    public partial class ByteImageConverter
    {
        public static byte[] ToByteArray(Image image, System.Drawing.Imaging.ImageFormat format)
        {
            if (image == null) return null;
            using (var ms = new System.IO.MemoryStream()) { image.Save(ms, format); return ms.ToArray(); }
        }
        public static Image FromByteArray(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return null;
            return Image.FromStream(new System.IO.MemoryStream(bytes));
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor, shared by a standalone editor and by the grid cells that use it.</summary>
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        public event EventHandler PropertiesChanged;
        bool readOnly;
        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnPropertiesChanged();
            AppearanceFocused.Changed += (s, e) => OnPropertiesChanged();
            AppearanceReadOnly.Changed += (s, e) => OnPropertiesChanged();
            AppearanceDisabled.Changed += (s, e) => OnPropertiesChanged();
        }
        protected internal void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }
        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public FormatInfo DisplayFormat { get; set; } = new FormatInfo();
        public FormatInfo EditFormat { get; set; } = new FormatInfo();
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public bool AllowFocused { get; set; } = true;
        public string AccessibleName { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public string NullText { get; set; } = "";
        public bool ValidateOnEnterKey { get; set; }
        public object Tag { get; set; }
        public event KeyPressEventHandler KeyPress;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        internal void RaiseKeyPress(object s, KeyPressEventArgs e) { KeyPress?.Invoke(s, e); }
        internal void RaiseKeyDown(object s, KeyEventArgs e) { KeyDown?.Invoke(s, e); }
        internal void RaiseKeyUp(object s, KeyEventArgs e) { KeyUp?.Invoke(s, e); }
        internal void RaiseEditValueChanged(object s) { EditValueChanged?.Invoke(s, EventArgs.Empty); }
        internal bool RaiseEditValueChanging(object s, ChangingEventArgs e) { EditValueChanging?.Invoke(s, e); return !e.Cancel; }
        internal bool RaiseFormatEditValue(object s, ConvertEditValueEventArgs e) { FormatEditValue?.Invoke(s, e); return e.Handled; }
        internal bool RaiseParseEditValue(object s, ConvertEditValueEventArgs e) { ParseEditValue?.Invoke(s, e); return e.Handled; }

        /// <summary>The text a value shows in a cell or an unfocused editor.</summary>
        public virtual string GetDisplayText(object value)
        {
            string text = DisplayFormat.IsEmpty ? (value == null || value is DBNull ? "" : Convert.ToString(value)) : DisplayFormat.GetDisplayText(value);
            if (CustomDisplayText != null) { var e = new CustomDisplayTextEventArgs(value, text); CustomDisplayText(this, e); text = e.DisplayText; }
            return text;
        }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        /// <summary>
        /// Assign copies nothing in this stub, whereas in DevExpress it copies the given item's
        /// settings into this one.
        /// </summary>
        public virtual void Assign(RepositoryItem item) { }
        public virtual BaseEdit CreateEditor() => new TextEdit();
    }

    public partial class MaskSettings
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void Set(string name, object value) { values[name] = value; }
        public object Get(string name) { values.TryGetValue(name, out object v); return v; }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        public RepositoryItemTextEdit() { DisplayFormat = new FormatInfo(); }
        public MaskProperties Mask { get; set; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public HorzAlignment HAlignment { get; set; }
        public override BaseEdit CreateEditor() => new TextEdit();

        public override string GetDisplayText(object value)
        {
            if (DisplayFormat.IsEmpty && Mask.UseMaskAsDisplayFormat && Mask.MaskType == MaskType.Numeric && !string.IsNullOrEmpty(Mask.EditMask))
                return new FormatInfo { FormatType = FormatType.Numeric, FormatString = Mask.EditMask }.GetDisplayText(value);
            if (DisplayFormat.IsEmpty && Mask.UseMaskAsDisplayFormat && Mask.MaskType == MaskType.DateTime && !string.IsNullOrEmpty(Mask.EditMask))
                return new FormatInfo { FormatType = FormatType.DateTime, FormatString = Mask.EditMask }.GetDisplayText(value);
            return base.GetDisplayText(value);
        }
    }

    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => OnPropertiesChanged(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        /// <summary>
        /// Here ButtonPressed and ButtonClick fire back to back from a single call. DevExpress
        /// raises ButtonPressed when the button goes down and ButtonClick when the click completes.
        /// </summary>
        internal void RaiseButtonClick(object sender, EditorButton b)
        {
            ButtonPressed?.Invoke(sender, new ButtonPressedEventArgs(b));
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(b));
        }
        public override BaseEdit CreateEditor() => new ButtonEdit();
    }

    public partial class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Popup;
        internal void RaiseCloseUp(object s, CloseUpEventArgs e) { CloseUp?.Invoke(s, e); }
        internal void RaisePopup(object s) { Popup?.Invoke(s, EventArgs.Empty); }
    }

    public partial class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public int DropDownItemHeight { get; set; }
        public bool ImmediatePopup { get; set; }
        public bool Sorted { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object s) { SelectedIndexChanged?.Invoke(s, EventArgs.Empty); }
        public override BaseEdit CreateEditor() => new ComboBoxEdit();
    }

    public partial class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { DisplayFormat = new FormatInfo { FormatType = FormatType.DateTime, FormatString = "d" }; EditFormat = new FormatInfo { FormatType = FormatType.DateTime, FormatString = "d" }; }
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        public override BaseEdit CreateEditor() => new DateEdit();
    }

    public partial class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit() { DisplayFormat = new FormatInfo { FormatType = FormatType.DateTime, FormatString = "t" }; EditFormat = new FormatInfo { FormatType = FormatType.DateTime, FormatString = "t" }; }
        public DevExpress.XtraEditors.Repository.TimeEditStyle TimeEditStyle { get; set; }
        public override BaseEdit CreateEditor() => new TimeEdit();
    }
    public enum TimeEditStyle { SpinButtons, TouchUI }

    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public DefaultBoolean UseAdvancedMode { get; set; }
        public override BaseEdit CreateEditor() => new MemoEdit();
    }

    public partial class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool ShowIcon { get; set; }
    }

    public partial class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        public override BaseEdit CreateEditor() => new SpinEdit();
    }

    public partial class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public int Precision { get; set; } = 6;
        public override BaseEdit CreateEditor() => new CalcEdit();
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        string caption = "";
        public string Caption { get => caption; set { caption = value ?? ""; OnPropertiesChanged(); } }
        public bool AllowGrayed { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object s) { CheckedChanged?.Invoke(s, EventArgs.Empty); }
        public bool IsChecked(object value) => value != null && !(value is DBNull) && (Equals(value, ValueChecked) || Convert.ToString(value) == Convert.ToString(ValueChecked)
            || (ValueChecked is bool && value is IConvertible && DevExpress.Data.Filtering.CriteriaValues.ToBool(value)));
        /// <summary>
        /// The stub returns fixed text and has no third state, so null, DBNull and any unmatched
        /// value all read as unchecked. DevExpress takes the checked, unchecked and indeterminate
        /// texts from its localizer.
        /// </summary>
        public override string GetDisplayText(object value) => IsChecked(value) ? "Sí" : "No";
        public override BaseEdit CreateEditor() => new CheckEdit();
    }

    public partial class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public override BaseEdit CreateEditor() => new ColorEdit();
    }

    public partial class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public bool SingleClick { get; set; }
        public string Caption { get; set; }
        public event OpenLinkEventHandler OpenLink;
        internal void RaiseOpenLink(object s, OpenLinkEventArgs e) { OpenLink?.Invoke(s, e); }
    }

    public partial class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
        public object Images { get; set; }
        public PictureSizeMode SizeMode { get; set; }
    }

    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public override string GetDisplayText(object value) => "";
        public override BaseEdit CreateEditor() => new PictureEdit();
    }
    public enum PictureStoreMode { Default, Image, ByteArray }

    public partial class RepositoryItemRichTextEdit : RepositoryItem
    {
        public bool ShowCaretInReadOnly { get; set; }
        public object DocumentFormat { get; set; }
        public int VerticalIndent { get; set; }
        public int HorizontalIndent { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowHtmlDraw { get; set; }
        public int CustomHeight { get; set; }
        public int MaxHeight { get; set; }
    }

    public partial class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }

        /// <summary>The display member of the row whose value member equals value.</summary>
        public object GetDisplayValueByKeyValue(object value)
        {
            if (value == null || value is DBNull) return null;
            foreach (object row in ListRows())
            {
                var pv = GetValue(row, ValueMember);
                if (Equals(pv, value) || Convert.ToString(pv) == Convert.ToString(value)) return GetValue(row, DisplayMember);
            }
            return null;
        }
        public object GetKeyValueByDisplayText(string text)
        {
            foreach (object row in ListRows())
                if (Convert.ToString(GetValue(row, DisplayMember)) == text) return GetValue(row, ValueMember);
            return null;
        }
        public override string GetDisplayText(object value)
        {
            var d = GetDisplayValueByKeyValue(value);
            return d == null ? (value == null || value is DBNull ? NullText : Convert.ToString(value)) : Convert.ToString(d);
        }
        internal IEnumerable ListRows()
        {
            object src = DataSource;
            if (src is System.Data.DataSet ds && ds.Tables.Count > 0) src = ds.Tables[0];
            if (src is IListSource ls) src = ls.GetList();
            return src as IEnumerable ?? new object[0];
        }
        internal static object GetValue(object row, string member)
        {
            if (string.IsNullOrEmpty(member)) return row;
            var prop = TypeDescriptor.GetProperties(row)[member];
            return prop == null ? null : prop.GetValue(row);
        }
    }

    public partial class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowFooter { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
    }

    public partial class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public object View { get; set; }
    }

    public partial class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public char SeparatorChar { get; set; } = ',';
        public object GetCheckedItems()
        {
            var parts = new List<string>();
            foreach (var i in Items) if (i.CheckState == CheckState.Checked) parts.Add(Convert.ToString(i.Value));
            return string.Join(SeparatorChar + " ", parts);
        }
    }

    public partial class RepositoryItemProgressBar : RepositoryItem
    {
        public int Maximum { get; set; } = 100;
        public int Minimum { get; set; }
        public bool PercentView { get; set; } = true;
        public bool ShowTitle { get; set; }
    }

    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public override string GetDisplayText(object value)
        {
            int i = Items.GetItemIndexByValue(value);
            return i >= 0 ? Items[i].Description : base.GetDisplayText(value);
        }
    }


    public partial class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int index] => (RepositoryItem)List[index];
        public int Add(RepositoryItem item) => List.Add(item);
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) List.Add(i); }
        public bool Contains(RepositoryItem item) => List.Contains(item);
    }

}
