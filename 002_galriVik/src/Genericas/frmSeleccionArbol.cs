/*
 * Builds a tree of families from one ordered query and returns the code of the node the user
 * picks. Cargar runs on Load: it makes one node per family, then hangs each node under its parent.
 * A double click, or Enter on the selected node, goes through Seleccionar, which stores the node's
 * Tag and sets the dialog result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Genericas
{
    /// <summary>
    /// Selector de familias en arbol (frmSelectorCodigos.SeleccionaCodigoDeseado con VentanasSeleccion.Familias):
    /// las familias principales y bajo cada una sus subfamilias (familia_principal_fk). Intro o doble
    /// clic sobre una familia devuelve OK con su codigo en SeleccionCodigo.
    /// </summary>
    public class frmSeleccionArbol : ControlFormulario.FormBase
    {
        private TreeView arbol;
        /// <summary>
        /// Stays empty until a node is chosen, so a reader of SeleccionCodigo after Escape gets "".
        /// </summary>
        private string _sSeleccion = "";

        public string SeleccionCodigo
        {
            get { return _sSeleccion; }
        }

        public frmSeleccionArbol()
        {
            this.arbol = new TreeView();
            this.arbol.Dock = DockStyle.Fill;
            this.arbol.HideSelection = false;
            this.arbol.NodeMouseDoubleClick += delegate (object sender, TreeNodeMouseClickEventArgs e) { Seleccionar(e.Node); };
            this.arbol.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) Seleccionar(this.arbol.SelectedNode);
                else if (e.KeyCode == Keys.Escape) this.Close();
            };
            this.gradientPanel1.Controls.Add(this.arbol);
            this.ClientSize = new System.Drawing.Size(420, 520);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Titulo = "Selección de Familias";
            this.Load += delegate { Cargar(); };
        }

        private void Cargar()
        {
            ErpFamiliaCollection familias = new ErpFamiliaCollection();
            familias.Query.OrderBy(familias.Query.FamiliaCodigo.Ascending);
            familias.Query.Load();
            Dictionary<int, TreeNode> nodos = new Dictionary<int, TreeNode>();
            // First pass: one node per family, keyed by id, with the text "code - name" and the
            // code in Tag. A null id is keyed as 0.
            foreach (ErpFamilia f in familias)
                nodos[f.FamiliaId.GetValueOrDefault()] = new TreeNode(f.FamiliaCodigo + " - " + f.FamiliaNombre) { Tag = f.FamiliaCodigo };
            foreach (ErpFamilia f in familias)
            {
                TreeNode padre;
                int idPadre = f.FamiliaPrincipalFk.GetValueOrDefault();
                // The second pass lets a parent be found wherever it sits in the list. A family
                // becomes a root when its parent is 0, itself, or not among the loaded families.
                // Parents may themselves be subfamilies, so any depth can appear, and siblings
                // keep the query's code order.
                if (idPadre != 0 && idPadre != f.FamiliaId.GetValueOrDefault() && nodos.TryGetValue(idPadre, out padre))
                    padre.Nodes.Add(nodos[f.FamiliaId.GetValueOrDefault()]);
                else
                    this.arbol.Nodes.Add(nodos[f.FamiliaId.GetValueOrDefault()]);
            }
        }

        private void Seleccionar(TreeNode nodo)
        {
            if (nodo == null) return;
            // Setting DialogResult on a dialog shown modally closes it.
            _sSeleccion = Convert.ToString(nodo.Tag);
            this.DialogResult = DialogResult.OK;
        }
    }
}
