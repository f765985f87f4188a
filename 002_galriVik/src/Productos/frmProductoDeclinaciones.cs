/*
 * Creates one parent product plus one child product per leaf of a variant tree, step by step in a
 * DevExpress wizard. On page one the user enters the fields all variants share;
 * datosInicialesCorrectos checks them when the page is left. Entering page two fills the property
 * combo from txtPropiedades, and btnAnadirValores grows treeView1 one level per property. Entering
 * page three turns each leaf path into a row of the "declinaciones" table in ds, which is bound to
 * the grid where cost, margins and prices are edited. Entering page five runs creaProductos, which
 * saves the parent, saves the children and stores the parent id in _idPadre. Closing the form then
 * opens the product sheet for that parent. The fields profundidadMaxima, listaModelos and ds carry
 * state between these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using TiendaComun;
using TiendaNegocio;
using BusinessObjects;
using galriVik.Genericas;
namespace galriVik.Productos
{
    /// <summary>
    /// Asistente para crear productos con declinaciones.
    /// </summary>
    public partial class frmProductoDeclinaciones : DevExpress.XtraEditors.XtraForm
    {
        #region Declaraciones e inicializaciones
        /// <summary>
        /// Stays -1 until creaProductos has saved a parent; frmProductoDeclinaciones_FormClosing
        /// opens the product sheet only when it holds a real id.
        /// </summary>
        int _idPadre = -1;
           private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.WizardPage wizardPage1;
        private DevExpress.XtraEditors.TextEdit txtDescripcionMarca;
        private DevExpress.XtraEditors.TextEdit txtDescripcionSeccion;
        private DevExpress.XtraEditors.TextEdit txtDescripcionMaterialInmaterial;
        private DevExpress.XtraEditors.TextEdit txtDescripcionIVA;
        private DevExpress.XtraEditors.TextEdit txtDescripcionProveedor;
        private DevExpress.XtraEditors.TextEdit txtDescripcionFamilia;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtPropiedades;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtTipoAprovisionamiento;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtCodMarca;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtCodSeccion;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtCodMaterialInmaterial;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtCodigoIVA;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtCodProveedor;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtCodFamilia;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtCodigo;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraWizard.WizardPage wizardPage2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPropiedadesDisponibles;
        private DevExpress.XtraEditors.SimpleButton btnAnadirValores;
        private System.Windows.Forms.TextBox txtVariaciones;
        private System.Windows.Forms.TreeView treeView1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem eliminarElNodoSeleccionadoToolStripMenuItem;
        private DevExpress.XtraWizard.WizardPage wizardPage3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colCosto;
        private DevExpress.XtraGrid.Columns.GridColumn colMV1;
        private DevExpress.XtraGrid.Columns.GridColumn colPVP1;
        private DevExpress.XtraGrid.Columns.GridColumn colMV2;
        private DevExpress.XtraGrid.Columns.GridColumn colPVP2;
        private DevExpress.XtraGrid.Columns.GridColumn colMV3;
        private DevExpress.XtraGrid.Columns.GridColumn colPVP3;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoBarras;
        private DevExpress.XtraWizard.WizardPage wizardPage4;
        private System.Windows.Forms.RichTextBox producto_desc_largaRichTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraWizard.WizardPage wizardPage5;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraGrid.Columns.GridColumn refProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn UnidadMedida;
        private DevExpress.XtraGrid.Columns.GridColumn CantidadUnidadMedida;
        private DevExpress.XtraEditors.LabelControl labelControl16;



        /// <summary>
        /// Read once when the form is built; when true, the numeric keypad decimal key is swallowed
        /// without typing a comma in its place.
        /// </summary>
        private bool trinfinity = ControlFormulario.KeyData.Trinfinity;
        /// <summary>
        /// Deepest tree level found so far, counted from 0 at the roots. Only profundidadTreeView
        /// raises it, and it goes back to 0 only when btnAnadirValores finds the tree empty.
        /// </summary>
        int profundidadMaxima = 0;
        //tabla donde guardo las declinaciones y sus datos particulares
        System.Data.DataSet ds = new System.Data.DataSet();
        /// <summary>
        /// Full paths of the tree nodes that sit at depth profundidadMaxima; cargaListaModelos
        /// fills it and rellenaGridConDeclinaciones makes one grid row per entry.
        /// </summary>
        List<string> listaModelos = new List<string>();
        public frmProductoDeclinaciones()
        {
            InitializeComponent();
        }
        #endregion

        #region eventos del asistente

        /// <summary>
        /// Decides by the page being left. Leaving page one in either direction needs
        /// datosInicialesCorrectos to pass. Leaving page two forward needs at least one root node,
        /// so the grid is never built from an empty tree.
        /// </summary>
        private void wizardControl1_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            switch (e.PrevPage.Name)
            {
                case "wizardPage1":
                    if (!datosInicialesCorrectos())
                        e.Cancel = true;
                    break;
                case "wizardPage2":
                    if (e.Direction == DevExpress.XtraWizard.Direction.Forward)
                        if (!(treeView1.Nodes.Count > 0))
                            e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// Decides by the page just entered, so the setup work runs again each time the user comes
        /// back to a page.
        /// </summary>
        private void wizardControl1_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            switch (e.Page.Name)
            {
                case "wizardPage2":
                    // Rebuilds the property combo every time page two is entered, so changes to
                    // txtPropiedades on page one show up here.
                    cargaDeclinaciones();
                    //(contiene la lista de propiedades para asignar a los nodos)
                    break;
                case "wizardPage3":
                    // Builds the table the first time; on later visits it asks whether to throw
                    // away the edited rows and rebuild them.
                    rellenaGridConDeclinaciones();
                    break;
                case "wizardPage4":
                    break;
                case "wizardPage5"://creación definitiva de los productos
                    // Products are written to the database as soon as this page is reached, not
                    // when Finish is clicked.
                    creaProductos();
                    break;
            }
        }
        /// <summary>
        /// After confirmation, saves a parent with the common fields, zero prices, sales blocked
        /// and the property names as its declination. It then makes one child per table row by
        /// reloading the parent, changing the row-specific fields and saving again. Answering No
        /// sends the user back to page four and saves nothing.
        /// </summary>
        private void creaProductos()
        {
            // Id of the saved parent; it becomes ProductoPadreId of every child and, at the end,
            // _idPadre.
            int nuevoid=0;// para saber si le asigno padre o no
            // Used as the order lot size and as the fallback unit quantity when a row has none.
            int df=1;
            if (System.Windows.Forms.MessageBox.Show("Desea crear los productos y finalizar el asistente?", "Asistente", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.UseWaitCursor = true;
                ErpProductoCollection productos = new ErpProductoCollection();
                ErpProducto producto = new ErpProducto();
                //PRIMERO CREO UN PRODUCTO BÁSICO (CON LOS CAMPOS COMUNES)
                producto.ProductoBloqueadoCompra = false;
                producto.ProductoBloqueadoVenta = true;
                producto.ProductoDesactivado = false;
                // Spaces and '*' are trimmed from both ends of the root, so "CAM*" becomes "CAM".
                // That root and LONCODPRODUCTO go to nuevocodigoproducto, which is called again
                // for each child.
                producto.ProductoCodigo = ErpProductoCollection.nuevocodigoproducto(txtCodigo.Text.Trim(new char[] { '*',' ' }), TiendaComun.EmpresaData.LONCODPRODUCTO);
                producto.ProductoCodIvaCompra = txtCodigoIVA.Text.Trim();
                producto.ProductoCodIvaVenta = txtCodigoIVA.Text.Trim();
                producto.ProductoPorcIvaCompra  = TipoIvaCN.ObtenerPorcentajeIva(producto.ProductoCodIvaCompra);
                producto.ProductoPorcIvaVenta = TipoIvaCN.ObtenerPorcentajeIva(producto.ProductoCodIvaVenta);
                producto.ProductoCodproveedor = txtCodProveedor.Text;
                producto.ProductoCodseccion = txtCodSeccion.Text;
                producto.ProductoCodTipo = txtCodMaterialInmaterial.Text;
                producto.ProductoControlaSerie = false;
                producto.ProductoDescripcion=txtDescripcion.Text;
                producto.ProductoDescLarga = producto_desc_largaRichTextBox.Text;
                producto.ProductoEnLiquidacion = false;
                producto.ProductoEsFabricado = false; // por ahora no gestionamos fabricados
                producto.ProductoFamiliaFk = txtCodFamilia.Text;
                producto.ProductoFCreacion = System.DateTime.Now;
                producto.ProductoFechaMod = System.DateTime.Now.ToString();
                producto.ProductoFijarPrecioVenta = 1;
                producto.ProductoIdentificaCliente = false;
                
                producto.ProductoImagen = TiendaComun.Funciones.ImageToByte(this.pictureEdit1.Image);
                producto.ProductoLote = false;
                producto.ProductoLotepedido = df;
                producto.ProductoMarcaFk = txtCodMarca.Text;
                producto.ProductoPrecioCompra = 0;
                producto.ProductoPrecioCompraSinIva = 0;
                // The parent starts with all six tariffs at zero; children overwrite only the
                // first three.
                producto.fijarPVP1(0,true,EmpresaData.DECIMALES);
                producto.fijarPVP2(0,true,EmpresaData.DECIMALES);
                producto.fijarPVP3(0,true,EmpresaData.DECIMALES);
                producto.fijarPVP4(0,true,EmpresaData.DECIMALES);
                producto.fijarPVP5(0,true,EmpresaData.DECIMALES);
                producto.fijarPVP6(0,true,EmpresaData.DECIMALES);
                producto.ProductoPublicarEnWeb = false;
                int seccionProducto;
                // TryParse leaves 0 when the section code is empty or not numeric.
                int.TryParse(txtCodSeccion.Text, out seccionProducto);
                producto.ProductoSeccion =seccionProducto ;
                producto.ProductoStockDisponibleParaVenta = 0;
                producto.ProductoVisibleIndividualmente = true;
                string declinaciones = "";
                // Joins the property names with ';' after trimming each one, so "Talla, Color" is
                // stored as "Talla;Color".
                string[] props = txtPropiedades.Text.Split(',');
                cmbPropiedadesDisponibles.Properties.Items.Clear();
                foreach (string prop in props)
                {
                    declinaciones += prop.Trim() + ";";
                }
                declinaciones = declinaciones.TrimEnd(new char[] { ';' });
                producto.ProductoDeclinacion = declinaciones;
                producto.ProductoPadreId = -1;
               
                //Guardo todos los datos del producto padre en el producto
                
                producto.Save();
                // GetValueOrDefault gives 0 if Save left the id empty.
                nuevoid = producto.ProductoId.GetValueOrDefault();
                int temp = 1;
                string nombrePadre = producto.ProductoDescripcion;
                
                foreach(DataRow fila in ds.Tables["declinaciones"].Rows)
                {
                    // DoEvents lets the label repaint between saves, since the loop runs on the UI
                    // thread.
                    labelControl16.Text = "Creando producto " + temp.ToString() + " de " + ds.Tables["declinaciones"].Rows.Count;
                    System.Windows.Forms.Application.DoEvents();
                    producto = new ErpProducto();
                    
                    // When the reload fails, the fields set in this block are skipped, and only
                    // the parent id, declination, description, order and visibility set below
                    // reach Save.
                    if (producto.LoadByPrimaryKey((int)nuevoid))
                    {
                        //busco los datos del primario creado y modifico los que son específicos
                        producto.MarkAllColumnsAsDirty(System.Data.DataRowState.Added);
                        producto.ProductoPrecioCompraSinIva =(decimal) fila["colCosto"];
                        // Adds IVA to the cost: a cost of 10 with 21% IVA gives 10 × 1.21 = 12.10.
                        producto.ProductoPrecioCompra = (decimal)fila["colCosto"] * ( 1+ (TipoIvaCN.ObtenerPorcentajeIva( txtCodigoIVA.Text)/100));
                        producto.ProductoCodigo = ErpProductoCollection.nuevocodigoproducto(txtCodigo.Text.Trim(new char[] { '*',' ' }), TiendaComun.EmpresaData.LONCODPRODUCTO);
                        // Children pass the negation of TIPOGANACIA, while the parent passed true
                        // for its zero prices.
                        producto.fijarPVP1((decimal)fila["colPVP1"], !TiendaComun.EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        producto.fijarPVP2((decimal)fila["colPVP2"], !TiendaComun.EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        producto.fijarPVP3((decimal)fila["colPVP3"], !TiendaComun.EmpresaData.TIPOGANACIA, EmpresaData.DECIMALES);
                        producto.ProductoBloqueadoCompra = false;
                        producto.ProductoBloqueadoVenta = false;
                        producto.ProductoCaduca = false;
                        producto.ProductoCodigoBarras =fila["colCodigoBarras"].ToString();
                        producto.ProductoRefproveedor = fila["colReferenciaProveedor"].ToString();
                        try
                        { 
                            // Rows are created with only nine values, so this column is DBNull
                            // unless the user typed a value. The cast then throws, and the catch
                            // stores 1.
                            producto.ProductoCantidadDeUnidadDeMedida = (decimal)fila["ColCantidadUnidadMedida"]; 
                        }
                        catch { producto.ProductoCantidadDeUnidadDeMedida = df; }//fija la cantidad a 1
                        producto.ProductoUnidadDeMedida = fila["ColUnidadMedida"].ToString();
                        producto.ProductoTallaColor = false;
                    }
                    producto.ProductoPadreId = nuevoid;
                    // Holds the grid text, for example "Talla=M,Color=Rojo"; with a parent named
                    // "Camiseta" the description becomes "Camiseta Talla=M,Color=Rojo".
                    producto.ProductoDeclinacion = fila["ColModelo"].ToString();
                    producto.ProductoDescripcion = nombrePadre + " " + producto.ProductoDeclinacion;
                    // Order numbers start at 1 and follow the row order of the table.
                    producto.ProductoOrdenHijo = temp;
                    temp++;
                    producto.ProductoVisibleIndividualmente = false;
                    producto.Save();
                    
                    this.UseWaitCursor = false;
                }
                labelControl16.Text = "Creados " + ds.Tables["declinaciones"].Rows.Count + " productos, pulse siguiente para finalizar";
                System.Windows.Forms.Application.DoEvents();
                completionWizardPage1.Text = labelControl16.Text;
                // Jumps to the completion page. Because _idPadre is set on the next line, closing
                // the form will open the parent's sheet.
                wizardControl1.SelectedPage = completionWizardPage1;
                _idPadre = nuevoid;
            }
            else
            {
                // Declining the confirmation returns to page four so the user can still go back
                // and change data.
                wizardControl1.SelectedPage = wizardPage4;
            }
        }

        /// <summary>
        /// Both validates and fills defaults. It adds '*' to the code when missing ("CAM" becomes
        /// "CAM*"), sets the type to "M" and the supply type to "2" when empty, and fails only when
        /// the description or IVA code is blank. It runs both when page one is left and when page
        /// two is entered.
        /// </summary>
        private bool datosInicialesCorrectos()
        {
            bool dev = true;
            if (!txtCodigo.Text.Contains("*"))
                txtCodigo.Text = txtCodigo.Text.Trim() + "*";

            if (!(txtDescripcion.Text.Trim().Length > 0))

                dev = false;
            
            if (!(txtCodigoIVA.Text.Trim().Length > 0))
                   dev = false;

            if(!(txtCodMaterialInmaterial.Text.Trim().Length>0))
                txtCodMaterialInmaterial.Text="M";

            if(!(txtTipoAprovisionamiento.Text.Trim().Length>0))
                    txtTipoAprovisionamiento.Text="2";


            string[] props = txtPropiedades.Text.Split(',');
            if (props.Length == 0)
                dev = false;

            return dev;
        }
        #endregion
        #region elección de variantes

        /// <summary>
        /// Fills the combo with the trimmed property names; "Talla,,Color" gives Talla and Color
        /// because empty entries are dropped. If the data check fails, it warns and steps the
        /// wizard back one page.
        /// </summary>
        private void cargaDeclinaciones()
        {
            if (datosInicialesCorrectos())
            {
                string[] props;
                props = txtPropiedades.Text.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                cmbPropiedadesDisponibles.Properties.Items.Clear();
                foreach (string prop in props)
                {
                    cmbPropiedadesDisponibles.Properties.Items.Add(prop.Trim());
                }
            }
            else
            {
                MessageBox.Show("Debes completar todos los campos");
                wizardControl1.SetPreviousPage();
            }
        }

        /// <summary>
        /// With an empty tree, each line of txtVariaciones becomes a root "Property: value".
        /// Otherwise the values are added under every node at the deepest level. For example,
        /// properties "Talla,Color": roots "Talla: S" and "Talla: M" are depth 0, and adding Rojo
        /// and Azul for Color gives each root two children. Depth is then 1, which equals 2 − 1, so
        /// a third level is refused.
        /// </summary>
        private void btnAnadirValores_Click(object sender, EventArgs e)
        {
            if (treeView1.Nodes.Count > 0)
            {
                // The depth is measured only within the first root's subtree.
                profundidadTreeView(treeView1.Nodes[0]);
                if (profundidadMaxima == cmbPropiedadesDisponibles.Properties.Items.Count - 1)
                {
                    MessageBox.Show("No puede añadir más niveles que propiedades");
                    return;
                }

                foreach (TreeNode nodo in this.treeView1.Nodes)
                    anadeValoresANodosDeNivelN(nodo, profundidadMaxima);
            }
            else
            {
                profundidadMaxima = 0;
                // In the root branch, empty lines still become nodes; anadeValoresANodo skips them
                // for deeper levels.
                if (cmbPropiedadesDisponibles.Text.Length > 0 && txtVariaciones.Lines.Length > 0)
                {
                    foreach (string nuevoNodo in txtVariaciones.Lines)
                    {
                        treeView1.Nodes.Add(cmbPropiedadesDisponibles.Text.Trim() + ": " + nuevoNodo);
                    }
                }
            }
            treeView1.ExpandAll();
        }

        /// <summary>
        /// Walks down to the nodes whose Level equals profundidad and adds children only to those;
        /// branches that stop higher get nothing.
        /// </summary>
        private void anadeValoresANodosDeNivelN(TreeNode nodo,int profundidad)
        {
           if (nodo.Level == profundidad)
               anadeValoresANodo(nodo);
            else
               if (nodo.Level < profundidad)
                   foreach (TreeNode subNodo in nodo.Nodes)
                       anadeValoresANodosDeNivelN(subNodo, profundidad);
        }
        /// <summary>
        /// Adds one child per non-empty line, labelled with the property currently chosen in the
        /// combo.
        /// </summary>
        private void anadeValoresANodo(TreeNode nodo)
        {
            if (cmbPropiedadesDisponibles.Text.Length > 0 && txtVariaciones.Lines.Length > 0)
            {
                foreach (string nuevoNodo in txtVariaciones.Lines)
                {
                    if(nuevoNodo.Length>0)
                        nodo.Nodes.Add(cmbPropiedadesDisponibles.Text.Trim() + ": " + nuevoNodo);
                }
            }
        }

        /// <summary>
        /// Raises profundidadMaxima to the deepest Level in this subtree. It never lowers the
        /// field, so a smaller tree after deleting nodes still reports the old depth.
        /// </summary>
        private void profundidadTreeView(TreeNode nodo)
        {
            profundidadMaxima = nodo.Level > profundidadMaxima ? nodo.Level : profundidadMaxima;
            foreach (TreeNode subNodo in nodo.Nodes)
                profundidadTreeView(subNodo);
        }

        /// <summary>
        /// Remove takes the whole subtree of the selected node with it.
        /// </summary>
        private void eliminarElNodoSeleccionadoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode!=null)
            {
                treeView1.SelectedNode.Remove();
            }
        }

        #endregion
        #region creación de la tabla base para los productos
        /// <summary>
        /// Creates the twelve-column table whose names match the grid columns' FieldName values,
        /// binds it, and adds one row per leaf path. Only the first nine values are supplied, so
        /// supplier reference, unit and unit quantity start as DBNull.
        /// </summary>
        private void rellenaGridConDeclinaciones()
        {
            // These values serve only to obtain the string and decimal column types through
            // GetType.
            string tinfoString = "aa";
            decimal tinfoDto = 0;
            if (!ds.Tables.Contains("declinaciones"))
            {
                ds.Tables.Add("declinaciones");
                DataColumn column1 = new DataColumn("colModelo", tinfoString.GetType());
                DataColumn column2 = new DataColumn("colCosto", tinfoDto.GetType());
                DataColumn column3 = new DataColumn("colMV1", tinfoDto.GetType());
                DataColumn column4 = new DataColumn("colPVP1", tinfoDto.GetType());
                DataColumn column5 = new DataColumn("colMV2", tinfoDto.GetType());
                DataColumn column6 = new DataColumn("colPVP2", tinfoDto.GetType()); 
                DataColumn column7 = new DataColumn("colMV3", tinfoDto.GetType());
                DataColumn column8 = new DataColumn("colPVP3", tinfoDto.GetType());
                DataColumn column9 = new DataColumn("colCodigoBarras", tinfoString.GetType());
                DataColumn column10 = new DataColumn("colReferenciaProveedor", tinfoString.GetType());
                DataColumn column11 = new DataColumn("colUnidadMedida", tinfoString.GetType());
                DataColumn column12 = new DataColumn("colCantidadUnidadMedida", tinfoDto.GetType());
                ds.Tables["declinaciones"].Columns.Add(column1);
                ds.Tables["declinaciones"].Columns.Add(column2);
                ds.Tables["declinaciones"].Columns.Add(column3);
                ds.Tables["declinaciones"].Columns.Add(column4);
                ds.Tables["declinaciones"].Columns.Add(column5);
                ds.Tables["declinaciones"].Columns.Add(column6);
                ds.Tables["declinaciones"].Columns.Add(column7);
                ds.Tables["declinaciones"].Columns.Add(column8);
                ds.Tables["declinaciones"].Columns.Add(column9);
                ds.Tables["declinaciones"].Columns.Add(column10);
                ds.Tables["declinaciones"].Columns.Add(column11);
                ds.Tables["declinaciones"].Columns.Add(column12);
                gridControl1.DataSource = ds;
                gridControl1.DataMember = "declinaciones";
                gridControl1.RefreshDataSource();
                gridView1.RefreshData();
                cargaListaModelos();
                //cargo una fila por cada modelo del árbol de variaciones
                string temp;

                foreach (string modelo in listaModelos)
                {
                    // TreeView full paths join levels with "\", so "Talla: M\Color: Rojo" becomes
                    // "Talla=M,Color=Rojo".
                    temp = modelo.Replace("\\", ",");
                    temp = temp.Replace(": ", "=");
                    ds.Tables["declinaciones"].Rows.Add(new object[] {temp,0,0,0,0,0,0,0,""});
                }
            }
            else
            {
                // Yes drops the table and calls this method again, rebuilding the rows from the
                // current tree and losing any cost or price edits. No keeps the existing rows
                // unchanged.
                if (System.Windows.Forms.MessageBox.Show("Desea recrear la tabla de declinaciones?", "Generar declinaciones", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ds.Tables.Remove("declinaciones");
                    rellenaGridConDeclinaciones();
                }

            }

        }

        /// <summary>
        /// Recomputes the depth and collects the paths of nodes at exactly that depth, so a branch
        /// shorter than the deepest one produces no model.
        /// </summary>
        private void cargaListaModelos()
        {
            listaModelos.Clear();
            if (treeView1.Nodes.Count > 0)
            {
                profundidadTreeView(treeView1.Nodes[0]);
            }

            foreach (TreeNode nodo in this.treeView1.Nodes)
                dameRutaNodoFinal(nodo, profundidadMaxima);




        }

        /// <summary>
        /// Recursive descent that records FullPath for nodes at the target level and never looks
        /// below it.
        /// </summary>
        private void dameRutaNodoFinal(TreeNode nodo,int profundidad)
        {
            if (nodo.Level == profundidad)
                listaModelos.Add(nodo.FullPath);
            else
                if (nodo.Level < profundidad)
                    foreach (TreeNode subNodo in nodo.Nodes)
                        dameRutaNodoFinal(subNodo, profundidad);
        }
      
        #endregion
        #region control de la pulsación de la tecla decimal
        /// <summary>
        /// The form has KeyPreview set, so this sees every keypad decimal key before the focused
        /// control. The key is suppressed, and unless trinfinity is set a comma is typed in its
        /// place.
        /// </summary>
        private void frmProductoDeclinaciones_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Decimal)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (!trinfinity)
                    SendKeys.Send(",");
            }
        }

        #endregion

        #region buscadores de campos relacionados
        private void txtCodFamilia_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyData.tbusca is the search key shared by all the lookup fields on page one.
            if (e.KeyCode == KeyData.tbusca)
            {
                FrmSeleccionaFamilia form = new FrmSeleccionaFamilia(false);
                form.ShowDialog();
                form.Dispose();
                // -1 in seleccionado means no family was chosen, so the fields are left as they
                // were.
                if (form.seleccionado != -1)
                {
                    ErpFamilia familia = new ErpFamilia();
                    familia.LoadByPrimaryKey((int)form.seleccionado);
                    txtCodFamilia.Text = familia.FamiliaCodigo;
                    txtDescripcionFamilia.Text = FamiliaCN.FamiliaToString(familia.FamiliaCodigo);
                }
            }
        }
        private void txtCodProveedor_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca)
            {
                frmSelectorCodigos fProv = new frmSelectorCodigos(VentanasSeleccion.Proveedor);
                // The code and its readable description are written only when the selector closes
                // with OK; the selector is disposed in both cases.
                if (fProv.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txtCodProveedor.Text = fProv.SeleccionCodigo;
                    txtDescripcionProveedor.Text = TiendaNegocio.ProveedorCN.ProveedorToString(fProv.SeleccionCodigo);
                }
                fProv.Dispose();
            }
        }
        private void txtCodigoIVA_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca)
            {
                frmSelectorCodigos fIva = new frmSelectorCodigos(VentanasSeleccion.TipoIva);
                if (fIva.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txtCodigoIVA.Text = fIva.SeleccionCodigo;
                    txtDescripcionIVA.Text = TiendaNegocio.TipoIvaCN.TipoIvaToString(fIva.SeleccionCodigo);
                }
                fIva.Dispose();
            }
        }
        private void txtCodMaterialInmaterial_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca)
            {
                frmSelectorCodigos fTip = new frmSelectorCodigos(VentanasSeleccion.TipoProducto);
                if (fTip.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txtCodMaterialInmaterial.Text = fTip.SeleccionCodigo;
                    txtDescripcionMaterialInmaterial.Text = TiendaNegocio.TipoProductoCN.TipoProductoToString(fTip.SeleccionCodigo);
                }
                fTip.Dispose();
            }
        }
        private void txtCodSeccion_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca)
            {
                frmSelectorCodigos fSecC = new frmSelectorCodigos(VentanasSeleccion.SeccionesC);
                if (fSecC.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txtCodSeccion.Text = fSecC.SeleccionCodigo;
                    txtDescripcionSeccion.Text = TiendaNegocio.ContaSecCN.SeccionToString(fSecC.SeleccionCodigo);
                }
                fSecC.Dispose();
            }
        }
        private void txtCodMarca_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca)
            {
                frmSelectorCodigos fMar = new frmSelectorCodigos(VentanasSeleccion.Marcas);
                if (fMar.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txtCodMarca.Text = fMar.SeleccionCodigo;
                    txtDescripcionMarca.Text = TiendaNegocio.MarcaCN.MarcaToString(fMar.SeleccionCodigo);
                }
                fMar.Dispose();
            }
        }
        private void txtTipoAprovisionamiento_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == KeyData.tbusca)
            {
                // No selector here: the search key just sets the supply type to "1".
                txtTipoAprovisionamiento.Text = "1";
            }
        }

        #endregion



        #region funciones de cálculo margenes
        /// <summary>
        /// Treats the margin as a share of the price before tax, then adds IVA. Cost 10, margin 20
        /// and IVA 21 give 10 / 0.8 = 12.5, then × 1.21 = 15.125. A margin of 100 divides by zero,
        /// and the caller's catch swallows that error.
        /// </summary>
        private decimal calculaPvp(decimal costo, decimal margen, decimal iva, bool sobreventa)
        {
            return costo / ((100 - margen) / 100) * (1 + iva / 100);
        }
        #endregion

        //Algo ha cambiado en el grid de precios y de margenes
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Each margin column recomputes only its own PVP from the row's cost; editing the cost
            // or a PVP directly recomputes nothing.
            decimal pvp1, pvp2, pvp3, mv1, mv2, mv3, costo;
            if (e.Column == colMV1)
            {
                //mv de tarifa 1 tiene que haber cambiado
                try
                {
                    // The cast throws when the cell is DBNull, and the empty catch then leaves the
                    // PVP unchanged.
                    mv1 = (decimal)gridView1.GetRowCellValue(e.RowHandle, colMV1);
                    costo = (decimal)gridView1.GetRowCellValue(e.RowHandle, colCosto);
                    pvp1 = calculaPvp(costo, mv1, TipoIvaCN.ObtenerPorcentajeIva(txtCodigoIVA.Text), EmpresaData.TIPOGANACIA);
                    // Setting the PVP raises CellValueChanged again, but for a PVP column that
                    // matches none of these branches, so there is no loop.
                    gridView1.SetRowCellValue(e.RowHandle, colPVP1, pvp1);
                }
                catch
                {
                }
            }
            if (e.Column == colMV2)
            {
                //mv de tarifa 2 tiene que haber cambiado
                try
                {//actualizo el pvp2
                    mv2 = (decimal)gridView1.GetRowCellValue(e.RowHandle, colMV2);
                    costo = (decimal)gridView1.GetRowCellValue(e.RowHandle, colCosto);
                    pvp2 = calculaPvp(costo, mv2, TipoIvaCN.ObtenerPorcentajeIva(txtCodigoIVA.Text), EmpresaData.TIPOGANACIA);
                    gridView1.SetRowCellValue(e.RowHandle, colPVP2, pvp2);
                }
                catch
                {
                }
            }
            if (e.Column == colMV3)
            {
                try
                {
                    mv3 = (decimal)gridView1.GetRowCellValue(e.RowHandle, colMV3);
                    costo = (decimal)gridView1.GetRowCellValue(e.RowHandle, colCosto);
                    pvp3 = calculaPvp(costo, mv3, TipoIvaCN.ObtenerPorcentajeIva(txtCodigoIVA.Text), EmpresaData.TIPOGANACIA);
                    gridView1.SetRowCellValue(e.RowHandle, colPVP3, pvp3);
                }
                catch
                {
                }
            }
        }



        private void txtVariaciones_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtVariaciones_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtVariaciones_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtVariaciones_Validating(object sender, CancelEventArgs e)
        {
            // Commas typed in variant values become dots, which keeps commas in colModelo only as
            // the separator rellenaGridConDeclinaciones puts between levels.
            txtVariaciones.Text = txtVariaciones.Text.Replace(',', '.');
        }

        private void frmProductoDeclinaciones_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Opens the product sheet for the new parent only after creaProductos has stored its
            // id; it runs on every close path, including Finish and Cancel.
            if (this._idPadre != -1)
            {
                frmNuevoProducto prod = new frmNuevoProducto(new List<int>(0), this._idPadre);
                prod.Show();
            }
        }



        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            // Closing triggers frmProductoDeclinaciones_FormClosing, which opens the product
            // sheet.
            this.Close();
        }

        private void wizardControl1_CancelClick(object sender, CancelEventArgs e)
        {
            // Closes only on Yes; on No the dialog is dismissed and the wizard stays where it was.
            if (System.Windows.Forms.MessageBox.Show("¿Está seguro de cerrar la creación de los artículos? ", "Artículo con declinaciones", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                this.Close();
            }
        }


    }
}
