// Stand-in for DevExpress XtraPrinting (DevExpress is not served by any registry): the printing
// system as a list of text lines that is previewed and printed through System.Drawing.Printing
// (raising StartPrint with the PrintDocument, so the caller can set the copies) and written as PDF,
// the link that prints a component's text (a rich-text document or a grid's shown rows), and the
// page-paint event arguments. Only the members the program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, TopJustify, MiddleJustify, BottomJustify }
    public enum ImageSizeMode { Normal, StretchImage, AutoSize, ZoomImage, CenterImage, Squeeze, Cover }

    public partial struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) { Left = left; Right = right; Top = top; Bottom = bottom; Dpi = dpi; }
        public PaddingInfo(int left, int right, int top, int bottom) : this(left, right, top, bottom, 100f) { }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
    }

    public partial class PrintDocumentEventArgs : EventArgs
    {
        public PrintDocumentEventArgs(PrintDocument printDocument) { PrintDocument = printDocument; }
        public PrintDocument PrintDocument { get; }
    }
    public delegate void PrintDocumentEventHandler(object sender, PrintDocumentEventArgs e);

    /// <summary>The printed document as a page sees it.</summary>
    public partial class PrintingDocument
    {
        internal PrintingDocument(int pageCount) { PageCount = pageCount; }
        public int PageCount { get; }
    }

    public partial class Page
    {
        internal Page(PrintingDocument document, int index) { Document = document; Index = index; }
        public PrintingDocument Document { get; }
        public int Index { get; }
    }

    public partial class PagePaintEventArgs : EventArgs
    {
        public PagePaintEventArgs(Page page) { Page = page; }
        public Page Page { get; }
    }

    /// <summary>What a printable component gives to the printing system: its text, line by line.</summary>
    internal interface ILineasImprimibles
    {
        IEnumerable<string> LineasImpresas();
    }

    public partial class PrintingSystem : Component
    {
        public event PrintDocumentEventHandler StartPrint;
        public string PrinterName { get; set; }

        /// <summary>A PrintDocument that draws the lines page after page; StartPrint is raised before it prints.</summary>
        internal PrintDocument CrearDocumento()
        {
            var doc = new PrintDocument();
            if (!string.IsNullOrEmpty(PrinterName)) doc.PrinterSettings.PrinterName = PrinterName;
            int linea = 0;
            doc.BeginPrint += (s, e) => linea = 0;
            doc.PrintPage += (s, e) =>
            {
                using (var font = new Font(FontFamily.GenericSansSerif, 9f))
                {
                    float alto = font.GetHeight(e.Graphics) + 2, y = e.MarginBounds.Top;
                    while (linea < Lines.Count && y + alto <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(Lines[linea++], font, Brushes.Black, new RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width, alto));
                        y += alto;
                    }
                    e.HasMorePages = linea < Lines.Count;
                }
            };
            StartPrint?.Invoke(this, new PrintDocumentEventArgs(doc));
            return doc;
        }

        public void Print() { CrearDocumento().Print(); }
        public void Print(string printerName) { PrinterName = printerName; Print(); }
        public void ShowPreviewDialog()
        {
            using (var d = new PrintPreviewDialog { Document = CrearDocumento(), Width = 900, Height = 700 }) d.ShowDialog();
        }
        public void ExportToPdf(string path) { EscribirPdf(path); }
    }

    /// <summary>Puts a component's text (a rich-text document, a grid) on its printing system.</summary>
    public partial class PrintableComponentLink : Component
    {
        public PrintableComponentLink() : this(new PrintingSystem()) { }
        public PrintableComponentLink(PrintingSystem printingSystem) { PrintingSystem = printingSystem; }
        public PrintingSystem PrintingSystem { get; set; }
        public IComponent Component { get; set; }

        public void CreateDocument()
        {
            PrintingSystem.ClearContent();
            if (Component is ILineasImprimibles l) PrintingSystem.Lines.AddRange(l.LineasImpresas());
            else if (Component is DevExpress.XtraGrid.GridControl g && g.MainView is DevExpress.XtraGrid.Views.Base.ColumnView v)
                PrintingSystem.Lines.AddRange(TablaImpresa.Lineas(v.FilasImpresas()));
        }
        public void ShowPreviewDialog() { if (PrintingSystem.Lines.Count == 0) CreateDocument(); PrintingSystem.ShowPreviewDialog(); }
        public void Print() { if (PrintingSystem.Lines.Count == 0) CreateDocument(); PrintingSystem.Print(); }
    }

    /// <summary>A table (first row the headings) printed or previewed as aligned text lines.</summary>
    internal static class TablaImpresa
    {
        internal static IEnumerable<string> Lineas(List<string[]> tabla)
        {
            if (tabla.Count == 0) yield break;
            int n = tabla.Max(f => f.Length);
            var ancho = new int[n];
            foreach (var f in tabla) for (int i = 0; i < f.Length; i++) ancho[i] = Math.Min(40, Math.Max(ancho[i], (f[i] ?? "").Length));
            foreach (var f in tabla) yield return string.Join(" ", f.Select((t, i) => (t ?? "").PadRight(ancho[i]).Substring(0, ancho[i])));
        }

        internal static void Mostrar(List<string[]> tabla, Font font, bool preview)
        {
            var ps = new PrintingSystem();
            ps.Lines.AddRange(Lineas(tabla));
            if (preview) ps.ShowPreviewDialog(); else ps.Print();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
        /// <summary>The shown rows as text, headed by the visible columns' captions.</summary>
        internal List<string[]> FilasImpresas()
        {
            var cols = VisibleColumns;
            var tabla = new List<string[]> { cols.Select(c => c.Caption).ToArray() };
            for (int i = 0; i < RowCount; i++) tabla.Add(cols.Select(c => GetRowCellDisplayText(i, c)).ToArray());
            return tabla;
        }
    }
}
