// Stand-in for iTextSharp 5 (iTextSharp.text.pdf.PdfReader and iTextSharp.text.pdf.parser.PdfTextExtractor),
// which no package registry serves in that version. Written from its caller, Funciones_Estandar.obtieneDNI:
// open a PDF file, count its pages (numbered from 1) and take the text of each page; PdfPig reads the file.
using System;
using UglyToad.PdfPig;

namespace iTextSharp.text.pdf
{
    public class PdfReader : IDisposable
    {
        internal readonly PdfDocument documento;

        public PdfReader(string ruta)
        {
            documento = PdfDocument.Open(ruta);
        }

        public int NumberOfPages
        {
            get { return documento.NumberOfPages; }
        }

        public void Close()
        {
            documento.Dispose();
        }

        public void Dispose()
        {
            documento.Dispose();
        }
    }
}

namespace iTextSharp.text.pdf.parser
{
    public static class PdfTextExtractor
    {
        /// <summary>The text of the page (1 = first page), its words separated by spaces.</summary>
        public static string GetTextFromPage(PdfReader reader, int pagina)
        {
            var palabras = reader.documento.GetPage(pagina).GetWords();
            return string.Join(" ", System.Linq.Enumerable.Select(palabras, p => p.Text));
        }
    }
}
