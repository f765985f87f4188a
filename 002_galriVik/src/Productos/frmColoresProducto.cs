/*
 * Edits the table of product colours in a grid bound through bsDatos to one collection,
 * erpProductoColorCollection1, which every handler shares. Recarga reloads that collection from
 * the database and rebinds it. It runs on Load, after each successful save and after every delete
 * attempt. New rows exist only in the collection until Guardar saves the whole collection at once.
 * The Muestra column has no bound property; its cells are painted from each row's stored RGB value
 * while the grid formats them, and KeyUp maps the KeyData keys onto the toolbar buttons.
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
    /// Colours of the products (Tablas Auxiliares > Productos > Colores, ERP_PRODUCTO_COLOR), which the product card picks by code through the code selector. The rows are edited in the grid: a new one,
    /// save (an empty Nombre is refused) and delete, as the other auxiliary tables.
    /// </summary>
    public partial class frmColoresProducto : FormBase
    {
        public frmColoresProducto()
        {
            InitializeComponent();
            // Keeps the grid to the three designer columns instead of adding one for each public
            // property of the bound colour objects.
            dgDatos.AutoGenerateColumns = false;
        }

        private void frmColoresProducto_Load(object sender, EventArgs e)
        {
            Recarga();
        }

        private void Recarga()
        {
            // QueryReset clears conditions left on the collection's query so that LoadAll is not
            // narrowed by them.
            erpProductoColorCollection1.QueryReset();
            erpProductoColorCollection1.LoadAll();
            bsDatos.DataSource = erpProductoColorCollection1;
            dgDatos.DataSource = bsDatos;
            // The same collection object is bound again after reloading, so the grid is told to
            // re-read the list and its items.
            bsDatos.ResetBindings(false);
        }

        private void bNuevo_Click(object sender, EventArgs e)
        {
            erpProductoColorCollection1.AddNew();
            bsDatos.ResetBindings(false);
            // AddNew is expected to append the row at the end, so MoveLast makes the new row
            // current for typing its name.
            bsDatos.MoveLast();
            dgDatos.Focus();
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Both calls commit a cell still being typed in, first in the grid and then in the
            // binding source, so that value is checked and saved.
            dgDatos.EndEdit();
            bsDatos.EndEdit();
            foreach (ErpProductoColor fila in erpProductoColorCollection1)
            {
                // Rows marked for deletion are skipped, so an empty name on such a row does not
                // block the save.
                if (fila.es.IsDeleted) continue;
                // A null, empty or whitespace-only name stops the whole save before anything is
                // written; a row named "  " shows the message and no row is stored.
                if (string.IsNullOrEmpty(fila.ProductocolorNombre) || fila.ProductocolorNombre.Trim() == "")
                {
                    MessageBox.Show("El campo Nombre no puede estar vacío", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            try
            {
                // Save writes added, changed and deleted rows together; if it throws, the message
                // is shown and no reload happens, so the pending edits stay on screen.
                erpProductoColorCollection1.Save();
                Recarga();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al guardar: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bEliminar_Click(object sender, EventArgs e)
        {
            ErpProductoColor fila = bsDatos.Current as ErpProductoColor;
            // With no rows there is no current item, and the button does nothing.
            if (fila == null) return;
            if (MessageBox.Show("¿Desea eliminar el registro seleccionado?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                // The whole collection is saved, so other pending edits in the grid are written
                // along with the delete.
                fila.MarkAsDeleted();
                erpProductoColorCollection1.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se ha podido eliminar: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reloading after a failed delete too puts the grid back to what the database holds.
            Recarga();
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>The colour of the current row, picked in the colour dialog, kept as its RGB value.</summary>
        private void bColor_Click(object sender, EventArgs e)
        {
            ErpProductoColor fila = bsDatos.Current as ErpProductoColor;
            if (fila == null) return;
            using (ColorDialog dlg = new ColorDialog())
            {
                // The dialog opens on the row's colour when it has one; a null value leaves the
                // dialog's default.
                if (fila.ProductocolorColorrgb.HasValue) dlg.Color = Color.FromArgb(fila.ProductocolorColorrgb.Value);
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // ToArgb packs alpha, red, green and blue into one int that Color.FromArgb
                    // reads back the same way; the value stays in memory until Guardar, and
                    // ResetCurrentItem repaints the row's Muestra cell.
                    fila.ProductocolorColorrgb = dlg.Color.ToArgb();
                    bsDatos.ResetCurrentItem();
                }
            }
        }

        private void dgDatos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The header row has index -1, so only Muestra cells of data rows are handled.
            if (dgDatos.Columns[e.ColumnIndex] == colMuestra && e.RowIndex >= 0)
            {
                ErpProductoColor fila = dgDatos.Rows[e.RowIndex].DataBoundItem as ErpProductoColor;
                if (fila != null && fila.ProductocolorColorrgb.HasValue)
                    e.CellStyle.BackColor = Color.FromArgb(fila.ProductocolorColorrgb.Value);
                // Blank text with FormattingApplied leaves only the background colour; rows
                // without a colour keep the default background.
                e.Value = "";
                e.FormattingApplied = true;
            }
        }

        private void frmColoresProducto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tnuevo) { bNuevo_Click(sender, e); e.Handled = true; }
            // Ctrl with the save key is excluded, so that combination does not save here; each
            // test is separate and Handled marks the key as used.
            if (e.KeyCode == KeyData.tguarda && !e.Control) { bGuardar_Click(sender, e); e.Handled = true; }
            if (e.KeyCode == KeyData.telimina) { bEliminar_Click(sender, e); e.Handled = true; }
            if (e.KeyCode == Keys.Escape) { bSalir_Click(sender, e); e.Handled = true; }
        }
    }
}
