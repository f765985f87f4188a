/*
 * Shows product families as a tree built from a dataset of family rows. Rows with no parent become
 * root nodes, and each row's child rows are attached under it recursively. Toolbar buttons, keys,
 * double-click, Enter and a context menu open a family editor dialog. When that dialog raises its
 * change event, the tree is cleared and rebuilt. On closing, the form walks the tree as shown and
 * rewrites a temporary table for a printed tree view, with one record per node.
 */
using System;
using System.Windows.Forms;
using TiendaComun;
using BusinessObjects;


namespace galriVik.Familias {
    public partial class frmArbolFamilia : ControlFormulario.FormBase {
       
        public frmArbolFamilia() {
            InitializeComponent();
            
        }
        private void frmArbolFamilia_Load(object sender, EventArgs e) {
            CargarFamilias();
           
        }

        /// <summary>
        /// Adds under treePadre one node for each child row of familiaSel whose parent key equals
        /// iIdFamilia, then recurses into that row. Tag holds the family id and Text holds "code |
        /// name". The printing code later splits that text on '|'.
        /// </summary>
        private void CargarNodo(int iIdFamilia,TreeNode treePadre, TiendaDatos.FamiliaDS.ERP_FAMILIARow familiaSel) {
            TiendaDatos.FamiliaDS.ERP_FAMILIARow[] row = familiaSel.GetERP_FAMILIARows();
            if (row != null)
                for (int f = 0; f < row.Length; f++)
                    if (row[f].familia_principal_fk == iIdFamilia) {

                        TreeNode nodo = new TreeNode();
                        nodo.Tag = row[f].familia_id;
                        nodo.Text = row[f].familia_codigo + " | " + row[f].familia_nombre;
                        CargarNodo(row[f].familia_id, nodo, row[f]);
                        treePadre.Nodes.Add(nodo);
                    }

        }

        private void treeFamilia_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Opens the editor in edit mode for the selected node's id. RecargaUI is subscribed so
        /// that a change rebuilds the tree. The dialog is disposed once it closes. With no
        /// selection, nothing happens.
        /// </summary>
        private void treeFamilia_DoubleClick(object sender, EventArgs e) {
            if (treeFamilia.SelectedNode != null) {
                TreeNode nodo = treeFamilia.SelectedNode;
                Familias.frmNuevaFamilia frmEditaFamilia = new frmNuevaFamilia(Convert.ToInt32(nodo.Tag));
                frmEditaFamilia.CambioDatosFamilia += new EventHandler(RecargaUI);
                frmEditaFamilia.modo_nuevo = false;
                frmEditaFamilia.ShowDialog();
                frmEditaFamilia.Dispose();
            }
        }

        /// <summary>
        /// Opens the editor with no id, in new mode, and rebuilds the tree through RecargaUI if
        /// data changes.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e) {
            frmNuevaFamilia frmNueFamilia = new frmNuevaFamilia();
            frmNueFamilia.CambioDatosFamilia += new EventHandler(RecargaUI);
            frmNueFamilia.modo_nuevo = true;
            frmNueFamilia.ShowDialog();
            frmNueFamilia.Dispose();

        }


        /// <summary>
        /// Fills a fresh dataset with every family and adds a top-level node only for rows whose
        /// parent key is null. Children come from CargarNodo. Existing nodes are not removed, so a
        /// rebuild must clear the tree first. The expand toggle is applied after loading.
        /// </summary>
        private void CargarFamilias() {
            TiendaDatos.FamiliaDS dstFam = new TiendaDatos.FamiliaDS();
            TiendaNegocio.FamiliaCN.ObtenerTodasFamilias(dstFam);
            foreach (TiendaDatos.FamiliaDS.ERP_FAMILIARow row in dstFam.ERP_FAMILIA) {
                if (row.Isfamilia_principal_fkNull()) {
                    TreeNode nodo = new TreeNode();
                    nodo.Tag = row.familia_id;
                    nodo.Text = row.familia_codigo + " | " + row.familia_nombre;
                    CargarNodo(row.familia_id, nodo, row);
                    treeFamilia.Nodes.Add(nodo);
                }

            }

            if (tsExpandirarbol.Checked)
                treeFamilia.ExpandAll();
            else
                treeFamilia.CollapseAll();
           

        }

        /// <summary>
        /// The tree must be cleared first, because CargarFamilias only appends nodes.
        /// </summary>
        private void RecargaUI(object sender, EventArgs e) {
            treeFamilia.Nodes.Clear();
            CargarFamilias();

        }

