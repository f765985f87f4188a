// Stand-in for Infragistics.Win.UltraWinEditors: the editors on their WinForms twins (TextBox,
// CheckBox, NumericUpDown, DateTimePicker, ComboBox, a Panel of RadioButtons, PictureBox), written
// from the project's callers. Value is an object as the callers use it (null or a typed value).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal }

    /// <summary>The editing part of an editor control.</summary>
    public class EmbeddableEditorBase
    {
        readonly Control owner;
        internal EmbeddableEditorBase(Control owner) { this.owner = owner; }
        /// <summary>Ends editing: validates the control so bound values are written.</summary>
        public bool ExitEditMode(bool forceExit, bool applyChanges)
        {
            // forceExit and applyChanges are ignored and true is always returned. In Infragistics,
            // applyChanges false drops the edit instead of keeping it, and the result tells
            // whether edit mode was left.
            Form f = owner.FindForm();
            if (f != null) f.Validate();
            return true;
        }
        public bool ExitEditMode() { return ExitEditMode(true, true); }
        public bool IsInEditMode => owner.Focused;
    }

    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        readonly AppearanceHolder appearance;
        public UltraTextEditor()
        {
            Editor = new EmbeddableEditorBase(this);
            appearance = new AppearanceHolder(a =>
            {
                a.ApplyTo(this);
                if (a.TextHAlign == HAlign.Right) TextAlign = HorizontalAlignment.Right;
                else if (a.TextHAlign == HAlign.Center) TextAlign = HorizontalAlignment.Center;
                else if (a.TextHAlign == HAlign.Left) TextAlign = HorizontalAlignment.Left;
            });
        }
        /// <summary>Raised whenever the text (the value) changes.</summary>
        public event EventHandler ValueChanged;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); ValueChanged?.Invoke(this, EventArgs.Empty); }
        public object Value { get { return Text; } set { Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); } }
        public bool AlwaysInEditMode { get; set; }
        public EmbeddableEditorBase Editor { get; }
        public ScrollBars Scrollbars { get { return ScrollBars; } set { ScrollBars = value; } }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public DefaultableBoolean UseOsThemes { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        readonly AppearanceHolder appearance;
        public UltraCheckEditor() { appearance = new AppearanceHolder(a => a.ApplyTo(this)); }
        public new Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public bool UseMnemonics { get { return UseMnemonic; } set { UseMnemonic = value; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A number box on NumericUpDown; Value is null when empty (Nullable) and else a number of NumericType.</summary>
    public class UltraNumericEditor : NumericUpDown
    {
        readonly AppearanceHolder appearance;
        bool isNull;
        NumericType numericType;
        public UltraNumericEditor()
        {
            Minimum = -1000000000m; Maximum = 1000000000m;
            appearance = new AppearanceHolder(a =>
            {
                a.ApplyTo(this);
                if (a.TextHAlign == HAlign.Right) TextAlign = HorizontalAlignment.Right;
                else if (a.TextHAlign == HAlign.Center) TextAlign = HorizontalAlignment.Center;
                else if (a.TextHAlign == HAlign.Left) TextAlign = HorizontalAlignment.Left;
            });
        }
        public NumericType NumericType
        {
            get { return numericType; }
            set { numericType = value; if (value != NumericType.Integer && DecimalPlaces == 0) DecimalPlaces = 2; if (value == NumericType.Integer) DecimalPlaces = 0; }
        }
        public char PromptChar { get; set; }
        /// <summary>The mask such as "nnn.nn": its decimals give the decimal places shown.</summary>
        public string MaskInput
        {
            get { return maskInput; }
            set
            {
                maskInput = value;
                if (string.IsNullOrEmpty(value)) return;
                if (value.StartsWith("{"))
                {
                    // "{double:9.2}": the decimals after the point; "{double}" keeps the places it has
                    Match m = Regex.Match(value, @":\s*-?\d+\.(\d+)");
                    if (m.Success) DecimalPlaces = int.Parse(m.Groups[1].Value);
                    return;
                }
                // Only the decimal places come from the mask. The digits before the point set no
                // limit here, whereas in Infragistics the mask also caps how many may be typed.
                int dot = value.LastIndexOf('.');
                DecimalPlaces = dot < 0 ? 0 : value.Length - dot - 1 - CountLiteralsAfter(value, dot);
            }
        }
        string maskInput;
        static int CountLiteralsAfter(string mask, int dot)
        {
            int n = 0;
            for (int i = dot + 1; i < mask.Length; i++) if (mask[i] != 'n' && mask[i] != '#' && mask[i] != '9') n++;
            return n;
        }
        public MaskedEditTabNavigation TabNavigation { get; set; }
        /// <summary>
        /// Stored only: the number is always shown as NumericUpDown formats it, whereas
        /// Infragistics uses FormatString for the text shown while the editor is not being edited.
        /// </summary>
        public string FormatString { get; set; }
        public MaskMode MaskDisplayMode { get; set; }
        public bool Nullable { get; set; }
        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }
        public new object Value
        {
            get
            {
                if (isNull) return null;
                decimal d = base.Value;
                switch (numericType)
                {
                    case NumericType.Double: return (double)d;
                    case NumericType.Decimal: return d;
                    default: return (int)d;
                }
            }
            set
            {
                if (value == null || value == DBNull.Value)
                {
                    isNull = true; Text = ""; OnValueChanged(EventArgs.Empty); return;
                }
                isNull = false;
                decimal d = Convert.ToDecimal(value, CultureInfo.CurrentCulture);
                if (d < Minimum) Minimum = d;
                if (d > Maximum) Maximum = d;
                base.Value = d;
                UpdateEditText();
            }
        }
        protected override void OnValueChanged(EventArgs e) { if (Text.Length > 0) isNull = false; base.OnValueChanged(e); }
        protected override void UpdateEditText()
        {
            if (isNull) { Text = ""; return; }
            base.UpdateEditText();
        }
    }

    /// <summary>A money box on NumericUpDown with two decimals.</summary>
    public class UltraCurrencyEditor : NumericUpDown
    {
        /// <summary>
        /// No currency symbol is shown, unlike the Infragistics currency editor, which shows the
        /// culture's symbol with the amount.
        /// </summary>
        public UltraCurrencyEditor() { DecimalPlaces = 2; ThousandsSeparator = true; Minimum = -1000000000m; Maximum = 1000000000m; }
    }

    /// <summary>A date box on DateTimePicker; Value is null when not checked (empty) else a DateTime.</summary>
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        bool readOnly;
        public UltraDateTimeEditor() { Format = DateTimePickerFormat.Short; }
        public DateTime DateTime { get { return base.Value; } set { nulo = false; base.Value = value; } }
        bool nulo;
        protected override void OnValueChanged(EventArgs e) { nulo = false; base.OnValueChanged(e); }
        public new object Value
        {
            get { return ShowCheckBox && !Checked || nulo ? null : (object)base.Value; }
            set
            {
                // Without ShowCheckBox, a null Value only sets the flag, and the picker still
                // shows its last date, where Infragistics leaves the box empty.
                if (value == null || value == DBNull.Value) { if (ShowCheckBox) Checked = false; else nulo = true; return; }
                nulo = false;
                base.Value = Convert.ToDateTime(value, CultureInfo.CurrentCulture);
                if (ShowCheckBox) Checked = true;
            }
        }
        public bool IsDateValid => !ShowCheckBox || Checked;
        /// <summary>
        /// Disabling greys the picker out and keeps it from taking focus, whereas the Infragistics
        /// ReadOnly only blocks edits and leaves the editor looking and focusing as usual.
        /// </summary>
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Enabled = !value; } }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        /// <summary>"{time}" shows hours and minutes with an up-down; a date mask shows the short date.</summary>
        public string MaskInput
        {
            get { return maskInput; }
            set
            {
                maskInput = value;
                if (value != null && value.IndexOf("time", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    Format = DateTimePickerFormat.Custom; CustomFormat = "HH:mm"; ShowUpDown = true;
                }
            }
        }
        string maskInput;
        public MaskedEditTabNavigation TabNavigation { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A drop-down on ComboBox whose items are ValueListItems (value and text).</summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        readonly ValueListItemsCollection items = new ValueListItemsCollection();
        bool syncing;
        public UltraComboEditor()
        {
            items.Changed += (s, e) => SyncItems();
            base.DropDownStyle = ComboBoxStyle.DropDown;
        }
        void SyncItems()
        {
            syncing = true;
            object selected = SelectedItem;
            base.Items.Clear();
            foreach (ValueListItem i in items) base.Items.Add(i);
            if (selected != null && base.Items.Contains(selected)) base.SelectedItem = selected;
            syncing = false;
        }
        public new ValueListItemsCollection Items => items;
        public new ValueListItem SelectedItem
        {
            get { return base.SelectedItem as ValueListItem; }
            set { base.SelectedItem = value; }
        }
        public new DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? Infragistics.Win.DropDownStyle.DropDownList : Infragistics.Win.DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }
        public int DropDownListWidth { get { return DropDownWidth; } set { if (value > 0) DropDownWidth = value; } }
        public DropDownListAlignment DropDownListAlignment { get; set; }
        /// <summary>The DataValue of the selected item; set, it selects the item holding that value (or shows it as text).</summary>
        public object Value
        {
            get { var i = SelectedItem; return i != null ? i.DataValue : (Text.Length == 0 ? null : Text); }
            set
            {
                foreach (ValueListItem i in items)
                    if (Equals(i.DataValue, value) || (i.DataValue != null && value != null && i.DataValue.ToString() == value.ToString()))
                    {
                        base.SelectedItem = i; return;
                    }
                base.SelectedIndex = -1;
                if (base.DropDownStyle != ComboBoxStyle.DropDownList) Text = value == null ? "" : value.ToString();
            }
        }
        public event EventHandler ValueChanged;
        public event EventHandler SelectionChanged;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (syncing) return;
            SelectionChanged?.Invoke(this, EventArgs.Empty);
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!syncing && SelectedIndex < 0) ValueChanged?.Invoke(this, EventArgs.Empty);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A set of option buttons built from Items; Value is the DataValue of the checked one.</summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        readonly ValueListItemsCollection items = new ValueListItemsCollection();
        readonly List<RadioButton> buttons = new List<RadioButton>();
        int checkedIndex = -1;
        bool building;
        public UltraOptionSet()
        {
            items.Changed += (s, e) => Build();
            ItemSpacingVertical = 2;
        }
        public event EventHandler ValueChanged;
        public ValueListItemsCollection Items => items;
        public int ItemSpacingVertical { get; set; }
        public bool UseMnemonics { get; set; } = true;
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public new UIElementBorderStyle BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? UIElementBorderStyle.None : UIElementBorderStyle.Solid; }
            set { base.BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        /// <summary>
        /// ItemSpacingVertical and UseMnemonics are read only here, so changing them after the
        /// items are added shows nothing until Items changes again. Infragistics lays the options
        /// out again at once.
        /// </summary>
        void Build()
        {
            building = true;
            SuspendLayout();
            foreach (RadioButton b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            int y = 2, i = 0;
            foreach (ValueListItem item in items)
            {
                var b = new RadioButton { Text = item.DisplayText, AutoSize = true, Location = new Point(2, y), Tag = i, UseMnemonic = UseMnemonics };
                b.CheckedChanged += OnButtonChecked;
                Controls.Add(b);
                buttons.Add(b);
                y += b.PreferredSize.Height + ItemSpacingVertical;
                i++;
            }
            ResumeLayout();
            checkedIndex = -1;
            building = false;
        }
        void OnButtonChecked(object sender, EventArgs e)
        {
            var b = (RadioButton)sender;
            if (!b.Checked || building) return;
            checkedIndex = (int)b.Tag;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
        public int CheckedIndex
        {
            get { return checkedIndex; }
            set
            {
                if (value < 0 || value >= buttons.Count)
                {
                    building = true; foreach (var b in buttons) b.Checked = false; building = false;
                    if (checkedIndex != -1) { checkedIndex = -1; ValueChanged?.Invoke(this, EventArgs.Empty); }
                    return;
                }
                buttons[value].Checked = true;
            }
        }
        public ValueListItem CheckedItem => checkedIndex >= 0 && checkedIndex < items.Count ? items[checkedIndex] : null;
        public object Value
        {
            get { return CheckedItem?.DataValue; }
            set
            {
                for (int i = 0; i < items.Count; i++)
                    if (Equals(items[i].DataValue, value)) { CheckedIndex = i; return; }
                CheckedIndex = -1;
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A colour box: a button showing Color that opens the colour dialog.</summary>
    public class UltraColorPicker : Button, ISupportInitialize
    {
        Color color = Color.Black;
        public event EventHandler ColorChanged;
        public Color Color
        {
            get { return color; }
            set { color = value; BackColor = value; ColorChanged?.Invoke(this, EventArgs.Empty); }
        }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        /// <summary>
        /// A click opens the WinForms colour dialog, whereas the Infragistics colour picker drops
        /// down its own palette of colours.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (var d = new ColorDialog { Color = color })
                if (d.ShowDialog(FindForm()) == DialogResult.OK) Color = d.Color;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraPictureBox : PictureBox
    {
        public UIElementBorderStyle BorderStyleInternal { get; set; }
    }
}
