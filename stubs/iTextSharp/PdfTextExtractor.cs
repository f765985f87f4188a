// Stand-in for iTextSharp 5's iTextSharp.text.pdf.parser.PdfTextExtractor: the served port of iTextSharp
// (iTextSharp.LGPLv2.Core, the 4.1.6 API) has PdfReader but no text parser. Written from its caller,
// Funciones_Estandar.obtieneDNI: the text of each page (numbered from 1) of the PDF the reader opened;
// PdfPig reads the reader's bytes.
using System.Linq;
using System.Runtime.CompilerServices;

namespace iTextSharp.text.pdf.parser
{
    public static class PdfTextExtractor
    {
        static readonly ConditionalWeakTable<PdfReader, UglyToad.PdfPig.PdfDocument> documentos = new ConditionalWeakTable<PdfReader, UglyToad.PdfPig.PdfDocument>();

        /// <summary>The text of the page (1 = first page), its words separated by spaces.</summary>
        public static string GetTextFromPage(PdfReader reader, int pagina)
        {
            UglyToad.PdfPig.PdfDocument documento = documentos.GetValue(reader, r =>
            {
                RandomAccessFileOrArray fichero = r.SafeFile;
                byte[] bytes = new byte[fichero.Length];
                fichero.Seek(0);
                fichero.ReadFully(bytes);
                return UglyToad.PdfPig.PdfDocument.Open(bytes);
            });
            return string.Join(" ", documento.GetPage(pagina).GetWords().Select(p => p.Text));
        }
    }
}
