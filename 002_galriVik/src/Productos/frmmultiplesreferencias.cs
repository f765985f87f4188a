/*
 * Edits one product's references of a single kind in a grid bound to an
 * ErpProductoReferenciasCollection. The Load handler filters the rows by both kind and article
 * code. Guardar commits the open cell, fills in the kind and code on rows that lack them, and
 * saves the collection. The kind also chooses the title and the header of the first column.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Productos
{
    /// <summary>
    /// The product's other references (ERP_PRODUCTO_REFERENCIAS) of one kind (Tipo_per: 0 the suppliers',
    /// 1 the makers', as the card's two buttons open it): each supplier or maker code with the reference it
    /// gives the product; Guardar saves them.
    /// </summary>
    public class frmmultiplesreferencias : ControlFormulario.FormBase
    {
        /// <summary>
        /// Only 0 is read as the supplier kind; any other value gets the maker captions.
        /// </summary>
        private readonly int _iTipo;
        private readonly string _sCodArticulo;
        private readonly ErpProductoReferenciasCollection referencias = new ErpProductoReferenciasCollection();
        private readonly DataGridView dgvReferencias = new DataGridView();

        public frmmultiplesreferencias(int iTipo, string sCodArticulo)
        {
            _iTipo = iTipo;
            _sCodArticulo = sCodArticulo;
            Titulo = (iTipo == 0 ? "Referencias de proveedor" : "Referencias de fabricante") + " del producto " + sCodArticulo;
            Width = 600;
            Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            ToolStrip barra = new ToolStrip { Dock = DockStyle.Top };
            ToolStripButton bGuardar = new ToolStripButton("Guardar");
            ToolStripButton bSalir = new ToolStripButton("Salir");
            bGuardar.Click += bGuardar_Click;
            bSalir.Click += delegate { Close(); };
            barra.Items.AddRange(new ToolStripItem[] { bGuardar, bSalir });
            dgvReferencias.Dock = DockStyle.Fill;
            dgvReferencias.AutoGenerateColumns = false;
            dgvReferencias.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvReferencias.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "CodFabPro", HeaderText = iTipo == 0 ? "Proveedor" : "Fabricante" });
            dgvReferencias.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Referencia", HeaderText = "Referencia" });
            gradientPanel1.Controls.Add(dgvReferencias);
            gradientPanel1.Controls.Add(barra);
            Load += delegate
            {
                // The & operator combines the two conditions, so a row must match both the kind
                // and the article code.
                referencias.Query.Where(referencias.Query.TipoPer == _iTipo & referencias.Query.CodArticulo == _sCodArticulo);
                referencias.Query.Load();
                dgvReferencias.DataSource = referencias;
            };
        }

        private void bGuardar_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell being typed before the rows are read.
            dgvReferencias.EndEdit();
            foreach (ErpProductoReferencias r in referencias)
            {
                // Rows added in the grid have no kind or code column, so they take this form's
                // values; loaded rows keep theirs.
                if (r.CodArticulo == null) r.CodArticulo = _sCodArticulo;
                if (r.TipoPer == null) r.TipoPer = _iTipo;
            }
            referencias.Save();
            mbox.msgbox("Referencias guardadas", false);
        }
    }
}
