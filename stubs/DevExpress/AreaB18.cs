// DevExpress stand-in: members the customer, supplier, staff, department and CRM forms need of existing classes.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class XtraForm
    {
        /// <summary>
        /// Mono's Binding constructors drop their formattingEnabled argument, so a binding the designer
        /// made with formatting on (a null column shown as empty, a bad value reported through
        /// BindingComplete instead of thrown) throws out of the form's Load under Mono. Before Load
        /// runs, every binding of the form's controls gets formatting on, as .NET builds it.
        /// </summary>
        protected override void OnCreateControl()
        {
            ActivarFormato(this);
            base.OnCreateControl();
        }

        static void ActivarFormato(Control padre)
        {
            foreach (Control c in padre.Controls)
            {
                foreach (Binding b in c.DataBindings)
                    b.FormattingEnabled = true;
                ActivarFormato(c);
            }
        }
    }
}
