// DevExpress stand-in: members and behaviour the tax, invoice and purchase forms need of existing classes.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class BaseEdit
    {
        /// <summary>
        /// On .NET, a key handler that calls BindingSource.EndEdit gets the value being typed into
        /// its row (CurrencyManager.EndCurrentEdit pulls every binding); Mono's EndEdit pulls nothing,
        /// so a form that then recomputes a total and resets its bindings wipes what was typed. Before
        /// the editor's KeyUp handlers run, its bindings write the value it shows when the row holds
        /// another.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            XtraForm.EscribeSiCambia(this);
            base.OnKeyUp(e);
        }
    }
}
