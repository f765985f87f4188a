/*
 * Edits the product list of one combination in an unbound grid. On load it reads the
 * ERP_COMBINACION_PRODUCTO rows whose CombinacionFk matches the id given to the constructor and
 * shows each one's product code, description and quantity. Guardar looks up every non-empty code
 * among the products and turns each row into a new record. The stored rows are deleted and the new
 * ones saved only when every code exists. lineas is then reloaded so the next save deletes exactly
 * what was just written.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Productos
{
    /// <summary>
    /// The products of one combination (ERP_COMBINACION_PRODUCTO) and their quantities, as the combinations
    /// list opens it: a product code per row (checked against the products) with its quantity; Guardar saves.
    /// </summary>
    public class FrmCombinacionProducto : ControlFormulario.FormBase
    {
        /// <summary>
        /// Set once in the constructor and written as CombinacionFk on every record that
        /// bGuardar_Click saves.
        /// </summary>
        private readonly int _iCombinacionId;
        /// <summary>
        /// Holds the rows currently stored for the combination; bGuardar_Click deletes them all, so
        /// it must match the database before each save.
        /// </summary>
        private readonly ErpCombinacionProductoCollection lineas = new ErpCombinacionProductoCollection();
        private readonly DataGridView dgvLineas = new DataGridView();

        public FrmCombinacionProducto(int iCombinacionId)
        {
            _iCombinacionId = iCombinacionId;
            Titulo = "Productos de la combinación";
            Width = 640;
            Height = 450;
            StartPosition = FormStartPosition.CenterParent;
            ToolStrip barra = new ToolStrip { Dock = DockStyle.Top };
            ToolStripButton bGuardar = new ToolStripButton("Guardar");
            ToolStripButton bSalir = new ToolStripButton("Salir");
            bGuardar.Click += bGuardar_Click;
            bSalir.Click += delegate { Close(); };
            barra.Items.AddRange(new ToolStripItem[] { bGuardar, bSalir });
            dgvLineas.Dock = DockStyle.Fill;
            dgvLineas.AutoGenerateColumns = false;
            dgvLineas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Columns are unbound and read by name ("codigo", "cantidad"), so renaming a column
            // means changing the lookups in bGuardar_Click.
            dgvLineas.Columns.Add(new DataGridViewTextBoxColumn { Name = "codigo", HeaderText = "Producto", FillWeight = 25 });
            dgvLineas.Columns.Add(new DataGridViewTextBoxColumn { Name = "descripcion", HeaderText = "Descripción", ReadOnly = true, FillWeight = 55 });
            dgvLineas.Columns.Add(new DataGridViewTextBoxColumn { Name = "cantidad", HeaderText = "Cantidad", FillWeight = 20 });
            // The grid is added before the toolbar so the toolbar docks first and the Fill grid
            // takes only the space left below it.
            gradientPanel1.Controls.Add(dgvLineas);
            gradientPanel1.Controls.Add(barra);
            Load += FrmCombinacionProducto_Load;
        }

        private void FrmCombinacionProducto_Load(object sender, EventArgs e)
        {
            lineas.Query.Where(lineas.Query.CombinacionFk == _iCombinacionId);
            lineas.Query.Load();
            foreach (ErpCombinacionProducto l in lineas)
            {
                ErpProducto p = new ErpProducto();
                // Lines with a null ProductoFk, or a ProductoFk with no matching product, get no
                // grid row, so the next save drops them.
                if (l.ProductoFk.HasValue && p.LoadByPrimaryKey(l.ProductoFk.Value))
                    dgvLineas.Rows.Add(p.ProductoCodigo, p.ProductoDescripcion, l.Cantidad.GetValueOrDefault());
            }
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited so its text is read below.
            dgvLineas.EndEdit();
            ErpCombinacionProductoCollection nuevas = new ErpCombinacionProductoCollection();
            foreach (DataGridViewRow fila in dgvLineas.Rows)
            {
                if (fila.IsNewRow) continue;
                string codigo = Convert.ToString(fila.Cells["codigo"].Value).Trim();
                if (codigo == "") continue;
                ErpProducto p = new ErpProducto();
                p.Query.Where(p.Query.ProductoCodigo == codigo);
                // The first unknown code stops the save before anything is deleted; the records
                // already built in nuevas are simply discarded.
                if (!p.Query.Load())
                {
                    mbox.msgbox("El producto " + codigo + " no existe", false);
                    return;
                }
                decimal cantidad;
                // A quantity that does not parse in the current culture's format, including an
                // empty cell, is saved as 1.
                if (!decimal.TryParse(Convert.ToString(fila.Cells["cantidad"].Value), out cantidad)) cantidad = 1;
                ErpCombinacionProducto l = nuevas.AddNew();
                l.CombinacionFk = _iCombinacionId;
                l.ProductoFk = p.ProductoId;
                l.Cantidad = cantidad;
                fila.Cells["descripcion"].Value = p.ProductoDescripcion;
            }
            // Replaces rather than merges: every stored row is deleted and the grid rows are
            // written as new records, so a duplicated code becomes two records.
            lineas.MarkAllAsDeleted();
            lineas.Save();
            nuevas.Save();
            // QueryReset drops the previous Where before it is set again, and the reload gives
            // lineas the ids of the records just saved.
            lineas.QueryReset();
            lineas.Query.Where(lineas.Query.CombinacionFk == _iCombinacionId);
            lineas.Query.Load();
            mbox.msgbox("Productos guardados", false);
        }
    }
}
