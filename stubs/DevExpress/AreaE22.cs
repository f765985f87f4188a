// DevExpress stand-in: behaviour the invoice, loan and tax forms need from the form base under Mono.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class XtraForm
    {
        /// <summary>
        /// On .NET a formatting binding that cannot put its row's null into a DateTimePicker (a new
        /// record's empty date) swallows the error and the picker keeps its date; Mono's throws out
        /// of the form's Load. The form's date pickers keep their date for a null the same way.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            ConservaFechaEnNulo(this);
            base.OnHandleCreated(e);
        }

        static void ConservaFechaEnNulo(Control padre)
        {
            foreach (Control c in padre.Controls)
            {
                DateTimePicker picker = c as DateTimePicker;
                if (picker != null)
                    foreach (Binding b in picker.DataBindings)
                        if (b.PropertyName == "Value")
                            b.Format += (s, a) => { if (a.Value == null || a.Value is DBNull) a.Value = picker.Value; };
                ConservaFechaEnNulo(c);
            }
        }
    }
}
