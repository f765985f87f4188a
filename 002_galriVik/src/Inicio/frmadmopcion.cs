/*
 * Lets the user pick a main-menu button, an embedded bitmap and two lines of text, with a live
 * preview, and hands these back in public fields when the dialog closes with OK. On load it copies
 * the DevExpress main menu into the tree and fills the list with bitmap properties found in three
 * resource classes. If an option id was given, it loads that record and preselects its button,
 * image and texts. grupo_recursos and listBox1.Items are filled together, so index i in both names
 * the resource class and property of one image; the selection handler and the save button both
 * rely on this.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraBars;
using DevExpress.Utils;
using BusinessObjects;

namespace galriVik.Inicio
{
	public partial class frmadmopcion : FormBase
	{
		/// <summary>
		/// Resource class name for each listBox1 entry, kept index-aligned with listBox1.Items.
		/// </summary>
		private List<string> grupo_recursos = new List<string>();
        /// <summary>
        /// -1 means a new option; any other value is the primary key of the ErpMenuInicioDet record
        /// edited on Load.
        /// </summary>
        private int id_opcion = -1;
        /// <summary>
        /// Result fields read by the caller after DialogResult OK; Cancel leaves them as they are.
        /// </summary>
        public string nombre_boton = "";
        public string carpeta = "";
        public string nombre_icono = "";
        public string texto1 = "";
        public string texto2 = "";
        
        public frmadmopcion(int _id_opcion)
        {
            InitializeComponent();
            id_opcion = _id_opcion;
        }

        /// <summary>
        /// Mirrors menu links into tree nodes depth-first, storing each item's Name in Tag. Items
        /// whose Visibility is Never are skipped together with their whole subtree. proh is only
        /// passed down.
        /// </summary>
        private static void RecorreMenu(BarItemLinkCollection links , TreeNode NodoPadre , TreeView arbol, List<string>  proh)
        {
            foreach (BarItemLink b in links)
            {
                if (b.Item is BarSubItem)
                {
                    if (b.Item.Visibility != BarItemVisibility.Never)
                    {
                        TreeNode on = new TreeNode();
                        on.Tag  = b.Item.Name;
                        on.Text = b.Item.Caption;
                        on.ToolTipText = b.Item.Description;
                        // LightCoral marks submenu nodes; bBuscar_Click checks this exact color to
                        // refuse saving a submenu, so both places must change together.
                        on.ForeColor = Color.LightCoral;
                              // Top-level calls pass a null parent, so those nodes go to the tree
                              // root.
                              if(NodoPadre==null) arbol.Nodes.Add(on);
                         else NodoPadre.Nodes.Add(on);

                        RecorreMenu(((BarSubItem)b.Item).ItemLinks, on, arbol, proh);

                        if (b.Item.SuperTip != null)
                        {
                            if (b.Item.SuperTip.Items.Count > 0)
                            {

                                // The first two super tip items are read as newline-separated
                                // lists, and each line of the first adds a child node under the
                                // submenu.
                                ToolTipItem Te = (ToolTipItem)b.Item.SuperTip.Items[0];
                                ToolTipItem Td = (ToolTipItem)b.Item.SuperTip.Items[1];

                                string[] T = Te.Text.Split(new string[] { System.Environment.NewLine }, System.StringSplitOptions.RemoveEmptyEntries);
                                string[] D = Td.Text.Split(new string[] { System.Environment.NewLine }, System.StringSplitOptions.RemoveEmptyEntries);

                                for (int k = 0; k < T.Length; k++)
                                {
                                    TreeNode hn = new TreeNode();
                                    hn.Tag  = T[k];
                                    hn.Text = T[k];
                                    // Tag ends up holding the matching line of the second list,
                                    // replacing the value set two lines above.
                                    hn.Tag = D[k];

                                    on.Nodes.Add(hn);


                                }


                            }

                        }

                    }
                }
                else
                {
                    if (b.Item is BarButtonItem)
                    {
                        if (b.Item.Visibility != BarItemVisibility.Never)
                        {

                            TreeNode on = new TreeNode();
                            on.Tag  = b.Item.Name;
                            on.Text = b.Item.Caption;
                            on.ToolTipText = b.Item.Description;
                            on.ForeColor = Color.Black;

                          if(NodoPadre==null) arbol.Nodes.Add(on);
                          else NodoPadre.Nodes.Add(on);

                          if (b.Item.SuperTip != null)
                          {
                              if (b.Item.SuperTip.Items.Count > 0)
                              {
                                  ToolTipItem Te = (ToolTipItem)b.Item.SuperTip.Items[0];
                                  ToolTipItem Td = (ToolTipItem)b.Item.SuperTip.Items[1];

                                  string[] T = Te.Text.Split(new string[] { System.Environment.NewLine }, System.StringSplitOptions.RemoveEmptyEntries);
                                  string[] D = Td.Text.Split(new string[] { System.Environment.NewLine }, System.StringSplitOptions.RemoveEmptyEntries);
                              }
                          }
                            
                        }
                    }
                }

            }

        }

        /// <summary>
        /// The tree and list must be filled before the stored button and image can be selected by
        /// name and index.
        /// </summary>
        void frmadmopcion_Load(object sender, EventArgs e)
        {
            List<string> proh = new List<string>();
            RecorreMenu(Genericas.Funciones_Estandar.MenuPrincipal.ItemLinks , null, treepermisos,proh);
            
            treepermisos.ExpandAll();
            lista_recursos();

            if (id_opcion != -1)
            {
                ErpMenuInicioDet de = new ErpMenuInicioDet();
                de.LoadByPrimaryKey(id_opcion);
                marca_seleccionado(treepermisos.Nodes, de.NombreBoton);
                
                // Setting SelectedIndex raises listBox1_SelectedIndexChanged, which loads the
                // preview image.
                int idx = listBox1.Items.IndexOf(de.NombreRecurso);
                listBox1.SelectedIndex = idx;
                // Assigning Text does not raise Validated, so the preview labels stay blank until
                // the boxes are validated.
                L1.Text = de.Texto1;
                L2.Text = de.Texto2;
            }
            else
            {
                // With no record, the first visible node and the first image are selected.
                treepermisos.SelectedNode = treepermisos.TopNode;
                listBox1.SelectedIndex = 0;
                L1.Text = "";
                L2.Text = "";
            }
        }

        /// <summary>
        /// Every non-public static property whose type name is Bitmap becomes a list entry.
        /// Example: Resource22.system_log_out adds "system_log_out" to the list and
        /// "galriVik.Resource22" at the same index. A name present in two classes appears twice,
        /// each tied to its own class.
        /// </summary>
        private void lista_recursos()
        {
            List<string> claves = new List<string>();
            claves.Add("galriVik.Resource16");
            claves.Add("galriVik.Resource22");
            claves.Add("galriVik.Resource32");
            grupo_recursos.Clear();

            foreach (string _clase in claves)
            {
                System.Type t = null;

                try
                {
                    // A name with no assembly part is looked up in the calling assembly and
                    // mscorlib.
                    t = System.Type.GetType(_clase);
                }
                catch { }

                System.Reflection.PropertyInfo[] pi = t.GetProperties(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
      
                foreach (System.Reflection.PropertyInfo p in pi)
                {
                    if (p.PropertyType.Name.ToLower() == "bitmap")
                    {
                        grupo_recursos.Add(_clase);
                        listBox1.Items.Add(p.Name);
                    }
                }
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Class and property name come from the same index of the two parallel lists.
            Icono.Image = ObtenerImagenDesdeResources(grupo_recursos[listBox1.SelectedIndex], listBox1.Items[listBox1.SelectedIndex].ToString() );
        }

        /// <summary>
        /// Returns null when the class or the property is not found, which leaves the PictureBox
        /// empty.
        /// </summary>
        static System.Drawing.Image ObtenerImagenDesdeResources(string nombreClase, string nombreImagen)
        {
            Type t = null;

            try
            {
                t = System.Type.GetType(nombreClase);
            }
            catch { }

            if (t == null)
            {
                // Error: No se encontró la clase de recursos
                System.Console.WriteLine("No se encontró la clase de recursos: " + nombreClase);
                return null;
            }

            // A través de las propiedades estáticas de ese tipo, obtén la marcada
            System.Reflection.PropertyInfo rm;

            rm = t.GetProperty(nombreImagen, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);

            if (rm != null)
            {
                // The property is static, so there is no target object and no index arguments.
                System.Drawing.Image b = (System.Drawing.Image)rm.GetValue(null, null);
                return b;
            }

            return null;
        }

        /// <summary>
        /// The preview labels follow the text boxes only after focus leaves and validation
        /// succeeds.
        /// </summary>
        void L1_Validated(object sender, EventArgs e)
        {
            lbltexto1.Text = L1.Text;
        }

        void L2_Validated(object sender, EventArgs e)
        {
            lbltexto2.Text = L2.Text;
        }

        /// <summary>
        /// Selects the node whose Tag equals the name; children of a matching node are not
        /// searched, and with several matches the last one visited stays selected.
        /// </summary>
        void marca_seleccionado(System.Windows.Forms.TreeNodeCollection nodos ,string nombre_sel)
        {
            if (nodos != null)
            {
                foreach (System.Windows.Forms.TreeNode nodo in nodos)
                {
                    if (nodo.Tag.ToString() == nombre_sel)
                    {
                        treepermisos.SelectedNode = nodo;
                    }
                    else
                    {
                        marca_seleccionado(nodo.Nodes , nombre_sel);
                    }
                }
            }
        }

        void bBuscar_Click(object sender, System.EventArgs e)
        {
            // Both lines must be blank after trimming to block saving; for example, L1 "  " and L2
            // "Ventas" passes.
            if (L1.Text.Trim() == "" & L2.Text.Trim() == "")
            {
                MessageBox.Show("No puede dejar las 2 líneas de texto vacías");
                return;
            }

            // Submenus are recognised only by the color RecorreMenu gave them.
            if (treepermisos.SelectedNode.ForeColor == Color.LightCoral)
            {
                MessageBox.Show("El botón seleccionado no puede ser un Submenú");
                return;
            }

            nombre_boton = treepermisos.SelectedNode.Tag.ToString();
            // carpeta receives the resource class name, such as "galriVik.Resource32".
            carpeta = grupo_recursos[listBox1.SelectedIndex].ToString() ;
            nombre_icono = listBox1.Items[listBox1.SelectedIndex].ToString();
            texto1 = L1.Text;
            texto2 = L2.Text;
            // Setting DialogResult closes a modal dialog and reports OK to the caller.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        void bSalir_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
	}
}
