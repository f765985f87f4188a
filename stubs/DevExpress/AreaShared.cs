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

namespace DevExpress.XtraEditors
{
    public partial class XtraForm
    {
        /// <summary>
        /// A form may close itself in its Load (a missing setting: the message, then Close). Mono's Form
        /// then still sends the shown form's first location, and its MDI manager reads the parent the
        /// closed child no longer has: it throws, and no other child can be opened afterwards. On .NET a
        /// form closed in Load simply goes; a closed form sends no location.
        /// </summary>
        protected override void OnLocationChanged(System.EventArgs e)
        {
            if (IsDisposed) return;
            base.OnLocationChanged(e);
        }
    }
}
