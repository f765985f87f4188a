// DevExpress stand-in: the detail report band, which prints a list that each row of its report holds
// (a delivery note's lines), as the report's documents need.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A report inside the report: its DataMember names the list property of the outer row whose items its detail band prints.</summary>
    public partial class DetailReportBand : XtraReportBase { }

    public partial class XtraReport
    {
        /// <summary>The lines of the detail reports for one row of the report: a line per item of each one's list.</summary>
        void LineasDetalle(object fila, List<string> lineas)
        {
            foreach (DetailReportBand dr in Bands.OfType<DetailReportBand>())
            {
                PropertyDescriptor lista = fila == null ? null : TypeDescriptor.GetProperties(fila).Find(dr.DataMember, true);
                if (!(lista?.GetValue(fila) is IList hijos)) continue;
                PropertyDescriptorCollection props = hijos is ITypedList tl ? tl.GetItemProperties(null) : ListBindingHelper.GetListItemProperties(hijos);
                foreach (object hijo in hijos)
                    foreach (Band b in dr.Bands.OfType<DetailBand>())
                    {
                        string t = b.Linea(n => n != null && n.StartsWith("Parameters.") ? Parameters[n.Substring(11)]?.Value : string.IsNullOrEmpty(n) ? null : props.Find(n, true)?.GetValue(hijo));
                        if (t.Length > 0) lineas.Add(t);
                    }
            }
        }
    }
}