        /// <summary>
        /// The three checks are separate ifs, not else-ifs. Escape closes the form, the trefrescar
        /// key switches to the table view, and the tnuevo key opens a new family.
        /// </summary>
        private void frmArbolFamilia_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == TiendaComun.KeyData.trefrescar) {
                this.tsbttTabla_Click(sender, new EventArgs());
                e.Handled = true;
            }
            if (e.KeyCode == TiendaComun.KeyData.tnuevo) {
                this.bindingNavigatorAddNewItem_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        /// <summary>
        /// The list form is opened as a child of the same MDI parent before this form closes.
        /// Closing still runs FormClosing, so the print table is rewritten.
        /// </summary>
        private void tsbttTabla_Click(object sender, EventArgs e) {
            frmListadoFamilias frmFamiliap = new frmListadoFamilias();
            frmFamiliap.MdiParent = this.MdiParent;
            frmFamiliap.Show();
            this.Close();
        }

        private void treeFamilia_KeyPress(object sender, KeyPressEventArgs e) {
        }

        private void treeFamilia_AfterSelect(object sender, TreeViewEventArgs e) {

        }

        private void bSalir_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Enter behaves the same as a double-click on the selected node.
        /// </summary>
        private void treeFamilia_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {
                if (treeFamilia.SelectedNode != null) {
                    TreeNode nodo = treeFamilia.SelectedNode;
                    Familias.frmNuevaFamilia frmEditaFamilia = new frmNuevaFamilia(Convert.ToInt32(nodo.Tag));
                    frmEditaFamilia.CambioDatosFamilia += new EventHandler(RecargaUI);
                    frmEditaFamilia.modo_nuevo = false;
                    frmEditaFamilia.ShowDialog();
                    frmEditaFamilia.Dispose();
                }
            }
        }

        /// <summary>
        /// Passes the selected node's id together with true, in new mode, so the new family is
        /// created relative to the selected one.
        /// </summary>
        private void nuevaFamiliaToolStripMenuItem_Click(object sender, EventArgs e) {
            if (treeFamilia.SelectedNode != null) {
                TreeNode nodo = treeFamilia.SelectedNode;
                Familias.frmNuevaFamilia frmEditaFamilia = new frmNuevaFamilia(Convert.ToInt32(nodo.Tag), true);
                frmEditaFamilia.CambioDatosFamilia += new EventHandler(RecargaUI);
                frmEditaFamilia.modo_nuevo = true;
                frmEditaFamilia.ShowDialog();
                frmEditaFamilia.Dispose();
            }

        }

        /// <summary>
        /// With CheckOnClick, Checked has already been toggled by the time Click fires.
        /// </summary>
        private void tsExpandirarbol_Click(object sender, EventArgs e) {
            if (tsExpandirarbol.Checked)
                treeFamilia.ExpandAll();
            else
                treeFamilia.CollapseAll();
        }

        // CARGA DATOS PARA IMPRIMIR VISTA ARBOL 
        private void Carga_Datos_Tabla_Imprimir() 
        {
            // borra datos anteriores
            TmpArbolFamiliasCollection Arbol = new TmpArbolFamiliasCollection();
            // Loading, marking all records deleted and saving empties the temporary table before
            // it is refilled.
            Arbol.LoadAll();
            Arbol.MarkAllAsDeleted();
            Arbol.Save();
            string[] campos;
            foreach (TreeNode nodos in treeFamilia.Nodes) 
            {
                // Takes the code part of the text, e.g. "A01 | Drinks" gives "A01". The full text
                // is stored as the name.
                campos = nodos.Text.Split('|');
                Inserta_Familia(campos[0].Trim(), nodos.Text, 1, Arbol);
                procesa_Nodo(nodos, 2, Arbol); // subnodos
            }
        
        }

        /// <summary>
        /// Root children start at depth 2, and each deeper level adds 1.
        /// </summary>
        private void procesa_Nodo(TreeNode Nodo, int profundidad, TmpArbolFamiliasCollection family) 
        {
            string[] campos;
            foreach (TreeNode subnodos in Nodo.Nodes) 
            {
                campos = subnodos.Text.Split('|');
                Inserta_Familia(campos[0].Trim(), subnodos.Text, profundidad, family);

                procesa_Nodo(subnodos, profundidad + 1, family);
            }
        }

        private void Inserta_Familia(string codigo, string Nombre, int profundidad, TmpArbolFamiliasCollection family) 
        {
            // Depths 1 to 10 map to Fami1 to Fami10. A deeper node gets a record holding only its
            // code.
            TmpArbolFamilias arbol = family.AddNew();
            arbol.CodFami = codigo;
            switch (profundidad) 
            {
                case 1:
                    arbol.Fami1 = Nombre; break;
                case 2:
                    arbol.Fami2 = Nombre; break;
                case 3:
                    arbol.Fami3 = Nombre; break;
                case 4:
                    arbol.Fami4 = Nombre; break;
                case 5:
                    arbol.Fami5 = Nombre; break;
                case 6:
                    arbol.Fami6 = Nombre; break;
                case 7:
                    arbol.Fami7 = Nombre; break;
                case 8:
                    arbol.Fami8 = Nombre; break;
                case 9:
                    arbol.Fami9 = Nombre; break;
                case 10:
                    arbol.Fami10 = Nombre; break;


            }
            // Saves once for each inserted record.
            family.Save();
            
        
        }

        private void frmArbolFamilia_FormClosing(object sender, FormClosingEventArgs e) 
        {
            // Every close rebuilds the print table from the current tree.
            Carga_Datos_Tabla_Imprimir();
        }

    }
}
