// DevExpress stand-in: members the shared, administration, configuration and report forms call on existing classes.
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public partial class XtraForm
    {
        /// <summary>
        /// Commits the value being typed in the active control, as ContainerControl.Validate does on
        /// .NET (Mono's does nothing, and a toolbar button takes no focus): the active editor is
        /// validated, a grid ends its cell edit, and the bindings of each control on the way up to the
        /// form write their value to the data source. False when a Validating handler cancels.
        /// </summary>
        public new bool Validate()
        {
            Control c = ActiveControl;
            while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null)
                c = ((ContainerControl)c).ActiveControl;
            for (; c != null && c != this; c = c.Parent)
            {
                if (c is BaseEdit && !((BaseEdit)c).DoValidate()) return false;
                if (c is DataGridView && ((DataGridView)c).IsCurrentCellInEditMode && !((DataGridView)c).EndEdit()) return false;
                foreach (Binding b in c.DataBindings) b.WriteValue();
            }
            return true;
        }

        /// <summary>
        /// On .NET, BindingSource.AddNew makes the new row the current one; Mono's leaves Position
        /// where it was, so a form's "Nuevo" would go on showing (and editing) the previous record.
        /// Before the form's Load handlers run, each BindingSource the form holds moves to the row
        /// that AddNew adds to its DataView (a pending new row, not one a fill adds).
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            for (Type t = GetType(); t != typeof(XtraForm); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                {
                    BindingSource bs = typeof(BindingSource).IsAssignableFrom(f.FieldType) ? (BindingSource)f.GetValue(this) : null;
                    if (bs != null)
                        bs.ListChanged += (s, a) =>
                        {
                            if (a.ListChangedType == ListChangedType.ItemAdded && a.NewIndex >= 0 && a.NewIndex < bs.Count
                                && bs[a.NewIndex] is DataRowView && ((DataRowView)bs[a.NewIndex]).IsNew && bs.Position != a.NewIndex)
                                bs.Position = a.NewIndex;
                        };
                }
            base.OnLoad(e);
        }
    }
}
