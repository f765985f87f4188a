/*
 * Lets the user tick, in a tree of product families, the families an article belongs to, while the
 * article's main family stays ticked. The tree is built from root families down through each
 * family's child collection, and each node's Tag holds the family id that the selection and save
 * code read back. Without the modify flag, the form only hands the ticked ids back through
 * chequeados with DialogResult.OK. With it, the form loads the article's stored family rows, ticks
 * them, and on save replaces those rows with the ticked families.
 */
#region using directives

using System;
using System.Data;
using System.Windows.Forms;
using TiendaNegocio;
using BusinessObjects;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using ControlFormulario;

#endregion

namespace galriVik.Productos
{
	public partial class frmFamiliasMultiples : FormBase
	{
        /// <summary>
        /// Family id that the tree keeps ticked and that the save step skips when writing rows.
        /// </summary>
        private int fam_principal;
		/// <summary>
		/// Created by InitializeComponent, so it can only be used after the constructor has called
		/// that.
		/// </summary>
		private ErpFamiliaCollection familias;
        /// <summary>
        /// Ids ticked when the user confirms; the caller reads them after DialogResult.OK.
        /// </summary>
        public List<int> chequeados = new List<int>();
        private int id_articulo;
        private bool modificar;
        /// <summary>
        /// Rows linking the article to its families; loaded on Load in modify mode and rewritten on
        /// save.
        /// </summary>
        private ErpProductoFamiliasCollection productos_familias = new ErpProductoFamiliasCollection();

        /// <summary>
        /// The arguments are only stored here; the tree and the stored rows are loaded later by the
        /// Load handler.
        /// </summary>
        public frmFamiliasMultiples(int _fam_principal, int _id_articulo, bool _modificar)
		{
            fam_principal = _fam_principal;
            id_articulo = _id_articulo;
            modificar = _modificar;
            InitializeComponent();
		}

        void tsbttTabla_Click(object sender, EventArgs e)
        {
           
        }

