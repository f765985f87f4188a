// DevExpress stand-in: the grid's auto filter row (OptionsView.ShowAutoFilterRow). A row of text boxes
// over the DataGridView's columns, each one laid over its column; typing in one filters the view by
// that column (the column's AutoFilterCondition: begins with by default, contains, or equals).
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
        Panel filterRow;
        /// <summary>The grid whose events the view already raises: setting GridControl again (the
        /// designer sets it from both sides) must not hand each click on twice.</summary>
        GridControl eventsAttachedTo;
        readonly List<TextBox> filterBoxes = new List<TextBox>();

        /// <summary>Shows the auto filter row when the view asks for it, one box per shown column.</summary>
        void SyncFilterRow()
        {
            var gc = GridControl; if (gc == null) return;
            if (!OptionsView.ShowAutoFilterRow) { if (filterRow != null) filterRow.Visible = false; return; }
            var g = gc.Grid;
            if (filterRow == null)
            {
                filterRow = new Panel { Dock = DockStyle.Top, Height = 22, Name = "filaFiltro" };
                gc.Controls.Add(filterRow);
                g.ColumnWidthChanged += (s, e) => PlaceFilterBoxes();
                g.ColumnDisplayIndexChanged += (s, e) => PlaceFilterBoxes();
                g.Scroll += (s, e) => PlaceFilterBoxes();
                g.SizeChanged += (s, e) => PlaceFilterBoxes();
            }
            filterRow.Visible = true;
            bool same = filterBoxes.Count == g.Columns.Count;
            for (int i = 0; same && i < g.Columns.Count; i++) same = filterBoxes[i].Tag == g.Columns[i].Tag;
            if (!same)
            {
                foreach (var tb in filterBoxes) { filterRow.Controls.Remove(tb); tb.Dispose(); }
                filterBoxes.Clear();
                foreach (DataGridViewColumn dc in g.Columns)
                {
                    var c = dc.Tag as GridColumn;
                    var tb = new TextBox { Tag = c, Enabled = c != null && c.OptionsFilter.AllowFilter && c.OptionsFilter.AllowAutoFilter };
                    if (c?.FilterInfo?.Value is string v) tb.Text = v;
                    tb.TextChanged += (s, e) => FilterByBox((TextBox)s);
                    filterBoxes.Add(tb);
                    filterRow.Controls.Add(tb);
                }
            }
            PlaceFilterBoxes();
        }

        void PlaceFilterBoxes()
        {
            var g = GridControl?.Grid; if (g == null || filterRow == null) return;
            int left = g.RowHeadersVisible ? g.RowHeadersWidth : 0;
            for (int i = 0; i < filterBoxes.Count && i < g.Columns.Count; i++)
            {
                var r = g.Columns[i].Visible ? g.GetColumnDisplayRectangle(i, false) : System.Drawing.Rectangle.Empty;
                filterBoxes[i].Visible = r.Width > 0;
                if (r.Width > 0) filterBoxes[i].SetBounds(g.Left + r.X, 0, r.Width, filterRow.Height);
            }
        }

        /// <summary>The column's filter from its box's text: empty text takes the filter off.</summary>
        void FilterByBox(TextBox tb)
        {
            var c = tb.Tag as GridColumn; if (c == null) return;
            string text = tb.Text;
            string campo = "ToStr([" + c.FieldName + "])", valor = new OperandValue(text).ToString();
            string criterio = text.Length == 0 ? ""
                : c.OptionsFilter.AutoFilterCondition == AutoFilterCondition.Contains ? "Contains(" + campo + ", " + valor + ")"
                : c.OptionsFilter.AutoFilterCondition == AutoFilterCondition.Equals ? campo + " = " + valor
                : c.OptionsFilter.AutoFilterCondition == AutoFilterCondition.EndsWith ? "EndsWith(" + campo + ", " + valor + ")"
                : "StartsWith(" + campo + ", " + valor + ")";
            c.FilterInfo = new ColumnFilterInfo(criterio) { Value = text };
            RefreshData();
            ColumnFilterChanged?.Invoke(this, System.EventArgs.Empty);
        }
    }
}
