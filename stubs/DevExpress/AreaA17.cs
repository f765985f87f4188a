// DevExpress stand-in: members the shared, administration, configuration and report forms call on existing classes.
using System;
using System.Collections;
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
            for (Control c = ControlActivo(); c != null && c != this; c = c.Parent)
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
            EscribeAlPulsar(this);
            base.OnLoad(e);
            RecargaRejillas(this);
        }

        /// <summary>
        /// A grid whose list the form's Load filled shows those rows on .NET; under Mono it may keep
        /// the empty list it was bound to. After Load, a grid showing fewer rows than its list holds is
        /// bound to it again.
        /// </summary>
        static void RecargaRejillas(Control padre)
        {
            foreach (Control c in padre.Controls)
            {
                DataGridView rejilla = c as DataGridView;
                IList lista = rejilla == null ? null : ListBindingHelper.GetList(rejilla.DataSource, rejilla.DataMember) as IList;
                if (lista != null && rejilla.Rows.Count - (rejilla.AllowUserToAddRows ? 1 : 0) < lista.Count)
                {
                    object fuente = rejilla.DataSource;
                    rejilla.DataSource = null;
                    rejilla.DataSource = fuente;
                }
                RecargaRejillas(c);
            }
        }

        /// <summary>
        /// On .NET, BindingSource.EndEdit pulls the value being typed in a bound control into its row
        /// (CurrencyManager.EndCurrentEdit); Mono's does not, and a toolbar button or a function key
        /// takes no focus, so a save would lose the field being typed. The form's toolbars write the
        /// active control's bindings on mouse down, before their buttons' Click; function keys do so
        /// in OnKeyDown.
        /// </summary>
        void EscribeAlPulsar(Control padre)
        {
            foreach (Control c in padre.Controls)
            {
                if (c is ToolStrip) c.MouseDown += (s, a) => EscribeActivo();
                if (c is ListControl) TablaDelMiembro((ListControl)c);
                if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDownList) GuardaEleccion((ComboBox)c);
                if (c is ComboBox && ((ComboBox)c).DataSource is IBindingList) SigueLista((ComboBox)c);
                EscribeAlPulsar(c);
            }
        }

        /// <summary>
        /// A drop-down list whose Text is bound keeps its choice on .NET when the row's value is empty
        /// (an empty text selects nothing there); Mono's clears the choice, so a new row's combo that
        /// the form preset reads back as "". An empty value shows the combo's current text.
        /// </summary>
        static void GuardaEleccion(ComboBox combo)
        {
            foreach (Binding b in combo.DataBindings)
                if (b.PropertyName == "Text")
                    b.Format += (s, a) => { if (a.Value == null || a.Value is DBNull || a.Value as string == "") a.Value = combo.Text; };
        }

        /// <summary>
        /// A list bound to a DataSet through "TABLE.column" members (DisplayMember
        /// "ERP_PAIS.pais_nombre") shows that table's rows on .NET; Mono's ListControl does not follow
        /// the path and shows the DataSet itself as one item. The list is bound to the table's view
        /// that the form's BindingContext holds, with the column names alone.
        /// </summary>
        void TablaDelMiembro(ListControl lista)
        {
            string mostrar = lista.DisplayMember, valor = lista.ValueMember;
            if (!(lista.DataSource is IListSource) || lista.DataSource is IList || mostrar == null || mostrar.IndexOf('.') < 0) return;
            string miembro = mostrar.Substring(0, mostrar.LastIndexOf('.'));
            object fuente = lista.DataSource;
            lista.ValueMember = "";
            lista.DisplayMember = "";
            lista.DataSource = ((CurrencyManager)BindingContext[fuente, miembro]).List;
            lista.DisplayMember = mostrar.Substring(miembro.Length + 1);
            lista.ValueMember = valor != null && valor.StartsWith(miembro + ".") ? valor.Substring(miembro.Length + 1) : valor;
        }

        /// <summary>
        /// On .NET a bound combo box shows its list's rows and selects the current one when the list is
        /// filled; Mono's may keep no items and leaves SelectedIndex at -1, so a form that fills a combo
        /// in Load and reads SelectedValue finds nothing. When its list changes, the combo takes the
        /// rows again if it lacks them and follows the list's position.
        /// </summary>
        void SigueLista(ComboBox combo)
        {
            ((IBindingList)combo.DataSource).ListChanged += (s, a) =>
            {
                if (combo.Items.Count != ((IList)combo.DataSource).Count)
                {
                    string mostrar = combo.DisplayMember, valor = combo.ValueMember;
                    object lista = combo.DataSource;
                    combo.DataSource = null;
                    combo.DataSource = lista;
                    combo.DisplayMember = mostrar;
                    combo.ValueMember = valor;
                }
                BindingManagerBase cm = BindingContext[combo.DataSource];
                if (combo.SelectedIndex != cm.Position && cm.Position >= 0 && cm.Position < combo.Items.Count)
                    combo.SelectedIndex = cm.Position;
            };
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F24) EscribeActivo();
            base.OnKeyDown(e);
        }

        /// <summary>The control that has the focus, inside the containers that hold it.</summary>
        Control ControlActivo()
        {
            Control c = ActiveControl;
            while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null)
                c = ((ContainerControl)c).ActiveControl;
            return c;
        }

        /// <summary>Writes the bindings of the active control (and of its parents up to the form) whose shown value differs from its row's.</summary>
        void EscribeActivo()
        {
            for (Control c = ControlActivo(); c != null && c != this; c = c.Parent)
                EscribeSiCambia(c);
        }

        /// <summary>Writes each binding of the control whose shown value differs from its row's (an empty text and a null are the same).</summary>
        internal static void EscribeSiCambia(Control c)
        {
            foreach (Binding b in c.DataBindings)
            {
                object fila = b.BindingManagerBase == null || b.BindingManagerBase.Count == 0 ? null : b.BindingManagerBase.Current;
                PropertyDescriptor campo = fila == null ? null : TypeDescriptor.GetProperties(fila).Find(b.BindingMemberInfo.BindingField, true);
                PropertyDescriptor propiedad = TypeDescriptor.GetProperties(c).Find(b.PropertyName, true);
                if (campo == null || propiedad == null || b.DataSourceUpdateMode == DataSourceUpdateMode.Never) continue;
                if (Convert.ToString(propiedad.GetValue(c)) != Convert.ToString(campo.GetValue(fila)))
                    b.WriteValue();
            }
        }
    }
}

namespace DevExpress.XtraReports.UI
{
    public partial class XtraReport
    {
        /// <summary>The name the report is shown under (the report generator sets it to the format's file name).</summary>
        public string DisplayName { get; set; }
    }
}
