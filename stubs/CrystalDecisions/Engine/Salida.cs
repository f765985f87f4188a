// Stand-in for SAP Crystal Reports (not served by any registry): the output of a loaded report.
// The report is laid out as plain text lines (title, each section in layout order, parameters,
// subreports), which go to a simple PDF writer (Helvetica, WinAnsi text), to a printer through
// System.Drawing.Printing, or to the viewer. No graphics, fonts or positions of the layout.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    internal static class Salida
    {
        /// <summary>The code writes Windows paths; off Windows the backslashes become separators.</summary>
        public static string Ruta(string ruta)
        {
            if (ruta != null && Path.DirectorySeparatorChar != '\\') ruta = ruta.Replace('\\', Path.DirectorySeparatorChar);
            return ruta;
        }

        public static List<string> Lineas(ReportDocument informe)
        {
            List<string> lineas = new List<string>();
            Layout layout = informe.Diseno;
            if (!string.IsNullOrEmpty(layout.Titulo)) lineas.Add(layout.Titulo);
            if (layout.Secciones.Count == 0)
            {
                // No layout to follow: every bound table, a header line and a line per row.
                foreach (DataTable t in informe.Tablas)
                {
                    List<string> cab = new List<string>();
                    foreach (DataColumn c in t.Columns) cab.Add(c.ColumnName);
                    lineas.Add(string.Join(" | ", cab));
                    foreach (DataRow r in t.Rows)
                    {
                        if (r.RowState == DataRowState.Deleted) continue;
                        List<string> valores = new List<string>();
                        foreach (DataColumn c in t.Columns) valores.Add(Texto(r[c], null));
                        lineas.Add(string.Join(" | ", valores));
                    }
                }
            }
            foreach (Section s in layout.Secciones) LineasSeccion(informe, s, lineas);
            // Parameter values print through "?Name" fields; without a layout each prints on its own line.
            if (layout.Secciones.Count == 0)
                foreach (ParameterField p in informe.ParameterFields) lineas.Add(p.Name + ": " + p.CurrentValues.Texto());
            foreach (ReportDocument sub in informe.Subinformes) lineas.AddRange(Lineas(sub));
            return lineas;
        }

        /// <summary>
        /// A section prints once per row of the table its fields come from (the first such table),
        /// each line its visible objects from left to right; without fields it prints once.
        /// </summary>
        private static void LineasSeccion(ReportDocument informe, Section s, List<string> lineas)
        {
            List<ReportObject> objetos = s.ReportObjects.Lista.FindAll(o => o.Width > 0);
            if (objetos.Count == 0) return;
            objetos.Sort((a, b) => a.Left.CompareTo(b.Left));
            DataTable principal = null;
            foreach (ReportObject o in objetos)
            {
                DataTable t = TablaDe(informe, o.Origen);
                if (t != null) { principal = t; break; }
            }
            int filas = principal == null ? 1 : principal.Rows.Count;
            for (int i = 0; i < filas; i++)
            {
                if (principal != null && principal.Rows[i].RowState == DataRowState.Deleted) continue;
                List<string> partes = new List<string>();
                foreach (ReportObject o in objetos)
                {
                    if (o is TextObject) partes.Add(((TextObject)o).Text);
                    else if (o.Origen != null && o.Origen.StartsWith("?"))
                    {
                        ParameterField p = informe.ParameterFields.Buscar(o.Origen.Substring(1));
                        partes.Add(p == null ? "" : p.CurrentValues.Texto());
                    }
                    else
                    {
                        DataTable t = TablaDe(informe, o.Origen);
                        string col = o.Origen == null ? null : o.Origen.Substring(o.Origen.IndexOf('.') + 1);
                        if (t == null || !t.Columns.Contains(col) || t.Rows.Count == 0) { partes.Add(""); continue; }
                        DataRow r = t == principal ? t.Rows[i] : t.Rows[0];
                        partes.Add(r.RowState == DataRowState.Deleted ? "" : Texto(r[col], o.Formato));
                    }
                }
                lineas.Add(string.Join("  ", partes).TrimEnd());
            }
        }

        /// <summary>The bound table of a "TABLE.column" source; a single bound table answers any name.</summary>
        private static DataTable TablaDe(ReportDocument informe, string origen)
        {
            if (origen == null || origen.StartsWith("?") || !origen.Contains(".")) return null;
            string nombre = origen.Substring(0, origen.IndexOf('.'));
            foreach (DataTable t in informe.Tablas)
                if (string.Equals(t.TableName, nombre, StringComparison.OrdinalIgnoreCase)) return t;
            return informe.Tablas.Count == 1 ? informe.Tablas[0] : null;
        }

        private static string Texto(object valor, string formato)
        {
            if (valor == null || valor == DBNull.Value) return "";
            if (formato != null && valor is IFormattable) return ((IFormattable)valor).ToString(formato, CultureInfo.CurrentCulture);
            if (valor is DateTime) return ((DateTime)valor).ToString("d", CultureInfo.CurrentCulture);
            return valor.ToString();
        }

        // ---- PDF: A4 pages of Helvetica 9 pt text lines, margins from PrintOptions (twips).

        public static void EscribirPdf(ReportDocument informe, string ruta)
        {
            List<string> lineas = Lineas(informe);
            PageMargins m = informe.PrintOptions.PageMargins;
            double izq = m.leftMargin / 20.0, arriba = m.topMargin / 20.0, abajo = m.bottomMargin / 20.0;
            // Each PDF page is always A4 (595 by 842 points), whatever paper the layout or printer
            // names, where the public export follows the report's own page setup; with the default
            // 720-twip margins (36 points each), (842 - 36 - 36) / 11 gives 70 lines per page.
            const double ancho = 595, alto = 842, interlinea = 11;
            int porPagina = Math.Max(1, (int)((alto - arriba - abajo) / interlinea));
            List<List<string>> paginas = new List<List<string>>();
            for (int i = 0; i < lineas.Count || paginas.Count == 0; i += porPagina)
                paginas.Add(lineas.GetRange(Math.Min(i, lineas.Count), Math.Max(0, Math.Min(porPagina, lineas.Count - i))));

            Encoding ansi = Encoding.GetEncoding(1252);
            MemoryStream pdf = new MemoryStream();
            List<long> offsets = new List<long>();
            Action<string> escribe = t => { byte[] b = ansi.GetBytes(t); pdf.Write(b, 0, b.Length); };
            Action<int, string> objeto = (n, cuerpo) => { offsets.Add(pdf.Position); escribe(n + " 0 obj\n" + cuerpo + "\nendobj\n"); };

            escribe("%PDF-1.4\n");
            objeto(1, "<< /Type /Catalog /Pages 2 0 R >>");
            StringBuilder kids = new StringBuilder();
            for (int p = 0; p < paginas.Count; p++) kids.Append(4 + p * 2).Append(" 0 R ");
            objeto(2, "<< /Type /Pages /Kids [" + kids + "] /Count " + paginas.Count + " >>");
            objeto(3, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            for (int p = 0; p < paginas.Count; p++)
            {
                StringBuilder c = new StringBuilder("BT /F1 9 Tf " + interlinea.ToString(CultureInfo.InvariantCulture) + " TL ");
                c.Append(izq.ToString("0.##", CultureInfo.InvariantCulture)).Append(' ')
                 .Append((alto - arriba).ToString("0.##", CultureInfo.InvariantCulture)).Append(" Td\n");
                foreach (string l in paginas[p])
                    c.Append('(').Append(l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", " ").Replace("\n", " ")).Append(") '\n");
                c.Append("ET");
                int longitud = ansi.GetByteCount(c.ToString());
                objeto(4 + p * 2, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + ancho + " " + alto + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + p * 2) + " 0 R >>");
                objeto(5 + p * 2, "<< /Length " + longitud + " >>\nstream\n" + c + "\nendstream");
            }
            long xref = pdf.Position;
            StringBuilder x = new StringBuilder("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long o in offsets) x.Append(o.ToString("D10")).Append(" 00000 n \n");
            x.Append("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            escribe(x.ToString());
            File.WriteAllBytes(ruta, pdf.ToArray());
        }

        // ---- Printer: the same lines through a PrintDocument on PrintOptions.PrinterName.

        public static void Imprimir(ReportDocument informe, int copias, bool intercaladas, int desde, int hasta)
        {
            List<string> lineas = Lineas(informe);
            PageMargins m = informe.PrintOptions.PageMargins;
            using (PrintDocument doc = new PrintDocument())
            using (Font fuente = new Font("Arial", 9f))
            {
                doc.DocumentName = informe.Diseno.Nombre ?? "";
                if (!string.IsNullOrEmpty(informe.PrintOptions.PrinterName)) doc.PrinterSettings.PrinterName = informe.PrintOptions.PrinterName;
                doc.PrinterSettings.Copies = (short)Math.Max(1, copias);
                doc.PrinterSettings.Collate = intercaladas;
                // PrintPageEventArgs works in hundredths of an inch; the margins are twips.
                doc.DefaultPageSettings.Margins = new Margins(m.leftMargin * 100 / 1440, m.rightMargin * 100 / 1440, m.topMargin * 100 / 1440, m.bottomMargin * 100 / 1440);
                int siguiente = 0, pagina = 0;
                doc.PrintPage += (s, e) =>
                {
                    pagina++;
                    float y = e.MarginBounds.Top;
                    float alto = fuente.GetHeight(e.Graphics);
                    // Every page is still laid out, but only those inside the range are drawn, and
                    // a bound of 0 or less leaves that side open; lines on pages before desde are
                    // consumed without printing, so printing picks up at the right line.
                    bool imprime = (desde <= 0 || pagina >= desde) && (hasta <= 0 || pagina <= hasta);
                    while (siguiente < lineas.Count && y + alto <= e.MarginBounds.Bottom)
                    {
                        if (imprime) e.Graphics.DrawString(lineas[siguiente], fuente, Brushes.Black, e.MarginBounds.Left, y);
                        y += alto;
                        siguiente++;
                    }
                    // Printing stops after page hasta even when lines remain, and until then it
                    // goes on for as long as lines are left.
                    e.HasMorePages = siguiente < lineas.Count && (hasta <= 0 || pagina < hasta);
                };
                doc.Print();
            }
        }
    }
}
