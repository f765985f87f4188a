// DevExpress stand-in: members the till and services forms (issues 24, 26) need of existing classes.
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// The grid's active editor when the cell is edited by the DataGridView's own editing control
    /// (no repository editor hosts it): its key presses reach the handlers that ShownEditor hooks on
    /// the view's ActiveEditor. One per editing control, so a handler taken off is the one put on.
    /// </summary>
    internal class EditorDeCelda : DevExpress.XtraEditors.BaseEdit
    {
        static readonly ConditionalWeakTable<Control, EditorDeCelda> editores = new ConditionalWeakTable<Control, EditorDeCelda>();
        readonly Control celda;

        EditorDeCelda(Control celda)
        {
            this.celda = celda;
            celda.KeyDown += (s, e) => OnKeyDown(e);
            celda.KeyUp += (s, e) => OnKeyUp(e);
        }

        internal static EditorDeCelda De(Control celda) { return editores.GetValue(celda, c => new EditorDeCelda(c)); }

        public override string Text { get { return celda.Text; } set { celda.Text = value; } }
    }
}
