/*
 * Edits the translated descriptions of one product code in a grid bound directly to an
 * ErpProductoIdiomasCollection. The Load handler queries the rows by product code and binds them.
 * Edits and rows added through the grid change that same collection, and Guardar commits the
 * pending cell, stamps the product code on rows that lack one, and saves the whole collection.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Productos
{
    /// <summary>
    /// The product's description in other languages (ERP_PRODUCTO_IDIOMAS): language code and name, short
    /// and long description, one row each; Guardar saves them for the product.
    /// </summary>
    public class frmProdIdiomas : ControlFormulario.FormBase
    {
        /// <summary>
        /// Rows are keyed by the product's code string, not by a numeric id.
        /// </summary>
        private readonly string _sCodProducto;
        /// <summary>
        /// The same instance is loaded, bound to the grid and saved, so the grid's edits are what
        /// Save writes.
        /// </summary>
        private readonly ErpProductoIdiomasCollection idiomas = new ErpProductoIdiomasCollection();
        private readonly DataGridView dgvIdiomas = new DataGridView();

        public frmProdIdiomas(string sCodProducto)
        {
            _sCodProducto = sCodProducto;
            Titulo = "Idiomas del producto " + sCodProducto;
            Width = 800;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            ToolStrip barra = new ToolStrip { Dock = DockStyle.Top };
            ToolStripButton bGuardar = new ToolStripButton("Guardar");
            ToolStripButton bSalir = new ToolStripButton("Salir");
            bGuardar.Click += bGuardar_Click;
            bSalir.Click += delegate { Close(); };
            barra.Items.AddRange(new ToolStripItem[] { bGuardar, bSalir });
            dgvIdiomas.Dock = DockStyle.Fill;
            // Only the four declared columns are shown; DataPropertyName ties each one to an
            // entity property.
            dgvIdiomas.AutoGenerateColumns = false;
            dgvIdiomas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvIdiomas.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "CodIdioma", HeaderText = "Cód. idioma", FillWeight = 10 });
            dgvIdiomas.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DescIdioma", HeaderText = "Idioma", FillWeight = 15 });
            dgvIdiomas.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Descripcion", HeaderText = "Descripción", FillWeight = 30 });
            dgvIdiomas.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DescripcionLarga", HeaderText = "Descripción larga", FillWeight = 45 });
            gradientPanel1.Controls.Add(dgvIdiomas);
            gradientPanel1.Controls.Add(barra);
            Load += delegate
            {
                idiomas.Query.Where(idiomas.Query.CodProducto == _sCodProducto);
                idiomas.Query.Load();
                dgvIdiomas.DataSource = idiomas;
            };
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // EndEdit pushes the cell still being typed into its entity; without it, that value
            // would be missing from the save.
            dgvIdiomas.EndEdit();
            foreach (ErpProductoIdiomas i in idiomas)
                if (i.CodProducto == null) i.CodProducto = _sCodProducto;
            idiomas.Save();
            mbox.msgbox("Idiomas guardados", false);
        }
    }
}
