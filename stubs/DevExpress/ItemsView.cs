// Stand-in for DevExpress XtraGrid's items view (DevExpress is not served by any registry): each row
// is one item shown as the text of its HTML template (the template QueryItemTemplate gives for that
// row, its ${field} and ${field:format} placeholders filled from the row, tags dropped) in the
// grid's single visible column. No HTML is laid out or styled, and the template's onclick handlers
// are not called. Only the members the program calls.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Net;
using System.Text.RegularExpressions;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.Utils.Html
{
    public partial class DxHtmlElementMouseEventArgs : EventArgs
    {
        public DxHtmlElementMouseEventArgs(string elementId) { ElementId = elementId; }
        public string ElementId { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnViewOptionsSelection
    {
        public DefaultBoolean AllowContentSelection { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Items
{
    public partial class QueryItemTemplateEventArgs : EventArgs
    {
        public QueryItemTemplateEventArgs(object row, HtmlTemplate template) { Row = row; Template = template; }
        public object Row { get; }
        public HtmlTemplate Template { get; }
    }
    public delegate void QueryItemTemplateEventHandler(object sender, QueryItemTemplateEventArgs e);

    public partial class ItemsViewHtmlElementMouseEventArgs : DevExpress.Utils.Html.DxHtmlElementMouseEventArgs
    {
        public ItemsViewHtmlElementMouseEventArgs(string elementId, object row) : base(elementId) { Row = row; }
        public object Row { get; }
    }

    public partial class ItemsView : DevExpress.XtraGrid.Views.Grid.GridView
    {
        readonly GridColumn texto = new GridColumn { Name = "colItemsViewTexto", FieldName = "ItemsViewTexto", Caption = " ", UnboundType = UnboundColumnType.String, Visible = true };
        static readonly Regex Marcador = new Regex(@"\$\{(\w+)(?::([^}]*))?\}");

        public ItemsView()
        {
            Columns.Add(texto);
            CustomUnboundColumnData += (s, e) => { if (e.Column == texto && e.IsGetData) e.Value = TextoDe(e.Row); };
            OptionsView.ShowColumnHeaders = false;
            OptionsBehavior.Editable = false;
        }

        public BorderStyles BorderStyle { get; set; }
        public HtmlTemplate HtmlTemplate { get; } = new HtmlTemplate();
        public HtmlTemplate EmptyViewHtmlTemplate { get; } = new HtmlTemplate();
        public object HtmlImages { get; set; }
        public event QueryItemTemplateEventHandler QueryItemTemplate;

        /// <summary>Only the item text shows; the other columns are the fields the templates read.</summary>
        public override void EndInit()
        {
            foreach (GridColumn c in Columns) if (c != texto) c.Visible = false;
            base.EndInit();
        }

        string TextoDe(object row)
        {
            var plantilla = new HtmlTemplate { Template = HtmlTemplate.Template, Styles = HtmlTemplate.Styles };
            QueryItemTemplate?.Invoke(this, new QueryItemTemplateEventArgs(row, plantilla));
            var props = row == null ? null : TypeDescriptor.GetProperties(row);
            string t = Marcador.Replace(plantilla.Template ?? "", m =>
            {
                object v = props?.Find(m.Groups[1].Value, true)?.GetValue(row);
                if (v == null || v is DBNull) return "";
                return m.Groups[2].Success && v is IFormattable f ? f.ToString(m.Groups[2].Value, CultureInfo.CurrentCulture) : Convert.ToString(v, CultureInfo.CurrentCulture);
            });
            t = Regex.Replace(t, @"<(br|/div|/p)\s*/?>", " ", RegexOptions.IgnoreCase);
            t = Regex.Replace(t, "<[^>]*>", "");
            return Regex.Replace(WebUtility.HtmlDecode(t), @"\s+", " ").Trim();
        }
    }
}
