// DevExpress stand-in: members the shared, administration and product forms call on existing classes.
namespace DevExpress.XtraRichEdit
{
    public delegate void BeforeExportEventHandler(object sender, BeforeExportEventArgs e);

    public partial class RichEditControl
    {
        /// <summary>Raised before the editor's document is written out in a format; the handler may look at the format.</summary>
        public event BeforeExportEventHandler BeforeExport;

    }
}
