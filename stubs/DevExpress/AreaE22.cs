// DevExpress stand-in: behaviour the invoice, loan and tax forms need from the form base under Mono.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class XtraForm
    {
        /// <summary>
        /// What .NET's formatting bindings do and Mono's do not, for the form's controls. Mono's Binding
        /// constructors drop their formattingEnabled argument, so a binding the designer made with
        /// formatting on (a null column shown as empty, a bad value reported through BindingComplete
        /// instead of thrown) would throw out of the form's Load: every binding gets formatting on, as
        /// .NET builds it. A binding that cannot put its row's null into a DateTimePicker (a new
        /// record's empty date) leaves the picker's date, where Mono's throws out of the form's Load;
        /// and a value read back from a control is converted to the underlying type of a nullable
        /// field (a double of an amount box into a decimal?), where Mono's cast fails.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            ComoEnNet(this);
            base.OnHandleCreated(e);
        }

        static void ComoEnNet(Control padre)
        {
            foreach (Control c in padre.Controls)
            {
                foreach (Binding b in c.DataBindings)
                {
                    b.FormattingEnabled = true;
                    if (c is DateTimePicker && b.PropertyName == "Value")
                    {
                        DateTimePicker picker = (DateTimePicker)c;
                        b.Format += (s, a) => { if (a.Value == null || a.Value is DBNull) { a.Value = picker.Value;
                            // a binding that writes on change gives its row the date shown, as .NET's EndEdit would (a new count's date)
                            if (b.DataSourceUpdateMode == DataSourceUpdateMode.OnPropertyChanged && picker.IsHandleCreated) picker.BeginInvoke((Action)(() => b.WriteValue())); } };
                    }
                    b.Parse += (s, a) =>
                    {
                        Type t = a.DesiredType == null ? null : Nullable.GetUnderlyingType(a.DesiredType);
                        if (a.Value is DBNull && a.DesiredType != null && (t != null || !a.DesiredType.IsValueType) && !(((Binding)s).BindingManagerBase?.Current is System.Data.DataRowView))
                            a.Value = null; // an object's nullable or text field takes null on .NET; Mono's DBNull cannot be set on it
                        else if (t != null && a.Value is IConvertible && !(a.Value is string) && !t.IsInstanceOfType(a.Value))
                            a.Value = Convert.ChangeType(a.Value, t);
                        else if (a.Value is string txt && (t ?? a.DesiredType) == typeof(decimal) && decimal.TryParse(txt, System.Globalization.NumberStyles.Any, null, out decimal importe))
                            a.Value = importe; // .NET parses a number's text with NumberStyles.Any ("1,50 €"), Mono's with Number only
                        else if (a.Value is string vacio && vacio.Trim().Length == 0 && a.DesiredType != null && a.DesiredType.IsValueType)
                            a.Value = t != null ? null : (object)DBNull.Value; // an emptied number or date box gives the field's null, as on .NET
                    };
                    Binding enlace = b; Control caja = c; bool muestraLaFila = false; // the binding's own push of its row's value
                    b.Format += (s, a) => muestraLaFila = true;
                    b.BindingComplete += (s, a) => { if (a.BindingCompleteContext == BindingCompleteContext.ControlUpdate) muestraLaFila = false; };
                    TypeDescriptor.GetEvents(c).Find(b.PropertyName + "Changed", false)?.AddEventHandler(c, (EventHandler)((s, a) => { if (!muestraLaFila && !caja.ContainsFocus) EscribeLoQuePoneElCodigo(caja, enlace); }));
                    c.Validated += (s, a) => EscribeLoQuePoneElCodigo(caja, enlace); // what the box's own Validating put in it
                }
                ComoEnNet(c);
            }
        }

        /// <summary>
        /// .NET's EndEdit reads every bound control back into its row; Mono's CurrencyManager ends the
        /// row's edit without reading them, so a value the code puts in a box the user never entered (a
        /// new document's series, a code worked out from another field) or that a box's own Validating puts in
        /// it (a code trimmed) never reached the row. Such a value is written as it is set, or when the box
        /// is left, when it differs from the row's.
        /// </summary>
        static void EscribeLoQuePoneElCodigo(Control c, Binding b)
        {
            if (b.DataSourceUpdateMode != DataSourceUpdateMode.OnValidation || b.BindingManagerBase == null
                || b.BindingManagerBase.Count == 0 || b.BindingManagerBase.Position < 0) return;
            object fila = b.BindingManagerBase.Current;
            PropertyDescriptor campo = TypeDescriptor.GetProperties(fila).Find(b.BindingMemberInfo.BindingField, true);
            PropertyDescriptor propiedad = TypeDescriptor.GetProperties(c).Find(b.PropertyName, true);
            if (campo == null || propiedad == null || campo.IsReadOnly) return;
            object actual = campo.GetValue(fila), mostrado = propiedad.GetValue(c);
            if (Convert.ToString(mostrado).Trim().Length == 0 && (actual == null || actual is DBNull || actual as string == "")) return;
            Type tipo = Nullable.GetUnderlyingType(campo.PropertyType) ?? campo.PropertyType;
            try
            {
                object valor = mostrado is string txt && tipo == typeof(decimal) ? decimal.Parse(txt, NumberStyles.Any)
                    : mostrado is IConvertible && tipo != typeof(object) ? Convert.ChangeType(mostrado, tipo) : mostrado;
                if (Equals(valor, actual)) return;
            }
            catch (Exception) { return; } // text that is not yet a value of the field: .NET's parse would fail and keep the row's
            b.WriteValue();
        }
    }
}
