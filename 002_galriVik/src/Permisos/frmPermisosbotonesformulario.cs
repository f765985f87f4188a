/*
 * Builds a checkbox tree of the buttons, menu items and tab pages found on another form, each box
 * set from stored per-user flags, and writes the boxes back as flags on save. On load, the stored
 * rows for the form name and user id fill two parallel lists. The target form is then created from
 * its type name, and muestra_controles walks its controls, adding one group node per toolbar,
 * menu, grid menu or tab control, with one child node per item. Saving deletes every loaded row,
 * then adds one row per child node and saves again, so the tree becomes the full record set for
 * that form and user.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using Infragistics.Win.UltraWinTabControl;

namespace galriVik.Permisos
{
    /// <summary>
    /// Permission editor for one form and one user, both fixed by the constructor arguments.
    /// </summary>
    public class frmPermisosbotonesformulario : ControlFormulario.FormBase
    {
        private BindingNavigator eRP_FAMILIABindingNavigator;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbttTabla;
        private TreeView treepermisos;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Type name of the inspected form; it is both the query key for stored rows and the name
        /// handed to Activator.CreateInstance, which with a null assembly name looks in the
        /// executing assembly, so it must be a namespace-qualified type there.
        /// </summary>
        private string Str_formulario = "";
        int id_usuario = 0;

        public frmPermisosbotonesformulario(string _formulario, int _id_usuario)
        {
            InitializeComponent();
            this.Str_formulario = _formulario;
            this.id_usuario = _id_usuario;
        }


        /// <summary>
        /// Lbotones and bot_enabled are parallel lists: index i in both comes from the same stored
        /// row, so they must always be added to together.
        /// </summary>
        List<string> Lbotones = new List<string>();
        List<bool> bot_enabled = new List<bool>();

        /// <summary>
        /// Holds the loaded rows for the form's whole lifetime; the save handler deletes and then
        /// refills this same collection.
        /// </summary>
        BusinessObjects.ErpOpcionesBotonesCollection botones = new BusinessObjects.ErpOpcionesBotonesCollection();
        private void frmPermisosbotonesformulario_Load(object sender, EventArgs e)
        {
            // Both conditions are required, so rows of other users or other forms never reach the
            // lists.
            botones.Query.Where(botones.Query.Formulario == this.Str_formulario & botones.Query.IdUsuario == this.id_usuario);
            // When nothing loads, both lists stay empty and every item in the tree starts checked.
            if (botones.Query.Load())
            {
                foreach (BusinessObjects.ErpOpcionesBotones bt in botones)
                {
                    Lbotones.Add(bt.NombreBoton);
                    // A null Habilitado counts as false, so that item starts unchecked.
                    bot_enabled.Add(bt.Habilitado.GetValueOrDefault());
                }
            }
            
            System.Windows.Forms.Form frm;
            // The form is created only so its controls can be read; it is never shown.
            frm = (Form)Activator.CreateInstance(null, this.Str_formulario).Unwrap();
            muestra_controles(frm);

        }


        /// <summary>
        /// Matches each control by its exact runtime type name, so a subclass of, say, ToolStrip
        /// does not match and goes to the recursive branch instead. Recognised controls are not
        /// searched further, so controls inside their tab pages are not listed.
        /// </summary>
        private void muestra_controles(Control c)
        {
            System.Collections.IEnumerator MyEnum2 = c.Controls.GetEnumerator();
            while (MyEnum2.MoveNext())
            {
                Control cnnn = (Control)MyEnum2.Current;
                Type ttttt = cnnn.GetType();
                if (ttttt.UnderlyingSystemType.FullName == "System.Windows.Forms.BindingNavigator")
                {
                    TreeNode nodooo = new TreeNode();
                    nodooo.Text = "Botonera Inferior";
                    this.treepermisos.Nodes.Add(nodooo);
                    BindingNavigator nb = (BindingNavigator)cnnn;
                    ToolStripItemCollection tstsi = nb.Items;
                    IEnumerator MyEnum = tstsi.GetEnumerator();
                    while (MyEnum.MoveNext())
                    {
                        System.Windows.Forms.ToolStripItem tsba = (System.Windows.Forms.ToolStripItem)MyEnum.Current;
                        Type ttt = tsba.GetType();
                        if (ttt.UnderlyingSystemType.FullName == "System.Windows.Forms.ToolStripButton")
                        {
                            TreeNode nodito = new TreeNode();
                            nodito.Text = tsba.Text;
                            nodito.Tag = tsba.Name;
                            // IndexOf takes the first stored row with that name; an item with no
                            // row starts checked. Example: if the only stored row is (X, false),
                            // item X starts unchecked and every other button starts checked.
                            int index = Lbotones.IndexOf(tsba.Name);
                            if (index != -1)
                                nodito.Checked = bot_enabled[index];
                            else
                                nodito.Checked = true;
                            nodooo.Nodes.Add(nodito);
                        }
                    }

                }
                else if (ttttt.UnderlyingSystemType.FullName == "System.Windows.Forms.ContextMenuStrip")
                {
                    TreeNode nodooo = new TreeNode();
                    nodooo.Text = "Botón Derecho";
                    this.treepermisos.Nodes.Add(nodooo);
                    // Only ToolStripButton items become nodes here, so menu items of other types
                    // are left out of the tree.
                    ToolStripItemCollection tstsi = ((ContextMenuStrip)cnnn).Items;
                    IEnumerator MyEnum = tstsi.GetEnumerator();
                    while (MyEnum.MoveNext())
                    {
                        System.Windows.Forms.ToolStripItem tsba = (System.Windows.Forms.ToolStripItem)MyEnum.Current;
                        Type ttt = tsba.GetType();
                        if (ttt.UnderlyingSystemType.FullName == "System.Windows.Forms.ToolStripButton")
                        {
                            TreeNode nodito = new TreeNode();
                            nodito.Text = tsba.Text;
                            nodito.Tag = tsba.Name;
                            int index = Lbotones.IndexOf(tsba.Name);
                            if (index != -1)
                                nodito.Checked = bot_enabled[index];
                            else
                                nodito.Checked = true;
                            nodooo.Nodes.Add(nodito);
                        }
                    }
                }
                else if (ttttt.UnderlyingSystemType.FullName == "DevExpress.XtraGrid.GridControl")
                {
                    // Only the grid's own ContextMenuStrip is read; a grid without one adds no
                    // group node.
                    DevExpress.XtraGrid.GridControl gc = (DevExpress.XtraGrid.GridControl)cnnn;

                    if (gc.ContextMenuStrip != null)
                    {
                        TreeNode nodooo = new TreeNode();
                        nodooo.Text = "Botón Derecho Rejilla";
                        this.treepermisos.Nodes.Add(nodooo);
                        ToolStripItemCollection tstsi = gc.ContextMenuStrip.Items;
                        IEnumerator MyEnum = tstsi.GetEnumerator();
                        // This loop has no type filter, so every item in the grid menu, separators
                        // included, gets a node keyed by its Name.
                        while (MyEnum.MoveNext())
                        {
                            System.Windows.Forms.ToolStripItem tsba = (System.Windows.Forms.ToolStripItem)MyEnum.Current;
                            TreeNode nodito = new TreeNode();
                            nodito.Text = tsba.Text;
                            nodito.Tag = tsba.Name;
                            int index = Lbotones.IndexOf(tsba.Name);
                            if (index != -1)
                                nodito.Checked = bot_enabled[index];
                            else
                                nodito.Checked = true;
                            nodooo.Nodes.Add(nodito);
                        }
                    }

                }
                else if (ttttt.UnderlyingSystemType.FullName == "System.Windows.Forms.TabControl")
                {
                    TreeNode nodooo = new TreeNode();
                    nodooo.Text = "Páginas Tab";
                    this.treepermisos.Nodes.Add(nodooo);


                    // Each page's Name goes in Tag, because Tag is what gets stored as NombreBoton
                    // on save.
                    TabControl tabcontrol = (TabControl)cnnn;
                    IEnumerator ACCnnn = tabcontrol.TabPages.GetEnumerator();
                    while (ACCnnn.MoveNext())
                    {
                        TabPage tp = (TabPage)ACCnnn.Current;
                        TreeNode nodito = new TreeNode();
                        nodito.Text = tp.Text;
                        nodito.Tag = tp.Name;
                        int index = Lbotones.IndexOf(tp.Name);
                        if (index != -1)
                            nodito.Checked = bot_enabled[index];
                        else
                            nodito.Checked = true;
                        nodooo.Nodes.Add(nodito);
                    }

                }
                else if (ttttt.UnderlyingSystemType.FullName == "System.Windows.Forms.ToolStrip")
                {

                    TreeNode nodooo = new TreeNode();
                    nodooo.Text = "Botonera";
                    this.treepermisos.Nodes.Add(nodooo);


                    ToolStripItemCollection tstsi = ((ToolStrip)cnnn).Items;
                    IEnumerator MyEnum = tstsi.GetEnumerator();
                    while (MyEnum.MoveNext())
                    {
                        System.Windows.Forms.ToolStripItem tsba = (System.Windows.Forms.ToolStripItem)MyEnum.Current;
                        Type ttt = tsba.GetType();
                        if (ttt.UnderlyingSystemType.FullName == "System.Windows.Forms.ToolStripButton")
                        {
                            TreeNode nodito = new TreeNode();
                            nodito.Text = tsba.Text;
                            nodito.Tag = tsba.Name;
                            int index = Lbotones.IndexOf(tsba.Name);
                            if (index != -1)
                                nodito.Checked = bot_enabled[index];
                            else
                                nodito.Checked = true;
                            nodooo.Nodes.Add(nodito);
                        }
                    }
                }
                else if (ttttt.UnderlyingSystemType.FullName == "Infragistics.Win.UltraWinTabControl.UltraTabControl")
                {
                    TreeNode nodooo = new TreeNode();
                    // Both tab control kinds use the same group label, so the tree can hold
                    // several groups with the same text.
                    nodooo.Text = "Páginas Tab";
                    this.treepermisos.Nodes.Add(nodooo);

                    UltraTabControl tabcontrol = (UltraTabControl)cnnn;
                    IEnumerator ACCnnn = tabcontrol.Tabs.GetEnumerator();
                    while (ACCnnn.MoveNext())
                    {
                        UltraTab tp = (UltraTab)ACCnnn.Current;
                        TreeNode nodito = new TreeNode();
                        nodito.Text = tp.Text;
                        // For these tabs the key is the Name of the tab's page control, while the
                        // shown label is the tab's own text.
                        nodito.Tag = tp.TabPage.Name;
                        int index = Lbotones.IndexOf(tp.TabPage.Name);
                        if (index != -1)
                            nodito.Checked = bot_enabled[index];
                        else
                            nodito.Checked = true;
                        nodooo.Nodes.Add(nodito);
                    }
                }
                else
                {
                    // Any other control with children is searched, so a toolbar inside a panel is
                    // still found.
                    if (cnnn.HasChildren)
                    {
                        muestra_controles(cnnn);
                    }
                }
            }
            // Runs at the end of every recursive call, so it repeats once per nesting level; the
            // result is a fully expanded tree.
            this.treepermisos.ExpandAll();
        }

        /// <summary>
        /// The order matters: the old rows are marked deleted and saved first, then Guarda_nodos
        /// appends new rows to the same collection, and the second Save inserts them before the
        /// form closes.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // Borramos todos los registros asociados
            if (this.botones != null)
            {
                botones.MarkAllAsDeleted();
                botones.Save();
            }

            // Guardamos los registros de nuevo

            Guarda_nodos(treepermisos.Nodes);

            botones.Save();

            this.Close();
        }

        /// <summary>
        /// Walks the tree depth-first. Only nodes with a parent become rows, because the group
        /// headers carry no Tag and nodo.Tag.ToString() would fail on them. Each row stores the
        /// user id, the form name, the Tag as key and the checkbox as Habilitado.
        /// </summary>
        private void Guarda_nodos(TreeNodeCollection nodos)
        {
            if (nodos != null)
            {
                foreach (TreeNode nodo in nodos)
                {
                    if (nodo.Parent != null)
                    {
                        BusinessObjects.ErpOpcionesBotones boton = botones.AddNew();
                        boton.IdUsuario = this.id_usuario;
                        boton.Formulario = this.Str_formulario;
                        boton.NombreBoton = nodo.Tag.ToString();
                        boton.Habilitado = nodo.Checked;
                    }
                    // Recursion runs for every node, headers included, so their children are
                    // reached.
                    Guarda_nodos(nodo.Nodes);
                }
            }
        }

        /// <summary>
        /// Cancel closes without saving, so checkbox changes made in the tree are dropped.
        /// </summary>
        private void tsbttTabla_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Frees the designer's components container before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The bottom navigator holds the Guardar and Cancelar buttons, and the tree fills the rest
        /// of gradientPanel1, a panel from the base form; CheckBoxes = true gives each node the
        /// checkbox read back as Habilitado.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPermisosbotonesformulario));
            this.eRP_FAMILIABindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbttTabla = new System.Windows.Forms.ToolStripButton();
            this.treepermisos = new System.Windows.Forms.TreeView();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).BeginInit();
            this.eRP_FAMILIABindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.treepermisos);
            this.gradientPanel1.Controls.Add(this.eRP_FAMILIABindingNavigator);
            this.gradientPanel1.Size = new System.Drawing.Size(800, 450);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FAMILIABindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.treepermisos, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(87, 169, 191);
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(58, 158, 184);
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(800, 33);
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(800, 450);
            // 
            // eRP_FAMILIABindingNavigator
            // 
            this.eRP_FAMILIABindingNavigator.AddNewItem = null;
            this.eRP_FAMILIABindingNavigator.CountItem = null;
            this.eRP_FAMILIABindingNavigator.DeleteItem = null;
            this.eRP_FAMILIABindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FAMILIABindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorAddNewItem,
            this.toolStripSeparator1,
            this.tsbttTabla});
            this.eRP_FAMILIABindingNavigator.Location = new System.Drawing.Point(0, 421);
            this.eRP_FAMILIABindingNavigator.MoveFirstItem = null;
            this.eRP_FAMILIABindingNavigator.MoveLastItem = null;
            this.eRP_FAMILIABindingNavigator.MoveNextItem = null;
            this.eRP_FAMILIABindingNavigator.MovePreviousItem = null;
            this.eRP_FAMILIABindingNavigator.Name = "eRP_FAMILIABindingNavigator";
            this.eRP_FAMILIABindingNavigator.PositionItem = null;
            this.eRP_FAMILIABindingNavigator.Size = new System.Drawing.Size(800, 29);
            this.eRP_FAMILIABindingNavigator.TabIndex = 30;
            this.eRP_FAMILIABindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
            this.bindingNavigatorAddNewItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(75, 26);
            this.bindingNavigatorAddNewItem.Text = "Guardar";
            this.bindingNavigatorAddNewItem.ToolTipText = "F10";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbttTabla
            // 
            this.tsbttTabla.Image = Resource22.process_stop;
            this.tsbttTabla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbttTabla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbttTabla.Name = "tsbttTabla";
            this.tsbttTabla.Size = new System.Drawing.Size(79, 26);
            this.tsbttTabla.Text = "Cancelar";
            this.tsbttTabla.Click += new System.EventHandler(this.tsbttTabla_Click);
            // 
            // treepermisos
            // 
            this.treepermisos.CheckBoxes = true;
            this.treepermisos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treepermisos.FullRowSelect = true;
            this.treepermisos.Location = new System.Drawing.Point(0, 33);
            this.treepermisos.Name = "treepermisos";
            this.treepermisos.Size = new System.Drawing.Size(800, 388);
            this.treepermisos.TabIndex = 31;
            // 
            // frmPermisosbotonesformulario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "frmPermisosbotonesformulario";
            this.Text = "Texto";
            this.Load += new System.EventHandler(this.frmPermisosbotonesformulario_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FAMILIABindingNavigator)).EndInit();
            this.eRP_FAMILIABindingNavigator.ResumeLayout(false);
            this.eRP_FAMILIABindingNavigator.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
