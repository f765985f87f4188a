// Stand-in for Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter, written from the
// project's callers: Export writes the grid's visible columns (in their shown order, with their
// captions) and rows to a real spreadsheet through NPOI, .xls (BIFF8) or .xlsx after the file name.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter() { }
        public UltraGridExcelExporter(IContainer container) { container?.Add(this); }

        /// <summary>Writes the grid to fileName.</summary>
        public void Export(UltraGrid grid, string fileName)
        {
            IWorkbook book = fileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(string.IsNullOrEmpty(grid.Text) ? "Hoja1" : SafeSheetName(grid.Text));
            // Only the visible columns and unhidden rows of the one flat grid are written, as
            // plain values with a bold header row and a day/month/year date format. The
            // Infragistics exporter also writes child bands, summaries and the grid's cell
            // appearance.
            var columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();

            ICellStyle headerStyle = book.CreateCellStyle();
            IFont bold = book.CreateFont();
            bold.IsBold = true;
            headerStyle.SetFont(bold);
            ICellStyle dateStyle = book.CreateCellStyle();
            dateStyle.DataFormat = book.CreateDataFormat().GetFormat("dd/mm/yyyy");

            IRow header = sheet.CreateRow(0);
            for (int i = 0; i < columns.Count; i++)
            {
                ICell cell = header.CreateCell(i);
                cell.SetCellValue(columns[i].HeaderText);
                cell.CellStyle = headerStyle;
            }
            int r = 1;
            foreach (UltraGridRow row in grid.Rows)
            {
                if (row.Hidden) continue;
                IRow xr = sheet.CreateRow(r++);
                for (int i = 0; i < columns.Count; i++)
                {
                    object v = row.GridRow.Cells[columns[i].Index].Value;
                    if (v == null || v == DBNull.Value) continue;
                    ICell cell = xr.CreateCell(i);
                    if (v is DateTime) { cell.SetCellValue((DateTime)v); cell.CellStyle = dateStyle; }
                    else if (v is bool) cell.SetCellValue((bool)v);
                    else if (v is byte || v is short || v is int || v is long || v is float || v is double || v is decimal)
                        cell.SetCellValue(Convert.ToDouble(v));
                    else cell.SetCellValue(Convert.ToString(v));
                }
            }
            for (int i = 0; i < columns.Count; i++) sheet.SetColumnWidth(i, Math.Min(255, Math.Max(8, columns[i].Width / 7)) * 256);
            using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                book.Write(fs);

        }

        static string SafeSheetName(string s)
        {
            foreach (char c in new[] { '\\', '/', '?', '*', '[', ']', ':' }) s = s.Replace(c, '_');
            return s.Length > 31 ? s.Substring(0, 31) : s;
        }
    }
}
