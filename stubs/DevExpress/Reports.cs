// Stand-in for DevExpress XtraReports (DevExpress is not served by any registry): only what the
// e-mailed documents and the main window's layout clean-up call. It is no report engine: a loaded
// layout is kept as its bytes and saved back unchanged, and a PDF export writes the bound data as
// text lines (a header of field names, then one line per row) on A4 pages of Helvetica.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>What a report and its detail reports share: the data they are bound to.</summary>
    public partial class XtraReportBase : Component
    {
        public object DataSource { get; set; }
    }

    public partial class XtraReport : XtraReportBase
    {
        byte[] layout = new byte[0];
        readonly PrintingSystem printingSystem = new PrintingSystem();

        public bool RequestParameters { get; set; }
        public PrintingSystem PrintingSystem => printingSystem;

        public void LoadLayout(Stream stream)
        {
            MemoryStream ms = new MemoryStream();
            stream.CopyTo(ms);
            layout = ms.ToArray();
        }
        public void LoadLayout(string fileName) { layout = File.ReadAllBytes(Ruta(fileName)); }
        public void SaveLayout(Stream stream) { stream.Write(layout, 0, layout.Length); }
        public void SaveLayoutToXml(string fileName) { File.WriteAllBytes(Ruta(fileName), layout); }

        /// <summary>Lays out the bound data as the document's lines: field names, then a line per row.</summary>
        public void CreateDocument()
        {
            printingSystem.ClearContent();
            IList list = null;
            object src = DataSource;
            if (src is DataSet ds) src = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (src != null) list = ListBindingHelper.GetList(src) as IList;
            if (list == null) return;
            PropertyDescriptorCollection props = list is ITypedList tl ? tl.GetItemProperties(null) : ListBindingHelper.GetListItemProperties(list);
            List<PropertyDescriptor> campos = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor p in props)
                if (!typeof(IList).IsAssignableFrom(p.PropertyType) || p.PropertyType == typeof(byte[])) campos.Add(p);
            printingSystem.Lines.Add(string.Join(" | ", campos.ConvertAll(p => p.Name)));
            foreach (object row in list)
                printingSystem.Lines.Add(string.Join(" | ", campos.ConvertAll(p => Texto(p.GetValue(row)))));
        }

        /// <summary>Exports the document, created from the data when it has no content yet.</summary>
        public void ExportToPdf(string path, PdfExportOptions options)
        {
            if (printingSystem.Lines.Count == 0) CreateDocument();
            printingSystem.EscribirPdf(Ruta(path));
        }

        static string Texto(object valor)
        {
            if (valor == null || valor == DBNull.Value || valor is byte[]) return "";
            if (valor is DateTime) return ((DateTime)valor).ToString("d", CultureInfo.CurrentCulture);
            return Convert.ToString(valor, CultureInfo.CurrentCulture);
        }

        /// <summary>The code writes Windows paths; off Windows the backslashes become separators.</summary>
        static string Ruta(string ruta)
        {
            if (ruta != null && Path.DirectorySeparatorChar != '\\') ruta = ruta.Replace('\\', Path.DirectorySeparatorChar);
            return ruta;
        }
    }
}

namespace DevExpress.XtraPrinting
{
    public partial class PdfExportOptions { }

    /// <summary>The created document: its text lines, written as a PDF.</summary>
    public partial class PrintingSystem
    {
        internal readonly List<string> Lines = new List<string>();

        public void ClearContent() { Lines.Clear(); }

        internal void EscribirPdf(string ruta)
        {
            const int ancho = 595, alto = 842, margen = 40, interlinea = 11;
            int porPagina = (alto - 2 * margen) / interlinea;
            Encoding ansi = Encoding.GetEncoding(1252);
            MemoryStream pdf = new MemoryStream();
            List<long> offsets = new List<long>();
            Action<string> escribe = t => { byte[] b = ansi.GetBytes(t); pdf.Write(b, 0, b.Length); };
            Action<string> objeto = cuerpo => { offsets.Add(pdf.Position); escribe((offsets.Count) + " 0 obj\n" + cuerpo + "\nendobj\n"); };

            int paginas = Math.Max(1, (Lines.Count + porPagina - 1) / porPagina);
            escribe("%PDF-1.4\n");
            objeto("<< /Type /Catalog /Pages 2 0 R >>");
            StringBuilder kids = new StringBuilder();
            for (int p = 0; p < paginas; p++) kids.Append(4 + p * 2).Append(" 0 R ");
            objeto("<< /Type /Pages /Kids [" + kids + "] /Count " + paginas + " >>");
            objeto("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            for (int p = 0; p < paginas; p++)
            {
                StringBuilder c = new StringBuilder("BT /F1 9 Tf " + interlinea + " TL " + margen + " " + (alto - margen) + " Td\n");
                for (int i = p * porPagina; i < Math.Min(Lines.Count, (p + 1) * porPagina); i++)
                    c.Append('(').Append(Lines[i].Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", " ").Replace("\n", " ")).Append(") '\n");
                c.Append("ET");
                objeto("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + ancho + " " + alto + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + p * 2) + " 0 R >>");
                objeto("<< /Length " + ansi.GetByteCount(c.ToString()) + " >>\nstream\n" + c + "\nendstream");
            }
            long xref = pdf.Position;
            StringBuilder x = new StringBuilder("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long o in offsets) x.Append(o.ToString("D10")).Append(" 00000 n \n");
            x.Append("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            escribe(x.ToString());
            File.WriteAllBytes(ruta, pdf.ToArray());
        }
    }
}

namespace DevExpress.XtraReports.Configuration
{
    public partial class Settings
    {
        public static Settings Default { get; } = new Settings();
        public bool AllowCodeDomLayoutDeserialization { get; set; }
    }
}

namespace DevExpress.XtraReports.Security
{
    public enum ExecutionMode { Unrestricted }

    public partial class ScriptPermissionManager
    {
        // No layout script runs in the stand-in, so the mode permits or denies nothing.
        public ScriptPermissionManager(ExecutionMode executionMode) { }
        public static ScriptPermissionManager GlobalInstance { get; set; }
    }
}