        private void tsExpandirarbol_Click(object sender, EventArgs e)
        {
            // Walks the whole tree, so ticked children of unticked parents are returned too.
            chequeados = devuelve_ids_checkedados(treeFamilia.Nodes);
            if (chequeados.Count == 0)
            {
                MessageBox.Show("Debe seleccionar alguna familia o cancelar el proceso");
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Only families without a parent start a top-level node, and CargarNodo adds their
        /// descendants, so a family is shown only if its parent chain reaches such a root.
        /// </summary>
        private void CargarFamilias()
        {
            familias.LoadAll();
            foreach (ErpFamilia familia in familias)
            {
                if (familia.FamiliaPrincipalFk == null)
                {
                    TreeNode tn = new TreeNode();
                    tn.Tag = familia.FamiliaId;
                    tn.Text = familia.FamiliaCodigo + " | " + familia.FamiliaNombre;
                    CargarNodo(Convert.ToInt16(familia.FamiliaId), tn, familia);
                    treeFamilia.Nodes.Add((TreeNode)tn);
                }
            }
            treeFamilia.ExpandAll();  
        }

      

        private void CargarNodo(int iIdFamilia, TreeNode treePadre, ErpFamilia familiaSel)
        {
            ErpFamiliaCollection OFamiliaCollection = familiaSel.ErpFamiliaCollectionByFamiliaPrincipalFk;

                    if (OFamiliaCollection != null)
                    {
                        foreach (ErpFamilia familia in OFamiliaCollection)
                        {
                        
                        // Keeps only children whose parent key is the family being expanded; for
                        // family 5, only rows with FamiliaPrincipalFk 5 become its child nodes.
                        if (familia.FamiliaPrincipalFk == iIdFamilia)
                            {
                                
                                    TreeNode tn = new TreeNode();
                                    tn.Tag = familia.FamiliaId;
                                    tn.Text = familia.FamiliaCodigo + " | " + familia.FamiliaNombre;

                                    CargarNodo(Convert.ToInt16(familia.FamiliaId), tn,familia);
                                    treePadre.Nodes.Add((TreeNode)tn);
                                
                            }
                        }
                    }
                }

        private void frmFamiliasMultiples_Load(object sender, EventArgs e)
        {
            // Modify mode shows the save button, and the other mode shows the confirm button
            // instead.
            tsExpandirarbol.Visible = !this.modificar;
            bindingNavigatorAddNewItem.Visible = this.modificar;
            CargarFamilias();

            if (modificar)
            {
                ErpProducto prod = new ErpProducto();
                if (prod.LoadByPrimaryKey(id_articulo))
                {

                    lblarti.Text = "Fam. asociadas a :" + prod.ProductoCodigo + "  " + prod.ProductoDescripcion;
                }
                prod = null;

                // Loads only this article's rows, which checkea_familias_seleccionadas then ticks
                // in the tree.
                productos_familias.Query.Where(productos_familias.Query.ProdFamiliaIdarticulo.Equal(id_articulo));
                productos_familias.Query.Load();
                checkea_familias_seleccionadas();
            }
        }

        private void treeFamilia_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Runs on any mouse click on the node and re-ticks the main family, so the user cannot
            // leave it unticked.
            if (Convert.ToInt16(e.Node.Tag) == fam_principal)
            {
                MessageBox.Show("No se puede tocar el estado de esta familia porque es la familia principal");
                e.Node.Checked = true;
            }
        }
        private void checkea_familias_seleccionadas()
        {

            List<int> sel_ids = new List<int>();
            foreach (ErpProductoFamilias pf in productos_familias)
            {
                sel_ids.Add(Convert.ToInt16(pf.ProdFamiliaIdfamilia));
            }

            Marca_Seleccionados(treeFamilia.Nodes, sel_ids);
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // Deleting and saving the existing rows first means the stored set ends up as exactly
            // the ticked families other than the main one.
            productos_familias.MarkAllAsDeleted();
            productos_familias.Save();

            List<int> tochecked = devuelve_ids_checkedados(treeFamilia.Nodes);

            for(int i = 0; i < tochecked.Count ; i++ )
            {

                if (tochecked[i] != fam_principal)
                {
                    ErpProductoFamilias pf = productos_familias.AddNew();
                    pf.ProdFamiliaIdarticulo = id_articulo;
                    pf.ProdFamiliaIdfamilia = tochecked[i];
                    productos_familias.Save();
                }

            }
            MessageBox.Show("Cambios guardados");
            this.Close();
        }

        /// <summary>
        /// Depth-first, with each parent before its children: ticked root 1 with ticked child 2,
        /// plus unticked root 3, gives [1, 2]. An empty or null collection gives an empty list.
        /// </summary>
        private List<int> devuelve_ids_checkedados(TreeNodeCollection nodos)
        {
            List<int> checked_ids = new List<int>();
            checked_ids.Clear();
            if (nodos != null)
            {
                foreach (TreeNode tn in nodos)
                {
                    if (tn.Checked)
                    {
                        checked_ids.Add(Convert.ToInt16(tn.Tag));
                    }
                    checked_ids.AddRange(devuelve_ids_checkedados(tn.Nodes));
                }
            }
            return checked_ids;
        }

        private void Marca_Seleccionados(TreeNodeCollection nodos,List<int> Ids_selec)
        {
            int index;
            foreach (TreeNode tn in nodos)
            {
                // The main family is ticked whether or not it has a stored row.
                if (Convert.ToInt16(tn.Tag) == fam_principal)
                    tn.Checked = true;

                else
                {

                    index = Ids_selec.IndexOf(Convert.ToInt16(tn.Tag));
                    if (index >= 0)
                        tn.Checked = true;
                }
                Marca_Seleccionados(tn.Nodes, Ids_selec);
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller to ignore chequeados.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
	}
}
