// DevExpress stand-in: members the works, job-file, project, BC3 and production forms need of existing classes.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class BaseEdit
    {
        /// <summary>
        /// Mono checks a binding against its data source only when the editor's BindingContext
        /// changes; an editor bound in the designer before its group box joined the form (FrmTiposObra's
        /// code and name) never gets that check, so its binding stays without a currency manager and
        /// writes nothing. When the editor is created on the form, a binding still without one is
        /// added again, which checks it as .NET does when the editor joins the form.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (BindingContext == null) return;
            List<Binding> sueltas = new List<Binding>();
            foreach (Binding b in DataBindings)
                if (b.BindingManagerBase == null) sueltas.Add(b);
            foreach (Binding b in sueltas)
            {
                DataBindings.Remove(b);
                DataBindings.Add(b);
            }
        }
    }
}
