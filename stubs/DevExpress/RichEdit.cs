// Stand-in for DevExpress XtraRichEdit (DevExpress is not served by any registry): the rich-text
// editor on a WinForms RichTextBox. RtfText is the box's RTF; HtmlText reads and writes simple HTML
// (paragraphs, line breaks, bold/italic/underline, entities) and gives back the HTML it was set with
// while the text is unchanged; the Document API works on character offsets of the plain text; the
// document server is the same editor without a window, printed or exported to PDF as text lines.
// Only the members the program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml, Mht, WordML, OpenDocument, Doc }
    public enum RichEditViewType { Simple, Draft, PrintLayout }
    public enum RichEditTableGridLinesVisibility { Auto, Visible, Hidden, View }
    public enum DocumentLayoutUnit { Document, Twip, Pixel, Point }
    public enum RichEditMenuType { Text, Image, Field }

    public partial class RichEditBehaviorOptions { public bool PasteSingleCellAsText { get; set; } }
    public partial class DocumentSaveOptions
    {
        public DocumentFormat CurrentFormat { get; set; }
        public DocumentFormat DefaultFormat { get; set; }
    }
    public partial class HtmlDocumentExporterOptions { public DevExpress.XtraRichEdit.Export.Html.HtmlFontUnit FontUnit { get; set; } }
    public partial class RichEditExportOptions { public HtmlDocumentExporterOptions Html { get; } = new HtmlDocumentExporterOptions(); }
    public partial class TableOptions { public RichEditTableGridLinesVisibility GridLines { get; set; } }
    public partial class RichEditMailMergeOptions { public object DataSource { get; set; } }
    public partial class RichEditControlOptions
    {
        public RichEditBehaviorOptions Behavior { get; } = new RichEditBehaviorOptions();
        public DocumentSaveOptions DocumentSaveOptions { get; } = new DocumentSaveOptions();
        public RichEditExportOptions Export { get; } = new RichEditExportOptions();
        public TableOptions TableOptions { get; } = new TableOptions();
        public RichEditMailMergeOptions MailMerge { get; } = new RichEditMailMergeOptions();
    }
    public partial class RichEditAppearance { public AppearanceObject Text { get; } = new AppearanceObject(); }

    public partial class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DXPopupMenu menu, RichEditMenuType menuType) { Menu = menu; MenuType = menuType; }
        public DXPopupMenu Menu { get; set; }
        public RichEditMenuType MenuType { get; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public partial class BeforeExportEventArgs : EventArgs
    {
        public BeforeExportEventArgs(DocumentFormat format) { DocumentFormat = format; }
        public DocumentFormat DocumentFormat { get; }
    }

    public partial class CalculateDocumentVariableEventArgs : EventArgs
    {
        public CalculateDocumentVariableEventArgs(string variableName) { VariableName = variableName; }
        public string VariableName { get; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }

    /// <summary>Turns the box's content into simple HTML and back.</summary>
    internal static class Html
    {
        internal static string DesdeTexto(RichTextBox box)
        {
            var sb = new StringBuilder("<html><body>");
            string texto = box.Text;
            int inicio = 0;
            foreach (string linea in texto.Split('\n'))
            {
                sb.Append("<p>");
                if (linea.Length == 0) sb.Append("&nbsp;");
                int i = 0;
                while (i < linea.Length)
                {
                    box.Select(inicio + i, 1);
                    FontStyle estilo = box.SelectionFont?.Style ?? FontStyle.Regular;
                    int j = i + 1;
                    while (j < linea.Length) { box.Select(inicio + j, 1); if ((box.SelectionFont?.Style ?? FontStyle.Regular) != estilo) break; j++; }
                    string trozo = WebUtility.HtmlEncode(linea.Substring(i, j - i));
                    if ((estilo & FontStyle.Bold) != 0) trozo = "<b>" + trozo + "</b>";
                    if ((estilo & FontStyle.Italic) != 0) trozo = "<i>" + trozo + "</i>";
                    if ((estilo & FontStyle.Underline) != 0) trozo = "<u>" + trozo + "</u>";
                    sb.Append(trozo);
                    i = j;
                }
                sb.Append("</p>");
                inicio += linea.Length + 1;
            }
            box.Select(0, 0);
            return sb.Append("</body></html>").ToString();
        }

        /// <summary>Writes the HTML's text into the box, bold/italic/underline kept, blocks and breaks as new lines.</summary>
        internal static void ATexto(RichTextBox box, string html)
        {
            box.Clear();
            if (string.IsNullOrEmpty(html)) return;
            string s = Regex.Replace(html, @"<(head|style|script|title)[^>]*>.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"\r?\n", " ");
            Font baseFont = box.Font;
            FontStyle estilo = FontStyle.Regular;
            bool primero = true;
            foreach (Match m in Regex.Matches(s, @"<(/?)([a-zA-Z0-9]+)[^>]*>|[^<]+"))
            {
                if (m.Groups[2].Success && m.Groups[2].Value.Length > 0)
                {
                    string tag = m.Groups[2].Value.ToLowerInvariant(); bool cierra = m.Groups[1].Value == "/";
                    FontStyle f = tag == "b" || tag == "strong" ? FontStyle.Bold : tag == "i" || tag == "em" ? FontStyle.Italic : tag == "u" ? FontStyle.Underline : FontStyle.Regular;
                    if (f != FontStyle.Regular) estilo = cierra ? estilo & ~f : estilo | f;
                    else if (tag == "br" || ((tag == "p" || tag == "div" || tag == "tr" || tag == "li" || tag == "h1" || tag == "h2" || tag == "h3") && !cierra))
                    { if (!primero || tag == "br") box.AppendText("\n"); primero = false; }
                    continue;
                }
                string t = WebUtility.HtmlDecode(m.Value).Replace('\u00A0', ' ');
                if (t.Trim().Length == 0 && primero) continue;
                primero = false;
                int ini = box.TextLength;
                box.AppendText(t);
                if (estilo != FontStyle.Regular) { box.Select(ini, t.Length); box.SelectionFont = new Font(baseFont, estilo); box.Select(box.TextLength, 0); }
            }
        }
    }

    /// <summary>The editor: a RichTextBox with the HTML/RTF properties and the Document API the program uses.</summary>
    public partial class RichEditControl : RichTextBox, DevExpress.XtraPrinting.ILineasImprimibles
    {
        string htmlDado, textoDeHtml;
        Document document;

        public RichEditControl() { }

        public string HtmlText
        {
            // Gives back the HTML it was last set with only while the text is unchanged. Otherwise
            // the HTML is rebuilt from the text with paragraphs, bold, italic and underline alone,
            // whereas the library exports the full formatting.
            get => htmlDado != null && Text == textoDeHtml ? htmlDado : Html.DesdeTexto(this);
            set { Html.ATexto(this, value); htmlDado = value; textoDeHtml = Text; }
        }
        public string RtfText { get => Rtf; set { if (string.IsNullOrEmpty(value)) Clear(); else if (value.TrimStart().StartsWith("{\\rtf")) Rtf = value; else Text = value; htmlDado = null; } }
        public DevExpress.XtraSpellChecker.SpellChecker SpellChecker { get; set; }
        /// <summary>
        /// ActiveViewType and LayoutUnit are only stored, and the stub lays out the text the same
        /// way whatever they hold. The library's control switches its view and its units by them.
        /// </summary>
        public RichEditViewType ActiveViewType { get; set; }
        public DocumentLayoutUnit LayoutUnit { get; set; }
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public RichEditAppearance Appearance { get; } = new RichEditAppearance();
        public Document Document => document ?? (document = new Document(this));
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        /// <summary>
        /// The format is guessed from the content here: an RTF header, then HTML tags, else plain
        /// text. The file is always read as UTF-8, so formats the library loads, such as OpenXml or
        /// Doc, come in as plain text.
        /// </summary>
        public void LoadDocument(string fileName)
        {
            string texto = File.ReadAllText(fileName, Encoding.UTF8);
            if (texto.TrimStart().StartsWith("{\\rtf")) RtfText = texto; else if (Regex.IsMatch(texto, "<html|<body|<p", RegexOptions.IgnoreCase)) HtmlText = texto; else Text = texto;
        }
        public void SaveDocument(string fileName, DocumentFormat format)
        {
            // Every format other than Html and PlainText is written as RTF, whereas the library
            // writes the format asked for, such as a .docx file for OpenXml.
            File.WriteAllText(fileName, format == DocumentFormat.Html ? HtmlText : format == DocumentFormat.PlainText ? Text : Rtf, Encoding.UTF8);
        }

        IEnumerable<string> DevExpress.XtraPrinting.ILineasImprimibles.LineasImpresas() => Text.Split('\n');

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right) return;
            // The stub builds its own menu: cut, copy and paste, plus add-to-dictionary over an
            // unknown word. The library's control starts from its own fuller built-in menu.
            var menu = new DXPopupMenu();
            menu.Items.Add(new DXMenuItem("Cortar", (s, a) => Cut()) { Enabled = SelectionLength > 0 && !ReadOnly });
            menu.Items.Add(new DXMenuItem("Copiar", (s, a) => Copy()) { Enabled = SelectionLength > 0 });
            menu.Items.Add(new DXMenuItem("Pegar", (s, a) => Paste()) { Enabled = !ReadOnly });
            string palabra = PalabraEn(GetCharIndexFromPosition(e.Location));
            if (SpellChecker != null && palabra.Length > 0 && SpellChecker.Desconocidas(this, palabra).Count > 0)
            {
                var custom = SpellChecker.Dictionaries.Find(d => d is DevExpress.XtraSpellChecker.SpellCheckerCustomDictionary) as DevExpress.XtraSpellChecker.SpellCheckerCustomDictionary;
                menu.Items.Add(new DXMenuItem("Agregar al Diccionario", (s, a) => custom?.AddWord(palabra)) { BeginGroup = true });
            }
            var args = new PopupMenuShowingEventArgs(menu, RichEditMenuType.Text);
            PopupMenuShowing?.Invoke(this, args);
            args.Menu?.ShowPopup(this, e.Location);
        }

        /// <summary>The word at a character offset; the caret moves there, as a right click does.</summary>
        string PalabraEn(int indice)
        {
            string t = Text;
            if (indice < 0 || indice >= t.Length || !char.IsLetter(t[indice])) return "";
            int a = indice, b = indice;
            while (a > 0 && char.IsLetter(t[a - 1])) a--;
            while (b < t.Length && char.IsLetter(t[b])) b++;
            if (SelectionLength == 0) SelectionStart = indice;
            return t.Substring(a, b - a);
        }
    }

    /// <summary>A document without a window: the same editor, never shown.</summary>
    public partial class RichEditDocumentServer : Component, DevExpress.XtraPrinting.ILineasImprimibles
    {
        readonly RichEditControl editor = new RichEditControl();
        public string RtfText { get => editor.RtfText; set => editor.RtfText = value; }
        public string HtmlText { get => editor.HtmlText; set => editor.HtmlText = value; }
        public string Text { get => editor.Text; set => editor.Text = value; }
        public Document Document => editor.Document;

        IEnumerable<string> DevExpress.XtraPrinting.ILineasImprimibles.LineasImpresas() => editor.Text.Split('\n');

        /// <summary>Writes the document's text as a PDF of text lines.</summary>
        public void ExportToPdf(string fileName)
        {
            // The PDF holds only the plain text split into lines, while the library lays out the
            // formatted document.
            var ps = new DevExpress.XtraPrinting.PrintingSystem();
            ps.Lines.AddRange(editor.Text.Split('\n'));
            ps.ExportToPdf(fileName);
        }
        public void ExportToPdf(Stream stream)
        {
            string tmp = Path.GetTempFileName();
            try { ExportToPdf(tmp); byte[] b = File.ReadAllBytes(tmp); stream.Write(b, 0, b.Length); }
            finally { File.Delete(tmp); }
        }
        protected override void Dispose(bool disposing) { if (disposing) editor.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraRichEdit.Commands
{
    /// <summary>Puts a field around the selection (an empty field at the caret): "{ selection }".</summary>
    public partial class CreateFieldCommand
    {
        readonly RichEditControl control;
        public CreateFieldCommand(RichEditControl control) { this.control = control; }
        public void Execute()
        {
            if (control == null || control.ReadOnly) return;
            int inicio = control.SelectionStart;
            string texto = control.SelectedText;
            // The field is typed into the text as literal brace characters, unlike the library,
            // which inserts a real field code. Nothing in the stub updates or evaluates it.
            control.SelectedText = "{ " + texto + " }";
            control.Select(inicio + 2, texto.Length);
        }
    }
}

namespace DevExpress.XtraRichEdit.Export.Html
{
    public enum HtmlFontUnit { Point, Pixel, Em, Percent }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public enum SearchOptions { None = 0, CaseSensitive = 1, WholeWord = 2 }

    public partial class DocumentPosition
    {
        readonly int offset;
        internal DocumentPosition(int offset) { this.offset = offset; }
        public int ToInt() => offset;
        public override string ToString() => offset.ToString();
    }

    public partial class DocumentRange
    {
        internal DocumentRange(int start, int length) { Start = new DocumentPosition(start); End = new DocumentPosition(start + length); Length = length; }
        public DocumentPosition Start { get; }
        public DocumentPosition End { get; }
        public int Length { get; }
    }

    /// <summary>The editor's text seen as a document: positions are character offsets of its plain text.</summary>
    public partial class Document
    {
        readonly RichTextBox box;
        internal Document(RichTextBox box) { this.box = box; }

        public DocumentRange Range => new DocumentRange(0, box.TextLength);
        public DocumentPosition CaretPosition => new DocumentPosition(box.SelectionStart);
        public DocumentPosition CreatePosition(int start)
        {
            if (start < 0 || start > box.TextLength) throw new ArgumentOutOfRangeException(nameof(start));
            return new DocumentPosition(start);
        }
        public DocumentRange CreateRange(DocumentPosition start, int length) => CreateRange(start.ToInt(), length);
        public DocumentRange CreateRange(int start, int length)
        {
            if (start < 0 || length < 0 || start + length > box.TextLength) throw new ArgumentOutOfRangeException(nameof(length));
            return new DocumentRange(start, length);
        }
        public string GetText(DocumentRange range) => box.Text.Substring(range.Start.ToInt(), range.Length);
        public string Text => box.Text;

        /// <summary>Replaces every occurrence of the text, keeping the formatting around it; returns how many.</summary>
        public int ReplaceAll(string find, string replaceWith, SearchOptions options)
        {
            if (string.IsNullOrEmpty(find)) return 0;
            RichTextBoxFinds f = ((options & SearchOptions.CaseSensitive) != 0 ? RichTextBoxFinds.MatchCase : RichTextBoxFinds.None)
                               | ((options & SearchOptions.WholeWord) != 0 ? RichTextBoxFinds.WholeWord : RichTextBoxFinds.None);
            int n = 0, desde = 0;
            while (desde <= box.TextLength)
            {
                int i = box.Find(find, desde, f);
                if (i < 0) break;
                box.Select(i, find.Length);
                box.SelectedText = replaceWith ?? "";
                desde = i + (replaceWith ?? "").Length;
                n++;
            }
            return n;
        }
    }
}
