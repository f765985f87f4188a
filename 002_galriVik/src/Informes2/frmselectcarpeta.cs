/*
 * Shows a picker that builds a tree of ErpFormatosCarpetas folders from the database and reports
 * the chosen folder id. The caller passes an id to preselect. On Load, Carga_Arbol_BBDD adds a
 * fixed root node tagged -1 and queries the rows with no parent, and carga_Nodos recursively
 * queries each row's children. Clicking a node copies its Tag into id_seleccionado. The Aceptar
 * and Salir buttons set DialogResult to OK or Cancel, and the caller then reads id_seleccionado.
 */
using System;
using System.Windows.Forms;
using BusinessObjects;

namespace galriVik.Informes2
{
    public class frmselectcarpeta : ControlFormulario.FormBase
    {
        private BindingSource bindingSource1;
        private ErpFormatosCarpetasCollection erpFormatosCarpetasCollection1;
        private BindingNavigator eRP_FACTURA_CLIENTEBindingNavigator;
        private ToolStripButton bAceptar;
        private ToolStripButton bSalir;
        private TreeView treeView1;
        /// <summary>
        /// Id the caller reads after the dialog closes; it starts as the preselection and each node
        /// click overwrites it, with -1 for the root node.
        /// </summary>
        public int id_seleccionado = 0;
        /// <summary>
        /// Node whose id matched id_seleccionado while loading; it stays null when no row matches,
        /// which leaves the tree with no selected node.
        /// </summary>
        TreeNode selec = null;

        public frmselectcarpeta(int _id_seleccionado)
        {
            InitializeComponent();
            id_seleccionado = _id_seleccionado;
        }

        private void bAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void frmselectcarpeta_Load(object sender, EventArgs e)
        {
            Carga_Arbol_BBDD();
        }

        private void Carga_Arbol_BBDD()
        {
            treeView1.Nodes.Clear();
            TreeNode newNode;

            newNode = new TreeNode("RAIZ");
            newNode.Tag = -1;
            treeView1.Nodes.Add(newNode);

            ErpFormatosCarpetasCollection coleccion = new ErpFormatosCarpetasCollection();
            coleccion.Query.Where(coleccion.Query.IdPadre.IsNull());

            if (coleccion.Query.Load())
            {
                foreach (ErpFormatosCarpetas reg in coleccion)
                {
                    TreeNode NuevoNodoHijo = new TreeNode(reg.NombreCarpeta);
                    NuevoNodoHijo.Tag = reg.Id.Value;
                    if (id_seleccionado == reg.Id.Value)
                        selec = NuevoNodoHijo;

                    carga_Nodos(NuevoNodoHijo, reg.Id.Value);

                    newNode.Nodes.Add(NuevoNodoHijo);
                }

            }
            treeView1.ExpandAll();
            treeView1.SelectedNode = selec;
        }

        /// <summary>
        /// Runs one query per folder, so a tree of n folders costs n+1 queries in total, counting
        /// the top-level one.
        /// </summary>
        void carga_Nodos(TreeNode Nodo_Padre, int id_padre)
        {
            ErpFormatosCarpetasCollection coleccion = new ErpFormatosCarpetasCollection();
            coleccion.Query.Where(coleccion.Query.IdPadre.Equal(id_padre));

            if (coleccion.Query.Load())
            {
                foreach (ErpFormatosCarpetas reg in coleccion)
                {
                    TreeNode NuevoNodoHijo = new TreeNode(reg.NombreCarpeta, 0, 0);
                    // Unlike the top level, this stores reg.Id itself; a nullable with a value
                    // boxes as a plain int, so the (int) cast on click still works.
                    NuevoNodoHijo.Tag = reg.Id;
                    if (id_seleccionado == reg.Id.Value)
                        selec = NuevoNodoHijo;

                    carga_Nodos(NuevoNodoHijo, reg.Id.Value);
                    Nodo_Padre.Nodes.Add(NuevoNodoHijo);
                }
            }
        }

