/*
 * Lists families in a read-only grid bound to the ERP_FAMILIA table of a single FamiliaDS. The
 * grid reloads on Load, on every change to the search text, and whenever a dialog raises
 * CambioDatosFamilia. A double click and Nueva both open frmNuevaFamilia modally, in edit or new
 * mode, and dispose it afterwards. Árbol opens frmArbolFamilia under the same MDI parent and
 * closes this form.
 */
using System;
using System.Windows.Forms;
using TiendaDatos;
using TiendaNegocio;

namespace galriVik.Familias
{
    /// <summary>
    /// The families as a table, the view the family tree's Tabla button opens in its place: code and name of
    /// every family (FamiliaCN.ObtenerTodasFamilias), filtered by the text typed; a double click edits the
    /// family and Nueva creates one (frmNuevaFamilia, as the tree does); Árbol goes back to the tree.
    /// </summary>
    public class frmListadoFamilias : ControlFormulario.FormBase
    {
        /// <summary>
        /// A single dataset reused for every reload; Cargar empties its table before refilling.
        /// </summary>
        private readonly FamiliaDS familiaDS = new FamiliaDS();
        private readonly DataGridView dgvFamilias = new DataGridView();
        private readonly ToolStripTextBox tFiltro = new ToolStripTextBox();

        public frmListadoFamilias()
        {
            Titulo = "Familias";
            Width = 800;
            Height = 550;

            ToolStrip barra = new ToolStrip { Dock = DockStyle.Top };
            ToolStripButton bNueva = new ToolStripButton("Nueva");
            ToolStripButton bArbol = new ToolStripButton("Árbol");
            ToolStripButton bSalir = new ToolStripButton("Salir");
            bNueva.Click += bNueva_Click;
            bArbol.Click += bArbol_Click;
            bSalir.Click += delegate { Close(); };
            tFiltro.TextChanged += delegate { Cargar(); };
            barra.Items.AddRange(new ToolStripItem[] { bNueva, bArbol, new ToolStripLabel("Buscar"), tFiltro, bSalir });

            dgvFamilias.Dock = DockStyle.Fill;
            dgvFamilias.ReadOnly = true;
            dgvFamilias.AllowUserToAddRows = false;
            dgvFamilias.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Only the two declared columns show, matched by DataPropertyName to the table's
            // columns.
            dgvFamilias.AutoGenerateColumns = false;
            dgvFamilias.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvFamilias.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "familia_codigo", HeaderText = "Código", Name = "familia_codigo" });
            dgvFamilias.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "familia_nombre", HeaderText = "Nombre", Name = "familia_nombre" });
            dgvFamilias.CellDoubleClick += dgvFamilias_CellDoubleClick;
            gradientPanel1.Controls.Add(dgvFamilias);
            gradientPanel1.Controls.Add(barra);
            Load += delegate { Cargar(); };
        }

        private void Cargar()
        {
            // Empties the table so the grid shows only rows from this load.
            familiaDS.ERP_FAMILIA.Clear();
            // Blank or spaces-only text lists every family; otherwise the trimmed text is the
            // filter, e.g. " ab " searches for "ab".
            if (tFiltro.Text.Trim() != "")
                FamiliaCN.ObtenerFamiliasFiltro(familiaDS, tFiltro.Text.Trim());
            else
                FamiliaCN.ObtenerTodasFamilias(familiaDS);
            dgvFamilias.DataSource = familiaDS.ERP_FAMILIA;
        }

        /// <summary>
        /// Handler for CambioDatosFamilia of both dialogs, so the grid reflects saved changes.
        /// </summary>
        private void RecargaUI(object sender, EventArgs e)
        {
            Cargar();
        }

        private void dgvFamilias_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double clicks give row index −1 and are ignored.
            if (e.RowIndex < 0) return;
            // The bound item is a DataRowView over the typed row, which supplies familia_id.
            FamiliaDS.ERP_FAMILIARow fila = (FamiliaDS.ERP_FAMILIARow)((System.Data.DataRowView)dgvFamilias.Rows[e.RowIndex].DataBoundItem).Row;
            frmNuevaFamilia frmEditaFamilia = new frmNuevaFamilia(fila.familia_id);
            frmEditaFamilia.CambioDatosFamilia += new EventHandler(RecargaUI);
            // Set after construction and before ShowDialog.
            frmEditaFamilia.modo_nuevo = false;
            frmEditaFamilia.ShowDialog();
            frmEditaFamilia.Dispose();
        }

        private void bNueva_Click(object sender, EventArgs e)
        {
            frmNuevaFamilia frmNueFamilia = new frmNuevaFamilia();
            frmNueFamilia.CambioDatosFamilia += new EventHandler(RecargaUI);
            frmNueFamilia.modo_nuevo = true;
            frmNueFamilia.ShowDialog();
            frmNueFamilia.Dispose();
        }

        private void bArbol_Click(object sender, EventArgs e)
        {
            frmArbolFamilia arbol = new frmArbolFamilia();
            // MdiParent is read before Close so the tree opens in the same parent window.
            arbol.MdiParent = MdiParent;
            arbol.Show();
            Close();
        }
    }
}
