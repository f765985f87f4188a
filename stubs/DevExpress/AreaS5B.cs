// DevExpress stand-in: members the agenda, CRM planning and customer/supplier cards need of existing classes
// (session 5, helper s5b).
namespace DevExpress.XtraEditors
{
    public partial class XtraForm
    {
        /// <summary>
        /// Mono's Form.Close validates every child control, and each binding then writes its control's
        /// value back (a null column shown empty comes back as "", a value set by code but not yet
        /// committed is written), so a card just saved reads as edited and asks to save again. .NET's close
        /// validates the active control only, as Validate does; nothing of the program calls this itself.
        /// </summary>
        public override bool ValidateChildren()
        {
            return Validate();
        }
    }
}
