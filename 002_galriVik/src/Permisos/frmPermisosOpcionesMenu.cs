/*
 * Shows a DevExpress bar menu as a checkbox tree and saves which options are ticked, in one of two
 * modes picked by the constructor. In lite mode the load reads every ErpMenuLite row, walks the
 * full menu and ticks the listed options; otherwise it reads the forbidden options of one user,
 * walks the main menu and ticks the options not listed. Saving deletes the rows loaded and writes
 * the ticked tags (lite) or the unticked tags (per user). Ticking a node cascades to its
 * descendants, and the last selected node's tooltip text feeds the button permissions dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EntitySpaces.Interfaces;
using BusinessObjects;
using DevExpress.Utils;
using DevExpress.XtraBars;
using galriVik.Genericas;

namespace galriVik.Permisos
{
    public partial class frmPermisosOpcionesMenu : ControlFormulario.FormBase
    {
        /// <summary>
        /// User whose forbidden options are loaded and saved; lite mode does not filter by it.
        /// </summary>
        private int id_usuario = 0;
        /// <summary>
        /// Static, so one value is shared by every instance; each constructor overwrites it, and
        /// the static RecorreMenu reads it.
        /// </summary>
        private static bool lite;
        /// <summary>
        /// Filled only in per-user mode; the save reuses it to delete the loaded rows and add the
        /// new ones.
        /// </summary>
        private ErpOpcionesProhibidasCollection opciones;
        /// <summary>
        /// Filled only in lite mode, with all rows of the table.
        /// </summary>
        private ErpMenuLiteCollection menulite;
        /// <summary>
        /// ToolTipText of the last selected node; empty until a node is selected.
        /// </summary>
        private String formulario_pulsado = "";
        public frmPermisosOpcionesMenu(int _id_usuario,bool _lite=false)
        {
            id_usuario = _id_usuario;
            InitializeComponent();
            lite = _lite;
        }
        /// <summary>
        /// Depth-first walk that adds one node per submenu or button, in menu order, under
        /// NodoPadre or at the tree root when it is null; Tag holds the item Name, which is what
        /// the save writes.
        /// </summary>
        private static void RecorreMenu(BarItemLinkCollection links, TreeNode NodoPadre, TreeView arbol,List<string> proh)
        {

            foreach (BarItemLink b in links)
            {

                if (b.Item is BarSubItem)
                {

                    TreeNode nodo = new TreeNode();

                    nodo.Tag = b.Item.Name;

                    nodo.Text = b.Item.Caption;

                    nodo.ToolTipText = b.Item.Description;

                    // The meaning of proh flips with the mode: if proh holds "mnuX", the node is
                    // ticked in lite mode but unticked in per-user mode.
                    if (lite)
                    {
                        nodo.Checked = proh.IndexOf(b.Item.Name) == -1 ? false : true;
                    }else
                    {
                        nodo.Checked = proh.IndexOf(b.Item.Name) == -1;
                    }

                    // Checked is set before the node joins the tree, so the AfterCheck cascade
                    // does not overwrite the loaded states.
                    if (NodoPadre == null) arbol.Nodes.Add(nodo); else NodoPadre.Nodes.Add(nodo);

                    RecorreMenu(((BarSubItem)b.Item).ItemLinks, nodo, arbol,proh);

                    if (b.Item.SuperTip != null)
                    {
                        if (b.Item.SuperTip.Items.Count > 0)
                        {
                            // SuperTip item 0 holds names and item 1 holds tags, one per line;
                            // they are paired by index, so the j-th name goes with the j-th tag.
                            DevExpress.Utils.ToolTipItem a = (DevExpress.Utils.ToolTipItem)b.Item.SuperTip.Items[0];
                            DevExpress.Utils.ToolTipItem c = (DevExpress.Utils.ToolTipItem)b.Item.SuperTip.Items[1];

                            string[] _nombres = a.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                            string[] _tags = c.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                            for (int j = 0; j < _nombres.Length; j++)
                            {
                                TreeNode _nodo = new TreeNode();
                                _nodo.Tag = _nombres[j];
                                _nodo.Text = _nombres[j];
                                _nodo.Tag = _tags[j];
                                if (lite)
                                {
                                    _nodo.Checked = proh.IndexOf(_tags[j]) == -1 ? false : true;
                                }
                                else
                                {
                                    _nodo.Checked = proh.IndexOf(_tags[j]) == -1;
                                }
                                nodo.Nodes.Add(_nodo);
                            }
                        }
                    }
                }
                else if (b.Item is BarButtonItem)
                {
                    TreeNode nodo = new TreeNode();

                    nodo.Tag = b.Item.Name;

                    nodo.Text = b.Item.Caption;

                    nodo.ToolTipText = b.Item.Description;

                    if (lite)
                    {
                        nodo.Checked = proh.IndexOf(b.Item.Name) == -1 ? false : true;
                    }
                    else
                    {
                        nodo.Checked = proh.IndexOf(b.Item.Name) == -1;
                    }

                    if (NodoPadre == null) arbol.Nodes.Add(nodo); else NodoPadre.Nodes.Add(nodo);


                    // Buttons get the same SuperTip children as submenus, but only outside lite
                    // mode.
                    if (b.Item.SuperTip != null) 
                    {
                        if (b.Item.SuperTip.Items.Count > 0)
                        {
                            DevExpress.Utils.ToolTipItem a = (DevExpress.Utils.ToolTipItem)b.Item.SuperTip.Items[0];
                            DevExpress.Utils.ToolTipItem c = (DevExpress.Utils.ToolTipItem)b.Item.SuperTip.Items[1];

                            string[] _nombres = a.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                            string[] _tags = c.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                            if (!lite)
                            {
                                //Se desactiva porque esto es permisos por botón
                                for (int j = 0; j < _nombres.Length; j++)
                                {
                                    TreeNode _nodo = new TreeNode();
                                    // The tag is also put in ToolTipText so that selecting this
                                    // node hands it to the button permissions dialog.
                                    _nodo.Text = _nombres[j] + "(Solo Permisos Botones)";
                                    _nodo.Tag = _tags[j];
                                    _nodo.ToolTipText = _tags[j];
                                    _nodo.Checked = proh.IndexOf(_tags[j]) == -1;
                                    nodo.Nodes.Add(_nodo);
                                }
                            }
                        }
                    }
                }
            }
        }
        private void frmPermisosOpcionesMenu_Load(object sender, EventArgs e)
        {
            List<string> Opciones = new List<string>();
            // Opciones holds the stored names: allowed options in lite mode, forbidden ones for
            // this user otherwise.
            if (lite)
            {
                menulite = new BusinessObjects.ErpMenuLiteCollection();
                menulite.LoadAll();
                foreach (var item in menulite)
                {
                    Opciones.Add(item.Opcion);
                }
            }
            else
            {
                // The collection is created even when the query loads nothing, so the save can
                // still add rows to it.
                opciones = new ErpOpcionesProhibidasCollection();
                opciones.Query.Where(opciones.Query.IdUsuario.Equal(id_usuario)); 
                if (opciones.Query.Load())
                {
                    foreach (var item in opciones)
                    {
                        Opciones.Add(item.NombreOpcion);
                    }
                }
            }

            if (lite)
            {
                RecorreMenu(Funciones_Estandar.MenuCompleto.ItemLinks, null, treepermisos, Opciones);
            }
            else
            {
                RecorreMenu(Funciones_Estandar.MenuPrincipal.ItemLinks, null, treepermisos, Opciones);
            }
            // Button permissions are per user, so the button is hidden in lite mode.
            Btnpermisosbotones.Visible = !lite;
        }
        /// <summary>
        /// Replaces the stored set rather than merging: the old rows are deleted and saved first,
        /// then the new rows are added and saved. Example: tree with A ticked and B unticked saves
        /// A in lite mode, or B with this id_usuario otherwise.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            if (lite)
            {
                //Seleccionados
                
                menulite.MarkAllAsDeleted();
                menulite.Save();
                List<string> opciones = new List<string>();
                opciones = devuelve_checkedados(treepermisos.Nodes);
                for (int i = 0; i < opciones.Count; i++)
                {
                    BusinessObjects.ErpMenuLite item = menulite.AddNew();
                    item.Opcion = opciones[i];
                }
                menulite.Save();
            }
            else
            {
                // Deletion is skipped when nothing was loaded for this user.
                if (opciones.Count != 0)
                {
                    opciones.MarkAllAsDeleted();
                    opciones.Save();
                }

                List<string> opc = new List<string>();
                // Every node at every depth counts, so a submenu left unticked is stored as well
                // as its unticked children.
                opc = devuelve_no_checkedados(treepermisos.Nodes);

                for (int i = 0; i < opc.Count; i++)
                {
                    ErpOpcionesProhibidas item = opciones.AddNew();
                    item.IdUsuario = id_usuario;
                    item.NombreOpcion = opc[i];
                }
                opciones.Save();
            }
            this.Close();
        }
        /// <summary>
        /// Depth-first, parent tag before its children's; children are visited whatever the
        /// parent's state. Relies on every node having a Tag, as RecorreMenu sets for each node.
        /// </summary>
        private List<string> devuelve_no_checkedados(TreeNodeCollection nodos)
        {
            List<string> valores = new List<string>();
            valores.Clear();

            if (nodos != null)
            {
                foreach (TreeNode n in nodos)
                {
                    if (!n.Checked)
                    {
                        valores.Add(n.Tag.ToString());
                    }
                    valores.AddRange(devuelve_no_checkedados(n.Nodes));
                }
            }
            return valores;
        }
        /// <summary>
        /// Same walk as devuelve_no_checkedados, keeping ticked nodes instead.
        /// </summary>
        private List<string> devuelve_checkedados(TreeNodeCollection nodos)
        {
            List<string> valores = new List<string>();
            valores.Clear();

            if (nodos != null)
            {
                foreach (TreeNode n in nodos)
                {
                    if (n.Checked)
                    {
                        valores.Add(n.Tag.ToString());
                    }
                    valores.AddRange(devuelve_checkedados(n.Nodes));
                }
            }
            return valores;
        }
        /// <summary>
        /// Setting Checked on a node that is in the tree raises AfterCheck again, so the cascade
        /// also runs from each child.
        /// </summary>
        private void chequea_nodos(TreeNodeCollection nodos)
        {
            if (nodos != null)
            {
                foreach (TreeNode n in nodos)
                {
                    n.Checked = true;
                    chequea_nodos(n.Nodes);
                }
            }
        }
        private void deschequea_nodos(TreeNodeCollection nodos)
        {
            if (nodos != null)
            {
                foreach (TreeNode n in nodos)
                {
                    n.Checked = false;
                    deschequea_nodos(n.Nodes);
                }
            }
        }
        private void tsbttTabla_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void tsExpandirarbol_Click(object sender, EventArgs e)
        {
            treepermisos.ExpandAll();
        }
        /// <summary>
        /// Ticking or unticking a node applies the same state to all its descendants; changing a
        /// child never changes its parent.
        /// </summary>
        private void treepermisos_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Checked) chequea_nodos(e.Node.Nodes); else deschequea_nodos(e.Node.Nodes);
        }
        private void Btnpermisosbotones_Click(object sender, EventArgs e)
        {
            // formulario_pulsado is a menu item Description or a SuperTip tag, depending on the
            // node selected; blank means there is nothing to open the dialog with.
            if (formulario_pulsado.Trim() != "")
            {
                frmPermisosbotonesformulario frm = new frmPermisosbotonesformulario(formulario_pulsado, id_usuario);
                frm.ShowDialog();
                frm.Dispose();
            }
            else {
                MessageBox.Show("La opción seleccionada no tiene configurada la botonera");
            }
        }
        private void treepermisos_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Runs on every selection, so the dialog always gets the most recently selected node's
            // tooltip.
            formulario_pulsado = e.Node.ToolTipText;
        }
    }
}
