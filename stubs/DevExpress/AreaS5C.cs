// DevExpress stand-in: members the sales-document forms (delivery notes, quotes, orders) need on existing classes.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class XtraForm
    {
        bool cerrando;

        /// <summary>
        /// Closing a form (WM_CLOSE) validates on .NET only the active control, and a modal dialog
        /// nothing at all; Mono's Form validates every child control then, so a card closed with
        /// Escape ran the Validating/Validated handlers of fields never entered (an empty line's
        /// quantity and cost) and threw. While the form closes, validation is the .NET one.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg != 0x0010) { base.WndProc(ref m); return; }
            cerrando = true;
            try { base.WndProc(ref m); }
            finally { cerrando = false; }
        }

        public override bool ValidateChildren()
        {
            if (!cerrando) return base.ValidateChildren();
            return Modal || Validate();
        }
    }
}
