/*
 * Lets the user pick a task type from a grid of the active ones, ordered by their sort order.
 * Double-click, Aceptar and Enter all take the current row of the binding source the grid is bound
 * to. Escape closes without a choice, leaving seleccionado at -1.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;

namespace galriVik.Obras
{
    /// <summary>
    /// Picks a task type (ERP_TIPO_TAREAS_OBRA) from the active ones, in their order: seleccionado
    /// holds the chosen type's id, or -1 when the list closes without a choice.
    /// </summary>
    public partial class FrmListadoTiposTarea : FormBase
    {
        public int seleccionado = -1;

        public FrmListadoTiposTarea()
        {
            InitializeComponent();
        }

        private void FrmListadoTiposTarea_Load(object sender, EventArgs e)
        {
            // A type with no value in its active flag counts as active, together with those set to
            // true.
            erpTipoTareasObraCollection1.Query.Where(erpTipoTareasObraCollection1.Query.TipoTareaActiva.IsNull() | erpTipoTareasObraCollection1.Query.TipoTareaActiva == true);
            erpTipoTareasObraCollection1.Query.OrderBy(erpTipoTareasObraCollection1.Query.TipoTareaOrden.Ascending);
            erpTipoTareasObraCollection1.Query.Load();
            bindingSource1.DataSource = erpTipoTareasObraCollection1;
            // Makes the grid re-read the binding source after its data source is replaced.
            bindingSource1.ResetBindings(false);
        }

        private void selecciona()
        {
            ErpTipoTareasObra tipo = bindingSource1.Current as ErpTipoTareasObra;
            // With no current row, nothing is chosen and the form stays open.
            if (tipo == null) return;
            // A type without an id gives 0, not -1.
            seleccionado = tipo.TipoTareaId.GetValueOrDefault();
            this.Close();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            selecciona();
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            selecciona();
        }

        private void FrmListadoTiposTarea_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even while the grid has focus.
            if (e.KeyCode == Keys.Enter) { e.Handled = true; selecciona(); }
            if (e.KeyCode == Keys.Escape) { e.Handled = true; this.Close(); }
        }
    }
}
