/*
 * Edits the breakdown of the product whose id is given to the constructor, in a grid bound to a
 * collection that Load fills with that product's rows sorted by DesgloseOrden. The user types
 * component codes and quantities; name and family are read-only columns filled only when saving.
 * Guardar resolves each code against the products, completes the row from the product found,
 * renumbers the order from 0 and saves the collection, then sets hay_cambios for the opener to
 * read.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Productos
{
    /// <summary>
    /// The components a product breaks down into (ERP_PRODUCTO_DESGLOSE): component code, its name and family
    /// (filled from the product with that code) and quantity, in order. Guardar saves them and sets
    /// hay_cambios, which makes the product card offer to recalculate its prices.
    /// </summary>
    public class frmDesglose : ControlFormulario.FormBase
    {
        /// <summary>
        /// Starts false and becomes true only after a save in this window; nothing sets it back to
        /// false.
        /// </summary>
        public bool hay_cambios;
        private readonly int _iProductoId;
        private readonly ErpProductoDesgloseCollection desglose = new ErpProductoDesgloseCollection();
        private readonly DataGridView dgvDesglose = new DataGridView();

        public frmDesglose(int iProductoId)
        {
            _iProductoId = iProductoId;
            Titulo = "Desglose del producto";
            Width = 700;
            Height = 450;
            StartPosition = FormStartPosition.CenterParent;
            ToolStrip barra = new ToolStrip { Dock = DockStyle.Top };
            ToolStripButton bGuardar = new ToolStripButton("Guardar");
            ToolStripButton bSalir = new ToolStripButton("Salir");
            bGuardar.Click += bGuardar_Click;
            bSalir.Click += delegate { Close(); };
            barra.Items.AddRange(new ToolStripItem[] { bGuardar, bSalir });
            dgvDesglose.Dock = DockStyle.Fill;
            dgvDesglose.AutoGenerateColumns = false;
            dgvDesglose.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvDesglose.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DesgloseCodigo", HeaderText = "Componente", FillWeight = 20 });
            dgvDesglose.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Nombre", HeaderText = "Nombre", FillWeight = 50, ReadOnly = true });
            dgvDesglose.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Cantidad", HeaderText = "Cantidad", FillWeight = 15 });
            dgvDesglose.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "FamiliaFk", HeaderText = "Familia", FillWeight = 15, ReadOnly = true });
            gradientPanel1.Controls.Add(dgvDesglose);
            gradientPanel1.Controls.Add(barra);
            Load += delegate
            {
                desglose.Query.Where(desglose.Query.ProductoId == _iProductoId);
                desglose.Query.OrderBy(desglose.Query.DesgloseOrden.Ascending);
                desglose.Query.Load();
                dgvDesglose.DataSource = desglose;
            };
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // Commits a cell still being typed so its code or quantity takes part in the save.
            dgvDesglose.EndEdit();
            int orden = 0;
            foreach (ErpProductoDesglose d in desglose)
            {
                ErpProducto componente = new ErpProducto();
                // A null code is looked up as an empty string, and surrounding spaces are trimmed
                // before matching.
                componente.Query.Where(componente.Query.ProductoCodigo == (d.DesgloseCodigo ?? "").Trim());
                // Load returns false when no product has the code; the save stops at the first
                // such row with nothing written, while rows handled before it keep their filled
                // values in memory.
                if (!componente.Query.Load())
                {
                    mbox.msgbox("El componente " + d.DesgloseCodigo + " no existe", false);
                    return;
                }
                d.ProductoId = _iProductoId;
                // ProductoId holds the parent product and DesgloseId the component's own product
                // id.
                d.DesgloseId = componente.ProductoId;
                d.Nombre = componente.ProductoDescripcion;
                d.FamiliaFk = componente.ProductoFamiliaFk;
                // A row left without a quantity is saved with 1.
                if (d.Cantidad == null) d.Cantidad = 1;
                // Order is rebuilt on each save from the collection's order: three rows get 0, 1
                // and 2 whatever they held before.
                d.DesgloseOrden = orden++;
            }
            desglose.Save();
            hay_cambios = true;
            mbox.msgbox("Desglose guardado", false);
        }
    }
}
