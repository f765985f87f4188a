// Stand-in for DevExpress XtraReports (DevExpress is not served by any registry). It is no report
// engine: a report is its parameters and its bands of labels; the document it creates is text lines
// (the report's own labels filled from the bound rows, grouped and sorted as its bands say, or, for
// a layout without bands, its parameters and then a header of field names and a line per row),
// printed through the printing system and written as PDF, RTF or tab-separated text. The layout is
// XML of the parameters and bands (what the stand-in designer edits); a layout in another format is
// kept as its bytes and saved back unchanged. Only the members the program calls. The layout:
//
//   <XtraReport Name="Albaran" DataMember="">
//     <Parameter Name="Cliente" Description="Cliente" Type="String" Value="" Visible="true" />
//     <Band Kind="GroupHeaderBand" Name="GroupHeader1" Fields="AlbaranNumero">
//       <Label Name="lblNum" Text="" X="0" Y="0" Field="AlbaranNumero" Format="Albarán {0}" />
//     </Band>
//     <Band Kind="DetailBand" Name="Detail" Fields="">
//       <Label Name="lblArt" Text="" X="0" Y="0" Field="CodArticulo" Format="" />
//       <Label Name="lblImp" Text="" X="400" Y="0" Field="Importe" Format="{0:n2}" />
//     </Band>
//   </XtraReport>
//
// (Kind is one of TopMarginBand, ReportHeaderBand, GroupHeaderBand, DetailBand, ReportFooterBand,
// BottomMarginBand; Fields are the group or sort fields, ';'-separated; a Field of the form
// "Parameters.X" prints parameter X.)
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public enum XRColumnSortOrder { None, Ascending, Descending }

    public partial class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, "") { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString; }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; }
    }
    public partial class XRBindingCollection : List<XRBinding> { }

    public partial class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
    }

    public partial class XRControlCollection : List<XRControl> { }

    /// <summary>A printed element: its text comes from its "Text" (or "Rtf") binding on the current row, or is its own Text.</summary>
    public partial class XRControl : Component
    {
        public string Name { get; set; } = "";
        public virtual string Text { get; set; } = "";
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public PaddingInfo Padding { get; set; }
        public DXFont Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool Visible { get; set; } = true;
        public StylePriority StylePriority { get; } = new StylePriority();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRControlCollection Controls { get; } = new XRControlCollection();

        public XRControl FindControl(string name, bool ignoreCase)
        {
            foreach (var c in Controls)
            {
                if (string.Equals(c.Name, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)) return c;
                var d = c.FindControl(name, ignoreCase);
                if (d != null) return d;
            }
            return null;
        }

        /// <summary>The plain text of an RTF document (paragraphs as new lines), read without a window.</summary>
        internal static string TextoDeRtf(string rtf)
        {
            var sb = new StringBuilder();
            int nivel = 0, ignorarHasta = -1;
            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{') { nivel++; if (ignorarHasta < 0 && i + 2 < rtf.Length && rtf[i + 1] == '\\' && rtf[i + 2] == '*') ignorarHasta = nivel; continue; }
                if (c == '}') { if (nivel == ignorarHasta) ignorarHasta = -1; nivel--; continue; }
                if (c == '\\')
                {
                    int j = i + 1;
                    if (j < rtf.Length && (rtf[j] == '\\' || rtf[j] == '{' || rtf[j] == '}')) { if (ignorarHasta < 0) sb.Append(rtf[j]); i = j; continue; }
                    if (j < rtf.Length && rtf[j] == '\'' && j + 2 < rtf.Length) { if (ignorarHasta < 0) sb.Append(Encoding.GetEncoding(1252).GetString(new[] { Convert.ToByte(rtf.Substring(j + 1, 2), 16) })); i = j + 2; continue; }
                    while (j < rtf.Length && char.IsLetter(rtf[j])) j++;
                    string palabra = rtf.Substring(i + 1, j - i - 1);
                    int k = j; while (k < rtf.Length && (char.IsDigit(rtf[k]) || rtf[k] == '-')) k++;
                    string numero = rtf.Substring(j, k - j);
                    if (k < rtf.Length && rtf[k] == ' ') k++;
                    i = k - 1;
                    if (ignorarHasta >= 0) continue;
                    if (palabra == "par" || palabra == "line") sb.Append('\n');
                    else if (palabra == "tab") sb.Append('\t');
                    else if (palabra == "u" && int.TryParse(numero, out int u)) { sb.Append((char)(u < 0 ? u + 65536 : u)); if (i + 1 < rtf.Length && rtf[i + 1] == '?') i++; }
                    else if (palabra == "fonttbl" || palabra == "colortbl" || palabra == "stylesheet" || palabra == "info" || palabra == "pict") ignorarHasta = nivel;
                    continue;
                }
                if (ignorarHasta < 0 && c != '\r' && c != '\n') sb.Append(c);
            }
            return sb.ToString().Trim();
        }

        internal virtual string TextoImpreso(Func<string, object> campo)
        {
            var b = DataBindings.FirstOrDefault(x => x.PropertyName == "Text" || x.PropertyName == "Rtf");
            if (b == null) return Text;
            object v = campo(b.DataMember);
            if (v == null || v is DBNull) return "";
            if (b.PropertyName == "Rtf" && v is string rtf && rtf.TrimStart().StartsWith("{\\rtf")) return TextoDeRtf(rtf);
            if (!string.IsNullOrEmpty(b.FormatString)) try { return string.Format(CultureInfo.CurrentCulture, b.FormatString, v); } catch (FormatException) { }
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }
    }

    public partial class XRLabel : XRControl { }
    public partial class XRRichText : XRControl, ISupportInitialize
    {
        public string SerializableRtfString { get; set; }
        public string Rtf { get => SerializableRtfString; set => SerializableRtfString = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public partial class XRPictureBox : XRControl
    {
        public ImageSizeMode Sizing { get; set; }
        public Image Image { get; set; }
        internal override string TextoImpreso(Func<string, object> campo) => "";
    }
    public partial class XRShape : XRControl
    {
        public DevExpress.XtraPrinting.Shape.ShapeBase Shape { get; set; }
        public Color FillColor { get; set; }
        internal override string TextoImpreso(Func<string, object> campo) => "";
    }

    public partial class GroupField
    {
        public GroupField() { }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }
        public string FieldName { get; set; } = "";
        public XRColumnSortOrder SortOrder { get; set; } = XRColumnSortOrder.Ascending;
    }
    public partial class GroupFieldCollection : List<GroupField> { }

    /// <summary>A horizontal part of the report; its controls, read left to right and top to bottom, make its lines.</summary>
    public partial class Band : XRControl
    {
        public float HeightF { get; set; }
        public bool KeepTogether { get; set; }

        internal string Linea(Func<string, object> campo)
        {
            var textos = Controls.Where(c => c.Visible).OrderBy(c => Math.Round(c.LocationFloat.Y / 10)).ThenBy(c => c.LocationFloat.X)
                                 .Select(c => c.TextoImpreso(campo)).Where(t => !string.IsNullOrEmpty(t));
            return string.Join("  ", textos).Replace("\r", " ").Replace("\n", " ");
        }
    }
    public partial class DetailBand : Band { public GroupFieldCollection SortFields { get; } = new GroupFieldCollection(); }
    public partial class GroupHeaderBand : Band { public GroupFieldCollection GroupFields { get; } = new GroupFieldCollection(); }
    public partial class TopMarginBand : Band { }
    public partial class BottomMarginBand : Band { }
    public partial class ReportHeaderBand : Band { }
    public partial class ReportFooterBand : Band { }
    public partial class BandCollection : List<Band> { }

    /// <summary>What a report and its detail reports share: the data they are bound to.</summary>
    public partial class XtraReportBase : Band
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public BandCollection Bands { get; } = new BandCollection();
    }

    public partial class XtraReport : XtraReportBase, ISupportInitialize
    {
        byte[] layout;
        readonly PrintingSystem printingSystem = new PrintingSystem();

        public XtraReport() { Parameters = new ParameterCollection(); }

        public ParameterCollection Parameters { get; }
        public bool RequestParameters { get; set; } = true;
        public PrintingSystem PrintingSystem => printingSystem;
        public string PrinterName { get => printingSystem.PrinterName ?? ""; set => printingSystem.PrinterName = value; }
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public string DataSourceSchema { get; set; } = "";
        /// <summary>The version of the designer that wrote the report (kept, not used).</summary>
        public string Version { get; set; } = "";
        public DXMargins Margins { get; set; } = new DXMargins(100, 100, 100, 100);
        public DevExpress.XtraPrinting.Drawing.Watermark Watermark { get; } = new DevExpress.XtraPrinting.Drawing.Watermark();

        public void BeginInit() { }
        public void EndInit() { }

        // ---- layout ----
        XElement ComoXml() => new XElement("XtraReport",
            new XAttribute("Name", Name ?? ""), new XAttribute("DataMember", DataMember ?? ""),
            Parameters.Select(p => new XElement("Parameter", new XAttribute("Name", p.Name ?? ""), new XAttribute("Description", p.Description ?? ""),
                new XAttribute("Type", p.ParameterType), new XAttribute("Value", Convert.ToString(p.Value, CultureInfo.InvariantCulture) ?? ""), new XAttribute("Visible", p.Visible))),
            Bands.Select(b => new XElement("Band", new XAttribute("Kind", b.GetType().Name), new XAttribute("Name", b.Name ?? ""),
                new XAttribute("Fields", string.Join(";", (b as GroupHeaderBand)?.GroupFields.Select(g => g.FieldName) ?? (b as DetailBand)?.SortFields.Select(g => g.FieldName) ?? new string[0])),
                b.Controls.Select(c => new XElement("Label", new XAttribute("Name", c.Name ?? ""), new XAttribute("Text", c.Text ?? ""),
                    new XAttribute("X", c.LocationFloat.X.ToString(CultureInfo.InvariantCulture)), new XAttribute("Y", c.LocationFloat.Y.ToString(CultureInfo.InvariantCulture)),
                    new XAttribute("Field", c.DataBindings.FirstOrDefault()?.DataMember ?? ""), new XAttribute("Format", c.DataBindings.FirstOrDefault()?.FormatString ?? ""))))));

        void DesdeXml(XElement x)
        {
            Name = (string)x.Attribute("Name") ?? Name;
            DataMember = (string)x.Attribute("DataMember") ?? "";
            Parameters.Clear();
            foreach (var e in x.Elements("Parameter"))
            {
                var p = new Parameter { Name = (string)e.Attribute("Name"), Description = (string)e.Attribute("Description"), Visible = (bool?)e.Attribute("Visible") ?? true };
                if (Enum.TryParse((string)e.Attribute("Type"), out ParameterType t)) p.ParameterType = t;
                p.Value = Parameter.Convertir((string)e.Attribute("Value"), p.ParameterType);
                Parameters.Add(p);
            }
            Bands.Clear();
            foreach (var e in x.Elements("Band"))
            {
                string[] campos = ((string)e.Attribute("Fields") ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                Band b;
                switch ((string)e.Attribute("Kind"))
                {
                    case nameof(GroupHeaderBand): var g = new GroupHeaderBand(); g.GroupFields.AddRange(campos.Select(c => new GroupField(c, XRColumnSortOrder.Ascending))); b = g; break;
                    case nameof(DetailBand): var d = new DetailBand(); d.SortFields.AddRange(campos.Select(c => new GroupField(c, XRColumnSortOrder.Ascending))); b = d; break;
                    case nameof(TopMarginBand): b = new TopMarginBand(); break;
                    case nameof(BottomMarginBand): b = new BottomMarginBand(); break;
                    case nameof(ReportFooterBand): b = new ReportFooterBand(); break;
                    default: b = new ReportHeaderBand(); break;
                }
                b.Name = (string)e.Attribute("Name") ?? "";
                foreach (var l in e.Elements("Label"))
                {
                    var c = new XRLabel { Name = (string)l.Attribute("Name") ?? "", Text = (string)l.Attribute("Text") ?? "",
                        LocationFloat = new PointFloat(float.Parse((string)l.Attribute("X") ?? "0", CultureInfo.InvariantCulture), float.Parse((string)l.Attribute("Y") ?? "0", CultureInfo.InvariantCulture)) };
                    if (!string.IsNullOrEmpty((string)l.Attribute("Field"))) c.DataBindings.Add(new XRBinding("Text", null, (string)l.Attribute("Field"), (string)l.Attribute("Format") ?? ""));
                    b.Controls.Add(c);
                }
                Bands.Add(b);
            }
        }

        /// <summary>
        /// XtraReports restores the whole report from a saved layout. This stub reads only its own
        /// XML of parameters, bands and labels. Every control it reads becomes an XRLabel, and
        /// every group or sort field is Ascending. Input that is not XML is kept as raw bytes, and
        /// the report's bands and parameters stay as they were.
        /// </summary>
        public void LoadLayout(Stream stream)
        {
            MemoryStream ms = new MemoryStream();
            stream.CopyTo(ms);
            byte[] datos = ms.ToArray();
            try { DesdeXml(XElement.Load(new MemoryStream(datos))); layout = null; }
            catch (System.Xml.XmlException) { layout = datos; }
        }
        public void LoadLayout(string fileName) { using (var f = File.OpenRead(Ruta(fileName))) LoadLayout(f); }
        /// <summary>
        /// Once LoadLayout has kept raw bytes, this writes those bytes back even if the report was
        /// changed in code since. XtraReports would serialize the report's current state instead.
        /// </summary>
        public void SaveLayout(Stream stream)
        {
            if (layout != null) { stream.Write(layout, 0, layout.Length); return; }
            ComoXml().Save(stream);
        }
        public void SaveLayout(string fileName) { using (var f = File.Create(Ruta(fileName))) SaveLayout(f); }
        public void SaveLayoutToXml(string fileName) { SaveLayout(fileName); }

        // ---- document ----
        IList Filas(out PropertyDescriptorCollection props)
        {
            props = null;
            object src = DataSource;
            if (src is DataSet ds) src = !string.IsNullOrEmpty(DataMember) && ds.Tables.Contains(DataMember) ? ds.Tables[DataMember] : ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (src == null || !(ListBindingHelper.GetList(src) is IList list)) return null;
            props = list is ITypedList tl ? tl.GetItemProperties(null) : ListBindingHelper.GetListItemProperties(list);
            return list;
        }

        /// <summary>Lays out the document's lines from the bands (or, without bands, the parameters and the bound rows).</summary>
        public void CreateDocument()
        {
            printingSystem.ClearContent();
            var lineas = printingSystem.Lines;
            if (!string.IsNullOrEmpty(Watermark.Text)) lineas.Add("*** " + Watermark.Text + " ***");
            IList list = Filas(out PropertyDescriptorCollection props);
            Func<object, Func<string, object>> campos = fila => n =>
            {
                if (n != null && n.StartsWith("Parameters.")) return Parameters[n.Substring(11)]?.Value;
                return fila == null || string.IsNullOrEmpty(n) ? null : props?.Find(n, true)?.GetValue(fila);
            };
            var bandas = Bands.Where(b => b.Controls.Count > 0).ToList();
            if (bandas.Count == 0)
            {
                foreach (var p in Parameters) if (p.Visible && p.Value != null) lineas.Add((string.IsNullOrEmpty(p.Description) ? p.Name : p.Description) + ": " + Texto(p.Value));
                if (list == null) return;
                var columnas = props.Cast<PropertyDescriptor>().Where(p => !typeof(IList).IsAssignableFrom(p.PropertyType) || p.PropertyType == typeof(byte[])).ToList();
                lineas.Add(string.Join(" | ", columnas.Select(p => p.Name)));
                foreach (object row in list) lineas.Add(string.Join(" | ", columnas.Select(p => Texto(p.GetValue(row)))));
                return;
            }
            Action<Band, object> linea = (b, fila) => { string t = b.Linea(campos(fila)); if (t.Length > 0) lineas.Add(t); };
            foreach (var b in bandas.Where(b => b is TopMarginBand || b is ReportHeaderBand)) linea(b, list != null && list.Count > 0 ? list[0] : null);
            var grupos = bandas.OfType<GroupHeaderBand>().ToList();
            var detalle = bandas.OfType<DetailBand>().FirstOrDefault();
            if (list != null)
            {
                var orden = grupos.SelectMany(g => g.GroupFields).Concat(detalle?.SortFields ?? new GroupFieldCollection()).Where(g => g.SortOrder != XRColumnSortOrder.None).ToList();
                var filas = list.Cast<object>().ToList();
                if (orden.Count > 0)
                {
                    Comparison<object> cmp = (a, b) =>
                    {
                        foreach (var g in orden)
                        {
                            int c = Comparer.Default.Compare(Comparable(campos(a)(g.FieldName)), Comparable(campos(b)(g.FieldName)));
                            if (c != 0) return g.SortOrder == XRColumnSortOrder.Descending ? -c : c;
                        }
                        return 0;
                    };
                    filas = filas.Select((f, i) => new { f, i }).OrderBy(x => x.f, Comparer<object>.Create(cmp)).ThenBy(x => x.i).Select(x => x.f).ToList();
                }
                var anteriores = new string[grupos.Count];
                foreach (object fila in filas)
                {
                    for (int g = 0; g < grupos.Count; g++)
                    {
                        string clave = string.Join("\u0001", grupos[g].GroupFields.Select(f => Texto(campos(fila)(f.FieldName))));
                        if (clave == anteriores[g]) continue;
                        anteriores[g] = clave;
                        for (int h = g + 1; h < grupos.Count; h++) anteriores[h] = null;
                        linea(grupos[g], fila);
                    }
                    if (detalle != null) linea(detalle, fila);
                    LineasDetalle(fila, lineas);
                }
            }
            foreach (var b in bandas.Where(b => b is ReportFooterBand || b is BottomMarginBand)) linea(b, list != null && list.Count > 0 ? list[list.Count - 1] : null);
        }

        static object Comparable(object v) => v == null || v is DBNull ? "" : v is IComparable ? v : Convert.ToString(v, CultureInfo.CurrentCulture);

        void Documento() { if (printingSystem.Lines.Count == 0) CreateDocument(); }

        /// <summary>Exports the document, created from the data when it has no content yet.</summary>
        public void ExportToPdf(string path, PdfExportOptions options) { Documento(); printingSystem.EscribirPdf(Ruta(path)); }
        /// <summary>
        /// The PdfExportOptions passed to either overload are never read here. The PDF is always
        /// 9-point Helvetica text lines on 595 by 842 point pages. XtraReports applies the options
        /// and draws the report's real layout.
        /// </summary>
        public void ExportToPdf(string path) { ExportToPdf(path, null); }
        public void ExportToPdf(Stream stream)
        {
            string tmp = Path.GetTempFileName();
            try { ExportToPdf(tmp); byte[] b = File.ReadAllBytes(tmp); stream.Write(b, 0, b.Length); }
            finally { File.Delete(tmp); }
        }
        /// <summary>The lines as an RTF document, one paragraph each.</summary>
        public void ExportToRtf(string path)
        {
            Documento();
            var sb = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\f0\\fs18 ");
            foreach (string l in printingSystem.Lines)
            {
                foreach (char c in l) sb.Append(c == '\\' || c == '{' || c == '}' ? "\\" + c : c > 127 ? "\\u" + (int)c + "?" : c.ToString());
                sb.Append("\\par ");
            }
            File.WriteAllText(Ruta(path), sb.Append('}').ToString(), Encoding.ASCII);
        }
        /// <summary>The lines as tab-separated text, the form a spreadsheet opens.</summary>
        public void ExportToXls(string path)
        {
            Documento();
            File.WriteAllLines(Ruta(path), printingSystem.Lines.Select(l => l.Replace(" | ", "\t")), Encoding.UTF8);
        }
        /// <summary>
        /// XtraReports writes a real XLSX workbook here. This stub writes the same tab-separated
        /// text as ExportToXls under whatever name it is given.
        /// </summary>
        public void ExportToXlsx(string path) { ExportToXls(path); }

        public void Print() { Print(""); }
        public void Print(string printerName)
        {
            if (!string.IsNullOrEmpty(printerName)) PrinterName = printerName;
            Documento(); printingSystem.Print();
        }
        /// <summary>
        /// XtraReports shows a non-modal preview here. This stub opens the modal dialog, so the
        /// call returns only when the preview is closed.
        /// </summary>
        public void ShowPreview() { ShowPreviewDialog(); }
        /// <summary>
        /// XtraReports shows the parameters in a panel of the preview window. This stub asks for
        /// them first in its own small form. If that form is closed without Aceptar, no document is
        /// created and no preview is shown.
        /// </summary>
        public void ShowPreviewDialog()
        {
            if (RequestParameters && Parameters.Any(p => p.Visible) && !PedirParametros()) return;
            CreateDocument(); printingSystem.ShowPreviewDialog();
        }

        /// <summary>Asks for the values of the visible parameters before the document is made.</summary>
        bool PedirParametros()
        {
            var visibles = Parameters.Where(p => p.Visible).ToList();
            using (var f = new Form { Text = "Parámetros", Size = new Size(420, 120 + 28 * visibles.Count), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false })
            {
                var tabla = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
                var cajas = new List<TextBox>();
                foreach (var p in visibles)
                {
                    tabla.Controls.Add(new Label { Text = string.IsNullOrEmpty(p.Description) ? p.Name : p.Description, AutoSize = true, Anchor = AnchorStyles.Left });
                    var t = new TextBox { Width = 220, Text = Texto(p.Value) }; cajas.Add(t); tabla.Controls.Add(t);
                }
                var ok = new Button { Text = "Aceptar", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                f.Controls.Add(tabla); f.Controls.Add(ok); f.AcceptButton = ok;
                if (f.ShowDialog() != DialogResult.OK) return false;
                for (int i = 0; i < visibles.Count; i++) visibles[i].Value = Parameter.Convertir(cajas[i].Text, visibles[i].ParameterType);
                return true;
            }
        }

        static string Texto(object valor)
        {
            if (valor == null || valor == DBNull.Value || valor is byte[]) return "";
            if (valor is DateTime) return ((DateTime)valor).ToString("d", CultureInfo.CurrentCulture);
            return Convert.ToString(valor, CultureInfo.CurrentCulture);
        }

        /// <summary>The code writes Windows paths; off Windows the backslashes become separators.</summary>
        internal static string Ruta(string ruta)
        {
            if (ruta != null && Path.DirectorySeparatorChar != '\\') ruta = ruta.Replace('\\', Path.DirectorySeparatorChar);
            return ruta;
        }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public enum ParameterType { String, DateTime, Int32, Int64, Float, Double, Decimal, Boolean }

    /// <summary>A named value of the report, shown and asked for when Visible.</summary>
    public partial class Parameter : Component
    {
        public string Name { get; set; } = "";
        public string Description { get; set; } = "";
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
        public ParameterType ParameterType { get; set; }

        internal static object Convertir(string texto, ParameterType tipo)
        {
            if (texto == null) return null;
            try
            {
                switch (tipo)
                {
                    case ParameterType.DateTime: return DateTime.Parse(texto, CultureInfo.CurrentCulture);
                    case ParameterType.Int32: return int.Parse(texto, CultureInfo.CurrentCulture);
                    case ParameterType.Int64: return long.Parse(texto, CultureInfo.CurrentCulture);
                    case ParameterType.Float: return float.Parse(texto, CultureInfo.CurrentCulture);
                    case ParameterType.Double: return double.Parse(texto, CultureInfo.CurrentCulture);
                    case ParameterType.Decimal: return decimal.Parse(texto, CultureInfo.CurrentCulture);
                    case ParameterType.Boolean: return bool.Parse(texto);
                }
            }
            catch (FormatException) { }
            return texto;
        }
    }

    public partial class ParameterCollection : List<Parameter>
    {
        public Parameter this[string name] => Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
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

namespace DevExpress.XtraPrinting.Drawing
{
    public enum DirectionMode { Horizontal, ForwardDiagonal, Vertical, BackwardDiagonal }

    /// <summary>The text written across the document (the stand-in puts it on the first line).</summary>
    public partial class Watermark
    {
        public string Text { get; set; } = "";
        public DirectionMode TextDirection { get; set; }
        public bool ShowBehind { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
    }
}

namespace DevExpress.XtraPrinting.Shape
{
    public partial class ShapeBase { }
    public partial class ShapeRectangle : ShapeBase { }
}

namespace DevExpress.XtraReports.Configuration
{
    public partial class Settings
    {
        public static Settings Default { get; } = new Settings();
        /// <summary>
        /// Nothing in this stub reads this flag. A layout in another format is never deserialized,
        /// whatever the flag says; it is kept as bytes by LoadLayout.
        /// </summary>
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
