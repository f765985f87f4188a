// Stand-in for the DevExpress.XtraEditors editors (DevExpress is not served by any registry).
// Each editor is a System.Windows.Forms control hosting its WinForms twin (TextBox, ComboBox,
// CheckBox, NumericUpDown, PictureBox, radio buttons): EditValue is what the twin shows and what the
// user typed, EditValueChanged fires when it changes, and the twin's key, click and focus events are
// raised on the editor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates the DevExpress editors with WinForms controls. BaseEdit moves a value between
    /// EditValue and the hosted control in two directions: ShowValue pushes it out and InnerChanged
    /// reads it back. A shared updating flag stops each direction from re-entering the other.
    /// Subclasses override the conversion, key-filtering and popup methods.
    /// </summary>
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical, DropDown }

    /// <summary>The filter editor a view's filter dialog shows; ShowOperandTypeIcon shows the operand kind beside each value.</summary>
    public partial class FilterControl : Control
    {
        /// <summary>
        /// This stub control draws nothing, edits nothing and only stores ShowOperandTypeIcon,
        /// unlike the DevExpress FilterControl, which lets the user build filter criteria.
        /// </summary>
        public bool ShowOperandTypeIcon { get; set; }
    }

    /// <summary>Shared appearance and look of the editors that name it.</summary>
    public partial class StyleController : Component
    {
        public StyleController() { }
        public StyleController(IContainer container) { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
    }

    /// <summary>Base of the editors: a control that hosts its WinForms twin and keeps EditValue.</summary>
    [DefaultEvent("EditValueChanged")]
    public partial class BaseEdit : Control, ISupportInitialize
    {
        static readonly ErrorProvider errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        RepositoryItem properties;
        object editValue;
        bool updating;
        protected Control inner;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            inner = CreateInnerControl();
            inner.Dock = DockStyle.Fill;
            inner.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled) properties.RaiseKeyDown(this, e); if (!e.Handled) HandleKeyDown(e); };
            inner.KeyUp += (s, e) => { OnKeyUp(e); if (!e.Handled) properties.RaiseKeyUp(this, e); };
            inner.KeyPress += (s, e) => { OnKeyPress(e); if (!e.Handled) properties.RaiseKeyPress(this, e); if (!e.Handled) FilterKeyPress(e); };
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.GotFocus += (s, e) => { OnGotFocus(e); OnInnerFocusChanged(true); };
            inner.LostFocus += (s, e) => { OnLostFocus(e); OnInnerFocusChanged(false); };
            Controls.Add(inner);
            Size = new Size(100, 20);
            SetStyle(ControlStyles.Selectable, false);
            ApplyAppearance();
        }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        protected virtual Control CreateInnerControl() => new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        public Control InnerControl => inner;

        public RepositoryItem Properties => properties;
        public string EditorTypeName => GetType().Name;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public object StyleController { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public bool IsModified { get; set; }
        public object OldEditValue { get; private set; }
        public override bool Focused => inner.Focused;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler PropertiesChanged;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event ConvertEditValueEventHandler ParseEditValue;

        /// <summary>The value shown and typed; setting it updates the twin and raises EditValueChanged.</summary>
        [Bindable(true)]
        public virtual object EditValue
        {
            get => editValue;
            set
            {
                // While the user edits, an unchanged value leaves the text typed (say "2100,") as it is.
                if (Equals(editValue, value) && !(value is DBNull) == !(editValue is DBNull)) { if (!(inner.Focused && Equals(ValueFromInner(), value))) ShowValue(); return; }
                var ch = new ChangingEventArgs(editValue, value);
                EditValueChanging?.Invoke(this, ch);
                if (ch.Cancel || !properties.RaiseEditValueChanging(this, ch)) { ShowValue(); return; }
                OldEditValue = editValue;
                editValue = ch.NewValue;
                ShowValue();
                OnEditValueChanged();
            }
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        /// <summary>Puts EditValue on the twin without reading it back.</summary>
        protected void ShowValue()
        {
            if (updating) return;
            updating = true;
            try { ValueToInner(editValue); } finally { updating = false; }
        }

        /// <summary>Called by the twin when the user changes it: reads the value back into EditValue.</summary>
        protected void InnerChanged()
        {
            if (updating) return;
            updating = true;
            try
            {
                object v = ValueFromInner();
                var pe = new ConvertEditValueEventArgs(v);
                ParseEditValue?.Invoke(this, pe);
                properties.RaiseParseEditValue(this, pe);
                v = pe.Value;
                if (!Equals(v, editValue))
                {
                    var ch = new ChangingEventArgs(editValue, v);
                    EditValueChanging?.Invoke(this, ch);
                    if (ch.Cancel || !properties.RaiseEditValueChanging(this, ch)) { ValueToInner(editValue); return; }
                    OldEditValue = editValue; editValue = ch.NewValue; IsModified = true;
                    OnEditValueChanged();
                }
            }
            finally { updating = false; }
        }

        protected virtual void ValueToInner(object value) { inner.Text = FormatValue(value); }
        protected virtual object ValueFromInner() => inner.Text;

        protected string FormatValue(object value)
        {
            var e = new ConvertEditValueEventArgs(value);
            FormatEditValue?.Invoke(this, e);
            if (properties.RaiseFormatEditValue(this, e) || e.Handled) return Convert.ToString(e.Value);
            return GetDisplayTextCore(value, inner.Focused);
        }
        protected virtual string GetDisplayTextCore(object value, bool editing)
        {
            if (editing && !properties.EditFormat.IsEmpty) return properties.EditFormat.GetDisplayText(value);
            return properties.GetDisplayText(value);
        }

        public virtual string DisplayText => properties.GetDisplayText(editValue);

        public override string Text
        {
            get => inner == null ? base.Text : inner.Text;
            set { if (inner == null) base.Text = value; else { inner.Text = value; } }
        }

        public override Color BackColor { get => base.BackColor; set { base.BackColor = value; if (inner != null) inner.BackColor = value; } }
        public override Color ForeColor { get => base.ForeColor; set { base.ForeColor = value; if (inner != null) inner.ForeColor = value; } }
        public override Font Font { get => base.Font; set { base.Font = value; if (inner != null) inner.Font = value; } }

        public string ErrorText
        {
            get => errors.GetError(this);
            set => errors.SetError(this, value ?? "");
        }

        public new bool Focus() { return inner.Focus(); }
        protected override void Select(bool directed, bool forward) { inner.Select(); }
        public virtual void SelectAll() { if (inner is TextBoxBase t) t.SelectAll(); }
        public virtual void Reset() { EditValue = null; }
        public virtual bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (e.Cancel) return false;
            OnValidated(EventArgs.Empty);
            return true;
        }
        public void BeginInit() { }
        public void EndInit() { ShowValue(); }
        /// <summary>
        /// Does nothing in this stub, whereas in DevExpress ShowPopup opens a popup editor's
        /// drop-down.
        /// </summary>
        public void ShowPopup() { }

        protected virtual void OnPropertiesChanged()
        {
            ApplyAppearance();
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnInnerFocusChanged(bool focused)
        {
            ApplyAppearance();
            if (!focused) ShowValue();
            else if (!properties.EditFormat.IsEmpty) ShowValue();
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); ApplyAppearance(); }

        /// <summary>Puts the appearance of the current state (disabled, read-only, focused, normal) on the twin.</summary>
        protected virtual void ApplyAppearance()
        {
            if (inner == null) return;
            var a = properties.Appearance;
            // Of the style controller, only Appearance is read here. Its AppearanceFocused,
            // AppearanceReadOnly, AppearanceDisabled, LookAndFeel and BorderStyle never reach the
            // twin, though DevExpress applies a controller's settings to the editors that name it.
            var sc = StyleController as StyleController;
            AppearanceObject state = !Enabled ? properties.AppearanceDisabled : properties.ReadOnly ? properties.AppearanceReadOnly
                : inner.Focused ? properties.AppearanceFocused : null;
            Color back = Pick(state?.Options.UseBackColor == true ? state.BackColor : Color.Empty, a.Options.UseBackColor ? a.BackColor : Color.Empty, sc?.Appearance.Options.UseBackColor == true ? sc.Appearance.BackColor : Color.Empty);
            Color fore = Pick(state?.Options.UseForeColor == true ? state.ForeColor : Color.Empty, a.Options.UseForeColor ? a.ForeColor : Color.Empty, sc?.Appearance.Options.UseForeColor == true ? sc.Appearance.ForeColor : Color.Empty);
            Font font = state?.Options.UseFont == true && state.Font != null ? state.Font : a.Options.UseFont && a.Font != null ? a.Font : sc?.Appearance.Options.UseFont == true ? sc.Appearance.Font : null;
            inner.BackColor = back.IsEmpty ? (inner is TextBoxBase || inner is ComboBox || inner is NumericUpDown ? SystemColors.Window : BackColor) : back;
            if (!fore.IsEmpty) inner.ForeColor = fore;
            if (font != null) inner.Font = font;
            if (inner is TextBox tb)
            {
                tb.ReadOnly = properties.ReadOnly || IsTextReadOnly;
                if (a.Options.UseTextOptions) tb.TextAlign = a.TextOptions.ToHorizontalAlignment();
                if (properties is RepositoryItemTextEdit te)
                {
                    tb.MaxLength = te.MaxLength > 0 ? te.MaxLength : 32767;
                    if (te.PasswordChar != '\0') tb.PasswordChar = te.PasswordChar;
                    tb.UseSystemPasswordChar = te.UseSystemPasswordChar;
                    tb.CharacterCasing = te.CharacterCasing;
                }
            }
        }
        static Color Pick(params Color[] c) { foreach (var x in c) if (!x.IsEmpty) return x; return Color.Empty; }
        protected virtual bool IsTextReadOnly => false;

        protected virtual void HandleKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && EnterMoveNextControl && Parent != null)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                Parent.SelectNextControl(inner, !e.Shift, true, true, true);
            }
        }
        protected virtual void FilterKeyPress(KeyPressEventArgs e) { }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (inner is TextBox t && !t.Multiline && properties.AutoHeight && Height != t.PreferredHeight && Dock == DockStyle.None)
                Height = t.PreferredHeight;
        }
    }

    /// <summary>A single-line text editor on a TextBox; masks and display formats decide the value's type.</summary>
    public partial class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            inner.TextChanged += (s, e) => { InnerChanged(); OnTextChanged(e); };
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected TextBox TextBox => (TextBox)inner;

        public event SpinEventHandler Spin;

        public string SelectedText { get => TextBox.SelectedText; set => TextBox.SelectedText = value; }
        public int SelectionStart { get => TextBox.SelectionStart; set => TextBox.SelectionStart = value; }
        public int SelectionLength { get => TextBox.SelectionLength; set => TextBox.SelectionLength = value; }
        public int MaxLength { get => Properties.MaxLength; set => Properties.MaxLength = value; }
        public void Select(int start, int length) { TextBox.Select(start, length); }
        public void DeselectAll() { TextBox.DeselectAll(); }
        public void Copy() { TextBox.Copy(); }
        public void Paste() { TextBox.Paste(); }
        public void Cut() { TextBox.Cut(); }

        protected override object ValueFromInner()
        {
            string text = inner.Text;
            var m = Properties.Mask;
            if (m.MaskType == MaskType.Numeric)
            {
                if (text.Trim() == "") return null;
                return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d) ? d : (object)text;
            }
            if (m.MaskType == MaskType.DateTime || m.MaskType == MaskType.DateTimeAdvancingCaret)
            {
                if (text.Trim() == "") return null;
                return DateTime.TryParse(text, out DateTime t) ? t : (object)text;
            }
            return text;
        }

        protected override string GetDisplayTextCore(object value, bool editing)
        {
            var m = Properties.Mask;
            if (editing && (m.MaskType == MaskType.Numeric) && (value is decimal || value is double || value is int || value is long || value is float || value is short))
                return Convert.ToDecimal(value).ToString(CultureInfo.CurrentCulture);
            return base.GetDisplayTextCore(value, editing);
        }

        /// <summary>A numeric mask lets only digits, the separators and the sign through.</summary>
        protected override void FilterKeyPress(KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || Properties.ReadOnly) return;
            var m = Properties.Mask;
            if (m.MaskType == MaskType.Numeric)
            {
                string dec = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                if (e.KeyChar == '.' || e.KeyChar == ',') { if (!TextBox.Text.Contains(dec) || TextBox.SelectedText.Contains(dec)) { TextBox.SelectedText = dec; } e.Handled = true; return; }
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '-') e.Handled = true;
            }
            else if ((m.MaskType == MaskType.RegEx || m.MaskType == MaskType.Regular) && !string.IsNullOrEmpty(m.EditMask))
            {
                string next = TextBox.Text.Substring(0, TextBox.SelectionStart) + e.KeyChar + TextBox.Text.Substring(TextBox.SelectionStart + TextBox.SelectionLength);
                if (!RegexPrefix(m.EditMask, next)) e.Handled = true;
            }
        }

        /// <summary>True when text is a whole match or can still grow into one (tested with a few fillers).</summary>
        static bool RegexPrefix(string mask, string text)
        {
            try
            {
                // A DevExpress regular-expression mask accepts any text that can still grow into a
                // match. This stub only tries the fixed filler tails below, so a prefix that needs
                // other characters to complete (say punctuation or a letter other than a or A) is
                // refused. A pattern that fails to compile lets every key through.
                var re = new Regex("^(?:" + mask + ")$");
                if (re.IsMatch(text)) return true;
                foreach (string tail in new[] { "0", "00", "000", "0000", "a", "aa", "aaa", "A", "AA", "0.00", "00000000" })
                    if (re.IsMatch(text + tail)) return true;
                for (int n = 1; n <= 12; n++) { if (re.IsMatch(text + new string('0', n)) || re.IsMatch(text + new string('a', n)) || re.IsMatch(text + new string('A', n))) return true; }
                return false;
            }
            catch (ArgumentException) { return true; }
        }

        protected override void HandleKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && Spin != null && !(inner is TextBox t && t.Multiline))
            {
                var se = new SpinEventArgs(e.KeyCode == Keys.Up);
                Spin(this, se);
                if (se.Handled) { e.Handled = true; return; }
            }
            base.HandleKeyDown(e);
        }
    }

    /// <summary>A text editor with buttons at its right; a click raises ButtonClick with the button.</summary>
    public partial class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonPanel;
        public ButtonEdit()
        {
            buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Controls.Add(buttonPanel);
            Properties.Buttons.Changed += (s, e) => BuildButtons();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        /// <summary>
        /// The trailing "|| true" keeps buttons shown for every style. With HideTextEditor, this
        /// stub also keeps the text box visible (made read-only through IsTextReadOnly), where
        /// DevExpress hides it and leaves only the buttons.
        /// </summary>
        protected virtual bool ShowButtons => Properties.TextEditStyle != TextEditStyles.HideTextEditor || true;
        protected override bool IsTextReadOnly => Properties.TextEditStyle != TextEditStyles.Standard;

        void BuildButtons()
        {
            if (buttonPanel == null) return;
            buttonPanel.Controls.Clear();
            if (!ShowButtons) return;
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible) continue;
                var btn = new Button { Tag = b, Enabled = b.Enabled, Margin = Padding.Empty, Padding = Padding.Empty, TabStop = false, Image = b.Image };
                if (b.Image == null) btn.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, b.Glyph, btn.Font, btn.ClientRectangle, btn.Enabled ? btn.ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
                btn.Width = b.Width > 0 ? b.Width : Math.Max(24, TextRenderer.MeasureText(b.Glyph, btn.Font).Width + 10);
                btn.Height = Math.Max(18, Height);
                btn.Click += (s, e) => PerformClick(b);
                buttonPanel.Controls.Add(btn);
            }
        }

        /// <summary>Presses a button as a click on it does.</summary>
        public void PerformClick(EditorButton button)
        {
            if (button == null || !Enabled) return;
            OnClickButton(button);
        }
        protected virtual void OnClickButton(EditorButton button)
        {
            ButtonPressed?.Invoke(this, new ButtonPressedEventArgs(button));
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
            Properties.RaiseButtonClick(this, button);
        }

        protected override void HandleKeyDown(KeyEventArgs e)
        {
            foreach (EditorButton b in Properties.Buttons)
                if (b.Shortcut != null && b.Shortcut.IsExist && b.Shortcut.Key == e.KeyData) { e.Handled = true; PerformClick(b); return; }
            base.HandleKeyDown(e);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (buttonPanel != null) foreach (Control c in buttonPanel.Controls) c.Height = Height;
        }
    }

    /// <summary>A button editor whose first button opens a popup.</summary>
    public partial class PopupBaseEdit : ButtonEdit
    {
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Closed;
        public bool IsPopupOpen { get; protected set; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        protected void RaisePopup() { IsPopupOpen = true; Popup?.Invoke(this, EventArgs.Empty); Properties.RaisePopup(this); }
        protected void RaiseCloseUp(object value, bool accept)
        {
            IsPopupOpen = false;
            var e = new CloseUpEventArgs(value, accept);
            CloseUp?.Invoke(this, e); Properties.RaiseCloseUp(this, e);
            if (e.AcceptValue) EditValue = e.Value;
            Closed?.Invoke(this, EventArgs.Empty);
        }
        protected bool CanPopup() { var c = new CancelEventArgs(); QueryPopUp?.Invoke(this, c); return !c.Cancel; }
    }

    /// <summary>A date editor: typed dates are parsed, the drop-down button opens a month calendar.</summary>
    public partial class DateEdit : PopupBaseEdit
    {
        public DateEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.MinValue;
            set => EditValue = value;
        }

        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                if (value is string s) value = DateTime.TryParse(s, out DateTime d) ? d : (object)null;
                else if (value is DateTime d2 && d2 == Properties.NullDate && d2 == DateTime.MinValue) value = null;
                base.EditValue = value;
            }
        }

        protected override object ValueFromInner()
        {
            string text = inner.Text.Trim();
            if (text == "") return null;
            if (!Properties.EditFormat.IsEmpty && DateTime.TryParseExact(text, Properties.EditFormat.FormatString, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime e)) return e;
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime d) ? d : base.EditValue;
        }

        protected override void OnInnerFocusChanged(bool focused)
        {
            if (!focused) InnerChanged();
            base.OnInnerFocusChanged(focused);
        }

        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.DropDown && button.Kind != ButtonPredefines.Down) return;
            if (Properties.ReadOnly || !CanPopup()) return;
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d && d > cal.MinDate && d < cal.MaxDate) cal.SetDate(d);
            var host = new ToolStripControlHost(cal) { Margin = Padding.Empty, Padding = Padding.Empty };
            var drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(host);
            bool chosen = false;
            cal.DateSelected += (s, e) => { chosen = true; drop.Close(); };
            drop.Closed += (s, e) => RaiseCloseUp(chosen ? (object)cal.SelectionStart.Date : EditValue, chosen);
            RaisePopup();
            drop.Show(this, new Point(0, Height));
        }
    }

    /// <summary>A time editor: the typed time is parsed, Up/Down move it by a minute.</summary>
    public partial class TimeEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        public DateTime Time
        {
            get => EditValue is DateTime d ? d : EditValue is TimeSpan t ? DateTime.Today + t : DateTime.MinValue;
            set => EditValue = value;
        }
        public override object EditValue
        {
            get => base.EditValue;
            set { if (value is TimeSpan t) value = DateTime.Today + t; else if (value is string s) value = DateTime.TryParse(s, out DateTime d) ? d : (object)null; base.EditValue = value; }
        }
        protected override object ValueFromInner()
        {
            string text = inner.Text.Trim();
            if (text == "") return null;
            if (DateTime.TryParse(text, out DateTime d)) return d;
            if (TimeSpan.TryParse(text, out TimeSpan t)) return DateTime.Today + t;
            return base.EditValue;
        }
        protected override void OnInnerFocusChanged(bool focused) { if (!focused) InnerChanged(); base.OnInnerFocusChanged(focused); }
        protected override void HandleKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !Properties.ReadOnly)
            {
                EditValue = Time.AddMinutes(e.KeyCode == Keys.Up ? 1 : -1); e.Handled = true; return;
            }
            base.HandleKeyDown(e);
        }
    }

    /// <summary>A multi-line text editor.</summary>
    public partial class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            TextBox.Multiline = true; TextBox.AcceptsReturn = true; TextBox.ScrollBars = ScrollBars.Vertical; TextBox.WordWrap = true;
            Size = new Size(100, 96);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public string[] Lines { get => TextBox.Lines; set => TextBox.Lines = value; }
        protected override void ApplyAppearance()
        {
            base.ApplyAppearance();
            if (inner is TextBox t && base.Properties is RepositoryItemMemoEdit p) { t.ScrollBars = p.ScrollBars; t.WordWrap = p.WordWrap; t.AcceptsTab = p.AcceptsTab; }
        }
        protected override void HandleKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) return;
            base.HandleKeyDown(e);
        }
    }

    /// <summary>A drop-down list of Properties.Items on a ComboBox; the text may be typed unless the style forbids it.</summary>
    public partial class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit()
        {
            var cb = Combo;
            cb.SelectedIndexChanged += (s, e) => { InnerChanged(); OnSelectedIndexChanged(e); };
            cb.TextChanged += (s, e) => { if (cb.SelectedIndex < 0) InnerChanged(); OnTextChanged(e); };
            cb.DropDown += (s, e) => RaisePopup();
            cb.DropDownClosed += (s, e) => IsPopupOpen = false;
            Properties.Items.Changed += (s, e) => SyncItems();
        }
        protected override Control CreateInnerControl() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, IntegralHeight = false };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        /// <summary>
        /// The ComboBox's own arrow stands in for the buttons here, so nothing in
        /// Properties.Buttons appears on a ComboBoxEdit in this stub, unlike DevExpress, which
        /// shows that collection.
        /// </summary>
        protected override bool ShowButtons => false;
        protected ComboBox Combo => (ComboBox)inner;

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            SelectedIndexChanged?.Invoke(this, e);
            SelectedValueChanged?.Invoke(this, e);
            Properties.RaiseSelectedIndexChanged(this);
        }

        void SyncItems()
        {
            object keep = EditValue;
            Combo.BeginUpdate();
            Combo.Items.Clear();
            foreach (object o in Properties.Items) Combo.Items.Add(o);
            Combo.EndUpdate();
            Combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            ShowValue();
        }

        protected override void ApplyAppearance()
        {
            base.ApplyAppearance();
            if (Combo == null) return;
            bool fixedList = base.Properties is RepositoryItemComboBox p && p.TextEditStyle != TextEditStyles.Standard;
            Combo.DropDownStyle = fixedList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            Combo.Enabled = !base.Properties.ReadOnly;
        }

        public int SelectedIndex
        {
            get => Combo.SelectedIndex;
            set { if (value < Combo.Items.Count) { Combo.SelectedIndex = value; if (value < 0) EditValue = null; } }
        }
        public object SelectedItem
        {
            get => Combo.SelectedItem;
            set => EditValue = value;
        }

        protected override void ValueToInner(object value)
        {
            int i = value == null ? -1 : IndexOf(value);
            if (i >= 0) Combo.SelectedIndex = i;
            else
            {
                Combo.SelectedIndex = -1;
                if (Combo.DropDownStyle != ComboBoxStyle.DropDownList) Combo.Text = FormatValue(value);
            }
        }
        int IndexOf(object value)
        {
            for (int i = 0; i < Combo.Items.Count; i++)
                if (Equals(Combo.Items[i], value) || Convert.ToString(Combo.Items[i]) == Convert.ToString(value)) return i;
            return -1;
        }
        protected override object ValueFromInner() => Combo.SelectedIndex >= 0 ? Combo.SelectedItem : (Combo.Text == "" ? null : Combo.Text);
        public override void SelectAll() { Combo.SelectAll(); }
    }


    /// <summary>A text editor with a popup list of check boxes; EditValue is the checked values joined by the separator.</summary>
    public partial class CheckedComboBoxEdit : PopupBaseEdit
    {
        protected override void OnHandleCreated(EventArgs e) { if (Properties.Buttons.Count == 0) Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo)); base.OnHandleCreated(e); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        protected override bool IsTextReadOnly => true;

        void FillFromSource()
        {
            if (Properties.DataSource == null || Properties.Items.Count > 0) return;
            var tmp = new RepositoryItemLookUpEdit { DataSource = Properties.DataSource };
            foreach (object r in tmp.ListRows())
                Properties.Items.Add(RepositoryItemLookUpEditBase.GetValue(r, Properties.ValueMember), Convert.ToString(RepositoryItemLookUpEditBase.GetValue(r, Properties.DisplayMember)));
        }
        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                FillFromSource();
                var wanted = new HashSet<string>();
                if (value != null && !(value is DBNull))
                    foreach (var part in Convert.ToString(value).Split(Properties.SeparatorChar)) wanted.Add(part.Trim());
                foreach (var i in Properties.Items) i.CheckState = wanted.Contains(Convert.ToString(i.Value)) ? CheckState.Checked : CheckState.Unchecked;
                base.EditValue = value;
            }
        }
        public void CheckAll() { foreach (var i in Properties.Items) i.CheckState = CheckState.Checked; EditValue = Properties.GetCheckedItems(); }
        protected override string GetDisplayTextCore(object value, bool editing)
        {
            var parts = new List<string>();
            foreach (var i in Properties.Items) if (i.CheckState == CheckState.Checked) parts.Add(i.ToString());
            return parts.Count > 0 ? string.Join(Properties.SeparatorChar + " ", parts) : base.GetDisplayTextCore(value, editing);
        }
        protected override object ValueFromInner() => base.EditValue;
        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (Properties.ReadOnly || !CanPopup()) return;
            FillFromSource();
            var list = new CheckedListBox { CheckOnClick = true, Width = Math.Max(Width, 150), Height = Math.Min(300, 20 + 18 * Math.Max(1, Properties.Items.Count)) };
            foreach (var i in Properties.Items) list.Items.Add(i, i.CheckState == CheckState.Checked);
            var drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(new ToolStripControlHost(list) { Margin = Padding.Empty });
            drop.Closed += (s, e) =>
            {
                for (int k = 0; k < list.Items.Count; k++) ((CheckedListBoxItem)list.Items[k]).CheckState = list.GetItemCheckState(k);
                RaiseCloseUp(Properties.GetCheckedItems(), true);
            };
            RaisePopup();
            drop.Show(this, new Point(0, Height));
        }
    }

    /// <summary>A numeric editor on a NumericUpDown; Value and EditValue are decimals.</summary>
    public partial class SpinEdit : BaseEdit
    {
        public SpinEdit()
        {
            var n = Numeric; n.Minimum = decimal.MinValue; n.Maximum = decimal.MaxValue; n.DecimalPlaces = 0;
            n.ValueChanged += (s, e) => InnerChanged();
            n.TextChanged += (s, e) => OnTextChanged(e);
            base.EditValue = 0m;
        }
        protected override Control CreateInnerControl() => new NumericUpDown();
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        NumericUpDown Numeric => (NumericUpDown)inner;
        public decimal Value { get => EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); set => EditValue = value; }
        protected override void ValueToInner(object value)
        {
            decimal v = value == null || value is DBNull ? 0m : Convert.ToDecimal(value);
            Numeric.Value = Math.Max(Numeric.Minimum, Math.Min(Numeric.Maximum, v));
        }
        protected override object ValueFromInner() => Numeric.Value;
        protected override void ApplyAppearance()
        {
            base.ApplyAppearance();
            if (!(inner is NumericUpDown n) || !(base.Properties is RepositoryItemSpinEdit p)) return;
            n.ReadOnly = p.ReadOnly; n.Increment = p.Increment;
            if (p.MinValue != 0 || p.MaxValue != 0) { n.Minimum = p.MinValue; n.Maximum = Math.Max(p.MinValue, p.MaxValue); }
            n.DecimalPlaces = p.IsFloatValue ? Math.Max(n.DecimalPlaces, DecimalsOf(p.Mask.EditMask)) : 0;
        }
        static int DecimalsOf(string mask)
        {
            if (string.IsNullOrEmpty(mask)) return 2;
            int dot = mask.IndexOf('.'); if (dot >= 0) return mask.Length - dot - 1;
            var m = Regex.Match(mask, @"[nNfF](\d+)"); return m.Success ? int.Parse(m.Groups[1].Value) : 0;
        }
    }

    /// <summary>A numeric text editor whose button opens a small calculator; Value is a decimal.</summary>
    public partial class CalcEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCalcEdit();
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;
        public decimal Value { get => EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); set => EditValue = value; }
        protected override object ValueFromInner()
        {
            string t = inner.Text.Trim();
            if (t == "") return null;
            return decimal.TryParse(t, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d) ? d : base.EditValue;
        }
        protected override void FilterKeyPress(KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar)) return;
            if (e.KeyChar == '.' || e.KeyChar == ',') { if (!inner.Text.Contains(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)) TextBox.SelectedText = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator; e.Handled = true; return; }
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '-') e.Handled = true;
        }
        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (Properties.ReadOnly || !CanPopup()) return;
            // The popup here is a single text box whose expression is evaluated by
            // DataTable.Compute when Enter is pressed, with commas read as decimal points, instead
            // of the DevExpress button calculator. An expression that fails to evaluate closes the
            // popup without changing the value.
            var expr = new TextBox { Width = 160, Text = Convert.ToString(EditValue) };
            var drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(new ToolStripControlHost(expr));
            bool ok = false; object result = null;
            expr.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Enter) return;
                try { result = Convert.ToDecimal(new System.Data.DataTable().Compute(expr.Text.Replace(',', '.'), "")); ok = true; } catch { }
                drop.Close();
            };
            drop.Closed += (s, e) => RaiseCloseUp(ok ? result : EditValue, ok);
            RaisePopup();
            drop.Show(this, new Point(0, Height));
            expr.Focus();
        }
    }

    /// <summary>A colour editor: the button opens a ColorDialog.</summary>
    public partial class ColorEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;
        protected override bool IsTextReadOnly => true;
        public Color Color { get => EditValue is Color c ? c : Color.Empty; set => EditValue = value; }
        protected override void ValueToInner(object value) { inner.Text = value is Color c ? (c.IsNamedColor ? c.Name : c.ToArgb().ToString()) : ""; inner.BackColor = value is Color c2 && !c2.IsEmpty ? Color.FromArgb(255, c2) : SystemColors.Window; }
        protected override object ValueFromInner() => base.EditValue;
        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (Properties.ReadOnly) return;
            // Any button opens a modal ColorDialog in this stub, where DevExpress drops down a
            // colour palette from the editor.
            using (var d = new ColorDialog { Color = Color }) if (d.ShowDialog(FindForm()) == DialogResult.OK) EditValue = d.Color;
        }
    }

    /// <summary>A check box; EditValue is Properties.ValueChecked or ValueUnchecked.</summary>
    public partial class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            Box.CheckedChanged += (s, e) => { InnerChanged(); OnCheckedChanged(e); };
            Box.CheckStateChanged += (s, e) => CheckStateChanged?.Invoke(this, e);
            base.EditValue = Properties.ValueUnchecked;
        }
        protected override Control CreateInnerControl() => new CheckBox { AutoSize = false };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        CheckBox Box => (CheckBox)inner;
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        protected virtual void OnCheckedChanged(EventArgs e) { CheckedChanged?.Invoke(this, e); Properties.RaiseCheckedChanged(this); }
        public bool Checked { get => Box.Checked; set => Box.Checked = value; }
        public CheckState CheckState { get => Box.CheckState; set => Box.CheckState = value; }
        public override string Text { get => Properties == null ? base.Text : Properties.Caption; set { if (Properties != null) { Properties.Caption = value; Box.Text = value; } } }
        protected override void ValueToInner(object value) { Box.Checked = Properties.IsChecked(value); }
        protected override object ValueFromInner() => Box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked;
        protected override void ApplyAppearance()
        {
            base.ApplyAppearance();
            if (inner is CheckBox b && base.Properties is RepositoryItemCheckEdit p)
            {
                b.Text = p.Caption; b.AutoCheck = !p.ReadOnly; b.ThreeState = p.AllowGrayed;
                if (p.Appearance.Options.UseTextOptions) b.TextAlign = p.Appearance.TextOptions.ToContentAlignment();
            }
        }
        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); }
    }

    /// <summary>Shows an image; EditValue may be an Image or the bytes of one.</summary>
    public partial class PictureEdit : BaseEdit
    {
        protected override Control CreateInnerControl() => new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        PictureBox Box => (PictureBox)inner;
        public Image Image { get => Box.Image; set => EditValue = value; }
        protected override void ValueToInner(object value)
        {
            Box.Image = value as Image ?? (value is byte[] b ? ByteImageConverter.FromByteArray(b) : null);
        }
        protected override object ValueFromInner() => base.EditValue;
        protected override void ApplyAppearance()
        {
            base.ApplyAppearance();
            if (inner is PictureBox pb && base.Properties is RepositoryItemPictureEdit p)
                pb.SizeMode = p.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : p.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.Zoom;
        }
    }

    /// <summary>Radio buttons made from Properties.Items; EditValue is the checked item's Value.</summary>
    public partial class RadioGroup : BaseEdit
    {
        int selected = -1;
        public RadioGroup() { Properties.Items.Changed += (s, e) => Build(); Size = new Size(100, 96); }
        protected override Control CreateInnerControl() => new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = true, AutoScroll = true };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public event EventHandler SelectedIndexChanged;

        void Build()
        {
            inner.Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var rb = new RadioButton { Text = Properties.Items[i].Description, Enabled = Properties.Items[i].Enabled, AutoSize = true, Tag = index };
                rb.CheckedChanged += (s, e) => { if (rb.Checked) SelectedIndex = index; };
                rb.KeyUp += (s, e) => OnKeyUp(e);
                inner.Controls.Add(rb);
            }
            ShowValue();
        }

        public int SelectedIndex
        {
            get => selected;
            set
            {
                if (value >= Properties.Items.Count) return;
                bool changed = selected != value;
                selected = value;
                for (int i = 0; i < inner.Controls.Count; i++) ((RadioButton)inner.Controls[i]).Checked = i == value;
                if (changed) { InnerChanged(); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
            }
        }
        protected override void ValueToInner(object value)
        {
            int i = Properties.Items.GetItemIndexByValue(value);
            selected = i;
            for (int k = 0; k < inner.Controls.Count; k++) ((RadioButton)inner.Controls[k]).Checked = k == i;
        }
        protected override object ValueFromInner() => selected >= 0 && selected < Properties.Items.Count ? Properties.Items[selected].Value : null;
        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                int before = selected;
                base.EditValue = value;
                if (selected != before) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>A progress bar.</summary>
    public partial class ProgressBarControl : BaseEdit
    {
        protected override Control CreateInnerControl() => new ProgressBar();
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        ProgressBar Bar => (ProgressBar)inner;
        public int Position
        {
            get => Bar.Value;
            set { Bar.Maximum = Properties.Maximum; Bar.Minimum = Properties.Minimum; Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, value)); EditValue = Bar.Value; }
        }
        public void Increment(int value) { Position = Position + value; }
        public void PerformStep() { Position = Position + 1; }
        protected override void ValueToInner(object value) { }
        protected override object ValueFromInner() => Bar.Value;
    }
}
