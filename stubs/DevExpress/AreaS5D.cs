// DevExpress stand-in: members and behaviour the tax, invoice and purchase forms need of existing classes.
using System;
using System.ComponentModel;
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
            foreach (Binding b in DataBindings)
            {
                object fila = b.BindingManagerBase == null || b.BindingManagerBase.Count == 0 ? null : b.BindingManagerBase.Current;
                PropertyDescriptor campo = fila == null ? null : TypeDescriptor.GetProperties(fila).Find(b.BindingMemberInfo.BindingField, true);
                PropertyDescriptor propiedad = TypeDescriptor.GetProperties(this).Find(b.PropertyName, true);
                if (campo == null || propiedad == null || b.DataSourceUpdateMode == DataSourceUpdateMode.Never) continue;
                object mostrado = propiedad.GetValue(this), guardado = campo.GetValue(fila);
                if (Convert.ToString(mostrado) != Convert.ToString(guardado) && !((mostrado == null || mostrado as string == "") && (guardado == null || guardado is DBNull)))
                    b.WriteValue();
            }
            base.OnKeyUp(e);
        }
    }
}
