/*
 * Lets the user list, add, edit and delete product sales formats in a grid that is bound through
 * bsDatos to an ErpFormatoProductoCollection. Recarga reloads the collection and rebinds it; it
 * runs on load, after a successful save and after every delete attempt, successful or not. A new
 * row exists only in the collection until Guardar saves it, and Guardar first refuses to save
 * while any row not marked as deleted has a blank code. The toolbar buttons and the keys read in
 * KeyUp call the same handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Productos
{
    /// <summary>
    /// Sales formats of the products (Tablas Auxiliares > Productos > Formatos de Venta, ERP_FORMATO_PRODUCTO), which the packaging form also opens. The rows are edited in the grid: a new one,
    /// save (an empty Código is refused) and delete, as the other auxiliary tables.
    /// </summary>
    public partial class frmFormatos : FormBase
    {
        public frmFormatos()
        {
            InitializeComponent();
            dgDatos.AutoGenerateColumns = false;
        }

        private void frmFormatos_Load(object sender, EventArgs e)
        {
            Recarga();
        }

        private void Recarga()
        {
            // The collection is reloaded and rebound, and ResetBindings(false) makes the grid
            // redraw from the refreshed list without rereading its schema.
            erpFormatoProductoCollection1.QueryReset();
            erpFormatoProductoCollection1.LoadAll();
            bsDatos.DataSource = erpFormatoProductoCollection1;
            dgDatos.DataSource = bsDatos;
            bsDatos.ResetBindings(false);
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
            // ResetBindings makes the grid show the added row, and MoveLast makes the last row of
            // the list the current one.
            erpFormatoProductoCollection1.AddNew();
            bsDatos.ResetBindings(false);
            bsDatos.MoveLast();
            dgDatos.Focus();
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Both EndEdit calls push a cell that is still being edited into the bound object, so
            // the check and the save see the typed value.
            dgDatos.EndEdit();
            bsDatos.EndEdit();
            foreach (ErpFormatoProducto fila in erpFormatoProductoCollection1)
            {
                // Rows marked for deletion are skipped. A code that is null, empty or only spaces
                // (for example "  ") stops the whole save with a message, and the edits stay in
                // the grid.
                if (fila.es.IsDeleted) continue;
                if (string.IsNullOrEmpty(fila.FormatoCodigo) || fila.FormatoCodigo.Trim() == "")
                {
                    MessageBox.Show("El campo Código no puede estar vacío", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            try
            {
                // If the save throws, the message is shown and Recarga is not run, so the edits
                // remain for another try.
                erpFormatoProductoCollection1.Save();
                Recarga();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al guardar: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bEliminar_Click(object sender, EventArgs e)
        {
            ErpFormatoProducto fila = bsDatos.Current as ErpFormatoProducto;
            // An empty grid has no current row, so the handler does nothing.
            if (fila == null) return;
            if (MessageBox.Show("¿Desea eliminar el registro seleccionado?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                fila.MarkAsDeleted();
                erpFormatoProductoCollection1.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se ha podido eliminar: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs whether the delete succeeded or not, so the grid is rebuilt from storage either
            // way.
            Recarga();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmFormatos_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys before the focused control does. The save
            // key is ignored while Control is held.
            if (e.KeyCode == KeyData.tnuevo) { bNuevo_Click(sender, e); e.Handled = true; }
            if (e.KeyCode == KeyData.tguarda && !e.Control) { bGuardar_Click(sender, e); e.Handled = true; }
            if (e.KeyCode == KeyData.telimina) { bEliminar_Click(sender, e); e.Handled = true; }
            if (e.KeyCode == Keys.Escape) { bSalir_Click(sender, e); e.Handled = true; }
        }
    }
}
