// Stand-in for DevExpress XtraSpellChecker (DevExpress is not served by any registry): a word-list
// checker. A Hunspell dictionary contributes the words of its .dic file (affix rules are not
// applied), a custom dictionary the words added to it (without a language dictionary nothing is
// reported); Check goes through the words of a text
// control, raises BeforeCheckWord for each and lists the unknown ones, selecting the first.
// Only the members the program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraSpellChecker
{
    public enum SpellCheckMode { OnDemand, AsYouType }

    public partial class OptionsSpelling
    {
        public DefaultBoolean IgnoreEmails { get; set; }
        public DefaultBoolean IgnoreUri { get; set; }
        public DefaultBoolean IgnoreUrls { get; set; }
    }

    public partial class BeforeCheckWordEventArgs : CancelEventArgs
    {
        public BeforeCheckWordEventArgs(object editControl, string word) { EditControl = editControl; Word = word; }
        public object EditControl { get; }
        public string Word { get; }
    }
    public delegate void BeforeCheckWordEventHandler(object sender, BeforeCheckWordEventArgs e);

    /// <summary>A set of known words in one culture.</summary>
    public abstract partial class SpellCheckerDictionaryBase
    {
        protected readonly HashSet<string> palabras = new HashSet<string>(StringComparer.CurrentCultureIgnoreCase);
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;
        internal virtual bool Conoce(string palabra) => palabras.Contains(palabra);
        internal virtual bool TienePalabras => palabras.Count > 0;
    }

    /// <summary>The words of a Hunspell .dic file (each line a word, flags after '/'); read when first used.</summary>
    public partial class HunspellDictionary : SpellCheckerDictionaryBase
    {
        bool leido;
        public string DictionaryPath { get; set; }
        public string GrammarPath { get; set; }

        void Leer()
        {
            if (leido) return;
            leido = true;
            if (string.IsNullOrEmpty(DictionaryPath) || !File.Exists(DictionaryPath)) return;
            bool primera = true;
            foreach (string linea in File.ReadLines(DictionaryPath, Encoding.UTF8))
            {
                if (primera) { primera = false; if (int.TryParse(linea.Trim(), out _)) continue; }
                string p = linea.Split('/')[0].Trim();
                if (p.Length > 0) palabras.Add(p);
            }
        }
        internal override bool Conoce(string palabra) { Leer(); return base.Conoce(palabra); }
        internal override bool TienePalabras { get { Leer(); return base.TienePalabras; } }
    }

    /// <summary>The user's own words (those chosen to be ignored).</summary>
    public partial class SpellCheckerCustomDictionary : SpellCheckerDictionaryBase
    {
        public bool Contains(string word) => palabras.Contains(word ?? "");
        public void AddWord(string word) { if (!string.IsNullOrEmpty(word)) palabras.Add(word); }
    }

    public partial class DictionaryCollection : List<SpellCheckerDictionaryBase> { }

    public partial class SpellChecker : Component
    {
        readonly Dictionary<Control, OptionsSpelling> opciones = new Dictionary<Control, OptionsSpelling>();
        readonly HashSet<Control> conMenu = new HashSet<Control>();
        static readonly Regex Palabra = new Regex(@"[\p{L}']+", RegexOptions.Compiled);
        static readonly Regex Ignorable = new Regex(@"\S+@\S+|\b(?:https?|ftp|file)://\S+|\bwww\.\S+", RegexOptions.Compiled | RegexOptions.IgnoreCase);

        public SpellChecker() { }
        public SpellChecker(IContainer container) { container?.Add(this); }

        public SpellCheckMode SpellCheckMode { get; set; }
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;
        public Control ParentContainer { get; set; }
        public OptionsSpelling OptionsSpelling { get; } = new OptionsSpelling();
        public DictionaryCollection Dictionaries { get; } = new DictionaryCollection();
        public event BeforeCheckWordEventHandler BeforeCheckWord;

        public void SetSpellCheckerOptions(Control control, OptionsSpelling options) { if (control != null) opciones[control] = options; }
        public void SetShowSpellCheckMenu(Control control, bool show) { if (control == null) return; if (show) conMenu.Add(control); else conMenu.Remove(control); }

        /// <summary>The words of the text that no dictionary knows (none without a loaded language dictionary).</summary>
        internal List<Match> Desconocidas(object control, string texto)
        {
            var malas = new List<Match>();
            // Only a language dictionary says what is spelt right; the user's own words only add to it.
            if (string.IsNullOrEmpty(texto) || !Dictionaries.Exists(d => d is HunspellDictionary && d.TienePalabras)) return malas;
            var saltar = new List<Match>();
            foreach (Match m in Ignorable.Matches(texto)) saltar.Add(m);
            foreach (Match m in Palabra.Matches(texto))
            {
                if (saltar.Exists(s => m.Index >= s.Index && m.Index < s.Index + s.Length)) continue;
                var args = new BeforeCheckWordEventArgs(control, m.Value);
                BeforeCheckWord?.Invoke(this, args);
                if (args.Cancel) continue;
                if (!Dictionaries.Exists(d => d.Conoce(m.Value))) malas.Add(m);
            }
            return malas;
        }

        /// <summary>Checks the control's text: the first unknown word is selected and the unknown words are listed.</summary>
        public void Check(Control control)
        {
            if (control == null) return;
            var malas = Desconocidas(control, control.Text);
            if (malas.Count == 0) return;
            if (control is TextBoxBase t) { t.Select(malas[0].Index, malas[0].Length); t.Focus(); }
            var lista = new List<string>();
            foreach (var m in malas) if (!lista.Contains(m.Value)) lista.Add(m.Value);
            MessageBox.Show(string.Join(Environment.NewLine, lista), "Ortografía", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
