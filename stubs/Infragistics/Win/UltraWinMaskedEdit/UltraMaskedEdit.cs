// Stand-in for Infragistics.Win.UltraWinMaskedEdit: UltraMaskedEdit on a WinForms MaskedTextBox,
// written from the project's callers. An InputMask of the form "{double:I.F}" (with an optional '-'
// for negatives and literal text after it, e.g. "{double:9.2} €") makes a numeric box that takes
// at most I integer and F decimal digits; "{LOC}dd/mm/yyyy" and the other character masks become a
// MaskedTextBox mask. Text gives the number (without the literal suffix) or the masked text,
// Value gives it typed after EditAs.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType { Automatic, String, Integer, Double, Float, Currency, Date, DateTime, DateTimeWithSpin, Time, OnlyNumbers, UseSpecifiedMask }
    public enum MaskedEditTabNavigation { NextSection, NextControl, Immediate }
    public enum MaskMode { Raw, IncludeLiterals, IncludePromptChars, IncludeBoth, IncludeLiteralsWithPadding }

    public class MaskChangedEventArgs : EventArgs
    {
        public MaskChangedEventArgs(string oldMask, string newMask) { OldMask = oldMask; NewMask = newMask; }
        public string OldMask { get; }
        public string NewMask { get; }
    }

    public class UltraMaskedEdit : MaskedTextBox
    {
        public delegate void MaskChangedEventHandler(object sender, MaskChangedEventArgs e);

        string inputMask = "", dateFormat;
        bool numeric, signed;
        int intDigits = 9, fracDigits;
        readonly AppearanceHolder appearance;

        public UltraMaskedEdit()
        {
            TextMaskFormat = MaskFormat.IncludeLiterals;
            PromptChar = '_';
            Nullable = true;
            appearance = new AppearanceHolder(a =>
            {
                a.ApplyTo(this);
                if (a.TextHAlign == HAlign.Right) TextAlign = HorizontalAlignment.Right;
                else if (a.TextHAlign == HAlign.Center) TextAlign = HorizontalAlignment.Center;
                else if (a.TextHAlign == HAlign.Left) TextAlign = HorizontalAlignment.Left;
            });
        }

        /// <summary>Raised when InputMask changes (it hides MaskedTextBox.MaskChanged).</summary>
        public new event MaskChangedEventHandler MaskChanged;

        [DefaultValue("")]
        public string InputMask
        {
            get { return inputMask; }
            set
            {
                string old = inputMask;
                string keep = numeric ? Text : null;
                inputMask = value ?? "";
                ParseMask();
                if (keep != null && numeric) Text = keep;
                if (old != inputMask) MaskChanged?.Invoke(this, new MaskChangedEventArgs(old, inputMask));
            }
        }

        public EditAsType EditAs { get; set; }
        public MaskedEditTabNavigation TabNavigation { get; set; }
        public MaskMode DisplayMode { get; set; }
        public MaskMode DataMode { get; set; }
        public string NullText { get; set; }
        public bool Nullable { get; set; }
        public double SpinIncrement { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        /// <summary>The border as the Infragistics enum; Solid and the others draw a single line.</summary>
        public new UIElementBorderStyle BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? UIElementBorderStyle.None : UIElementBorderStyle.Solid; }
            set { base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : value == UIElementBorderStyle.Default ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public Appearance Appearance { get { return appearance.Value; } set { appearance.Value = value; } }

        // "{double:-9.2}", "{currency:9.2:c}", or "{double}" (9 integer and 2 decimal digits), then literal text
        static readonly Regex NumericMask = new Regex(@"^\s*\{\s*(double|currency|number|integer|int|float|decimal)\s*(?::\s*(-?)\s*(\d+)(?:\.(\d+))?(?::[^}]*)?)?\s*\}(.*)$", RegexOptions.IgnoreCase);
        // digits with group and decimal separators, such as "nn,nnn,nnn.nn"
        static readonly Regex DigitMask = new Regex(@"^[n#9,]*[n#9](\.[n#9]+)?$", RegexOptions.IgnoreCase);

        void ParseMask()
        {
            Match m = NumericMask.Match(inputMask);
            if (m.Success)
            {
                numeric = true;
                signed = m.Groups[2].Value == "-";
                bool integer = m.Groups[1].Value.StartsWith("int", StringComparison.OrdinalIgnoreCase);
                intDigits = m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 9;
                fracDigits = m.Groups[4].Success ? int.Parse(m.Groups[4].Value) : (m.Groups[3].Success || integer ? 0 : 2);
                base.Mask = "";
                return;
            }
            string mask = inputMask;
            if (mask.StartsWith("{LOC}", StringComparison.OrdinalIgnoreCase)) mask = mask.Substring(5);
            if (DigitMask.IsMatch(mask))
            {
                // digits only: a number of at most that many integer and decimal digits
                int dot = mask.IndexOf('.');
                string whole = dot < 0 ? mask : mask.Substring(0, dot);
                numeric = true; signed = false;
                intDigits = whole.Replace(",", "").Length;
                fracDigits = dot < 0 ? 0 : mask.Length - dot - 1;
                base.Mask = "";
                return;
            }
            numeric = false;
            base.Mask = ToMaskedTextBoxMask(mask);
            // a date mask such as dd/mm/yyyy reads and writes its dates in that order
            dateFormat = mask.IndexOf('d') >= 0 && mask.IndexOf('y') >= 0
                ? (mask.IndexOf('h') < 0 ? mask.Replace("m", "M") : mask.Substring(0, mask.IndexOf('h')).Replace("m", "M") + mask.Substring(mask.IndexOf('h')).Replace("h", "H"))
                : null;
        }

        /// <summary>Day, month, year, hour, minute and second letters and 'n'/'#' take a digit;
        /// 'a'/'A'/'&amp;'/'C' keep their meaning; everything else stays literal.</summary>
        static string ToMaskedTextBoxMask(string mask)
        {
            var sb = new StringBuilder();
            foreach (char ch in mask)
            {
                switch (ch)
                {
                    case 'd': case 'm': case 'y': case 'h': case 's': case 'D': case 'M': case 'Y': case 'H': case 'S':
                        sb.Append('0'); break;
                    case 'n': case '#': case '9':
                        sb.Append('9'); break;
                    case 'a': case 'A': case '&': case 'C': case '?': case 'L': case '<': case '>': case '|':
                        sb.Append(ch); break;
                    case '/': case ':':
                        sb.Append(ch); break;
                    default:
                        if (char.IsDigit(ch) || ch == '.' || ch == ',' || ch == '$' || ch == '\\')
                            sb.Append('\\');
                        sb.Append(ch);
                        break;
                }
            }
            return sb.ToString();
        }

        static string DecimalSeparator => CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        bool TryNumber(string s, out decimal value)
        {
            value = 0;
            if (s == null) return false;
            s = s.Trim();
            if (s.Length == 0) return false;
            if (decimal.TryParse(s, NumberStyles.Number | NumberStyles.AllowCurrencySymbol, CultureInfo.CurrentCulture, out value)) return true;
            // the literal text of the mask around the number, or the other culture's separators:
            // the last of '.' and ',' is the decimal point, the others group thousands
            string cleaned = Regex.Replace(s, @"[^\d\-.,]", "");
            int last = cleaned.LastIndexOfAny(new[] { '.', ',' });
            if (last >= 0)
                cleaned = cleaned.Substring(0, last).Replace(".", "").Replace(",", "") + "." + cleaned.Substring(last + 1);
            return decimal.TryParse(cleaned, NumberStyles.Number, CultureInfo.InvariantCulture, out value);
        }

        string FormatNumber(decimal value)
        {
            return value.ToString("F" + fracDigits, CultureInfo.CurrentCulture);
        }

        /// <summary>Numbers: the number as typed (the mask's literal text left out), or NullText when empty
        /// and not Nullable. Other masks: the text with literals, or "" when nothing was typed.</summary>
        public override string Text
        {
            get
            {
                string raw = base.Text;
                if (numeric)
                {
                    if (raw.Trim().Length == 0) return Nullable ? "" : (NullText ?? "");
                    return raw.Trim();
                }
                if (!string.IsNullOrEmpty(Mask) && !MaskFull)
                {
                    bool any = false;
                    var p = MaskedTextProvider;
                    if (p != null) any = p.AssignedEditPositionCount > 0;
                    if (!any) return "";
                }
                return raw;
            }
            set
            {
                if (numeric)
                {
                    decimal d;
                    base.Text = TryNumber(value, out d) ? FormatNumber(d) : "";
                }
                else base.Text = value ?? "";
            }
        }

        /// <summary>The content typed after EditAs: a double, decimal, integer or date (DBNull when empty), else the text.</summary>
        [Bindable(true)]
        public object Value
        {
            get
            {
                string t = Text;
                if (numeric || EditAs == EditAsType.Double || EditAs == EditAsType.Currency || EditAs == EditAsType.Integer || EditAs == EditAsType.Float)
                {
                    decimal d;
                    if (!TryNumber(t, out d)) return Nullable ? (object)DBNull.Value : 0m;
                    switch (EditAs)
                    {
                        case EditAsType.Double: return (double)d;
                        case EditAsType.Float: return (float)d;
                        case EditAsType.Integer: return (int)d;
                        default: return d;
                    }
                }
                if (EditAs == EditAsType.Date || EditAs == EditAsType.DateTime || EditAs == EditAsType.DateTimeWithSpin)
                {
                    DateTime dt;
                    if (dateFormat != null && DateTime.TryParseExact(t, dateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) return dt;
                    if (DateTime.TryParse(t, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt)) return dt;
                    return DBNull.Value;
                }
                return t;
            }
            set
            {
                if (value == null || value == DBNull.Value) { Text = ""; return; }
                if (value is DateTime && !numeric)
                {
                    DateTime dt = (DateTime)value;
                    Text = dateFormat != null ? dt.ToString(dateFormat, CultureInfo.InvariantCulture) : dt.ToString(CultureInfo.CurrentCulture);
                    return;
                }
                if (numeric && value is IConvertible && !(value is string))
                {
                    Text = Convert.ToDecimal(value).ToString(CultureInfo.CurrentCulture);
                    return;
                }
                Text = Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>Raised with TextChanged, so a binding on Value hears of every change.</summary>
        public event EventHandler ValueChanged;
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!numeric || e.Handled || char.IsControl(e.KeyChar) || ReadOnly) return;
            char ch = e.KeyChar;
            if (ch == '.' || ch == ',') ch = DecimalSeparator[0];
            string before = base.Text.Substring(0, SelectionStart);
            string after = base.Text.Substring(SelectionStart + SelectionLength);
            string next = before + ch + after;
            if (!IsPartialNumber(next)) { e.Handled = true; return; }
            if (ch != e.KeyChar)
            {
                e.Handled = true;
                base.Text = next;
                SelectionStart = before.Length + 1;
            }
        }

        /// <summary>Whether the text may still become a number that fits the mask while it is typed.</summary>
        bool IsPartialNumber(string s)
        {
            string sep = Regex.Escape(DecimalSeparator);
            string pattern = "^" + (signed ? "-?" : "") + @"\d{0," + intDigits + "}" +
                (fracDigits > 0 ? "(" + sep + @"\d{0," + fracDigits + "})?" : "") + "$";
            return Regex.IsMatch(s, pattern);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || !numeric || SpinIncrement == 0 || ReadOnly) return;
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                decimal d;
                TryNumber(base.Text, out d);
                d += (decimal)SpinIncrement * (e.KeyCode == Keys.Up ? 1 : -1);
                Text = d.ToString(CultureInfo.CurrentCulture);
                e.Handled = true;
            }
        }

        /// <summary>On leaving, a number is written with the mask's decimals and held at MinValue/MaxValue.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (numeric)
            {
                decimal d;
                if (TryNumber(base.Text, out d))
                {
                    if (MinValue != null && MinValue != DBNull.Value && d < Convert.ToDecimal(MinValue)) d = Convert.ToDecimal(MinValue);
                    if (MaxValue != null && MaxValue != DBNull.Value && d > Convert.ToDecimal(MaxValue)) d = Convert.ToDecimal(MaxValue);
                    string f = FormatNumber(d);
                    if (f != base.Text) base.Text = f;
                }
                else if (!Nullable && base.Text.Length > 0) base.Text = "";
            }
            base.OnValidating(e);
        }
    }
}