        /// <summary>
        /// Only mouse clicks update the id; moving the selection with the keyboard leaves
        /// id_seleccionado unchanged.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            id_seleccionado = (int)e.Node.Tag;
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        #region Código generado por el Diseñador de Windows Forms

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmselectcarpeta));
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.erpFormatosCarpetasCollection1 = new BusinessObjects.ErpFormatosCarpetasCollection();
            this.eRP_FACTURA_CLIENTEBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bAceptar = new System.Windows.Forms.ToolStripButton();
            this.bSalir = new System.Windows.Forms.ToolStripButton();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).BeginInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.treeView1);
            this.gradientPanel1.Controls.Add(this.eRP_FACTURA_CLIENTEBindingNavigator);
            this.gradientPanel1.Controls.SetChildIndex(this.eRP_FACTURA_CLIENTEBindingNavigator, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.treeView1, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTitulo.Appearance.Image")));
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Text = "Seleccionar Nueva Carpeta";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.erpFormatosCarpetasCollection1;
            // 
            // erpFormatosCarpetasCollection1
            // 
            this.erpFormatosCarpetasCollection1.AllowDelete = true;
            this.erpFormatosCarpetasCollection1.AllowEdit = true;
            this.erpFormatosCarpetasCollection1.AllowNew = true;
            this.erpFormatosCarpetasCollection1.EnableHierarchicalBinding = true;
            this.erpFormatosCarpetasCollection1.Filter = "";
            this.erpFormatosCarpetasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
            this.erpFormatosCarpetasCollection1.Sort = "";
            // 
            // eRP_FACTURA_CLIENTEBindingNavigator
            // 
            this.eRP_FACTURA_CLIENTEBindingNavigator.AddNewItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.CountItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.DeleteItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bAceptar,
            this.bSalir});
            this.eRP_FACTURA_CLIENTEBindingNavigator.Location = new System.Drawing.Point(0, 395);
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveFirstItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveLastItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MoveNextItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.MovePreviousItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Name = "eRP_FACTURA_CLIENTEBindingNavigator";
            this.eRP_FACTURA_CLIENTEBindingNavigator.PositionItem = null;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Size = new System.Drawing.Size(618, 29);
            this.eRP_FACTURA_CLIENTEBindingNavigator.TabIndex = 79;
            this.eRP_FACTURA_CLIENTEBindingNavigator.Text = "Eliminar Factura";
            // 
            // bAceptar
            // 
            this.bAceptar.Image = global::galriVik.Resource22.aceptar;
            this.bAceptar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bAceptar.Name = "bAceptar";
            this.bAceptar.RightToLeftAutoMirrorImage = true;
            this.bAceptar.Size = new System.Drawing.Size(74, 26);
            this.bAceptar.Text = "Aceptar";
            this.bAceptar.Click += new System.EventHandler(this.bAceptar_Click);
            // 
            // bSalir
            // 
            this.bSalir.Image = global::galriVik.Resource22.bSalir;
            this.bSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSalir.Name = "bSalir";
            this.bSalir.Size = new System.Drawing.Size(78, 26);
            this.bSalir.Text = "ESC Salir";
            this.bSalir.Click += new System.EventHandler(this.bSalir_Click);
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView1.Location = new System.Drawing.Point(0, 33);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(618, 362);
            this.treeView1.TabIndex = 80;
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // frmselectcarpeta
            // 
            this._cambiatitulo = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 424);
            this.Name = "frmselectcarpeta";
            this.Titulo = "Seleccionar Nueva Carpeta";
            this.Load += new System.EventHandler(this.frmselectcarpeta_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eRP_FACTURA_CLIENTEBindingNavigator)).EndInit();
            this.eRP_FACTURA_CLIENTEBindingNavigator.ResumeLayout(false);
            this.eRP_FACTURA_CLIENTEBindingNavigator.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
